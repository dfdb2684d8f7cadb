/*
 * Enables visual styles and sets the text-rendering default before any window is created, as
 * Windows Forms requires, then runs MainForm's message loop until it closes.
 */
using System;
using System.Windows.Forms;

namespace CPRcardViewer
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
