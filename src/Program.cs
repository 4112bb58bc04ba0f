/*
 * Starts the application on an STA thread with visual styles and runs the Main wizard form until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace PocketInstall
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
