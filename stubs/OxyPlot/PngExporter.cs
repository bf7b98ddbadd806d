// Stands in for OxyPlot.WindowsForms' PngExporter (not served by any package registry): writes
// the stand-in PlotView's drawing as a PNG.
using System.Drawing;
using System.IO;

namespace OxyPlot.WindowsForms
{
    public class PngExporter
    {
        public int Width { get; set; } = 600;
        public int Height { get; set; } = 400;

        public void Export(IPlotModel model, Stream stream)
        {
            using (var bitmap = new Bitmap(Width, Height))
            {
                using (var g = Graphics.FromImage(bitmap))
                    PlotDrawing.Draw(g, new Rectangle(0, 0, Width, Height), model as PlotModel);
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            }
        }
    }
}
