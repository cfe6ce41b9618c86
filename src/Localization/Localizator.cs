/*
 * Loads UI text translations from .mb files, which hold one key=value pair per line. A constructor
 * scans a folder and maps each file's "language name" value to that file's path. SetLanguage then
 * loads one file's pairs into a lookup table. UpdateTextInControls and UpdateTextInMenu walk
 * control and menu trees and set each Text through GetLocalizedText. That method falls back to the
 * key and can append unknown keys to the current language file. Until SetLanguage succeeds, every
 * lookup returns the key and nothing is appended.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Localization
{
    //Class for language localization on forms
    [Serializable()]
    public class Localizator
    {
        /// <summary>
        /// This relative path is resolved against the current working directory, not the
        /// executable's folder.
        /// </summary>
        private const string c_defaultLocalizationPath = ".\\Localization\\";

        /// <summary>
        /// Maps a language name to the path of its .mb file. It is filled only by the constructors.
        /// </summary>
        private Dictionary<string, string> m_availableLanguages;
        /// <summary>
        /// Maps control names to display text for the current language. Keys are compared
        /// case-sensitively.
        /// </summary>
        private Dictionary<string, string> m_localizedText;

        private string m_localizationPath = string.Empty;
        private string m_actualLanguage = string.Empty;

        /// <summary>
        /// Holds keys already appended to the current language file, so each missing key is written
        /// only once per loaded language.
        /// </summary>
        private List<string> m_newKeys;

        public Localizator()
        {
            m_localizedText = new Dictionary<string, string>();
            m_newKeys = new List<string>();
            m_localizationPath = c_defaultLocalizationPath;

            // A missing folder throws, so no instance ever exists with m_availableLanguages left
            // null.
            if (Directory.Exists(m_localizationPath))
            {
                string[] loc = Directory.GetFiles(m_localizationPath, "*.mb");
                m_availableLanguages = new Dictionary<string, string>();

                foreach (string l in loc)
                {
                    StreamReader file = new StreamReader(l);
                    while (!file.EndOfStream)
                    {
                        string line = file.ReadLine();
                        // The line is split at the first '=' only, so the value may hold '=' too.
                        string[] pair = line.Split(new char[] { '=' }, 2);
                        // Only the key is matched case-insensitively, and the value is kept as
                        // written. For example, "Language Name=Español" registers "Español". The
                        // break means only the first such line in a file counts.
                        if (pair.Length > 1 && pair[0].ToLower() == "language name")
                        {
                            // When two files declare the same name, the first file found keeps it
                            // and the later file is ignored.
                            if (m_availableLanguages.ContainsKey(pair[1]))
                            {
                                break;
                            }

                            m_availableLanguages.Add(pair[1], l);
                            break;
                        }
                    }
                    file.Close();
                }
            }
            else
            {
                throw new Exception("Localization directory does not exist!");
            }
        }

        /// <summary>
        /// Does the same scan as the parameterless constructor, but on the given folder. Program
        /// passes its common application data Localization path.
        /// </summary>
        public Localizator(string locPath)
        {
            m_localizedText = new Dictionary<string, string>();
            m_newKeys = new List<string>();
            m_localizationPath = locPath;
            if (Directory.Exists(m_localizationPath))
            {
                string[] loc = Directory.GetFiles(m_localizationPath, "*.mb");
                m_availableLanguages = new Dictionary<string, string>();

                foreach (string l in loc)
                {
                    StreamReader file = new StreamReader(l);
                    while (!file.EndOfStream)
                    {
                        string line = file.ReadLine();
                        string[] pair = line.Split(new char[] { '=' }, 2);
                        if (pair.Length > 1 && pair[0].ToLower() == "language name")
                        {
                            if (m_availableLanguages.ContainsKey(pair[1]))
                            {
                                break;
                            }

                            m_availableLanguages.Add(pair[1], l);
                            break;
                        }
                    }
                    file.Close();
                }
            }
            else
            {
                throw new Exception("Localization directory does not exist!");
            }
        }

        //Sets language by its name
        public bool SetLanguage(string languageName)
        {
            // An unknown name returns false and leaves the loaded text and current language
            // unchanged.
            if (m_availableLanguages.ContainsKey(languageName))
            {
                // Clearing first stops keys from the previous language from leaking in. It also
                // lets missing keys be appended again to the new file.
                m_localizedText.Clear();
                m_newKeys.Clear();

                StreamReader file = new StreamReader(m_availableLanguages[languageName]);

                while (!file.EndOfStream)
                {
                    string line = file.ReadLine();
                    string[] pair = line.Split(new char[] { '=' }, 2);
                    // Lines without '=' are skipped. The "language name" line is matched
                    // case-insensitively and never stored.
                    if (pair.Length > 1)
                    {
                        if (pair[0].ToLower() != "language name" && pair[1] != string.Empty)
                        {
                            // A later line with the same key overwrites the earlier one. For
                            // example, "btnOk=Aceptar" stores btnOk→Aceptar.
                            if (!m_localizedText.ContainsKey(pair[0]))
                            {
                                m_localizedText.Add(pair[0], pair[1]);
                            }
                            else
                            {
                                m_localizedText[pair[0]] = pair[1];
                            }
                        }
                        else if (pair[0].ToLower() != "language name" && pair[1] == string.Empty)
                        {
                            // An empty value such as "btnOk=" stores btnOk→btnOk. The key is then
                            // displayed and counts as known, so it is not appended again.
                            if (!m_localizedText.ContainsKey(pair[0]))
                            {
                                m_localizedText.Add(pair[0], pair[0]);

                            }
                            else
                            {
                                m_localizedText[pair[0]] = pair[0];
                            }
                        }
                    }
                }

                file.Close();

                // This is set only after the file has been read, so ActualLanguage names a
                // language that is actually loaded.
                m_actualLanguage = languageName;

                return true;
            }
            else
            {
                return false;
            }
        }

        //Gets all localizable labels and its text is replaced with the one applicable for the language. If not defined, the label name is used.
        public void UpdateTextInControls(Control c, bool appendLocalizationFile)
        {
            Type type = c.GetType();
            // The check compares exact types, so a class derived from one of these is still given
            // text. Controls of these exact types keep their Text.
            if (type != typeof(System.Windows.Forms.WebBrowser)
                && type != typeof(System.Windows.Forms.ListBox)
                && type != typeof(System.Windows.Forms.TabControl)
                && type != typeof(System.Windows.Forms.MenuStrip)
                && type != typeof(System.Windows.Forms.DateTimePicker)
                && type != typeof(System.Windows.Forms.TextBox)
                && type != typeof(System.Windows.Forms.ComboBox)
                && type != typeof(System.Windows.Forms.HScrollBar)
                && type != typeof(System.Windows.Forms.VScrollBar)
                && type != typeof(System.Windows.Forms.PictureBox))
            {
                // The control's Name is the lookup key, so the root control, for example the form,
                // is localized as well.
                c.Text = this.GetLocalizedText(c.Name, appendLocalizationFile);
            }

            foreach (Control ct in c.Controls)
            {
                type = ct.GetType();

                if (type != typeof(System.Windows.Forms.WebBrowser)
                    && type != typeof(System.Windows.Forms.ListBox)
                    && type != typeof(System.Windows.Forms.TabControl)
                    && type != typeof(System.Windows.Forms.MenuStrip)
                    && type != typeof(System.Windows.Forms.DateTimePicker)
                    && type != typeof(System.Windows.Forms.TextBox)
                    && type != typeof(System.Windows.Forms.ComboBox)
                    && type != typeof(System.Windows.Forms.HScrollBar)
                    && type != typeof(System.Windows.Forms.VScrollBar)
                    && type != typeof(System.Windows.Forms.PictureBox))
                {
                    ct.Text = this.GetLocalizedText(ct.Name, appendLocalizationFile);
                }

                // The recursive call sets ct's own Text a second time with the same result.
                // m_newKeys keeps that second call from writing a missing key twice.
                if (ct.Controls.Count != 0)
                {
                    this.UpdateTextInControls(ct, appendLocalizationFile);
                }
            }
        }

        /// <summary>
        /// Menu items are not in Control.Controls, so they need this separate walk. Only exact
        /// ToolStripMenuItem and ToolStripButton items are changed, and any other item type keeps
        /// its text.
        /// </summary>
        public void UpdateTextInMenu(ToolStripItemCollection tc, bool appendLocalizationFile)
        {
            foreach (object c in tc)
            {
                if (c.GetType() == typeof(ToolStripMenuItem))
                {
                    ((ToolStripMenuItem)c).Text = this.GetLocalizedText(((ToolStripMenuItem)c).Name, appendLocalizationFile);

                    // Only menu items are walked recursively, through their drop-down items.
                    if (((ToolStripMenuItem)c).DropDownItems.Count != 0)
                    {
                        this.UpdateTextInMenu(((ToolStripMenuItem)c).DropDownItems, appendLocalizationFile);
                    }
                }
                else if (c.GetType() == typeof(ToolStripButton))
                {
                    ((ToolStripButton)c).Text = this.GetLocalizedText(((ToolStripButton)c).Name, appendLocalizationFile);
                }
            }

        }

        //Gets the localized text for the selected language. If no translation is defined, the label name is retrieved.
        public string GetLocalizedText(string key, bool appendLocalizationFile)
        {
            // A key loaded by SetLanguage returns its stored text, unless that text is empty, in
            // which case the key is returned.
            if (m_localizedText.ContainsKey(key))
            {
                if (m_localizedText[key] != string.Empty)
                {
                    return m_localizedText[key];
                }
                else
                {
                    return key;
                }
            }
            else
            {
                // A key that appears as the text of some loaded entry is not treated as missing
                // and is never appended.
                if (!m_localizedText.ContainsValue(key))
                {
                    if (!m_newKeys.Contains(key))
                    {
                        if (appendLocalizationFile)
                        {
                            // Before SetLanguage succeeds there is no file to write to, so nothing
                            // is appended.
                            if (m_actualLanguage != string.Empty)
                            {
                                // The file is opened in append mode and the line "key=" is
                                // written. SetLanguage later reads that line back as key→key.
                                StreamWriter file = new StreamWriter(m_availableLanguages[m_actualLanguage], true);
                                file.WriteLine(key + "=");
                                file.Close();
                                // Recording the key stops later lookups from appending it again
                                // until another language is loaded.
                                m_newKeys.Add(key);
                            }

                        }
                    }
                    return key;
                }
                else
                {
                    return key;
                }
            }
        }

        //Gets the available languages for this Localizator instance
        public string[] AvailableLanguages
        {
            get
            {
                // Copies the language names in the dictionary's enumeration order. The result is
                // an empty array if the folder held no named .mb files.
                string[] languages = new string[m_availableLanguages.Count];
                int i = 0;
                foreach (string l in m_availableLanguages.Keys)
                {
                    languages[i] = l;
                    i++;
                }
                return languages;
            }
        }

        /// <summary>
        /// Holds an empty string until SetLanguage succeeds.
        /// </summary>
        public string ActualLanguage
        {
            get
            {
                return m_actualLanguage;
            }
        }
    }
}
