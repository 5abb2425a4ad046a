namespace TeldaVik.Forms
{
    partial class SiteAddForm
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
            this.titleLb = new System.Windows.Forms.Label();
            this.titleTb = new System.Windows.Forms.TextBox();
            this.domainLb = new System.Windows.Forms.Label();
            this.domainTb = new System.Windows.Forms.TextBox();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // titleLb
            // 
            this.titleLb.AutoSize = true;
            this.titleLb.Location = new System.Drawing.Point(12, 15);
            this.titleLb.Name = "titleLb";
            this.titleLb.Text = "이름";
            // 
            // titleTb
            // 
            this.titleTb.Location = new System.Drawing.Point(70, 12);
            this.titleTb.Name = "titleTb";
            this.titleTb.Size = new System.Drawing.Size(220, 21);
            this.titleTb.TabIndex = 0;
            // 
            // domainLb
            // 
            this.domainLb.AutoSize = true;
            this.domainLb.Location = new System.Drawing.Point(12, 42);
            this.domainLb.Name = "domainLb";
            this.domainLb.Text = "도메인";
            // 
            // domainTb
            // 
            this.domainTb.Location = new System.Drawing.Point(70, 39);
            this.domainTb.Name = "domainTb";
            this.domainTb.Size = new System.Drawing.Size(220, 21);
            this.domainTb.TabIndex = 1;
            // 
            // okBtn
            // 
            this.okBtn.Location = new System.Drawing.Point(134, 72);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 2;
            this.okBtn.Text = "확인";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Location = new System.Drawing.Point(215, 72);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 3;
            this.cancelBtn.Text = "취소";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // SiteAddForm
            // 
            this.AcceptButton = this.okBtn;
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new System.Drawing.Size(304, 107);
            this.Controls.Add(this.titleLb);
            this.Controls.Add(this.titleTb);
            this.Controls.Add(this.domainLb);
            this.Controls.Add(this.domainTb);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SiteAddForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "홈페이지 추가";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label titleLb;
        private System.Windows.Forms.TextBox titleTb;
        private System.Windows.Forms.Label domainLb;
        private System.Windows.Forms.TextBox domainTb;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
    }
}
