/*
 * Runs the main form's message loop on a single-threaded apartment thread, which Windows Forms
 * drag-and-drop needs; the program exits when that form closes.
 */
using System;
using System.Windows.Forms;

using TeldaVik.Forms;

namespace TeldaVik
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
