/*
 * Tests the secondary windows opened from the main menu: the update check, About, Options and the
 * per-row display windows. The update check is pointed at a temporary folder through
 * JALNOLIO_ADDRESS, using a file: URI as the company address. Modal windows are read and answered
 * from the harness timer. Options results are checked both in the reloaded settings and in the
 * live table.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Winformation.Properties;
using Xunit;
using static Winformation.Tests.Harness;

namespace Winformation.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Three cases: a newer version with a trailing newline, the running version itself, and no
        /// version file, so the download fails.
        /// </summary>
        [Theory]
        [InlineData("1.2.0\n", "Version 1.2.0 is available.", true)]
        [InlineData("1.0.0", "You have the newest version (1.0.0).", false)]
        [InlineData(null, "The check for updates failed: ", false)]
        public void CheckForUpdatesReportsTheNewestVersion(string published, string message, bool download)
        {
            // A fresh folder per case keeps one case from reading another case's version file.
            string site = Path.Combine(Path.GetTempPath(), "winformation-site-" + Guid.NewGuid().ToString("N"));
            // The path mirrors the update address: the site, then "software", the lower-cased
            // product name and "version.txt".
            string versionFile = Path.Combine(site, "software", "winformation", "version.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(versionFile));
            if (published != null)
            {
                File.WriteAllText(versionFile, published);
            }
            // A directory's file: URI serves as the company address, so WebClient reads the
            // version file straight from disk.
            Environment.SetEnvironmentVariable("JALNOLIO_ADDRESS", new Uri(site).AbsoluteUri);
            string shown = null;
            bool downloadShown = false;

            using (FormWinformation form = Start())
            {
                Modal(() => Click(form, "menuUpdates"), window =>
                {
                    shown = Label(window, "labelMessage");
                    // Until the check writes its result the label keeps the waiting text.
                    // Returning false leaves the window for a later tick.
                    if (shown == "Checking for updates...")
                    {
                        return false;
                    }
                    downloadShown = Get<Button>(window, "buttonDownload").Visible;
                    Get<Button>(window, "buttonClose").PerformClick();
                    return true;
                });
            }
            // Clearing the variable restores the default address for the tests that follow.
            Environment.SetEnvironmentVariable("JALNOLIO_ADDRESS", null);

            // StartsWith is used because the failure message ends with the exception's own text.
            Assert.StartsWith(message, shown);
            Assert.Equal(download, downloadShown);
        }

        [Fact]
        public void AboutShowsTheProductAndVersion()
        {
            string[] shown = null;
            using (FormWinformation form = Start())
            {
                Modal(() => Click(form, "menuAbout"), window =>
                {
                    shown = new[] { Label(window, "labelProduct"), Label(window, "labelVersion"), Label(window, "labelAddress") };
                    window.Close();
                    return true;
                });
            }
            Assert.Equal(new[] { "Winformation", "Version 1.0.0", Jalnolio.Internet.Company.Address }, shown);
        }

        [Fact]
        public void OptionsOkStoresAndAppliesTheChoices()
        {
            using (FormWinformation form = Start())
            {
                Modal(() => Click(form, "menuOptions"), window =>
                {
                    // FullRowSelect starts checked, as Defaults() restored it.
                    Assert.True(Get<CheckBox>(window, "checkBoxFullRowSelect").Checked);
                    Get<CheckBox>(window, "checkBoxFullRowSelect").Checked = false;
                    Get<CheckBox>(window, "checkBoxGridLines").Checked = false;
                    Get<CheckBox>(window, "checkBoxLargeFont").Checked = true;
                    Get<CheckBox>(window, "checkBoxEmptyRows").Checked = true;
                    Get<CheckBox>(window, "checkBoxSeprator").Checked = false;
                    Get<ComboBox>(window, "comboBoxColorize").SelectedIndex = 2;
                    Get<Button>(window, "buttonOK").PerformClick();
                    return true;
                });

                // Reload re-reads the stored settings, showing that OK saved them and not only
                // changed them in memory.
                Settings.Default.Reload();
                Assert.Equal(new object[] { false, false, true, true, false, 2 }, new object[] { Settings.Default.FullRowSelect, Settings.Default.GridLines, Settings.Default.LargeFont, Settings.Default.EmptyRows, Settings.Default.Seprator, Settings.Default.Colorize });
                Assert.False(List(form).FullRowSelect);
                Assert.False(List(form).GridLines);
                // 9.75 is the list's font size in points once LargeFont is on.
                Assert.Equal(9.75F, List(form).Font.Size);
            }
        }

        [Fact]
        public void OptionsCancelChangesNothing()
        {
            using (FormWinformation form = Start())
            {
                Modal(() => Click(form, "menuOptions"), window =>
                {
                    Get<CheckBox>(window, "checkBoxGridLines").Checked = false;
                    Get<ComboBox>(window, "comboBoxColorize").SelectedIndex = 1;
                    Get<Button>(window, "buttonCancel").PerformClick();
                    return true;
                });

                Settings.Default.Reload();
                // After Cancel, GridLines and Colorize keep their default values and the table
                // keeps its grid lines.
                Assert.True(Settings.Default.GridLines);
                Assert.Equal(0, Settings.Default.Colorize);
                Assert.True(List(form).GridLines);
            }
        }

        [Fact]
        public void DisplayOpensAWindowForEachNamedRow()
        {
            using (FormWinformation form = Start())
            {
                Choose(form, "Processor");
                // Rows 1, 3 and 4 are CPU0's Characteristics, a separator and CPU1's Name. The
                // separator opens no window, so two windows appear, each titled with its property
                // name.
                Select(form, 1, 3, 4);

                Click(form, "menuWMIDisplay");

                FormDisplay[] windows = Application.OpenForms.OfType<FormDisplay>().ToArray();
                Assert.Equal(new[] { "Characteristics", "Name" }, windows.Select(w => w.Text));
                Assert.Equal(new[] { "4, 8, ", "CPU1" }, windows.Select(w => Get<TextBox>(w, "textBoxValue").Text));
                Assert.All(windows, w => Assert.Equal(new[] { "Processor", "Hardware" }, new[] { Label(w, "labelCategory"), Label(w, "labelType") }));
                foreach (FormDisplay window in windows)
                {
                    // Closing the windows keeps them out of Application.OpenForms for the next
                    // tests, which run one at a time in the same process.
                    window.Close();
                }
            }
        }
    }
}
