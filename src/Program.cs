/*
 * Starts the Windows Forms app on an STA thread, with AnaFrm as its main window.
 */
using System;
using System.Windows.Forms;

namespace EVMETO
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new AnaFrm());
        }
    }
}
