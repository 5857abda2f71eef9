/*
 * Shows an about window at a screen position chosen by the caller, with a label giving the program
 * title and the executing assembly's version.
 */
namespace sablona {
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class FormAbout : Form {
        public FormAbout(Point location) {
            this.InitializeComponent();
            this.Location = location;
            this.lbAbout.Text = "Psaní na stroji\nVerze: " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    } // class
}
