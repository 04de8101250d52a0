/*
 * Starts the WinForms app: sets text rendering and visual styles, shows a splash screen with the
 * product version, then runs MainForm's message loop until it closes.
 */
using System;
using System.Windows.Forms;
using Player.Properties;
using Player.view;

namespace Player
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // Must run before any window, including the splash, is created.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.EnableVisualStyles();
            SplashScreen.Start(String.Format("Английский SynoNia Player {0}, Запуск...", Application.ProductVersion),
                Resources.ear, "Запуск", 20);
            Application.Run(new MainForm());
        }
    }
}
