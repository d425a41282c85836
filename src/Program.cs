/*
 * Configures log4net from the application's config file, then runs Login as the main form, so
 * closing that form ends the program.
 */
using System;
using System.IO;
using System.Windows.Forms;
using log4net.Config;

namespace WelteRia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            XmlConfigurator.Configure(new FileInfo(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile));
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }
    }
}
