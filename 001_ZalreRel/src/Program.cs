using System;
using System.Windows.Forms;

namespace ZalreRel
{
    static class Program
    {
        /// <summary>
        /// Starts the settings window. The process ends when Form1 closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
