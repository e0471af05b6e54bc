/*
 * Runs ui_curveForm as the main window until it is closed.
 */
using System;
using System.Windows.Forms;

namespace CurveEditor
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for dialogs and clipboard.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new ui_curveForm());
        }
    }
}
