using System;
using System.Windows.Forms;

namespace ValidationToolForEReturn
{
    static class Program
    {
        /// <summary>
        /// Opens the main window; the program ends when it is closed.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
