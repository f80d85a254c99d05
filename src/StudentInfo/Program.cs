/*
 * Starts the app: sets up Windows Forms and the PDF font resolver, loads settings, then requires a
 * valid licence or a successful registration before the main form runs.
 */
using System;
using System.Windows.Forms;
using ALS;
using StudentInfo.Properties;

namespace StudentInfo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            Configuration.Load();

            // The licence is checked before the first form is made; an unlicensed copy must register first.
            ApplicationLicensingServer als = new ApplicationLicensingServer(Settings.Default.als_url, Settings.Default.als_port, Settings.Default.als_version);
            // The async check is waited on synchronously, because Main cannot go on until the
            // answer is known.
            if (!als.check_licence().GetAwaiter().GetResult())
            {
                using (frm_register register = new frm_register(als))
                {
                    // Any result but OK ends the program here.
                    if (register.ShowDialog() != DialogResult.OK) { return; }
                }
            }

            Application.Run(new frmMain());
        }
    }
}
