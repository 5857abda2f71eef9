namespace sablona {
    using System.Windows.Forms;

    public partial class FormAbout : Form {
        private System.ComponentModel.IContainer components = null;
        private Label lbAbout;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lbAbout = new Label();
            this.SuspendLayout();
            // 
            // lbAbout
            // 
            this.lbAbout.Dock = DockStyle.Fill;
            this.lbAbout.Name = "lbAbout";
            this.lbAbout.TabIndex = 0;
            this.lbAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 120);
            this.Controls.Add(this.lbAbout);
            this.Name = "FormAbout";
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "O programu";
            this.ResumeLayout(false);
        }
    }
}
