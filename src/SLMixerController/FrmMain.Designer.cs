namespace SLMixerController
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ButtonX btnScreenSend;
        private DevComponents.DotNetBar.ButtonX btnScreenView;
        private DevComponents.DotNetBar.ButtonX btnEffect;
        private DevComponents.DotNetBar.ButtonX btnPlayList;
        private System.Windows.Forms.Label labUser;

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
            this.btnScreenSend = new DevComponents.DotNetBar.ButtonX();
            this.btnScreenView = new DevComponents.DotNetBar.ButtonX();
            this.btnEffect = new DevComponents.DotNetBar.ButtonX();
            this.btnPlayList = new DevComponents.DotNetBar.ButtonX();
            this.labUser = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnScreenSend
            // 
            this.btnScreenSend.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnScreenSend.Location = new System.Drawing.Point(30, 30);
            this.btnScreenSend.Name = "btnScreenSend";
            this.btnScreenSend.Size = new System.Drawing.Size(138, 37);
            this.btnScreenSend.TabIndex = 0;
            this.btnScreenSend.Text = "场景设置";
            this.btnScreenSend.Click += new System.EventHandler(this.btnScreenSend_Click);
            // 
            // btnScreenView
            // 
            this.btnScreenView.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnScreenView.Location = new System.Drawing.Point(30, 85);
            this.btnScreenView.Name = "btnScreenView";
            this.btnScreenView.Size = new System.Drawing.Size(138, 37);
            this.btnScreenView.TabIndex = 1;
            this.btnScreenView.Text = "场景查看";
            this.btnScreenView.Click += new System.EventHandler(this.btnScreenView_Click);
            // 
            // btnEffect
            // 
            this.btnEffect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEffect.Location = new System.Drawing.Point(30, 140);
            this.btnEffect.Name = "btnEffect";
            this.btnEffect.Size = new System.Drawing.Size(138, 37);
            this.btnEffect.TabIndex = 2;
            this.btnEffect.Text = "效果设置";
            this.btnEffect.Click += new System.EventHandler(this.btnEffect_Click);
            // 
            // btnPlayList
            // 
            this.btnPlayList.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPlayList.Location = new System.Drawing.Point(30, 195);
            this.btnPlayList.Name = "btnPlayList";
            this.btnPlayList.Size = new System.Drawing.Size(138, 37);
            this.btnPlayList.TabIndex = 3;
            this.btnPlayList.Text = "直播表设置";
            this.btnPlayList.Click += new System.EventHandler(this.btnPlayList_Click);
            // 
            // labUser
            // 
            this.labUser.AutoSize = true;
            this.labUser.Location = new System.Drawing.Point(30, 260);
            this.labUser.Name = "labUser";
            // 
            // FrmMain
            // 
            this.ClientSize = new System.Drawing.Size(420, 300);
            this.Controls.Add(this.btnScreenSend);
            this.Controls.Add(this.btnScreenView);
            this.Controls.Add(this.btnEffect);
            this.Controls.Add(this.btnPlayList);
            this.Controls.Add(this.labUser);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "调音台控制程序";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
