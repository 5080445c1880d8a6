using System;
using System.Reflection;
using System.Windows.Forms;
using Jalnolio.Internet;

namespace Winformation
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            labelProduct.Text = Properties.Resources.ProductName;
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
            labelAddress.Text = Company.Address;
        }
    }
}
