/*
 * Main checks that a Localization folder exists under the machine-wide application data folder and
 * holds at least one .mb file. If either check fails it shows an error box and exits. Otherwise it
 * starts the FirmwareUpdater form and passes it that folder path.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace Firmware_Updater
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The path is relative, so it only becomes a full path once joined to the common
            // application data folder.
            string localApp = Path.Combine("TalroRo", "Firmware Updater");
            string commonPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string combinedCommon = Path.Combine(commonPath, localApp);

            string localizationPath = Path.Combine(combinedCommon, "Localization");

            // Without this folder the form could not localize its text, so the program stops
            // before any window is created.
            if(!Directory.Exists(localizationPath))
            {
                MessageBox.Show("Localization Directory Doesn't Exist", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only the *.mb files count, as only those are read by the localizator.
            string[] localizationFiles = Directory.GetFiles(localizationPath, "*.mb");

            if (localizationFiles.Length == 0)
            {
                MessageBox.Show("Localization Directory Doesn't Contain Any Localization File", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // These two calls must come before the first window is created, because
            // SetCompatibleTextRenderingDefault throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FirmwareUpdater(localizationPath));
        }


    }
}
