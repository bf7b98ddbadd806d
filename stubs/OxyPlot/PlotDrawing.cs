// Part of the stand-in for OxyPlot.WindowsForms: the one plain drawing that PlotView paints and
// PngExporter saves.
using System;
using System.Drawing;
using System.Linq;
using OxyPlot.Axes;
using OxyPlot.Series;

namespace OxyPlot.WindowsForms
{
    /// <summary>
    /// Only the first series is drawn, and only if it is a LineSeries, with no ticks or grid;
    /// OxyPlot renders every series of the model.
    /// </summary>
    internal static class PlotDrawing
    {
        /// <summary>
        /// A frame, both axis titles, the bottom axis from its Minimum to its Maximum, the left axis
        /// from its Minimum to the data's maximum, and the first LineSeries as a line.
        /// </summary>
        public static void Draw(Graphics g, Rectangle bounds, PlotModel model)
        {
            g.Clear(Color.White);
            if (model == null)
                return;
            var bottom = model.Axes.FirstOrDefault(a => a.Position == AxisPosition.Bottom);
            var left = model.Axes.FirstOrDefault(a => a.Position == AxisPosition.Left);
            var points = (model.Series.FirstOrDefault() as LineSeries)?.Points;
            var frame = new Rectangle(bounds.Left + 60, bounds.Top + 10, bounds.Width - 80, bounds.Height - 60);
            using (var font = new Font(FontFamily.GenericSansSerif, 9))
            {
                g.DrawRectangle(Pens.Black, frame);
                if (bottom == null || left == null)
                    return;
                double xMin = Number(bottom.Minimum, 0), xMax = Number(bottom.Maximum, xMin + 1);
                double yMin = Number(left.Minimum, 0);
                // The left axis always ends at the largest Y of the data and ignores left.Maximum,
                // where OxyPlot keeps a Maximum that is set.
                double yMax = points != null && points.Count > 0 ? points.Max(p => p.Y) : yMin;
                if (yMax <= yMin)
                    yMax = yMin + 1;
                g.DrawString(bottom.Title, font, Brushes.Black, frame.Left + frame.Width / 2 - 30, frame.Bottom + 25);
                var state = g.Save();
                g.TranslateTransform(bounds.Left + 2, frame.Top + frame.Height / 2 + 60);
                g.RotateTransform(-90);
                g.DrawString(left.Title, font, Brushes.Black, 0, 0);
                g.Restore(state);
                g.DrawString(xMin.ToString("0.##"), font, Brushes.Black, frame.Left, frame.Bottom + 5);
                g.DrawString(xMax.ToString("0.##"), font, Brushes.Black, frame.Right - 30, frame.Bottom + 5);
                g.DrawString(yMin.ToString("0.##"), font, Brushes.Black, bounds.Left + 20, frame.Bottom - 15);
                g.DrawString(yMax.ToString("0.##"), font, Brushes.Black, bounds.Left + 20, frame.Top);
                if (points == null || points.Count < 2)
                    return;
                var line = points.Select(p => new PointF(
                    (float)(frame.Left + (p.X - xMin) / (xMax - xMin) * frame.Width),
                    (float)(frame.Bottom - (p.Y - yMin) / (yMax - yMin) * frame.Height))).ToArray();
                g.SetClip(frame);
                using (var pen = new Pen(Color.Blue, 2))
                    g.DrawLines(pen, line);
                g.ResetClip();
            }
        }

        private static double Number(double value, double fallback) => double.IsNaN(value) ? fallback : value;
    }
}
