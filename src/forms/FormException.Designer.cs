namespace sablona {
    using System;
    using System.Windows.Forms;

    public partial class FormException : Form {
        private System.ComponentModel.IContainer components = null;
        private RichTextBox richTextBox1;
        private Button btSendReport;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.richTextBox1 = new RichTextBox();
            this.btSendReport = new Button();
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
            // btSendReport
            // 
            this.btSendReport.Anchor = AnchorStyles.Bottom
                                       | AnchorStyles.Left;
            this.btSendReport.Location = new System.Drawing.Point(3, 240);
            this.btSendReport.Name = "btSendReport";
            this.btSendReport.Size = new System.Drawing.Size(138, 23);
            this.btSendReport.TabIndex = 1;
            this.btSendReport.Text = "Send bug report";
            this.btSendReport.UseVisualStyleBackColor = true;
            this.btSendReport.Click += new EventHandler(this.btSendReport_Click);
            // 
            // FormException
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.btSendReport);
            this.Controls.Add(this.richTextBox1);
            this.Name = "FormException";
            this.Text = "Exception";
            this.ResumeLayout(false);
        }
    }
}
