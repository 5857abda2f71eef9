/*
 * Displays the given text in a rich text box and keeps a link, which the download button passes to
 * Process.Start.
 */
namespace sablona {
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

    public partial class FormInternetVystup : Form {
        private string _sLink = "";

        public FormInternetVystup(string sText, string sLink) {
            this.InitializeComponent();
            this.richTextBox1.Text = sText;
            this._sLink = sLink;
        }
        private void btDownload_Click(object sender, EventArgs e) {
            try {
                Process.Start(this._sLink);
            }
            catch (Exception e1) {
                // Failures are shown with the full exception text instead of propagating.
                MessageBox.Show("Network error: \n" + e1.ToString());
            }
        }
    } // class
}
