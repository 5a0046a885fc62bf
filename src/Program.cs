/*
 * Starts the WinForms application: logs in as the AppSettings "Usuario" user, then runs the main
 * window until it closes.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Facilities.classes;

namespace FensaFen
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Login.Entra(ConfigurationManager.AppSettings["Usuario"]);
            Application.Run(new FPrincipal());
        }
    }
}
