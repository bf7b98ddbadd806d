using System;
using System.Linq;
using System.Windows.Forms;
using Modbus.Device;

namespace SensorCalibrator
{
    /// <summary>
    /// Debug monitor: one line per frame exchanged with the sensor.
    /// </summary>
    public class Debug : Form
    {
        private TextBox Text_Monitor;

        public Debug()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the request (frame 0) and the reply (frame 1) with the time and their bytes in hex.
        /// </summary>
        public void WriteMonitor(Frame[] frames)
        {
            for (int i = 0; i < frames.Length; i++)
            {
                string bytes = string.Join(" ", frames[i].Bytes.Select(b => b.ToString("X2")));
                Text_Monitor.AppendText($"{DateTime.Now:HH:mm:ss.fff} {(i == 0 ? "Request" : "Reply")}: {bytes}{Environment.NewLine}");
            }
        }

        private void InitializeComponent()
        {
            Text_Monitor = new TextBox();
            SuspendLayout();
            // 
            // Text_Monitor
            // 
            Text_Monitor.Dock = DockStyle.Fill;
            Text_Monitor.Font = new Font(FontFamily.GenericMonospace, 9);
            Text_Monitor.Multiline = true;
            Text_Monitor.Name = "Text_Monitor";
            Text_Monitor.ReadOnly = true;
            Text_Monitor.ScrollBars = ScrollBars.Vertical;
            // 
            // Debug
            // 
            ClientSize = new Size(640, 360);
            Controls.Add(Text_Monitor);
            Name = "Debug";
            Text = "Debug";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
