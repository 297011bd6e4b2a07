/*
 * Runs the ZoomLcdChar demo window FormTest as the application's form.
 */
using System;
using System.Windows.Forms;

namespace TestZoomLcdChar
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new ZoomLcdChar.FormTest());
        }
    }
}
