/*
 * A step-by-step wizard that takes a user through choosing a language, an encrypted firmware file
 * and a serial port, then writes the firmware to the device with an external console loader.
 * Choosing the file validates its name, records the device and version from it, and decrypts it
 * into a hidden temporary file. Moving past the port page starts a worker thread that runs the
 * loader on that temporary file and reports progress into the status box through Invoke-based
 * helpers. The m_downloading flag is shared between the worker and the UI: the timer, Escape,
 * Cancel and form closing all consult it. Closing the form deletes the temporary file.
 */
using System;
using System.Windows.Forms;
using Localization;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Security.Cryptography;
using System.Diagnostics;
using System.Threading;

namespace Firmware_Updater
{
    public partial class FirmwareUpdater : Form
    {
        /// <summary>
        /// Accepted device prefixes for firmware file names; CheckFirmwareFile matches the part
        /// before '_' against these exactly, case-sensitively.
        /// </summary>
        String[] m_devices = new String[2] { "altisv3", "externaldisplay" };

        String m_localizatorPath = String.Empty;
        String m_openFileDialogFilter = "TalroRo binary files (*.abin)|*.abin|All files (*.*)|*.*";

        String m_portName = String.Empty;
        /// <summary>
        /// Holds the chosen encrypted file; an empty value blocks leaving the file page, and
        /// DecryptFile clears it when decryption fails.
        /// </summary>
        String m_firmwareFile = String.Empty;

        /// <summary>
        /// Holds a wizardStates value as an int; it starts at 0, which is START, so the wizard
        /// opens on the welcome page.
        /// </summary>
        int m_actualWizardState;
        Localizator m_localizator;
        String m_currentDevice;
        String m_currentFW_Version;
        /// <summary>
        /// Path of the decrypted copy that the loader reads; it is set once in the constructor and
        /// deleted when the form closes.
        /// </summary>
        String m_outputFile;
        String m_mcuType;
        /// <summary>
        /// Worker running UpdateFirmwareThread; it is replaced every time the port page is left
        /// with Next.
        /// </summary>
        Thread m_updateThread;
        /// <summary>
        /// True only while the loader process runs; the UI thread reads it to block closing and to
        /// animate progress dots.
        /// </summary>
        bool m_downloading;

        /// <summary>
        /// Names compared as strings in WizardUpdate, so the text of each member, such as "NEXT",
        /// is what identifies a button.
        /// </summary>
        private enum wizardButtons
        {
            BACK = 0,
            NEXT,
            CANCEL
        };

        /// <summary>
        /// Page order of the wizard; the numeric values match the "n/5" step label minus one.
        /// </summary>
        private enum wizardStates
        {
            START = 0,
            SELECT_FILE,
            SELECT_PORT,
            WRITE_FIRMWARE,
            FINISH
        };

        public FirmwareUpdater(string localizatorPath)
        {
            InitializeComponent();
            // KeyPreview lets the form's KeyDown handler see Escape even when a child control has
            // focus.
            KeyPreview = true;

            // Builds a fixed path to temp.abin under a subfolder of the machine-wide application
            // data folder.
            String outputPath = System.IO.Path.Combine("TalroRo", "Firmware Updater");
            String outputFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            m_outputFile = System.IO.Path.Combine(outputFolder, outputPath);
            m_outputFile = System.IO.Path.Combine(m_outputFile, "temp.abin");

            m_localizatorPath = localizatorPath;
            m_localizator = new Localizator(m_localizatorPath);

            // English is applied before any control text is localized; InitializeWizardPanels then
            // selects English in the combo box again.
            m_localizator.SetLanguage("English");
            UpdateControlText();

            InitializeWizardButtons();
            InitializeWizardPanels();
        }

        private void InitializeWizardButtons()
        {
            buttonBack.Enabled = false;
            buttonNext.Enabled = true;
            buttonCancel.Enabled = true;
        }

