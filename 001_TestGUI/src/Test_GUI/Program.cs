using System;
using System.Windows.Forms;

namespace Test_GUI
{
    static class Program
    {
        /// <summary>
        /// Opens the DataMatrix TabTest form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new TabTest());
        }
    }
}
