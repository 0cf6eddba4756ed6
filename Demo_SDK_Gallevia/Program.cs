using System;
using Demo_SDK_Gallevia.Forms;

namespace Demo_SDK_Gallevia
{
    /// <summary>
    /// Point d'entrée du programme
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Ouvre la fenêtre principale
        /// </summary>
        [STAThread]
        public static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new MainForm());
        }
    }
}
