using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Winformation.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Winformation.Tests
{
    /// <summary>
    /// Starts FormWinformation as Program does and reaches its private controls by reflection.
    /// </summary>
    internal static class Harness
    {
        public const string Repository =
            "# two accounts, three processors, a protocol, a memory bank\n" +
            "[Win32_Account]\nName=Administrator\nDomain=WS\n" +
            "[win32_account]\nName=Guest\nDomain=\n" +
            "[Win32_Processor]\nName=CPU0\nCharacteristics={4,8}\nCaption=\n" +
            "[Win32_Processor]\nName=CPU1\nCharacteristics={4,8}\nCaption=\n" +
            "[Win32_Processor]\nName=CPU2\nCharacteristics={4,8}\nCaption=\n" +
            "[Win32_NetworkProtocol]\nName=Tcpip\n[Win32_PhysicalMemory]\nName=Bank0\n";

        public static void UseRepository(string text)
        {
            string path = Path.Combine(Path.GetTempPath(), "winformation-tests.txt");
            File.WriteAllText(path, text);
            Environment.SetEnvironmentVariable("WMI_REPOSITORY", path);
        }

        /// <summary>
        /// Shows a new main window on the default settings and the given repository.
        /// </summary>
        public static FormWinformation Start(string repository = Repository)
        {
            Defaults();
            UseRepository(repository);
            FormWinformation form = new FormWinformation();
            form.Show();
            return form;
        }

        /// <summary>
        /// Sets every setting to its default and saves it, so that a test that reloads the settings
        /// reads only what it saved itself. Mono's first Settings.Default.Reset() keeps the values
        /// that an earlier run saved in user.config.
        /// </summary>
        public static void Defaults()
        {
            foreach (SettingsProperty property in Settings.Default.Properties)
            {
                Settings.Default[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
            }
            Settings.Default.Save();
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(Form form, string item)
        {
            Get<ToolStripItem>(form, item).PerformClick();
        }

        public static ListView List(Form form)
        {
            return Get<ListView>(form, "listViewWMI");
        }

        /// <summary>
        /// The table's rows as "Name=Value"; a separator row reads "=".
        /// </summary>
        public static string[] Rows(Form form)
        {
            return List(form).Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "=" + i.SubItems[1].Text).ToArray();
        }

        public static CheckBox[] Categories(Form form)
        {
            return Get<Panel>(form, "panelItems").Controls.Cast<CheckBox>().ToArray();
        }

        public static void Choose(Form form, string title)
        {
            Categories(form).Single(c => c.Text == title).Checked = true;
        }

        public static string Label(Form form, string label)
        {
            return Get<Label>(form, label).Text;
        }

        public static void Select(Form form, params int[] rows)
        {
            List(form).SelectedItems.Clear();
            foreach (int row in rows)
            {
                List(form).Items[row].Selected = true;
            }
        }

        /// <summary>
        /// Runs action and returns the captions of the message boxes it showed.
        /// </summary>
        public static List<string> Warnings(Action action)
        {
            List<string> captions = new List<string>();
            Modal(action, window =>
            {
                captions.Add(window.Text);
                window.Close();
                return true;
            });
            return captions;
        }

        /// <summary>
        /// Runs action while a timer hands every modal window to answer, which returns true once it
        /// has read and closed it. A window left unanswered for ten seconds is closed.
        /// </summary>
        public static void Modal(Action action, Func<Form, bool> answer)
        {
            int ticks = 0;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form window in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (!answer(window) && ++ticks > 100)
                        {
                            window.Close();
                        }
                    }
                };
                timer.Start();
                action();
            }
        }
    }
}
