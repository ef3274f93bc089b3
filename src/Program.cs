/*
 * Runs the main report window in a Windows Forms message loop.
 */
using System;
using System.Windows.Forms;

namespace EvnoRa
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new EvnoRaForm());
        }
    }
}
