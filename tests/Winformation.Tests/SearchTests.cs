/*
 * xUnit tests that start a FormWinformation through the harness, click type menu items, set the
 * search box's inner TextBox or click its inner Button, and then check the category buttons,
 * labels and rows. Each test starts its own form and disposes it at the end of its using block.
 */
using System.Linq;
using System.Windows.Forms;
using Winformation.Controls;
using Xunit;
using static Winformation.Tests.Harness;

namespace Winformation.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Single throws unless the SearchBox holds exactly one TextBox, so a change to its child
        /// layout fails here first.
        /// </summary>
        private static TextBox SearchText(Form form)
        {
            return Get<SearchBox>(form, "searchBoxWMI").Controls.OfType<TextBox>().Single();
        }

        [Fact]
        public void TypeMenuListsOnlyThatType()
        {
            using (FormWinformation form = Start())
            {
                Click(form, "menuTypeHardware");
                // The expected caption includes the padding spaces and the arrow, so it must match
                // exactly.
                Assert.Equal("Hardware       ▼", Get<Button>(form, "buttonType").Text);
                Assert.Contains("Processor", Categories(form).Select(c => c.Text));
                Assert.DoesNotContain("Account", Categories(form).Select(c => c.Text));
                Assert.Equal("Hardware", Label(form, "labelType"));

                Click(form, "menuTypeSoftware");
                Assert.Equal("Software       ▼", Get<Button>(form, "buttonType").Text);
                Assert.Equal("Account", Categories(form)[0].Text);
                Assert.DoesNotContain("Processor", Categories(form).Select(c => c.Text));

                Click(form, "menuTypeAll");
                Assert.Equal(78, Categories(form).Length);
            }
        }

        [Fact]
        public void TypingFiltersByTitleWithinTheType()
        {
            using (FormWinformation form = Start())
            {
                // Mixed-case "disk DRIVE" matching "Disk Drive" shows that matching ignores case;
                // the only match is checked and named in labelCategory.
                SearchText(form).Text = "disk DRIVE";
                Assert.Equal(new[] { "Disk Drive" }, Categories(form).Select(c => c.Text));
                Assert.True(Categories(form)[0].Checked);
                Assert.Equal("Disk Drive", Label(form, "labelCategory"));

                // With no matching title, the label reads "Item not found." and no categories or
                // rows remain.
                SearchText(form).Text = "win32";
                Assert.Equal("Item not found.", Label(form, "labelCategory"));
                Assert.Empty(Categories(form));
                Assert.Empty(Rows(form));

                // Changing type empties the search text, and "DISK" then finds only Software's
                // "Disk Partition".
                Click(form, "menuTypeSoftware");
                Assert.Equal("", SearchText(form).Text);
                SearchText(form).Text = "DISK";
                Assert.Equal(new[] { "Disk Partition" }, Categories(form).Select(c => c.Text));
            }
        }

        [Fact]
        public void ClearButtonShowsTheWholeTypeAgain()
        {
            using (FormWinformation form = Start())
            {
                Click(form, "menuTypeHardware");
                // The unfiltered Hardware count, compared after the clear button restores the
                // list.
                int hardware = Categories(form).Length;
                SearchText(form).Text = "zzz";
                Assert.Empty(Categories(form));

                Get<SearchBox>(form, "searchBoxWMI").Controls.OfType<Button>().Single().PerformClick();

                Assert.Equal("", SearchText(form).Text);
                Assert.Equal(hardware, Categories(form).Length);
                Assert.True(Categories(form)[0].Checked);
            }
        }
    }
}
