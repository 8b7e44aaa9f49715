/*
 * Starts the program and shows the tabbed test form until it closes.
 */
using System;
using System.Windows.Forms;

namespace BelriLia
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on its UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new RgrTest_Tabbed());
        }
    }
}
