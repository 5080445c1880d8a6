using System;
using System.Windows.Forms;

namespace Winformation
{
    public partial class FormDisplay : Form
    {
        public FormDisplay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows one property: the window is titled with its name, and the value sits in a
        /// read-only box where a long or array value can be read, selected and copied.
        /// </summary>
        public void Display(string category, string name, string value, string type)
        {
            Text = name;
            labelCategory.Text = category;
            labelType.Text = type;
            labelName.Text = name;
            textBoxValue.Text = value;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
