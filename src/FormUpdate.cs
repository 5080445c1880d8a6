/*
 * Checks whether a newer release is published. Once the window is shown, it downloads a short
 * version text from the product's update address and compares it with the running assembly's
 * version. It then offers a download button that opens the product's page, or reports that the
 * copy is current or that the check failed.
 */
using System;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Jalnolio.Internet;

namespace Winformation
{
    public partial class FormUpdate : Form
    {
        public FormUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The newest published version is read once the window is on screen. A download or
        /// version text that fails is told in the window, which stays open.
        /// </summary>
        private void FormUpdate_Shown(object sender, EventArgs e)
        {
            // The download below blocks the UI thread until the Shown handler returns, so the
            // label is painted now or its waiting text would never appear.
            labelMessage.Refresh();
            Version current = Assembly.GetExecutingAssembly().GetName().Version;

            try
            {
                using (WebClient client = new WebClient())
                {
                    // Trim drops a trailing newline such as in "1.2.0\n". Text that Version can't
                    // parse throws, as does a failed download, and both end in the catch.
                    Version newest = new Version(client.DownloadString(Software.GetUpdateUri(Properties.Resources.ProductName)).Trim());

                    // Versions compare component by component, so a published 1.2.0 is greater
                    // than a running 1.0.0.
                    if (newest > current)
                    {
                        labelMessage.Text = "Version " + newest + " is available.";
                        buttonDownload.Visible = true;
                    }
                    else
                    {
                        labelMessage.Text = "You have the newest version (" + current.ToString(3) + ").";
                    }
                }
            }
            catch (Exception ex)
            {
                labelMessage.Text = "The check for updates failed: " + ex.Message;
            }
        }

        private void buttonDownload_Click(object sender, EventArgs e)
        {
            // The home page address is handed to the shell, which opens it with the default
            // handler.
            System.Diagnostics.Process.Start(Software.GetPageUri(Properties.Resources.ProductName).ToString());
        }
    }
}
