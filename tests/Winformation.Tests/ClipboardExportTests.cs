/*
 * Tests copying rows to the clipboard, exporting a category to a text file and saving the window
 * layout on exit. Each command is reached through its menu item, context item or key shortcut, and
 * all of them must produce the same text. Message boxes and dialogs are answered through the
 * harness timer. Expected texts are written with "\n" and converted to the platform newline before
 * comparing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Winformation.Properties;
using Xunit;
using static Winformation.Tests.Harness;

namespace Winformation.Tests
{
    public class ClipboardExportTests
    {
        /// <summary>
        /// OnKeyDown is protected, so it is invoked through reflection on the list view, raising
        /// KeyDown as a pressed key would, without needing input focus.
        /// </summary>
        private static void PressInList(Form form, Keys keys)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(List(form), new object[] { new KeyEventArgs(keys) });
        }

        private static string Lines(string text)
        {
            return text.Replace("\n", Environment.NewLine);
        }

        [Fact]
        public void CopyPutsTheSelectedRowsOnTheClipboard()
        {
            using (FormWinformation form = Start())
            {
                Choose(form, "Processor");
                // In the Processor table these indexes are three separators and the Name rows of
                // CPU1 and CPU2. The expected text keeps the two names with one blank line between
                // them.
                Select(form, 3, 4, 7, 8, 11);
                string expected = Lines("Name : CPU1\n\nName : CPU2\n");

                Click(form, "menuCopy");
                Assert.Equal(expected, Clipboard.GetText());

                // The clipboard is reset before each route, so every route must write the text
                // itself to pass.
                Clipboard.SetText("before");
                PressInList(form, Keys.Control | Keys.C);
                Assert.Equal(expected, Clipboard.GetText());

                Clipboard.SetText("before");
                Click(form, "menuWMICopy");
                Assert.Equal(expected, Clipboard.GetText());
            }
        }

        [Fact]
        public void CopyAllPutsEveryRowUnderTheCategory()
        {
            string expected = Lines("[ Account]\n\nName : Administrator\nDomain : WS\n\nName : Guest\nDomain : \n\n");
            using (FormWinformation form = Start())
            {
                Click(form, "menuCopyAll");
                Assert.Equal(expected, Clipboard.GetText());

                Clipboard.SetText("before");
                PressInList(form, Keys.Control | Keys.A);
                Assert.Equal(expected, Clipboard.GetText());
            }
        }

        [Fact]
        public void CopyAndExportWarnWhenThereIsNothingToTake()
        {
            // Deleting the file first lets the final File.Exists check prove that the export wrote
            // nothing.
            string file = Path.Combine(Path.GetTempPath(), "winformation-empty.txt");
            File.Delete(file);
            using (FormWinformation form = Start())
            {
                Get<SaveFileDialog>(form, "saveFileDialogWMI").FileName = file;
                Clipboard.SetText("before");

                Assert.Equal(new[] { "not selected item" }, Warnings(() => Click(form, "menuCopy")));
                // Rows 2 and 5 of the Account table are both separators, so the selection holds no
                // values and gets a different warning from an empty selection.
                Select(form, 2, 5);
                Assert.Equal(new[] { "Empty items" }, Warnings(() => Click(form, "menuCopy")));

                // Bios lists no rows, so copy, copy all and export each warn "Empty list", and
                // neither the clipboard nor the file changes.
                Choose(form, "Bios");
                Assert.Equal(new[] { "Empty list", "Empty list", "Empty list" }, Warnings(() =>
                {
                    Click(form, "menuCopy");
                    Click(form, "menuCopyAll");
                    Click(form, "menuSaveAs");
                }));
                Assert.Equal("before", Clipboard.GetText());
                Assert.False(File.Exists(file));
            }
        }

        [Fact]
        public void ExportWritesTheCategoryToTheChosenFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "winformation-export.txt");
            // The export begins with two banner lines and blank lines, then the bracketed category
            // and each instance, and ends with the company address.
            string expected = Lines("------- Winformation -------\n-------- (C) Jalnolio --------\n\n\n[ Account ]\n\n" +
                "Name : Administrator\nDomain : WS\n\nName : Guest\nDomain : \n\n\n\n" + Jalnolio.Internet.Company.Address + "\n");
            using (FormWinformation form = Start())
            {
                Get<SaveFileDialog>(form, "saveFileDialogWMI").FileName = file;
                foreach (Action export in new Action[] { () => Click(form, "menuSaveAs"), () => PressInList(form, Keys.Control | Keys.S) })
                {
                    // Doubled content makes the dialog ask about replacing an existing file, and
                    // the final comparison then shows that the file was overwritten rather than
                    // appended to.
                    File.WriteAllText(file, expected + expected);
                    // The save dialog, then its question whether to replace the older file. Each
                    // is answered after the timer's tick, as the answer opens the next window.
                    List<Form> asked = new List<Form>();
                    Modal(export, window =>
                    {
                        if (!asked.Contains(window))
                        {
                            asked.Add(window);
                            // The save dialog is accepted through its AcceptButton, and the
                            // replace question through its Yes button.
                            Button answer = window.AcceptButton as Button ?? window.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.Yes);
                            window.BeginInvoke((Action)answer.PerformClick);
                        }
                        // Returning true on every tick, even for a window already answered, keeps
                        // the timer from counting it towards the forced close.
                        return true;
                    });

                    Assert.Equal("Export information to file", asked[0].Text);
                    // Each route, menu or Ctrl+S, shows exactly the save dialog and then the
                    // replace question.
                    Assert.Equal(2, asked.Count);

                    Assert.Equal(expected, File.ReadAllText(file));
                    // The file starts with the UTF-8 byte order mark, the three bytes EF BB BF.
                    Assert.Equal(Encoding.UTF8.GetPreamble(), File.ReadAllBytes(file).Take(3));
                }
            }
        }

        [Fact]
        public void ExitSavesTheNormalLayoutForTheNextStart()
        {
            using (FormWinformation form = Start())
            {
                form.Location = new Point(120, 140);
                form.Size = new Size(900, 600);
                Click(form, "menuExit");
            }

            // Reload reads what Exit saved, so the new window's location and size can only come
            // from the stored settings.
            Settings.Default.Reload();
            using (FormWinformation form = new FormWinformation())
            {
                form.Show();
                Assert.Equal(new Point(120, 140), form.Location);
                Assert.Equal(new Size(900, 600), form.Size);
            }
        }
    }
}
