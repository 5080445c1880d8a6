/*
 * Tests the browsing part of the main window against the harness repository. Checking a category
 * checkbox queries its class and fills the table with one row per property and a separator row per
 * instance. Other tests cover the status line, overlapping loads, how the colour and row settings
 * change the rows, and recovery after a failed query.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Winformation.Controls;
using Winformation.Properties;
using Xunit;
using static Winformation.Tests.Harness;

namespace Winformation.Tests
{
    public class BrowseTests
    {
        [Fact]
        public void StartShowsTheFirstCategory()
        {
            using (FormWinformation form = Start())
            {
                Assert.Equal("Account", Categories(form)[0].Text);
                Assert.True(Categories(form)[0].Checked);
                // Both account sections match Win32_Account although their headers differ in case.
                // Each instance ends with a "=" separator row, and Guest's bare "Domain=" reads as
                // an empty value.
                Assert.Equal(new[] { "Name=Administrator", "Domain=WS", "=", "Name=Guest", "Domain=", "=" }, Rows(form));
                Assert.Equal("Account", Label(form, "labelCategory"));
                Assert.Equal("2 groups | 2 properties in each group", Label(form, "labelStatus"));
            }
        }

        [Fact]
        public void ChoosingACategoryListsItsInstances()
        {
            using (FormWinformation form = Start())
            {
                Choose(form, "Processor");

                // The braces value {4,8} arrives as a string array and is shown as "4, 8, ", while
                // the empty Caption shows as blank. Three instances of three properties plus a
                // separator each give 12 rows.
                Assert.Equal(new[] { "Name=CPU0", "Characteristics=4, 8, ", "Caption=", "=" }, Rows(form).Take(4));
                Assert.Equal(12, Rows(form).Length);
                Assert.Equal("Hardware", Label(form, "labelType"));
                Assert.Equal("Processor", Label(form, "labelCategory"));
                Assert.Equal("3 groups | 3 properties in each group", Label(form, "labelStatus"));
                Assert.False(Categories(form)[0].Checked);

                Choose(form, "Network Protocol");
                Assert.Equal(new[] { "Name=Tcpip", "=" }, Rows(form));
                Choose(form, "Physical Memroy");
                Assert.Equal(new[] { "Name=Bank0", "=" }, Rows(form));

                // The repository holds no Bios section, so the query gives no instances and the
                // status counts read zero in the singular wording.
                Choose(form, "Bios");
                Assert.Empty(Rows(form));
                Assert.Equal("0 group | 0 property in each group", Label(form, "labelStatus"));
            }
        }

        [Fact]
        public void ACategoryOrSearchChosenWhileAnotherLoadsIsShownAlone()
        {
            using (FormWinformation form = Start())
            {
                // The first DoEvents of the Processor query runs what BeginInvoke posted.
                form.BeginInvoke((Action)(() => Choose(form, "Account")));
                // Loading Processor runs DoEvents, which runs the posted Account choice mid-load.
                // The checks then show only Account's rows and labels, with nothing of Processor
                // mixed in.
                Choose(form, "Processor");
                Assert.Equal(new[] { "Name=Administrator", "Domain=WS", "=", "Name=Guest", "Domain=", "=" }, Rows(form));
                Assert.Equal("Account", Label(form, "labelCategory"));
                Assert.Equal("2 groups | 2 properties in each group", Label(form, "labelStatus"));

                // Text typed into the search box during the load wins in the same way: the table
                // ends empty and the category label reports no match.
                form.BeginInvoke((Action)(() => Get<SearchBox>(form, "searchBoxWMI").Controls.OfType<TextBox>().Single().Text = "win32"));
                Choose(form, "Processor");
                Assert.Empty(Rows(form));
                Assert.Equal("Item not found.", Label(form, "labelCategory"));
            }
        }

        [Fact]
        public void SettingsShapeTheRows()
        {
            Color grey = Color.FromArgb(244, 244, 244);
            using (FormWinformation form = Start())
            {
                Settings.Default.Colorize = 1;
                Choose(form, "Processor");
                // Colorize 1 alternates per row: white, grey, white, grey over CPU0's three rows
                // and its separator.
                Assert.Equal(new[] { Color.White, grey, Color.White, grey }, List(form).Items.Cast<ListViewItem>().Take(4).Select(i => i.BackColor));

                Settings.Default.Colorize = 2;
                Choose(form, "Account");
                // Colorize 2 colours per instance: both Administrator rows are grey and both Guest
                // rows white. Separator rows, whose text is empty, are filtered out first.
                Assert.Equal(new[] { grey, grey, Color.White, Color.White }, List(form).Items.Cast<ListViewItem>().Where(i => i.Text != "").Select(i => i.BackColor));

                Settings.Default.Seprator = false;
                Settings.Default.EmptyRows = true;
                Choose(form, "Processor");
                // With these two settings the null Caption row and the separator row are both
                // gone, so CPU1's Name directly follows CPU0's Characteristics. The status counts
                // stay as before.
                Assert.Equal(new[] { "Name=CPU0", "Characteristics=4, 8, ", "Name=CPU1" }, Rows(form).Take(3));
                Assert.Equal("3 groups | 3 properties in each group", Label(form, "labelStatus"));
            }
        }

        [Fact]
        public void FailedQueryShowsTheErrorAndTheTableStaysUsable()
        {
            Defaults();
            // Without WMI_REPOSITORY, Get throws. The first query runs when the window is shown
            // and reports this in one box captioned "Error", leaving the table empty.
            Environment.SetEnvironmentVariable("WMI_REPOSITORY", null);
            using (FormWinformation form = new FormWinformation())
            {
                Assert.Equal(new[] { "Error" }, Warnings(() => form.Show()));
                Assert.Empty(Rows(form));
                Assert.Equal("Account", Label(form, "labelCategory"));

                // Once a repository is set, the same window queries normally, showing that the
                // failure left it usable.
                UseRepository(Repository);
                Choose(form, "Processor");
                Assert.Equal(12, Rows(form).Length);
            }
        }
    }
}