        private void InitializeWizardPanels()
        {
            panelWelcome.Visible = true;

            comboBoxLanguage.Items.Clear();
            // Fills the language list from the localizator, then picks the index of "English", or
            // index 0 if it is absent.
            foreach (String lang in m_localizator.AvailableLanguages)
            {
                comboBoxLanguage.Items.Add(lang);
            }

            int defaultItem = 0;
            for (int i = 0; i < comboBoxLanguage.Items.Count; ++i)
            {
                Object item = comboBoxLanguage.Items[i];
                if (item.ToString() == "English")
                {
                    defaultItem = i;
                }
            }

            // Changing SelectedIndex raises SelectedIndexChanged, so this line also re-applies the
            // language and relabels every control.
            comboBoxLanguage.SelectedIndex = defaultItem;
            labelStep.Text = "1/5";

            panelSelectFile.Visible = false;
            panelSelectSerialPort.Visible = false;
            // The port list is filled here so that the port page already has entries the first
            // time it is shown.
            UpdateSerialPortsList();
            panelFirmwareUpload.Visible = false;
            panelFinish.Visible = false;
        }

        private void UpdateControlText()
        {
            m_localizator.UpdateTextInControls(this, true);
        }

        private void UpdateSerialPortsList()
        {
            // The list is rebuilt only when the number of ports changes. If one port is replaced
            // by another and the count stays the same, the list keeps its old entries. Rebuilding
            // clears the items but leaves the typed combo text alone.
            if (SerialPort.GetPortNames().Length != this.comboBoxSerialPort.Items.Count)
            {
                this.comboBoxSerialPort.Items.Clear();
                foreach (String serialPort in SerialPort.GetPortNames())
                {
                    this.comboBoxSerialPort.Items.Add(serialPort);
                }
            }
        }

        private void SelectFirmwareFile()
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = m_openFileDialogFilter;

            // Nothing changes if the dialog is cancelled or if the file name fails the check, so
            // any earlier valid selection stays in place.
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                if(CheckFirmwareFile(openFileDialog.FileName))
                {
                    m_firmwareFile = openFileDialog.FileName;
                    // Decrypts into the temporary path. On failure DecryptFile clears
                    // m_firmwareFile, so the text box below ends up blank and Next refuses to
                    // advance.
                    DecryptFile(m_firmwareFile, m_outputFile, "KEY_HERE");

                    if(File.Exists(m_outputFile))
                    {
                        // Hidden keeps the decrypted copy out of normal folder views until
                        // FormClosing deletes it.
                        File.SetAttributes(m_outputFile, FileAttributes.Hidden);
                    }
                    else
                    {
                        MessageBox.Show(m_localizator.GetLocalizedText("Error during reading firmware file.", true), m_localizator.GetLocalizedText("File access error!", true), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // Both known devices map to the same MCU type, and that value is passed to the
                    // loader as its --device argument.
                    if(m_currentDevice == "altisv3")
                    {
                        m_mcuType = "pic18f26k20";
                    }
                    else if(m_currentDevice == "externaldisplay")
                    {
                        m_mcuType = "pic18f26k20";
                    }

                    textBoxFirmwareFile.Text = m_firmwareFile;
                }                
            }
        }

