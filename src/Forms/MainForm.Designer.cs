namespace TeldaVik.Forms
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.areaTopPn = new System.Windows.Forms.Panel();
            this.webReloadBtn = new System.Windows.Forms.Button();
            this.webNextBtn = new System.Windows.Forms.Button();
            this.webPrevBtn = new System.Windows.Forms.Button();
            this.siteRemoveBtn = new System.Windows.Forms.Button();
            this.siteAddBtn = new System.Windows.Forms.Button();
            this.topVersionPn = new System.Windows.Forms.Panel();
            this.remoteSupportBtn = new System.Windows.Forms.Button();
            this.configBtn = new System.Windows.Forms.Button();
            this.versionLb = new System.Windows.Forms.Label();
            this.exitBtn = new System.Windows.Forms.Button();
            this.tabControl = new TeldaVik.Utils.DraggableTabControl();
            this.contextMenuStrip1.SuspendLayout();
            this.areaTopPn.SuspendLayout();
            this.topVersionPn.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "세무라인CM";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.notifyIcon1_DoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(105, 48);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.showToolStripMenuItem.Text = "Show";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(104, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // areaTopPn
            // 
            this.areaTopPn.Controls.Add(this.webReloadBtn);
            this.areaTopPn.Controls.Add(this.webNextBtn);
            this.areaTopPn.Controls.Add(this.webPrevBtn);
            this.areaTopPn.Controls.Add(this.siteRemoveBtn);
            this.areaTopPn.Controls.Add(this.siteAddBtn);
            this.areaTopPn.Controls.Add(this.topVersionPn);
            this.areaTopPn.Dock = System.Windows.Forms.DockStyle.Top;
            this.areaTopPn.Location = new System.Drawing.Point(0, 0);
            this.areaTopPn.Name = "areaTopPn";
            this.areaTopPn.Size = new System.Drawing.Size(1184, 27);
            this.areaTopPn.TabIndex = 1;
            // 
            // webReloadBtn
            // 
            this.webReloadBtn.Location = new System.Drawing.Point(316, 4);
            this.webReloadBtn.Name = "webReloadBtn";
            this.webReloadBtn.Size = new System.Drawing.Size(70, 20);
            this.webReloadBtn.TabIndex = 7;
            this.webReloadBtn.Text = "새로고침";
            this.webReloadBtn.UseVisualStyleBackColor = true;
            this.webReloadBtn.Click += new System.EventHandler(this.webReloadBtn_Click);
            // 
            // webNextBtn
            // 
            this.webNextBtn.Location = new System.Drawing.Point(261, 4);
            this.webNextBtn.Name = "webNextBtn";
            this.webNextBtn.Size = new System.Drawing.Size(49, 20);
            this.webNextBtn.TabIndex = 6;
            this.webNextBtn.Text = "앞으로";
            this.webNextBtn.UseVisualStyleBackColor = true;
            this.webNextBtn.Click += new System.EventHandler(this.webNextBtn_Click);
            // 
            // webPrevBtn
            // 
            this.webPrevBtn.Location = new System.Drawing.Point(215, 4);
            this.webPrevBtn.Name = "webPrevBtn";
            this.webPrevBtn.Size = new System.Drawing.Size(40, 20);
            this.webPrevBtn.TabIndex = 5;
            this.webPrevBtn.Text = "뒤로";
            this.webPrevBtn.UseVisualStyleBackColor = true;
            this.webPrevBtn.Click += new System.EventHandler(this.webPrevBtn_Click);
            // 
            // siteRemoveBtn
            // 
            this.siteRemoveBtn.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.siteRemoveBtn.Location = new System.Drawing.Point(98, 4);
            this.siteRemoveBtn.Name = "siteRemoveBtn";
            this.siteRemoveBtn.Size = new System.Drawing.Size(89, 20);
            this.siteRemoveBtn.TabIndex = 4;
            this.siteRemoveBtn.Text = "홈페이지 삭제";
            this.siteRemoveBtn.UseVisualStyleBackColor = true;
            this.siteRemoveBtn.Click += new System.EventHandler(this.siteRemoveBtn_Click);
            // 
            // siteAddBtn
            // 
            this.siteAddBtn.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.siteAddBtn.Location = new System.Drawing.Point(4, 4);
            this.siteAddBtn.Name = "siteAddBtn";
            this.siteAddBtn.Size = new System.Drawing.Size(92, 20);
            this.siteAddBtn.TabIndex = 3;
            this.siteAddBtn.Text = "홈페이지 추가";
            this.siteAddBtn.UseVisualStyleBackColor = true;
            this.siteAddBtn.Click += new System.EventHandler(this.siteAddBtn_Click);
            // 
            // topVersionPn
            // 
            this.topVersionPn.Controls.Add(this.remoteSupportBtn);
            this.topVersionPn.Controls.Add(this.configBtn);
            this.topVersionPn.Controls.Add(this.versionLb);
            this.topVersionPn.Controls.Add(this.exitBtn);
            this.topVersionPn.Dock = System.Windows.Forms.DockStyle.Right;
            this.topVersionPn.Location = new System.Drawing.Point(817, 0);
            this.topVersionPn.Name = "topVersionPn";
            this.topVersionPn.Size = new System.Drawing.Size(367, 27);
            this.topVersionPn.TabIndex = 2;
            // 
            // remoteSupportBtn
            // 
            this.remoteSupportBtn.Location = new System.Drawing.Point(124, 4);
            this.remoteSupportBtn.Name = "remoteSupportBtn";
            this.remoteSupportBtn.Size = new System.Drawing.Size(65, 20);
            this.remoteSupportBtn.TabIndex = 5;
            this.remoteSupportBtn.Text = "원격지원";
            this.remoteSupportBtn.UseVisualStyleBackColor = true;
            this.remoteSupportBtn.Click += new System.EventHandler(this.remoteSupportBtn_Click);
            // 
            // configBtn
            // 
            this.configBtn.Location = new System.Drawing.Point(197, 4);
            this.configBtn.Name = "configBtn";
            this.configBtn.Size = new System.Drawing.Size(118, 20);
            this.configBtn.TabIndex = 4;
            this.configBtn.Text = "세무라인CM 설정";
            this.configBtn.UseVisualStyleBackColor = true;
            this.configBtn.Click += new System.EventHandler(this.configBtn_Click);
            // 
            // versionLb
            // 
            this.versionLb.AutoSize = true;
            this.versionLb.Location = new System.Drawing.Point(3, 7);
            this.versionLb.Name = "versionLb";
            this.versionLb.Size = new System.Drawing.Size(68, 12);
            this.versionLb.TabIndex = 3;
            this.versionLb.Text = "version x.x";
            // 
            // exitBtn
            // 
            this.exitBtn.Location = new System.Drawing.Point(321, 4);
            this.exitBtn.Name = "exitBtn";
            this.exitBtn.Size = new System.Drawing.Size(39, 20);
            this.exitBtn.TabIndex = 1;
            this.exitBtn.Text = "종료";
            this.exitBtn.UseVisualStyleBackColor = true;
            this.exitBtn.Click += new System.EventHandler(this.exitBtn_Click);
            // 
            // tabControl
            // 
            this.tabControl.AllowDrop = true;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 27);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1184, 734);
            this.tabControl.TabIndex = 2;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            this.tabControl.DragDrop += new System.Windows.Forms.DragEventHandler(this.tabControl_DragDrop);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 761);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.areaTopPn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1200, 800);
            this.Name = "MainForm";
            this.Text = "세무라인CM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.ResizeEnd += new System.EventHandler(this.MainForm_ResizeEnd);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.areaTopPn.ResumeLayout(false);
            this.topVersionPn.ResumeLayout(false);
            this.topVersionPn.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem showToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Panel areaTopPn;
        private System.Windows.Forms.Button exitBtn;
        private System.Windows.Forms.Panel topVersionPn;
        private System.Windows.Forms.Label versionLb;
        private System.Windows.Forms.Button siteAddBtn;
        private TeldaVik.Utils.DraggableTabControl tabControl;
        private System.Windows.Forms.Button siteRemoveBtn;
        private System.Windows.Forms.Button configBtn;
        private System.Windows.Forms.Button webReloadBtn;
        private System.Windows.Forms.Button webNextBtn;
        private System.Windows.Forms.Button webPrevBtn;
        private System.Windows.Forms.Button remoteSupportBtn;
    }
}
