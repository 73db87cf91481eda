/*
 * Starts the program with Form1, unless another copy is already running, in which case Main
 * returns at once.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            if (Form1.IsAlreadyRunning())
            {
                return;
            }
            Application.Run(My.MyProject.Forms.Form1);
        }
    }
}
