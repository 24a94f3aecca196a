/*
 * Starts the tester by running FormMain as the application's message loop.
 */
using System;
using System.Windows.Forms;

namespace SC18IM700Tester
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}
