/*
 * Starts the program by running the main form's message loop.
 */
using System;
using System.Windows.Forms;

namespace DIMaker2013
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new F1_DIMaker2013());
        }
    }
}
