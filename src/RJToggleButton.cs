using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SensorCalibrator
{
    /// <summary>
    /// A CheckBox painted as a sliding switch: a rounded track in the back colour and a round knob
    /// in the toggle colour, on the left when off and on the right when on.
    /// </summary>
    public class RJToggleButton : CheckBox
    {
        public Color OnBackColor { get; set; } = Color.MediumSlateBlue;
        public Color OnToggleColor { get; set; } = Color.WhiteSmoke;
        public Color OffBackColor { get; set; } = Color.Gray;
        public Color OffToggleColor { get; set; } = Color.Gainsboro;

        public RJToggleButton()
        {
            MinimumSize = new Size(45, 22);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            var g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.Clear(Parent?.BackColor ?? BackColor);

            int knob = Height - 5;
            using (var track = new GraphicsPath())
            {
                int d = Height - 1;
                track.AddArc(0, 0, d, d, 90, 180);
                track.AddArc(Width - d - 1, 0, d, d, 270, 180);
                track.CloseFigure();
                using (var back = new SolidBrush(Checked ? OnBackColor : OffBackColor))
                    g.FillPath(back, track);
            }
            using (var toggle = new SolidBrush(Checked ? OnToggleColor : OffToggleColor))
                g.FillEllipse(toggle, Checked ? Width - Height + 1 : 2, 2, knob, knob);
        }
    }
}
