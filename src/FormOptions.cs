using System;
using System.Windows.Forms;

namespace Winformation
{
    public partial class FormOptions : Form
    {
        public FormOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dialog opens on the saved values. Colorize is the index of its choice: none (0),
        /// alternate rows (1), by group (2), as DisplayWmi reads it.
        /// </summary>
        private void FormOptions_Load(object sender, EventArgs e)
        {
            checkBoxFullRowSelect.Checked = Properties.Settings.Default.FullRowSelect;
            checkBoxGridLines.Checked = Properties.Settings.Default.GridLines;
            checkBoxLargeFont.Checked = Properties.Settings.Default.LargeFont;
            checkBoxEmptyRows.Checked = Properties.Settings.Default.EmptyRows;
            checkBoxSeprator.Checked = Properties.Settings.Default.Seprator;
            comboBoxColorize.SelectedIndex = Properties.Settings.Default.Colorize;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.FullRowSelect = checkBoxFullRowSelect.Checked;
            Properties.Settings.Default.GridLines = checkBoxGridLines.Checked;
            Properties.Settings.Default.LargeFont = checkBoxLargeFont.Checked;
            Properties.Settings.Default.EmptyRows = checkBoxEmptyRows.Checked;
            Properties.Settings.Default.Seprator = checkBoxSeprator.Checked;
            Properties.Settings.Default.Colorize = comboBoxColorize.SelectedIndex;
            Properties.Settings.Default.Save();
            DialogResult = DialogResult.OK;
        }
    }
}
