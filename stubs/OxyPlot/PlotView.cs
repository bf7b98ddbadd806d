// Stands in for OxyPlot.WindowsForms' PlotView (a renderer, not served by any package registry):
// only the members the program calls, painting the model plainly with System.Drawing.
using System.Drawing;
using System.Windows.Forms;

namespace OxyPlot.WindowsForms
{
    public class PlotView : Control, IPlotView
    {
        private PlotModel model;

        public PlotView()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        /// <summary>Attaches the model to this view, so its InvalidatePlot repaints the control.</summary>
        public PlotModel Model
        {
            get => model;
            set
            {
                if (model == value)
                    return;
                ((IPlotModel)model)?.AttachPlotView(null);
                model = value;
                ((IPlotModel)model)?.AttachPlotView(this);
                Invalidate();
            }
        }

        public Cursor PanCursor { get; set; }
        public Cursor ZoomHorizontalCursor { get; set; }
        public Cursor ZoomRectangleCursor { get; set; }
        public Cursor ZoomVerticalCursor { get; set; }

        public PlotModel ActualModel => model;
        Model IView.ActualModel => model;
        public IController ActualController => null;
        public OxyRect ClientArea => new OxyRect(0, 0, Width, Height);

        public void InvalidatePlot(bool updateData = true) => Invalidate();
        public void HideTracker() { }
        public void ShowTracker(TrackerHitResult trackerHitResult) { }
        public void SetClipboardText(string text) { }
        public void SetCursorType(CursorType cursorType) { }
        public void HideZoomRectangle() { }
        public void ShowZoomRectangle(OxyRect rectangle) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PlotDrawing.Draw(e.Graphics, ClientRectangle, model);
        }
    }
}
