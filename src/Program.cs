/*
 * Runs the WinForms message loop on an STA thread with a new PlotLog window.
 */
using System;
using System.Windows.Forms;

namespace PlotLog
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new PlotLog());
        }
    }
}
