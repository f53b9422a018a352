// Does the host program's part: shows the panel in a window and hands it each line read from
// standard input as a ribbon message.
using System;
using System.Threading;
using System.Windows.Forms;
using SkypePanel;

namespace Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            SkypeUserControl panel = new SkypeUserControl();
            Form form = new Form();
            form.Text = panel.PanelText;
            form.ClientSize = panel.Size;
            form.Controls.Add(panel);
            form.Load += delegate
            {
                Thread reader = new Thread(delegate()
                {
                    string line;
                    while ((line = Console.ReadLine()) != null)
                    {
                        string message = line;
                        form.BeginInvoke((MethodInvoker)delegate { panel.SendRibbonCustomMessage(message); });
                    }
                });
                reader.IsBackground = true;
                reader.Start();
            };
            Application.Run(form);
        }
    }
}
