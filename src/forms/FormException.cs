/*
 * Shows one text read-only in the dialog and keeps a second, fuller text, which the report button
 * sends in a URL query for the system to open.
 */
namespace sablona {
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

	public partial class FormException : Form {
        private string _sMess = "";

        public FormException(string s, string sAllTextOfException) {
            this.InitializeComponent();
            this.richTextBox1.Text = s;
            // Kept only for the report and never displayed.
            this._sMess = sAllTextOfException;
        }
        private void btSendReport_Click(object sender, EventArgs e) {
            try {
                // Percent-encoding keeps characters such as & or spaces from breaking the query,
                // and a null text becomes an empty parameter.
                string url = "http://reports.example/kontakt.php?s="
                           + Uri.EscapeDataString(this._sMess ?? "");
                Process.Start(url);
            }
            catch (Exception e1) { 
                MessageBox.Show("Network error: \n" + e1.ToString()); 
            }
        }
	} // class
}
