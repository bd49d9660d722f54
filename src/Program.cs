/*
 * Stores the main window in AppState, where the settings save finds it, then runs it.
 */
using System;
using System.Windows.Forms;

namespace App
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            AppState.MainWindow = new MainForm();
            Application.Run(AppState.MainWindow);
        }
    }
}
