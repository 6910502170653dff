namespace SLMixerController
{
    partial class DlgEffectSettings
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.chkDirectPass = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labFrequency4 = new System.Windows.Forms.Label();
            this.labFrequency5 = new System.Windows.Forms.Label();
            this.labFrequency2 = new System.Windows.Forms.Label();
            this.labFrequency1 = new System.Windows.Forms.Label();
            this.labFrequency3 = new System.Windows.Forms.Label();
            this.knobControl5 = new DevComponents.Instrumentation.KnobControl();
            this.knobControl4 = new DevComponents.Instrumentation.KnobControl();
            this.knobControl3 = new DevComponents.Instrumentation.KnobControl();
            this.knobControl2 = new DevComponents.Instrumentation.KnobControl();
            this.knobControl1 = new DevComponents.Instrumentation.KnobControl();
            this.lbBus4 = new System.Windows.Forms.Label();
            this.lbBus5 = new System.Windows.Forms.Label();
            this.lbBus2 = new System.Windows.Forms.Label();
            this.lbBus1 = new System.Windows.Forms.Label();
            this.lbBus3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tbAudioGain4 = new System.Windows.Forms.TrackBar();
            this.tbAudioGain5 = new System.Windows.Forms.TrackBar();
            this.tbAudioGain3 = new System.Windows.Forms.TrackBar();
            this.tbAudioGain2 = new System.Windows.Forms.TrackBar();
            this.tbAudioGain1 = new System.Windows.Forms.TrackBar();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnEffect1 = new DevComponents.DotNetBar.ButtonX();
            this.btnEffect2 = new DevComponents.DotNetBar.ButtonX();
            this.btnEffect3 = new DevComponents.DotNetBar.ButtonX();
            this.btnEffect4 = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.labGainValue = new System.Windows.Forms.Label();
            this.AudioGain = new DevComponents.DotNetBar.Controls.Slider();
            this.cmbMaster1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbDefaultEQ = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.FreeTime = new System.Windows.Forms.NumericUpDown();
            this.StartTime = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labRow8 = new System.Windows.Forms.Label();
            this.labRow7 = new System.Windows.Forms.Label();
            this.labRow6 = new System.Windows.Forms.Label();
            this.labRow5 = new System.Windows.Forms.Label();
            this.labRow4 = new System.Windows.Forms.Label();
            this.labRow3 = new System.Windows.Forms.Label();
            this.labRow2 = new System.Windows.Forms.Label();
            this.labRow1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudioGain4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudioGain5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudioGain3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudioGain2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudioGain1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FreeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // chkDirectPass
            // 
            this.chkDirectPass.AutoSize = true;
            this.chkDirectPass.Location = new System.Drawing.Point(288, 11);
            this.chkDirectPass.Name = "chkDirectPass";
            this.chkDirectPass.Size = new System.Drawing.Size(48, 16);
            this.chkDirectPass.TabIndex = 41;
            this.chkDirectPass.Text = "直通";
            this.chkDirectPass.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.labFrequency4);
            this.panel2.Controls.Add(this.labFrequency5);
            this.panel2.Controls.Add(this.labFrequency2);
            this.panel2.Controls.Add(this.labFrequency1);
            this.panel2.Controls.Add(this.labFrequency3);
            this.panel2.Controls.Add(this.knobControl5);
            this.panel2.Controls.Add(this.knobControl4);
            this.panel2.Controls.Add(this.knobControl3);
            this.panel2.Controls.Add(this.knobControl2);
            this.panel2.Controls.Add(this.knobControl1);
            this.panel2.Controls.Add(this.lbBus4);
            this.panel2.Controls.Add(this.lbBus5);
            this.panel2.Controls.Add(this.lbBus2);
            this.panel2.Controls.Add(this.lbBus1);
            this.panel2.Controls.Add(this.lbBus3);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.tbAudioGain4);
            this.panel2.Controls.Add(this.tbAudioGain5);
            this.panel2.Controls.Add(this.tbAudioGain3);
            this.panel2.Controls.Add(this.tbAudioGain2);
            this.panel2.Controls.Add(this.tbAudioGain1);
            this.panel2.Location = new System.Drawing.Point(12, 38);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(530, 282);
            this.panel2.TabIndex = 27;
            // 
            // labFrequency4
            // 
            this.labFrequency4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labFrequency4.Location = new System.Drawing.Point(312, 246);
            this.labFrequency4.Name = "labFrequency4";
            this.labFrequency4.Size = new System.Drawing.Size(93, 16);
            this.labFrequency4.TabIndex = 35;
            this.labFrequency4.Text = "31HZ";
            this.labFrequency4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labFrequency5
            // 
            this.labFrequency5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labFrequency5.Location = new System.Drawing.Point(405, 246);
            this.labFrequency5.Name = "labFrequency5";
            this.labFrequency5.Size = new System.Drawing.Size(93, 16);
            this.labFrequency5.TabIndex = 36;
            this.labFrequency5.Text = "31HZ";
            this.labFrequency5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labFrequency2
            // 
            this.labFrequency2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labFrequency2.Location = new System.Drawing.Point(121, 246);
            this.labFrequency2.Name = "labFrequency2";
            this.labFrequency2.Size = new System.Drawing.Size(93, 16);
            this.labFrequency2.TabIndex = 33;
            this.labFrequency2.Text = "31HZ";
            this.labFrequency2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labFrequency1
            // 
            this.labFrequency1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labFrequency1.Location = new System.Drawing.Point(26, 246);
            this.labFrequency1.Name = "labFrequency1";
            this.labFrequency1.Size = new System.Drawing.Size(93, 16);
            this.labFrequency1.TabIndex = 32;
            this.labFrequency1.Text = "31HZ";
            this.labFrequency1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labFrequency3
            // 
            this.labFrequency3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labFrequency3.Location = new System.Drawing.Point(215, 246);
            this.labFrequency3.Name = "labFrequency3";
            this.labFrequency3.Size = new System.Drawing.Size(93, 16);
            this.labFrequency3.TabIndex = 34;
            this.labFrequency3.Text = "31HZ";
            this.labFrequency3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // knobControl5
            // 
            this.knobControl5.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.knobControl5.KnobStyle = DevComponents.Instrumentation.eKnobStyle.Style4;
            this.knobControl5.Location = new System.Drawing.Point(419, 176);
            this.knobControl5.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.knobControl5.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.knobControl5.Name = "knobControl5";
            this.knobControl5.SelectionDecimals = 0;
            this.knobControl5.ShowTickLabels = false;
            this.knobControl5.Size = new System.Drawing.Size(63, 67);
            this.knobControl5.TabIndex = 31;
            this.knobControl5.Tag = "5";
            this.knobControl5.Text = "knobControl5";
            this.knobControl5.ValueChanged += new System.EventHandler<DevComponents.Instrumentation.ValueChangedEventArgs>(this.knobControl1_ValueChanged);
            // 
            // knobControl4
            // 
            this.knobControl4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.knobControl4.KnobStyle = DevComponents.Instrumentation.eKnobStyle.Style4;
            this.knobControl4.Location = new System.Drawing.Point(326, 176);
            this.knobControl4.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.knobControl4.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.knobControl4.Name = "knobControl4";
            this.knobControl4.SelectionDecimals = 0;
            this.knobControl4.ShowTickLabels = false;
            this.knobControl4.Size = new System.Drawing.Size(63, 67);
            this.knobControl4.TabIndex = 30;
            this.knobControl4.Tag = "4";
            this.knobControl4.Text = "knobControl4";
            this.knobControl4.ValueChanged += new System.EventHandler<DevComponents.Instrumentation.ValueChangedEventArgs>(this.knobControl1_ValueChanged);
            // 
            // knobControl3
            // 
            this.knobControl3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.knobControl3.KnobStyle = DevComponents.Instrumentation.eKnobStyle.Style4;
            this.knobControl3.Location = new System.Drawing.Point(228, 176);
            this.knobControl3.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.knobControl3.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.knobControl3.Name = "knobControl3";
            this.knobControl3.SelectionDecimals = 0;
            this.knobControl3.ShowTickLabels = false;
            this.knobControl3.Size = new System.Drawing.Size(63, 67);
            this.knobControl3.TabIndex = 29;
            this.knobControl3.Tag = "3";
            this.knobControl3.Text = "knobControl3";
            this.knobControl3.ValueChanged += new System.EventHandler<DevComponents.Instrumentation.ValueChangedEventArgs>(this.knobControl1_ValueChanged);
            // 
            // knobControl2
            // 
            this.knobControl2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.knobControl2.KnobStyle = DevComponents.Instrumentation.eKnobStyle.Style4;
            this.knobControl2.Location = new System.Drawing.Point(134, 176);
            this.knobControl2.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.knobControl2.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.knobControl2.Name = "knobControl2";
            this.knobControl2.SelectionDecimals = 0;
            this.knobControl2.ShowTickLabels = false;
            this.knobControl2.Size = new System.Drawing.Size(63, 67);
            this.knobControl2.TabIndex = 28;
            this.knobControl2.Tag = "2";
            this.knobControl2.Text = "knobControl2";
            this.knobControl2.ValueChanged += new System.EventHandler<DevComponents.Instrumentation.ValueChangedEventArgs>(this.knobControl1_ValueChanged);
            // 
            // knobControl1
            // 
            this.knobControl1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.knobControl1.KnobStyle = DevComponents.Instrumentation.eKnobStyle.Style4;
            this.knobControl1.Location = new System.Drawing.Point(40, 176);
            this.knobControl1.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.knobControl1.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.knobControl1.Name = "knobControl1";
            this.knobControl1.SelectionDecimals = 0;
            this.knobControl1.ShowTickLabels = false;
            this.knobControl1.Size = new System.Drawing.Size(60, 60);
            this.knobControl1.TabIndex = 27;
            this.knobControl1.Tag = "1";
            this.knobControl1.Text = "knobControl1";
            this.knobControl1.ValueChanged += new System.EventHandler<DevComponents.Instrumentation.ValueChangedEventArgs>(this.knobControl1_ValueChanged);
            this.knobControl1.Click += new System.EventHandler(this.knobControl1_Click);
            // 
            // lbBus4
            // 
            this.lbBus4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBus4.Location = new System.Drawing.Point(327, 153);
            this.lbBus4.Name = "lbBus4";
            this.lbBus4.Size = new System.Drawing.Size(59, 16);
            this.lbBus4.TabIndex = 24;
            this.lbBus4.Text = "0dB";
            this.lbBus4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbBus5
            // 
            this.lbBus5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBus5.Location = new System.Drawing.Point(420, 153);
            this.lbBus5.Name = "lbBus5";
            this.lbBus5.Size = new System.Drawing.Size(59, 16);
            this.lbBus5.TabIndex = 26;
            this.lbBus5.Text = "0dB";
            this.lbBus5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbBus2
            // 
            this.lbBus2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBus2.Location = new System.Drawing.Point(136, 153);
            this.lbBus2.Name = "lbBus2";
            this.lbBus2.Size = new System.Drawing.Size(59, 16);
            this.lbBus2.TabIndex = 22;
            this.lbBus2.Text = "0dB";
            this.lbBus2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbBus1
            // 
            this.lbBus1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBus1.Location = new System.Drawing.Point(41, 153);
            this.lbBus1.Name = "lbBus1";
            this.lbBus1.Size = new System.Drawing.Size(59, 16);
            this.lbBus1.TabIndex = 21;
            this.lbBus1.Text = "0dB";
            this.lbBus1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbBus3
            // 
            this.lbBus3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBus3.Location = new System.Drawing.Point(230, 153);
            this.lbBus3.Name = "lbBus3";
            this.lbBus3.Size = new System.Drawing.Size(59, 16);
            this.lbBus3.TabIndex = 23;
            this.lbBus3.Text = "0dB";
            this.lbBus3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(482, 153);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 14);
            this.label1.TabIndex = 20;
            this.label1.Text = "-12";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(482, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 19;
            this.label2.Text = " 0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(482, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 14);
            this.label3.TabIndex = 18;
            this.label3.Text = "+12";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(15, 153);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(28, 14);
            this.label22.TabIndex = 17;
            this.label22.Text = "-12";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(15, 77);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(21, 14);
            this.label21.TabIndex = 16;
            this.label21.Text = " 0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(15, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(28, 14);
            this.label20.TabIndex = 15;
            this.label20.Text = "+12";
            // 
            // tbAudioGain4
            // 
            this.tbAudioGain4.Location = new System.Drawing.Point(334, 15);
            this.tbAudioGain4.Maximum = 12;
            this.tbAudioGain4.Minimum = -12;
            this.tbAudioGain4.Name = "tbAudioGain4";
            this.tbAudioGain4.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbAudioGain4.Size = new System.Drawing.Size(45, 140);
            this.tbAudioGain4.TabIndex = 13;
            this.tbAudioGain4.Tag = "4";
            this.tbAudioGain4.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbAudioGain4.ValueChanged += new System.EventHandler(this.tbPlayAudioGain_Scroll);
            // 
            // tbAudioGain5
            // 
            this.tbAudioGain5.Location = new System.Drawing.Point(429, 15);
            this.tbAudioGain5.Maximum = 12;
            this.tbAudioGain5.Minimum = -12;
            this.tbAudioGain5.Name = "tbAudioGain5";
            this.tbAudioGain5.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbAudioGain5.Size = new System.Drawing.Size(45, 140);
            this.tbAudioGain5.TabIndex = 11;
            this.tbAudioGain5.Tag = "5";
            this.tbAudioGain5.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbAudioGain5.ValueChanged += new System.EventHandler(this.tbPlayAudioGain_Scroll);
            // 
            // tbAudioGain3
            // 
            this.tbAudioGain3.Location = new System.Drawing.Point(239, 15);
            this.tbAudioGain3.Maximum = 12;
            this.tbAudioGain3.Minimum = -12;
            this.tbAudioGain3.Name = "tbAudioGain3";
            this.tbAudioGain3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbAudioGain3.Size = new System.Drawing.Size(45, 140);
            this.tbAudioGain3.TabIndex = 10;
            this.tbAudioGain3.Tag = "3";
            this.tbAudioGain3.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbAudioGain3.ValueChanged += new System.EventHandler(this.tbPlayAudioGain_Scroll);
            // 
            // tbAudioGain2
            // 
            this.tbAudioGain2.Location = new System.Drawing.Point(144, 15);
            this.tbAudioGain2.Maximum = 12;
            this.tbAudioGain2.Minimum = -12;
            this.tbAudioGain2.Name = "tbAudioGain2";
            this.tbAudioGain2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbAudioGain2.Size = new System.Drawing.Size(45, 140);
            this.tbAudioGain2.TabIndex = 9;
            this.tbAudioGain2.Tag = "2";
            this.tbAudioGain2.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbAudioGain2.ValueChanged += new System.EventHandler(this.tbPlayAudioGain_Scroll);
            // 
            // tbAudioGain1
            // 
            this.tbAudioGain1.Location = new System.Drawing.Point(49, 15);
            this.tbAudioGain1.Maximum = 12;
            this.tbAudioGain1.Minimum = -12;
            this.tbAudioGain1.Name = "tbAudioGain1";
            this.tbAudioGain1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tbAudioGain1.Size = new System.Drawing.Size(45, 140);
            this.tbAudioGain1.TabIndex = 8;
            this.tbAudioGain1.Tag = "1";
            this.tbAudioGain1.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tbAudioGain1.Scroll += new System.EventHandler(this.tbPlayAudioGain_Scroll);
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX3.Location = new System.Drawing.Point(480, 808);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(75, 29);
            this.buttonX3.TabIndex = 29;
            this.buttonX3.Text = "取消";
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSave.Location = new System.Drawing.Point(399, 808);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 29);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "发送";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX1.Location = new System.Drawing.Point(318, 808);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(75, 29);
            this.buttonX1.TabIndex = 30;
            this.buttonX1.Text = "测试";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // btnEffect1
            // 
            this.btnEffect1.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.btnEffect1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEffect1.Location = new System.Drawing.Point(562, 59);
            this.btnEffect1.Name = "btnEffect1";
            this.btnEffect1.Size = new System.Drawing.Size(75, 51);
            this.btnEffect1.TabIndex = 31;
            this.btnEffect1.Text = "效果1";
            this.btnEffect1.Click += new System.EventHandler(this.btnEffect1_Click);
            // 
            // btnEffect2
            // 
            this.btnEffect2.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.btnEffect2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEffect2.Location = new System.Drawing.Point(562, 116);
            this.btnEffect2.Name = "btnEffect2";
            this.btnEffect2.Size = new System.Drawing.Size(75, 51);
            this.btnEffect2.TabIndex = 32;
            this.btnEffect2.Text = "效果2";
            this.btnEffect2.Click += new System.EventHandler(this.btnEffect2_Click);
            // 
            // btnEffect3
            // 
            this.btnEffect3.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.btnEffect3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEffect3.Location = new System.Drawing.Point(562, 173);
            this.btnEffect3.Name = "btnEffect3";
            this.btnEffect3.Size = new System.Drawing.Size(75, 51);
            this.btnEffect3.TabIndex = 33;
            this.btnEffect3.Text = "效果3";
            this.btnEffect3.Click += new System.EventHandler(this.btnEffect3_Click);
            // 
            // btnEffect4
            // 
            this.btnEffect4.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.btnEffect4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEffect4.Location = new System.Drawing.Point(562, 230);
            this.btnEffect4.Name = "btnEffect4";
            this.btnEffect4.Size = new System.Drawing.Size(75, 51);
            this.btnEffect4.TabIndex = 34;
            this.btnEffect4.Text = "效果4";
            this.btnEffect4.Click += new System.EventHandler(this.btnEffect4_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.labGainValue);
            this.panel1.Controls.Add(this.AudioGain);
            this.panel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(13, 326);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(530, 51);
            this.panel1.TabIndex = 38;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(23, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 16);
            this.label5.TabIndex = 40;
            this.label5.Text = "增益：";
            // 
            // labGainValue
            // 
            this.labGainValue.Location = new System.Drawing.Point(215, 16);
            this.labGainValue.Name = "labGainValue";
            this.labGainValue.Size = new System.Drawing.Size(48, 18);
            this.labGainValue.TabIndex = 39;
            this.labGainValue.Text = "0dB";
            // 
            // AudioGain
            // 
            this.AudioGain.Location = new System.Drawing.Point(44, 14);
            this.AudioGain.Maximum = 0;
            this.AudioGain.Minimum = -15;
            this.AudioGain.Name = "AudioGain";
            this.AudioGain.Size = new System.Drawing.Size(156, 23);
            this.AudioGain.TabIndex = 38;
            this.AudioGain.Value = 0;
            this.AudioGain.ValueChanged += new System.EventHandler(this.AudioGain_ValueChanged);
            // 
            // cmbMaster1
            // 
            this.cmbMaster1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaster1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbMaster1.FormattingEnabled = true;
            this.cmbMaster1.Location = new System.Drawing.Point(184, 812);
            this.cmbMaster1.Name = "cmbMaster1";
            this.cmbMaster1.Size = new System.Drawing.Size(121, 22);
            this.cmbMaster1.TabIndex = 40;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(118, 815);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 41;
            this.label4.Text = "信号源：";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonX2.Location = new System.Drawing.Point(15, 808);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(84, 29);
            this.buttonX2.TabIndex = 42;
            this.buttonX2.Text = "恢复缺省值";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10F);
            this.label6.Location = new System.Drawing.Point(10, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 14);
            this.label6.TabIndex = 43;
            this.label6.Text = "缺省配置：";
            // 
            // cmbDefaultEQ
            // 
            this.cmbDefaultEQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultEQ.Font = new System.Drawing.Font("宋体", 10F);
            this.cmbDefaultEQ.FormattingEnabled = true;
            this.cmbDefaultEQ.Items.AddRange(new object[] {
            "低音、高音增强",
            "高音增强",
            "中音增强",
            "低音",
            "配置5",
            "配置6"});
            this.cmbDefaultEQ.Location = new System.Drawing.Point(80, 11);
            this.cmbDefaultEQ.Name = "cmbDefaultEQ";
            this.cmbDefaultEQ.Size = new System.Drawing.Size(121, 21);
            this.cmbDefaultEQ.TabIndex = 44;
            this.cmbDefaultEQ.SelectedIndexChanged += new System.EventHandler(this.cmbDefaultEQ_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.FreeTime);
            this.panel3.Controls.Add(this.StartTime);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.labRow8);
            this.panel3.Controls.Add(this.labRow7);
            this.panel3.Controls.Add(this.labRow6);
            this.panel3.Controls.Add(this.labRow5);
            this.panel3.Controls.Add(this.labRow4);
            this.panel3.Controls.Add(this.labRow3);
            this.panel3.Controls.Add(this.labRow2);
            this.panel3.Controls.Add(this.labRow1);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Location = new System.Drawing.Point(13, 383);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(529, 412);
            this.panel3.TabIndex = 45;
            // 
            // FreeTime
            // 
            this.FreeTime.Location = new System.Drawing.Point(367, 376);
            this.FreeTime.Maximum = new decimal(new int[] {
            8685,
            0,
            0,
            0});
            this.FreeTime.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.FreeTime.Name = "FreeTime";
            this.FreeTime.Size = new System.Drawing.Size(86, 21);
            this.FreeTime.TabIndex = 48;
            this.FreeTime.Value = new decimal(new int[] {
            868,
            0,
            0,
            0});
            this.FreeTime.ValueChanged += new System.EventHandler(this.FreeTime_ValueChanged_1);
            // 
            // StartTime
            // 
            this.StartTime.Location = new System.Drawing.Point(127, 376);
            this.StartTime.Maximum = new decimal(new int[] {
            8685,
            0,
            0,
            0});
            this.StartTime.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.StartTime.Name = "StartTime";
            this.StartTime.Size = new System.Drawing.Size(86, 21);
            this.StartTime.TabIndex = 47;
            this.StartTime.Value = new decimal(new int[] {
            72,
            0,
            0,
            0});
            this.StartTime.ValueChanged += new System.EventHandler(this.StartTime_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(272, 380);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 24;
            this.label11.Text = "释放时间(毫秒)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(32, 380);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 12);
            this.label10.TabIndex = 23;
            this.label10.Text = "启动时间(毫秒)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(480, 328);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 22;
            this.label9.Text = "输入";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.Location = new System.Drawing.Point(64, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 21;
            this.label8.Text = "输出";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(237, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 20;
            this.label7.Text = "动态设置";
            // 
            // labRow8
            // 
            this.labRow8.AutoSize = true;
            this.labRow8.Location = new System.Drawing.Point(30, 328);
            this.labRow8.Name = "labRow8";
            this.labRow8.Size = new System.Drawing.Size(29, 12);
            this.labRow8.TabIndex = 19;
            this.labRow8.Text = "-113";
            // 
            // labRow7
            // 
            this.labRow7.AutoSize = true;
            this.labRow7.Location = new System.Drawing.Point(30, 297);
            this.labRow7.Name = "labRow7";
            this.labRow7.Size = new System.Drawing.Size(29, 12);
            this.labRow7.TabIndex = 18;
            this.labRow7.Text = "-100";
            // 
            // labRow6
            // 
            this.labRow6.AutoSize = true;
            this.labRow6.Location = new System.Drawing.Point(36, 256);
            this.labRow6.Name = "labRow6";
            this.labRow6.Size = new System.Drawing.Size(23, 12);
            this.labRow6.TabIndex = 17;
            this.labRow6.Text = "-80";
            // 
            // labRow5
            // 
            this.labRow5.AutoSize = true;
            this.labRow5.Location = new System.Drawing.Point(36, 214);
            this.labRow5.Name = "labRow5";
            this.labRow5.Size = new System.Drawing.Size(23, 12);
            this.labRow5.TabIndex = 16;
            this.labRow5.Text = "-60";
            // 
            // labRow4
            // 
            this.labRow4.AutoSize = true;
            this.labRow4.Location = new System.Drawing.Point(36, 171);
            this.labRow4.Name = "labRow4";
            this.labRow4.Size = new System.Drawing.Size(23, 12);
            this.labRow4.TabIndex = 15;
            this.labRow4.Text = "-40";
            // 
            // labRow3
            // 
            this.labRow3.AutoSize = true;
            this.labRow3.Location = new System.Drawing.Point(36, 126);
            this.labRow3.Name = "labRow3";
            this.labRow3.Size = new System.Drawing.Size(23, 12);
            this.labRow3.TabIndex = 14;
            this.labRow3.Text = "-20";
            // 
            // labRow2
            // 
            this.labRow2.AutoSize = true;
            this.labRow2.Location = new System.Drawing.Point(42, 84);
            this.labRow2.Name = "labRow2";
            this.labRow2.Size = new System.Drawing.Size(11, 12);
            this.labRow2.TabIndex = 13;
            this.labRow2.Text = "0";
            // 
            // labRow1
            // 
            this.labRow1.AutoSize = true;
            this.labRow1.Location = new System.Drawing.Point(42, 42);
            this.labRow1.Name = "labRow1";
            this.labRow1.Size = new System.Drawing.Size(17, 12);
            this.labRow1.TabIndex = 12;
            this.labRow1.Text = "20";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(66, 42);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(394, 292);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox1_Paint);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // DlgEffectSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 861);
            this.Controls.Add(this.chkDirectPass);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.cmbDefaultEQ);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonX2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbMaster1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnEffect4);
            this.Controls.Add(this.btnEffect3);
            this.Controls.Add(this.btnEffect2);
            this.Controls.Add(this.btnEffect1);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.buttonX3);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgEffectSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "效果设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DlgEffectSettings_FormClosed);
            this.Load += new System.EventHandler(this.DlgEffectSettings_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudioGain4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudioGain5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudioGain3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudioGain2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAudioGain1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FreeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbBus4;
        private System.Windows.Forms.Label lbBus5;
        private System.Windows.Forms.Label lbBus2;
        private System.Windows.Forms.Label lbBus1;
        private System.Windows.Forms.Label lbBus3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TrackBar tbAudioGain4;
        private System.Windows.Forms.TrackBar tbAudioGain5;
        private System.Windows.Forms.TrackBar tbAudioGain3;
        private System.Windows.Forms.TrackBar tbAudioGain2;
        private System.Windows.Forms.TrackBar tbAudioGain1;
        private DevComponents.Instrumentation.KnobControl knobControl5;
        private DevComponents.Instrumentation.KnobControl knobControl4;
        private DevComponents.Instrumentation.KnobControl knobControl3;
        private DevComponents.Instrumentation.KnobControl knobControl2;
        private DevComponents.Instrumentation.KnobControl knobControl1;
        private System.Windows.Forms.Label labFrequency4;
        private System.Windows.Forms.Label labFrequency5;
        private System.Windows.Forms.Label labFrequency2;
        private System.Windows.Forms.Label labFrequency1;
        private System.Windows.Forms.Label labFrequency3;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btnEffect1;
        private DevComponents.DotNetBar.ButtonX btnEffect2;
        private DevComponents.DotNetBar.ButtonX btnEffect3;
        private DevComponents.DotNetBar.ButtonX btnEffect4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labGainValue;
        private DevComponents.DotNetBar.Controls.Slider AudioGain;
        private System.Windows.Forms.CheckBox chkDirectPass;
        private System.Windows.Forms.ComboBox cmbMaster1;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbDefaultEQ;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label labRow8;
        private System.Windows.Forms.Label labRow7;
        private System.Windows.Forms.Label labRow6;
        private System.Windows.Forms.Label labRow5;
        private System.Windows.Forms.Label labRow4;
        private System.Windows.Forms.Label labRow3;
        private System.Windows.Forms.Label labRow2;
        private System.Windows.Forms.Label labRow1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown FreeTime;
        private System.Windows.Forms.NumericUpDown StartTime;
    }
}
