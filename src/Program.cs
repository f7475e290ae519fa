/*
 * Starts the Windows Forms message loop with visual styles on and GDI+ text rendering off, and
 * shows the Tool form until it closes.
 */
using System;
using System.Windows.Forms;

namespace vtmeditor
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Tool());
        }
    }
}
