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
        private DevComponents.DotNetBar.ButtonX btnSendConfig;
        private DevComponents.DotNetBar.ButtonX btnSetTime;
        private DevComponents.DotNetBar.ButtonX btnFaderTest;
        private System.Windows.Forms.NumericUpDown numFaderType;
        private System.Windows.Forms.Label labConsole;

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
            this.btnSendConfig = new DevComponents.DotNetBar.ButtonX();
            this.btnSetTime = new DevComponents.DotNetBar.ButtonX();
            this.btnFaderTest = new DevComponents.DotNetBar.ButtonX();
            this.numFaderType = new System.Windows.Forms.NumericUpDown();
            this.labConsole = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numFaderType)).BeginInit();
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
            // btnSendConfig
            // 
            this.btnSendConfig.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSendConfig.Location = new System.Drawing.Point(220, 30);
            this.btnSendConfig.Name = "btnSendConfig";
            this.btnSendConfig.Size = new System.Drawing.Size(138, 37);
            this.btnSendConfig.TabIndex = 4;
            this.btnSendConfig.Text = "发送配置";
            this.btnSendConfig.Click += new System.EventHandler(this.btnSendConfig_Click);
            // 
            // btnSetTime
            // 
            this.btnSetTime.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetTime.Location = new System.Drawing.Point(220, 85);
            this.btnSetTime.Name = "btnSetTime";
            this.btnSetTime.Size = new System.Drawing.Size(138, 37);
            this.btnSetTime.TabIndex = 5;
            this.btnSetTime.Text = "校准时间";
            this.btnSetTime.Click += new System.EventHandler(this.btnSetTime_Click);
            // 
            // btnFaderTest
            // 
            this.btnFaderTest.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFaderTest.Location = new System.Drawing.Point(220, 140);
            this.btnFaderTest.Name = "btnFaderTest";
            this.btnFaderTest.Size = new System.Drawing.Size(138, 37);
            this.btnFaderTest.TabIndex = 6;
            this.btnFaderTest.Text = "推子测试";
            this.btnFaderTest.Click += new System.EventHandler(this.btnFaderTest_Click);
            // 
            // numFaderType
            // 
            this.numFaderType.Location = new System.Drawing.Point(370, 147);
            this.numFaderType.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numFaderType.Name = "numFaderType";
            this.numFaderType.Size = new System.Drawing.Size(60, 23);
            this.numFaderType.TabIndex = 7;
            // 
            // labConsole
            // 
            this.labConsole.AutoSize = true;
            this.labConsole.Location = new System.Drawing.Point(220, 260);
            this.labConsole.Name = "labConsole";
            // 
            // FrmMain
            // 
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.btnScreenSend);
            this.Controls.Add(this.btnScreenView);
            this.Controls.Add(this.btnEffect);
            this.Controls.Add(this.btnPlayList);
            this.Controls.Add(this.labUser);
            this.Controls.Add(this.btnSendConfig);
            this.Controls.Add(this.btnSetTime);
            this.Controls.Add(this.btnFaderTest);
            this.Controls.Add(this.numFaderType);
            this.Controls.Add(this.labConsole);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "调音台控制程序";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numFaderType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
