using System;
using System.IO;
using System.Windows.Forms;

namespace CustomNotification
{
    static class Program
    {
        /// <summary>
        /// Shows one notice from the command line (see Form_Alert(string[])) and ends when it has closed.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "DATA"));
            Form_Alert form = new Form_Alert(args);
            if (!form.IsDisposed)
            {
                Application.Run(form);
            }
        }
    }
}
