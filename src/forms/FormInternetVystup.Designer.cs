namespace sablona {
    using System;
    using System.Windows.Forms;

    public partial class FormInternetVystup : Form {
        private System.ComponentModel.IContainer components = null;
        private RichTextBox richTextBox1;
        private Button btDownload;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.richTextBox1 = new RichTextBox();
            this.btDownload = new Button();
            this.SuspendLayout();
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = AnchorStyles.Top
                                        | AnchorStyles.Bottom
                                        | AnchorStyles.Left
                                        | AnchorStyles.Right;
            this.richTextBox1.Location = new System.Drawing.Point(3, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(286, 231);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // btDownload
            // 
            this.btDownload.Anchor = AnchorStyles.Bottom
                                     | AnchorStyles.Left;
            this.btDownload.Location = new System.Drawing.Point(3, 240);
            this.btDownload.Name = "btDownload";
            this.btDownload.Size = new System.Drawing.Size(138, 23);
            this.btDownload.TabIndex = 1;
            this.btDownload.Text = "Download";
            this.btDownload.UseVisualStyleBackColor = true;
            this.btDownload.Click += new EventHandler(this.btDownload_Click);
            // 
            // FormInternetVystup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.btDownload);
            this.Controls.Add(this.richTextBox1);
            this.Name = "FormInternetVystup";
            this.Text = "New version";
            this.ResumeLayout(false);
        }
    }
}
