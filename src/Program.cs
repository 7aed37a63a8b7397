/*
 * Entry point: turns on visual styles, then runs the main form on a single-threaded apartment
 * thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace ColorCab
{
    static class Program
    {
        /// <summary>
        /// Starts the main form.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ColorCabMainForm());
        }
    }
}