        /// <summary>
        /// Returns true only when the file name without its extension splits on '_' into exactly
        /// two parts and the first part is in m_devices. The initial File.Exists result is always
        /// overwritten by the name checks. For example, "externaldisplay_1.05.abin" gives device
        /// "externaldisplay" and version "1.05". A name such as "externaldisplay_1_05" splits into
        /// three parts and fails. On success the method also stores the device and version as a
        /// side effect.
        /// </summary>
        private bool CheckFirmwareFile(String file)
        {
            Boolean result = false;
            result = File.Exists(file);

            String file_name = Path.GetFileNameWithoutExtension(file);
            String[] file_name_split = file_name.Split('_');

            if(file_name_split.Length == 2)
            {
                foreach (String device_name in m_devices)
                {
                    if(device_name == file_name_split[0])
                    {
                        result = true;
                        m_currentDevice = device_name;
                        m_currentFW_Version = file_name_split[1];
                        break;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Moves between pages based on the current state and the button's name. Each branch shows
        /// exactly one panel, sets the three buttons, and updates the state and the step label
        /// together. Back on the first page does nothing.
        /// </summary>
        private void WizardUpdate(String button)
        {
            switch (m_actualWizardState)
            {
                case (int)wizardStates.START:
                    {
                        if (button == wizardButtons.NEXT.ToString())
                        {
                            panelWelcome.Visible = false;
                            panelSelectFile.Visible = true;
                            panelSelectSerialPort.Visible = false;
                            panelFirmwareUpload.Visible = false;
                            panelFinish.Visible = false;

                            buttonBack.Enabled = true;
                            buttonCancel.Enabled = true;
                            buttonNext.Enabled = true;

                            m_actualWizardState = (int)wizardStates.SELECT_FILE;
                            labelStep.Text = "2/5";
                        }
                        else if(button == wizardButtons.BACK.ToString())
                        {

                        }
                        else if(button == wizardButtons.CANCEL.ToString())
                        {
                            Close();
                        }
                    }break;
                case (int)wizardStates.SELECT_FILE:
                    {
                        if (button == wizardButtons.NEXT.ToString())
                        {
                            // Both the file dialog and decryption must have succeeded before the
                            // port page can be reached.
                            if(m_firmwareFile == String.Empty)
                            {
                                MessageBox.Show(m_localizator.GetLocalizedText("Please select existing firmware file first.", true),m_localizator.GetLocalizedText("File Selection Error!", true),MessageBoxButtons.OK,MessageBoxIcon.Warning);
                                return;
                            }

                            panelWelcome.Visible = false;
                            panelSelectFile.Visible = false;
                            panelSelectSerialPort.Visible = true;
                            panelFirmwareUpload.Visible = false;
                            panelFinish.Visible = false;

                            buttonBack.Enabled = true;
                            buttonCancel.Enabled = true;
                            buttonNext.Enabled = true;

                            m_actualWizardState = (int)wizardStates.SELECT_PORT;
                            labelStep.Text = "3/5";
                        }
                        else if (button == wizardButtons.BACK.ToString())
                        {
                            panelWelcome.Visible = true;
                            panelSelectFile.Visible = false;
                            panelSelectSerialPort.Visible = false;
                            panelFirmwareUpload.Visible = false;
                            panelFinish.Visible = false;

                            buttonBack.Enabled = false;
                            buttonCancel.Enabled = true;
                            buttonNext.Enabled = true;

                            m_actualWizardState = (int)wizardStates.START;
                            labelStep.Text = "1/5";
                        }
                        else if (button == wizardButtons.CANCEL.ToString())
                        {
                            Close();
                        }
                    }break;
                case (int)wizardStates.SELECT_PORT:
                    {
                        // The port list is refreshed on every button press on this page, in
                        // addition to the timer's periodic refresh.
                        UpdateSerialPortsList();
                        if (button == wizardButtons.NEXT.ToString())
                        {
                           // The port is taken from the combo box text, so a typed name is also
                           // accepted, and an empty one is passed on to the loader unchanged.
                           m_portName = comboBoxSerialPort.Text;

                            panelWelcome.Visible = false;
                            panelSelectFile.Visible = false;
                            panelSelectSerialPort.Visible = false;
                            panelFirmwareUpload.Visible = true;
                            panelFinish.Visible = false;

                            buttonBack.Enabled = true;
                            buttonCancel.Enabled = true;
                            buttonNext.Enabled = true;

                            m_actualWizardState = (int)wizardStates.WRITE_FIRMWARE;
                            labelStep.Text = "4/5";

                            // A Thread object can be started only once. Any previous worker is
                            // aborted, a new one is created each time this page is entered, and
                            // the status box is cleared first.
                            richTextBoxUploadStatus.Clear();
                            if(m_updateThread == null)
                            {
                                m_updateThread = new Thread(UpdateFirmwareThread);
                            }
                            else
                            {
                                m_updateThread.Abort();
                                m_updateThread = new Thread(UpdateFirmwareThread);
                            }

                            m_updateThread.Start();
                        }
                        else if (button == wizardButtons.BACK.ToString())
                        {
                            panelWelcome.Visible = false;
                            panelSelectFile.Visible = true;
                            panelSelectSerialPort.Visible = false;
                            panelFirmwareUpload.Visible = false;
                            panelFinish.Visible = false;

                            buttonBack.Enabled = true;
                            buttonCancel.Enabled = true;
                            buttonNext.Enabled = true;

                            m_actualWizardState = (int)wizardStates.SELECT_FILE;
                            labelStep.Text = "2/5";
                        }
                        else if (button == wizardButtons.CANCEL.ToString())
                        {
                            Close();
                        }
                    }break;
                 case (int)wizardStates.WRITE_FIRMWARE:
                     {
                         // Next is only clickable after the worker re-enables the buttons, whether
                         // the upload succeeded or failed; the result is shown only in the status
                         // text.
                         if (button == wizardButtons.NEXT.ToString())
                         {
                             panelWelcome.Visible = false;
                             panelSelectFile.Visible = false;
                             panelSelectSerialPort.Visible = false;
                             panelFirmwareUpload.Visible = false;
                             panelFinish.Visible = true;

                             buttonBack.Enabled = true;
                             buttonCancel.Enabled = true;
                             buttonNext.Enabled = true;
                             // Next is relabelled to the localized "Finish" on the last page; the
                             // Back branch of FINISH restores "Next".
                             buttonNext.Text = m_localizator.GetLocalizedText("Finish", true);

                             m_actualWizardState = (int)wizardStates.FINISH;
                             labelStep.Text = "5/5";
                         }
                         else if (button == wizardButtons.BACK.ToString())
                         {
                             panelWelcome.Visible = false;
                             panelSelectFile.Visible = false;
                             panelSelectSerialPort.Visible = true;
                             panelFirmwareUpload.Visible = false;
                             panelFinish.Visible = false;

                             buttonBack.Enabled = true;
                             buttonCancel.Enabled = true;
                             buttonNext.Enabled = true;

                             m_actualWizardState = (int)wizardStates.SELECT_PORT;
                             labelStep.Text = "3/5";
                         }
                         else if (button == wizardButtons.CANCEL.ToString())
                         {
                             // Cancel is ignored while the loader is running; FormClosing also
                             // cancels any close attempted at that time.
                             if (m_downloading == false)
                             {
                                 Close();
                             }
                         }

                     }break;
                 case (int)wizardStates.FINISH:
                     {
                         labelStep.Text = "5/5";

                         if (button == wizardButtons.NEXT.ToString())
                         {
                             Close();
                         }
                         else if (button == wizardButtons.BACK.ToString())
                         {
                             panelWelcome.Visible = false;
                             panelSelectFile.Visible = false;
                             panelSelectSerialPort.Visible = false;
                             panelFirmwareUpload.Visible = true;
                             panelFinish.Visible = false;

                             buttonBack.Enabled = true;
                             buttonCancel.Enabled = true;
                             buttonNext.Enabled = true;
                             buttonNext.Text = m_localizator.GetLocalizedText("Next", true);

                             m_actualWizardState = (int)wizardStates.WRITE_FIRMWARE;
                             labelStep.Text = "4/5";
                         }
                         else if(button == wizardButtons.CANCEL.ToString())
                         {
                             Close();
                         }

                     }break;
            }
        }

        /// <summary>
        /// Streams the input file through an AES (Rijndael) decryptor into outputFile, byte by
        /// byte. UTF-16 turns each password character into two bytes, and the same array serves as
        /// both key and IV. With the default 128-bit block, the 16-byte IV therefore requires an
        /// 8-character password. A bad key or padding surfaces as an exception during reading,
        /// which the catch turns into a message and an empty m_firmwareFile.
        /// </summary>
        private void DecryptFile(String inputFile, String outputFile, string password)
        {
            UnicodeEncoding UE = new UnicodeEncoding();
            byte[] key = UE.GetBytes(password);

            FileStream fsCrypt = new FileStream(inputFile, FileMode.Open, FileAccess.Read);

            RijndaelManaged RMCrypto = new RijndaelManaged();

            CryptoStream cs = new CryptoStream(fsCrypt, RMCrypto.CreateDecryptor(key, key), CryptoStreamMode.Read);

            // Any decrypted copy left from an earlier selection is removed before the new one is
            // written.
            if(File.Exists(outputFile))
            {
                File.Delete(outputFile);
            }

            FileStream fsOut = new FileStream(outputFile, FileMode.Create);

            try
            {
                Int32 data;
                while ((data = cs.ReadByte()) != -1)
                {
                    fsOut.WriteByte((byte)data);
                }
            }catch 
            {
                MessageBox.Show(m_localizator.GetLocalizedText("Error during reading firmware file. File is probably corupted", true),
                    m_localizator.GetLocalizedText("Firmware File Error!", true),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure both file streams are closed and the method returns, so the output
                // file is left in whatever partial state the read reached.
                fsOut.Close();
                fsCrypt.Close();
                m_firmwareFile = String.Empty;

                return;
            }
            

            fsOut.Close();
            cs.Close();
            fsCrypt.Close();
        }

        private delegate void SetTextCallback(string text);
        private delegate void SetButtonEnabledCallback(bool enabled);

        /// <summary>
        /// Runs on the UI thread through Invoke. Refresh repaints immediately, so each line appears
        /// even while other work is still happening.
        /// </summary>
        private void SetText(string text)
        {
            richTextBoxUploadStatus.Text += text;
            this.Refresh();
            this.Invalidate();
        }

        private void SetButtonEnabled(bool enabled)
        {
            buttonBack.Enabled = enabled;
            buttonNext.Enabled = enabled;
            buttonCancel.Enabled = enabled;
            this.Refresh();
            this.Invalidate();
        }
        
        /// <summary>
        /// Called from the worker thread. When the status box belongs to another thread, the text
        /// is marshalled to SetText with the blocking Invoke, so lines appear in the order they
        /// were written.
        /// </summary>
        private void WriteTextBox(string text)
        {
            if (this.richTextBoxUploadStatus.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                richTextBoxUploadStatus.Text += text;
                this.Refresh();
                this.Invalidate();
            }
        }
        
        /// <summary>
        /// Same pattern as WriteTextBox, applied to all three wizard buttons, which the worker
        /// disables for the length of the loader run.
        /// </summary>
        private void ButtonEnabled(bool enabled)
        {
            if (this.InvokeRequired)
            {
                SetButtonEnabledCallback d = new SetButtonEnabledCallback(SetButtonEnabled);
                this.Invoke(d, new object[] { enabled });
            }
            else
            {
                buttonBack.Enabled = enabled;
                buttonNext.Enabled = enabled;
                buttonCancel.Enabled = enabled;
                this.Refresh();
                this.Invalidate();
            }
        }

        /// <summary>
        /// Worker body: writes the device and version header, disables the buttons, runs the loader
        /// synchronously, then re-enables them. The last line reports success only when the loader
        /// returned 0.
        /// </summary>
        private void UpdateFirmwareThread()
        {
            String time;

            WriteTextBox(m_localizator.GetLocalizedText("Device", true) + " : ");
            if(m_currentDevice == "altisv3")
            {
                WriteTextBox("Altis v3\n");
            }
            else if(m_currentDevice == "externaldisplay")
            {
                WriteTextBox("Altis External Display\n");
            }
            WriteTextBox(m_localizator.GetLocalizedText("FW version", true)+ " : " + m_currentFW_Version + "\n");

            // The time is built from unpadded components, so 9:05:07 is shown as "9:5:7".
            time = System.DateTime.Now.TimeOfDay.Hours + ":" + System.DateTime.Now.TimeOfDay.Minutes + ":" + System.DateTime.Now.TimeOfDay.Seconds;
            WriteTextBox(time + ": " + m_localizator.GetLocalizedText("Update Started", true) + "\n");

            // No newline is written after this text, so the timer's progress dots continue on the
            // same line until the "\n" written after the loader finishes.
            WriteTextBox(m_localizator.GetLocalizedText("Writing FW", true));

            ButtonEnabled(false);
            int retValue = HandleDownloader();
            ButtonEnabled(true);

            WriteTextBox("\n");
            time = System.DateTime.Now.TimeOfDay.Hours + ":" + System.DateTime.Now.TimeOfDay.Minutes + ":" + System.DateTime.Now.TimeOfDay.Seconds;
            if (retValue == 0)
            {
                WriteTextBox(time + ": " + m_localizator.GetLocalizedText("Update Finished", true) + "\n");
            }
            else
            {
                WriteTextBox(time + ": " + m_localizator.GetLocalizedText("Update Failed", true) + "\n");
            }
        }

        /// <summary>
        /// Returns -1 when the decrypted file is missing; otherwise it returns the loader's exit
        /// code. The call blocks the worker until the process ends, and m_downloading stays true
        /// for that whole period.
        /// </summary>
        private Int32 HandleDownloader()
        {
            int retVal = 0;

            if (File.Exists(m_outputFile))
            {
                m_downloading = true;

                Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "ds30loaderconsole.exe";
                // Builds the loader command line from the decrypted file, the MCU type and the
                // chosen port, with fixed values for poll time, timeout and baud rate.
                proc.StartInfo.Arguments = "--file=\"" + m_outputFile + "\" "
                                            + "--non-interactive" + " "
                                            + "--device=" + m_mcuType + " "
                                            + "--polltime=250" + " "
                                            + "--timeout=1000" + " "
                                            + "--activate-dtr" + " "
                                            + "--port=\"" + m_portName.Replace("\"", String.Empty).TrimEnd('\\') + "\" "
                                            + "--baudrate=" + "115200" + " "
                                            + "--write-program";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.CreateNoWindow = true;
                proc.StartInfo.RedirectStandardOutput = true;

                proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                proc.OutputDataReceived += new DataReceivedEventHandler(downloader_OutputDataReceived);
                proc.Start();
                // Asynchronous reading keeps the redirected output pipe drained, so the child
                // process cannot stall on a full buffer while WaitForExit waits.
                proc.BeginOutputReadLine();
                proc.WaitForExit();
                retVal = proc.ExitCode;
                proc.Dispose();

                m_downloading = false;
            }
            else
            {
                return -1;
            }
            return retVal;
        }

        /// <summary>
        /// Receives each output line of the loader; the lines are discarded.
        /// </summary>
        void downloader_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
        }
        
        /// <summary>
        /// Maps the clicked button to its wizardButtons name; any other sender yields an empty
        /// string, which matches no branch in WizardUpdate.
        /// </summary>
        private void buttonWizard_Click(object sender, EventArgs e)
        {
            String wizButton = String.Empty;
            if(sender.Equals(buttonBack))
            {
                wizButton = wizardButtons.BACK.ToString();
            }
            else if(sender.Equals(buttonCancel))
            {
                wizButton = wizardButtons.CANCEL.ToString();
            }
            else if(sender.Equals(buttonNext))
            {
                wizButton = wizardButtons.NEXT.ToString();
            }

            WizardUpdate(wizButton);
        }

        private void FirmwareUpdater_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form from any page unless a download is running.
            if(e.KeyCode == Keys.Escape && m_downloading == false)
            {
                Close();
            }
        }
        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box only exists on the first page, so the step label is set back to "1/5"
            // after all control text has been re-localized.
            String actualLang = (String)comboBoxLanguage.SelectedItem;
            m_localizator.SetLanguage(actualLang);
            UpdateControlText();

            labelStep.Text = "1/5";
        }

        private void buttonSelectFile_Click(object sender, EventArgs e)
        {
            SelectFirmwareFile();
        }

        /// <summary>
        /// Fires every 500 ms on the UI thread, so the dots here need no Invoke. It adds one dot
        /// per tick while downloading, which is about two per second, and keeps the port list
        /// current only while the port page is showing.
        /// </summary>
        private void timerDownloadProgress_Tick(object sender, EventArgs e)
        {
            if(m_downloading)
            {
                richTextBoxUploadStatus.Text += ".";
            }
            if (m_actualWizardState == (int)wizardStates.SELECT_PORT)
            {
                UpdateSerialPortsList();
            }
        }

        private void FirmwareUpdater_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is blocked while the loader runs, whichever path asked for the close.
            if (m_downloading)
            {
                e.Cancel = true;
            }
            else
            {
                // When no download is running, closing removes the decrypted temporary file.
                File.Delete(m_outputFile);
            }
        }
    }
}
