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
            AppState.cg = new MainForm();
            Application.Run(AppState.cg);
        }
    }
}
