/*
 * Tests Localizator against folders of .mb translation files that are created in the temp
 * directory for each test. Each file holds name=text lines, one of which is a Language Name line
 * that names its language. The tests cover finding languages, switching between them, translating
 * control trees and tool strip items, the control types that stay untouched, and how a key missing
 * from the active file is answered and recorded.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Localization;
using Xunit;

namespace Firmware_Updater.Tests
{
    public class LocalizatorTests
    {
        // A new folder holding the given files, each as a name followed by its lines.
        internal static string Folder(params string[][] files)
        {
            // A GUID folder name keeps the folder of every call apart, so tests never see each
            // other's files.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            foreach (string[] file in files)
            {
                // The first entry is the file name and the rest are its lines. WriteAllLines ends
                // every line, the last one included, with a newline.
                File.WriteAllLines(Path.Combine(folder, file[0]), file.Skip(1));
            }
            return folder;
        }

        [Fact]
        public void LanguagesAreFoundFromTheLanguageNameLinesOfMbFiles()
        {
            // Only .mb files count, and the Language Name key matches in any case. An .mb file
            // without that key adds no language.
            string folder = Folder(
                new[] { "a.mb", "buttonOk=OK", "Language Name=English" },
                new[] { "b.mb", "language name=Deutsch" },
                new[] { "c.txt", "Language Name=Text" },
                new[] { "d.mb", "buttonOk=OK" });

            Localizator localizator = new Localizator(folder);

            // Sorting keeps the check independent of the order in which the files are listed.
            Assert.Equal(new[] { "Deutsch", "English" }, localizator.AvailableLanguages.OrderBy(l => l));
            // No language is active until SetLanguage succeeds.
            Assert.Equal(string.Empty, localizator.ActualLanguage);
            // Assert.Throws requires the exact type, so a missing folder has to raise a plain
            // Exception and not a subclass.
            Assert.Throws<Exception>(() => new Localizator(Path.Combine(folder, "missing")));
        }

        [Fact]
        public void SetLanguageTranslatesAControlTreeAndLeavesSkippedTypesAlone()
        {
            // The textBox, comboBox and pictureBox keys exist, so their unchanged texts show that
            // those types are skipped and not merely missing a key.
            string folder = Folder(new[] { "en.mb", "Language Name=English", "form=Form Text", "label=Label Text",
                "textBox=Not For A TextBox", "comboBox=Not For A ComboBox", "pictureBox=Not For A PictureBox", "emptyLabel=" });
            Localizator localizator = new Localizator(folder);
            Form form = new Form { Name = "form" };
            Panel panel = new Panel { Name = "panel" };
            form.Controls.Add(panel);
            Label label = new Label { Name = "label" };
            Label emptyLabel = new Label { Name = "emptyLabel" };
            TextBox textBox = new TextBox { Name = "textBox", Text = "typed" };
            ComboBox comboBox = new ComboBox { Name = "comboBox", Text = "chosen" };
            PictureBox pictureBox = new PictureBox { Name = "pictureBox", Text = "picture" };
            panel.Controls.AddRange(new Control[] { label, emptyLabel, textBox, comboBox, pictureBox });

            Assert.True(localizator.SetLanguage("English"));
            localizator.UpdateTextInControls(form, false);

            Assert.Equal("English", localizator.ActualLanguage);
            Assert.Equal("Form Text", form.Text);
            Assert.Equal("Label Text", label.Text);
            // An empty translation is not used; the label gets its name, as it would for a missing
            // key.
            Assert.Equal("emptyLabel", emptyLabel.Text);
            // The panel has no key, so its empty text also falls back to its name.
            Assert.Equal("panel", panel.Text);
            // TextBox, ComboBox and PictureBox keep their own texts even though keys for them
            // exist.
            Assert.Equal("typed", textBox.Text);
            Assert.Equal("chosen", comboBox.Text);
            Assert.Equal("picture", pictureBox.Text);
        }

        [Fact]
        public void AnUnknownLanguageReturnsFalseAndKeepsTheTexts()
        {
            Localizator localizator = new Localizator(Folder(new[] { "en.mb", "Language Name=English", "label=Label Text" }));
            localizator.SetLanguage("English");

            // A failed switch keeps the previous language active, along with its texts.
            Assert.False(localizator.SetLanguage("Klingon"));

            Assert.Equal("English", localizator.ActualLanguage);
            Assert.Equal("Label Text", localizator.GetLocalizedText("label", false));
        }

        [Fact]
        public void AMissingKeyIsAppendedOnceToTheActiveLanguageFile()
        {
            string folder = Folder(new[] { "en.mb", "Language Name=English", "label=Label Text" });
            string file = Path.Combine(folder, "en.mb");
            Localizator localizator = new Localizator(folder);

            // With no language active, the key comes back unchanged and nothing is written.
            Assert.Equal("notWritten", localizator.GetLocalizedText("notWritten", true));
            localizator.SetLanguage("English");
            // With false, a missing key is returned but not recorded.
            Assert.Equal("notAsked", localizator.GetLocalizedText("notAsked", false));
            Assert.Equal("missing", localizator.GetLocalizedText("missing", true));
            // A second request for the same key appends nothing more, so the file gets a single
            // missing= line.
            Assert.Equal("missing", localizator.GetLocalizedText("missing", true));
            // A key equal to an existing text comes back as it is and adds no line.
            Assert.Equal("Label Text", localizator.GetLocalizedText("Label Text", true));

            // The file keeps its lines in order and gains one key line with an empty text at the
            // end.
            Assert.Equal(new[] { "Language Name=English", "label=Label Text", "missing=" }, File.ReadAllLines(file));
        }

        [Fact]
        public void UpdateTextInMenuTranslatesMenuItemsAndButtons()
        {
            Localizator localizator = new Localizator(Folder(new[] { "en.mb", "Language Name=English",
                "menuFile=File", "menuExit=Exit", "buttonSave=Save", "separator=Not For A Separator" }));
            localizator.SetLanguage("English");
            ToolStripMenuItem menuFile = new ToolStripMenuItem { Name = "menuFile" };
            ToolStripMenuItem menuExit = new ToolStripMenuItem { Name = "menuExit" };
            menuFile.DropDownItems.Add(menuExit);
            ToolStripButton buttonSave = new ToolStripButton { Name = "buttonSave" };
            ToolStripSeparator separator = new ToolStripSeparator { Name = "separator", Text = "-" };
            ToolStrip strip = new ToolStrip();
            strip.Items.AddRange(new ToolStripItem[] { menuFile, buttonSave, separator });

            // Drop-down items are reached through their parent menu. The separator keeps its text
            // even though a key exists for it.
            localizator.UpdateTextInMenu(strip.Items, false);

            Assert.Equal("File", menuFile.Text);
            Assert.Equal("Exit", menuExit.Text);
            Assert.Equal("Save", buttonSave.Text);
            Assert.Equal("-", separator.Text);
        }

        [Fact]
        public void ATextWithAnEqualsSignStaysWhole()
        {
            // Only the first = on a line splits it, so both the language name and the text keep
            // their later = signs.
            Localizator localizator = new Localizator(Folder(new[] { "en.mb", "Language Name=English (a=b)",
                "labelWelcomeText=Press Next => to go on" }));

            Assert.Equal(new[] { "English (a=b)" }, localizator.AvailableLanguages);
            Assert.True(localizator.SetLanguage("English (a=b)"));
            Assert.Equal("Press Next => to go on", localizator.GetLocalizedText("labelWelcomeText", false));
        }
    }
}
