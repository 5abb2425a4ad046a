namespace TeldaVik.Forms
{
    partial class ErrorForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.msgLb = new System.Windows.Forms.Label();
            this.closeBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // msgLb
            // 
            this.msgLb.Location = new System.Drawing.Point(12, 12);
            this.msgLb.Name = "msgLb";
            this.msgLb.Size = new System.Drawing.Size(320, 60);
            this.msgLb.TabIndex = 0;
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(257, 80);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(75, 23);
            this.closeBtn.TabIndex = 1;
            this.closeBtn.Text = "닫기";
            this.closeBtn.UseVisualStyleBackColor = true;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // ErrorForm
            // 
            this.AcceptButton = this.closeBtn;
            this.ClientSize = new System.Drawing.Size(344, 115);
            this.Controls.Add(this.msgLb);
            this.Controls.Add(this.closeBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "오류";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label msgLb;
        private System.Windows.Forms.Button closeBtn;
    }
}
