/*
 * Drives the FirmwareUpdater wizard through its controls, and its private methods through
 * reflection, with one shown form per test. The constructor builds a translation folder from a
 * German file and a copy of the shipped English file, then opens the form on it; Dispose closes
 * the form. Helpers encrypt the Intel HEX fixture into a firmware file, answer modal dialogs from
 * a timer that fires once the dialog runs, and poll the upload status until it reports an end.
 * Tests run one after another because each form writes to the same temp file under the common
 * application data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share the temp.abin file beside the translation folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Firmware_Updater.Tests
{
    public class FirmwareUpdaterTests : IDisposable
    {
        // Two data records of 4 and 2 bytes, then the end-of-file record.
        const string Hex = ":0400000001020304F2\r\n:02000400AABB95\r\n:00000001FF\r\n";
        /// <summary>
        /// The data bytes of the two data records of Hex, in file order. A finished upload must
        /// leave exactly these bytes in the port file.
        /// </summary>
        static readonly byte[] ProgramBytes = { 1, 2, 3, 4, 0xAA, 0xBB };

        // The translation that the program ships.
        static readonly string English = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "English.mb");
        readonly string m_folder;
        readonly FirmwareUpdater m_form;

        /// <summary>
        /// xunit makes a new instance for each test, so each test gets its own folder and its own
        /// form.
        /// </summary>
        public FirmwareUpdaterTests()
        {
            // Process.Start finds ds30loaderconsole.exe, the stand-in built beside the tests, in the working directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Makes the folder of OutputFile, which the decryption test writes into directly.
            Directory.CreateDirectory(Path.GetDirectoryName(OutputFile));

            m_folder = LocalizatorTests.Folder(
                new[] { "Deutsch.mb", "Language Name=Deutsch", "buttonNext=Weiter", "labelWelcomeCaption=Willkommen" });
            // A copy, so that the last check of NextAndBackWalkTheStepsInEnglish can tell whether
            // the form appended keys to its English file while the shipped file stays as it is.
            File.Copy(English, Path.Combine(m_folder, "English.mb"));
            m_form = new FirmwareUpdater(m_folder);
            m_form.Show();
            // Processes the pending window messages of the newly shown form before a test reads
            // its controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            m_form.Close();
            m_form.Dispose();
        }

        static string OutputFile
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                    "TalroRo", "Firmware Updater", "temp.abin");
            }
        }

        T Find<T>(string name) where T : Control
        {
            // Searches every nested control. Single throws when no control or more than one
            // control has the name, so a renamed control fails the test at once.
            return (T)m_form.Controls.Find(name, true).Single();
        }

        object Call(string method, params object[] args)
        {
            // Finds a private instance method by name. An exception thrown inside it comes out
            // wrapped in a TargetInvocationException.
            return typeof(FirmwareUpdater).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m_form, args);
        }

        // A firmware file encrypted as DecryptFile expects it.
        static string Encrypted(string name)
        {
            string file = Path.Combine(LocalizatorTests.Folder(), name);
            // The same bytes serve as key and IV. The 8 characters give 16 bytes as UTF-16, which
            // is an AES-128 key and one full Rijndael block.
            byte[] key = new UnicodeEncoding().GetBytes("KEY_HERE");
            using (FileStream output = new FileStream(file, FileMode.Create))
            using (CryptoStream cs = new CryptoStream(output, new RijndaelManaged().CreateEncryptor(key, key), CryptoStreamMode.Write))
            {
                byte[] data = Encoding.ASCII.GetBytes(Hex);
                // Disposing the CryptoStream writes the final padded block before the file closes.
                cs.Write(data, 0, data.Length);
            }
            return file;
        }

        // Answers the next dialog that the program opens, once it shows.
        static void OnDialog(Action<Form> answer)
        {
            // A Forms timer ticks on the UI thread, so it fires inside the message loop that the
            // modal dialog runs, after the dialog has opened.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                // Stopped first so that it answers one dialog only.
                timer.Stop();
                // The most recently opened form is the last one in Application.OpenForms.
                answer(Application.OpenForms.Cast<Form>().Last());
            };
            timer.Start();
        }

        // Chooses the file in the dialog that Select File opens, as a user types its name and presses Enter.
        void SelectFirmware(string file)
        {
            OnDialog(dialog =>
            {
                dialog.ActiveControl.Text = file;
                dialog.AcceptButton.PerformClick();
            });
            // The timer has to be started before the click, because the click blocks inside the
            // modal dialog until the answer closes it.
            Click("buttonSelectFile");
        }

        void Click(string button)
        {
            Find<Button>(button).PerformClick();
            // Handles the messages queued by the click, such as panel changes, before the test
            // checks the form.
            Application.DoEvents();
        }

        // Starts the upload from the serial-port step and waits until its status has ended.
        string Upload(string port)
        {
            Find<ComboBox>("comboBoxSerialPort").Text = port;
            Click("buttonNext");
            RichTextBox status = Find<RichTextBox>("richTextBoxUploadStatus");
            // After 30 seconds the text is returned as it stands, and the caller's assertions
            // fail.
            DateTime until = DateTime.Now.AddSeconds(30);
            // Both "Update Finished" and "Update Failed" contain "Update F", so either ending
            // stops the wait.
            while (!status.Text.Contains("Update F") && DateTime.Now < until)
            {
                // Pumps messages so that the form can handle its updates while the test thread
                // waits.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return status.Text;
        }

        [Fact]
        public void ChoosingAnotherLanguageTranslatesTheForm()
        {
            Assert.Equal("Next", Find<Button>("buttonNext").Text);

            // Setting SelectedItem is enough to retranslate the form; no click is needed.
            Find<ComboBox>("comboBoxLanguage").SelectedItem = "Deutsch";

            Assert.Equal("Weiter", Find<Button>("buttonNext").Text);
            Assert.Equal("Willkommen", Find<Label>("labelWelcomeCaption").Text);
            // The German file has no key for the step label, and the label still reads 1/5.
            Assert.Equal("1/5", Find<Label>("labelStep").Text);
        }

        [Fact]
        public void NextAndBackWalkTheStepsInEnglish()
        {
            // Step n shows only panels[n - 1]. atStep checks this by comparing the expected and
            // the actual visibility sequences element by element.
            string[] panels = { "panelWelcome", "panelSelectFile", "panelSelectSerialPort", "panelFirmwareUpload", "panelFinish" };
            Action<int> atStep = step =>
            {
                Assert.Equal(step + "/5", Find<Label>("labelStep").Text);
                Assert.Equal(panels.Select(p => p == panels[step - 1]), panels.Select(p => Find<Panel>(p).Visible));
            };
            Func<Control, IEnumerable<Control>> tree = null;
            // Yields a control and then, recursively, every control below it. tree is declared
            // null first so that the lambda can call itself.
            tree = c => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(tree));
            foreach (Control control in tree(m_form).Where(c => !(c is Panel)))
            {
                // A missing key leaves a control's name as its text, so a text equal to the name
                // marks a control with no English translation.
                Assert.NotEqual(control.Name, control.Text);
            }

            atStep(1);
            Click("buttonNext");
            atStep(2);
            // A name that matches no known device is rejected with an error dialog when Next is
            // pressed, and the wizard stays on step 2.
            SelectFirmware(Encrypted("badname.abin"));
            string shown = null;
            OnDialog(dialog =>
            {
                shown = dialog.Text;
                dialog.Close();
            });
            Click("buttonNext");
            Assert.Equal("File Selection Error!", shown);
            atStep(2);
            SelectFirmware(Encrypted("altisv3_1.0.abin"));
            Assert.EndsWith("altisv3_1.0.abin", Find<TextBox>("textBoxFirmwareFile").Text);
            Click("buttonNext");
            atStep(3);
            // The port path does not exist, so the upload fails, but the wizard still moves on to
            // step 4.
            Upload("/nonexistent/port");
            atStep(4);
            Click("buttonNext");
            atStep(5);
            Assert.Equal("Finish", Find<Button>("buttonNext").Text);
            Click("buttonBack");
            atStep(4);
            Assert.Equal("Next", Find<Button>("buttonNext").Text);
            Click("buttonBack");
            atStep(3);
            Click("buttonBack");
            atStep(2);
            Click("buttonBack");
            atStep(1);
            // The English copy is still the same after the walk. Missing keys that are requested
            // for writing get appended to the active file, so the walk asked for no key that the
            // file lacks.
            Assert.Equal(File.ReadAllText(English), File.ReadAllText(Path.Combine(m_folder, "English.mb")));
        }

        [Fact]
        public void AFirmwareFileIsNamedAfterAKnownDeviceAndAVersion()
        {
            // Accepted names are a known device prefix, altisv3 or externaldisplay, then an
            // underscore and a version with a dot.
            Assert.True((bool)Call("CheckFirmwareFile", "altisv3_1.2.abin"));
            Assert.True((bool)Call("CheckFirmwareFile", "externaldisplay_2.0.abin"));
            Assert.False((bool)Call("CheckFirmwareFile", "otherdevice_1.0.abin"));
            Assert.False((bool)Call("CheckFirmwareFile", "altisv3_1_2.abin"));
            Assert.False((bool)Call("CheckFirmwareFile", "badname.abin"));
        }

        [Fact]
        public void TheFirmwareFileIsDecryptedIntoTheTempFile()
        {
            // A read-only file, which another program also holds open for reading.
            string file = Encrypted("altisv3_1.0.abin");
            // The file is read-only and held open with FileShare.Read. DecryptFile passes only if
            // it opens the file for reading alone and shares reading.
            File.SetAttributes(file, FileAttributes.ReadOnly);
            using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                Call("DecryptFile", file, OutputFile, "KEY_HERE");
            }

            // The decrypted output is the plain Intel HEX text, with the padding removed.
            Assert.Equal(Hex, File.ReadAllText(OutputFile));
        }

        [Fact]
        public void TheUploadWritesTheProgramToThePortOrFails()
        {
            string port = Path.Combine(LocalizatorTests.Folder(), "port");
            // An empty regular file acts as the port. ds30loaderconsole opens it with
            // FileMode.Open and writes the program into it.
            File.WriteAllBytes(port, new byte[0]);
            Click("buttonNext");
            SelectFirmware(Encrypted("externaldisplay_3.1.abin"));
            // A file named after no known device is not taken, and leaves the version alone.
            SelectFirmware(Encrypted("otherdevice_9.9.abin"));
            Click("buttonNext");

            string status = Upload(port);

            // The device and the version 3.1 both come from the name of the first file chosen.
            Assert.StartsWith("Device : Altis External Display\nFirmware version : 3.1\n", status);
            Assert.EndsWith(": Update Finished\n", status);
            // The port holds only the six data bytes; record headers and checksums are not
            // written.
            Assert.Equal(ProgramBytes, File.ReadAllBytes(port));

            Click("buttonBack");
            // A path below a regular file cannot be opened, so the loader exits with 1 and the
            // status ends in failure.
            Assert.EndsWith(": Update Failed\n", Upload(Path.Combine(port, "missing")));
        }
    }
}
