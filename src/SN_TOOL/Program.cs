/*
 * Starts the card key tool by enabling visual styles, then runs the SNTOOL window until it closes.
 */
using System;
using System.Windows.Forms;

namespace SN_TOOL
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SNTOOL());
        }
    }
}
