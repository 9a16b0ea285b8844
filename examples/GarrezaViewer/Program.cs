// Example of the GARREZA PDF plug-in control (AxMeldeVo + MeldeVo): a form hosting AxGARREZAPlugInCtrl loads the
// PDF given on the command line and shows its document info, then closes. On this machine it runs
// through the ActiveX host stand-in (see README).
using System;
using System.Windows.Forms;

namespace GarrezaViewer
{
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            var form = new Form { Text = "GARREZA PDF", Width = 640, Height = 480 };
            var pdf = new AxMeldeVo.AxGARREZAPlugInCtrl();
            ((System.ComponentModel.ISupportInitialize)pdf).BeginInit();
            pdf.Dock = DockStyle.Fill;
            // Held in a hidden panel: Mono cannot give an ActiveX control a window.
            var holder = new Panel { Dock = DockStyle.Fill, Visible = false };
            holder.Controls.Add(pdf);
            form.Controls.Add(holder);
            ((System.ComponentModel.ISupportInitialize)pdf).EndInit();
            var info = new Label { Dock = DockStyle.Top, Height = 60 };
            form.Controls.Add(info);
            EventHandler show = null;
            show = (s, e) =>
            {
                Application.Idle -= show;
                int code = pdf.LoadPDF(args.Length > 0 ? args[0] : "");
                string text = "LoadPDF: " + pdf.GetErrorMsg(code);
                if (code == 0)
                {
                    foreach (int id in new[] { 0, 1, 2, 3 })
                    {
                        string value = "";
                        int length = 0;
                        pdf.GetCurrentDocInfo(id, ref value, ref length);
                        text += Environment.NewLine + "info " + id + ": " + value;
                    }
                    pdf.CloseCurrentDoc();
                }
                info.Text = text;
                Console.WriteLine(text);
                form.Close();
            };
            Application.Idle += show;
            Application.Run(form);
        }
    }
}
