/*
 * Builds the splash in code: a borderless 420 by 180 window kept off the taskbar, one centred
 * label filling it, and a 2000 ms timer started on Load whose first tick closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace calroNo
{
    /// <summary>
    /// Splash shown at start; it closes by itself after a moment or when clicked.
    /// </summary>
    public class Start : Form
    {
        private readonly Timer timer = new Timer();

        public Start()
        {
            Label label = new Label();
            // A missing systemName setting is null, which the concatenation treats as empty, so
            // the label then reads " v3.0".
            label.Text = System.Configuration.ConfigurationManager.AppSettings["systemName"] + " v" + TenderToolClass.Global.ToolVer();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Font = new Font(label.Font.FontFamily, 14);
            label.Click += (s, e) => Close();
            Controls.Add(label);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(420, 180);
            ShowInTaskbar = false;
            timer.Interval = 2000;
            timer.Tick += (s, e) => Close();
            Load += (s, e) => timer.Start();
            FormClosed += (s, e) => timer.Stop();
        }
    }
}
