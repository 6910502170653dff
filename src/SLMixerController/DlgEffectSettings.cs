/*
 * Edits four stored effect presets for a mixer and sends them to the device: five EQ bands (gain
 * slider plus frequency knob), an overall gain, a direct-pass flag, and a five-point dynamics
 * curve with start and release times. The curve is dragged on pictureBox1, and GetPoint and
 * GetDBValue convert between dB values and pixels. EffectSettingsInfo is shared with the caller;
 * LoadEffect copies one entry into the controls, and SaveEffect copies the controls back into the
 * entry chosen by nSelIndex. The test button sends the on-screen values for one source, and the
 * send button packs all four presets into one command.
 */
namespace SLMixerController
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class DlgEffectSettings : Form
    {
        public CSignal[] ChannelSettingsInfo; //信号源信息
        /// <summary>
        /// Read and written in place by LoadEffect and SaveEffect, and btnSave_Click reads indexes
        /// 0 to 3, so the caller must fill it with at least four entries before the form loads.
        /// </summary>
        public CEffect[] EffectSettingsInfo;//存储4种效果的值
        /// <summary>
        /// Only the first ChannelInCount entries of ChannelSettingsInfo are scanned in Load, so
        /// this must not exceed that array's length.
        /// </summary>
        public Int32 ChannelInCount;
        /// <summary>
        /// Scratch record that SaveEffect fills field by field and then stores into
        /// EffectSettingsInfo.
        /// </summary>
        CEffect NewEffectInfo;//存储每种效果的参数
        /// <summary>
        /// Index 0 to 3 of the preset shown in the controls; it starts at 0, so Load first shows
        /// preset 0.
        /// </summary>
        Int32 nSelIndex;
        /// <summary>
        /// Set only after a test command succeeds; on close it decides whether the close-test
        /// command is sent.
        /// </summary>
        bool bSendTest;
        /// <summary>
        /// Holds ComboxData items (address, name) that become cmbMaster1's DataSource in Load.
        /// </summary>
        System.Collections.ArrayList alMaster1 = new System.Collections.ArrayList();

        public DlgEffectSettings()
        {
            InitializeComponent();
        }

        //Index:1，2，3，4，5
        private void SetFrequency(Object sender, EventArgs e)
        {
            // The knob's Tag ("1" to "5") picks which labFrequency label to update, so each knob's
            // Tag must match its label's suffix.
            int index = Int32.Parse(((DevComponents.Instrumentation.KnobControl)sender).Tag as String);
            Int32 Frequency = (int)((DevComponents.Instrumentation.KnobControl)sender).Value;

            Label f1 = (Label)this.Controls.Find("labFrequency" + index.ToString(), true)[0];
            // The knob range is 0 to 9, so the shifted value is 1 to 10 and selects one of the ten
            // band labels; for example, knob 5 becomes 6, which shows "1000HZ". The same +1 shift
            // is used in the bytes sent to the device.
            Frequency++;
            switch (Frequency)
            {
                case 1: f1.Text = "31HZ"; break;
                case 2: f1.Text = "62HZ"; break;
                case 3: f1.Text = "125HZ"; break;
                case 4: f1.Text = "250HZ"; break;
                case 5: f1.Text = "500HZ"; break;
                case 6: f1.Text = "1000HZ"; break;
                case 7: f1.Text = "2000HZ"; break;
                case 8: f1.Text = "4000HZ"; break;
                case 9: f1.Text = "8000HZ"; break;
                case 10: f1.Text = "16000HZ"; break;
            }
        }
        /// <summary>
        /// Shared by all five knobs; the sender tells SetFrequency which knob moved.
        /// </summary>
        private void knobControl1_ValueChanged(object sender, DevComponents.Instrumentation.ValueChangedEventArgs e)
        {
            SetFrequency(sender, e);
        }
        //设置音频增益值
        //输入1～5
        private void SetAudioGain(Object sender, EventArgs e)
        {
            // As with the knobs, the Tag ("1" to "5") picks the matching lbBus label, which then
            // shows the slider value, for example -4 as "-4dB".
            int index = Int32.Parse(((TrackBar)sender).Tag as String);
            Int32 AdioGain = ((TrackBar)sender).Value;
            Label f1 = (Label)this.Controls.Find("LbBus" + index.ToString(), true)[0];
            f1.Text = AdioGain.ToString() + "dB";
        }
        /// <summary>
        /// tbAudioGain2 to 5 are wired to ValueChanged, but tbAudioGain1 is wired to Scroll, which
        /// a value set in code does not raise. That is why code that sets tbAudioGain1.Value calls
        /// this handler directly afterwards.
        /// </summary>
        private void tbPlayAudioGain_Scroll(object sender, EventArgs e)
        {
            SetAudioGain(sender, e);
        }
        private void knobControl1_Click(object sender, EventArgs e)
        {

        }

        private void DlgEffectSettings_Load(object sender, EventArgs e)
        {
            // Must run before LoadEffect, because LoadEffect moves the handles in m_itemList,
            // which this creates.
            InitDynamicGraph();
            // Marks the button of the current index (0 on first show) as checked before that
            // preset is loaded.
            SetChecked(nSelIndex);
            LoadEffect(0);

            // Only named channels with SignalType 3 are offered as test sources.
            for (int i = 0; i < ChannelInCount; i++)
            {
                if (ChannelSettingsInfo[i].SignalName != string.Empty && ChannelSettingsInfo[i].SignalType == 3)
                {
                    alMaster1.Add(new ComboxData(ChannelSettingsInfo[i].SignalAddress, ChannelSettingsInfo[i].SignalName));
                }
            }
            // With no matching channel the combo stays empty, and the test button then refuses to
            // send.
            if (alMaster1.Count > 0)
            {
                this.cmbMaster1.DataSource = alMaster1;
                this.cmbMaster1.DisplayMember = "ComboxDataName";
                this.cmbMaster1.ValueMember = "ComboxDataID";
            }
        }

        /// <summary>
        /// Index selects the preset. Slider and knob values come straight from the stored record.
        /// The five curve points are stored offset by +90 on input and +113 on output, and are
        /// shifted back to dB before GetPoint places the handles. A record with every EQ, gain and
        /// flag field at zero gets default curve points and times written into the shared array
        /// first.
        /// </summary>
        private void LoadEffect(int Index)
        {
            tbAudioGain1.Value = EffectSettingsInfo[Index].Registry1DbValue;
            // A value set in code does not raise Scroll for tbAudioGain1, so its dB label is
            // refreshed here by hand.
            tbPlayAudioGain_Scroll(tbAudioGain1, null);
            tbAudioGain2.Value = EffectSettingsInfo[Index].Registry2DbValue;
            tbAudioGain3.Value = EffectSettingsInfo[Index].Registry3DbValue;
            tbAudioGain4.Value = EffectSettingsInfo[Index].Registry4DbValue;
            tbAudioGain5.Value = EffectSettingsInfo[Index].Registry5DbValue;

            knobControl1.Value = EffectSettingsInfo[Index].Registry1FreqValue;
            knobControl2.Value = EffectSettingsInfo[Index].Registry2FreqValue;
            knobControl3.Value = EffectSettingsInfo[Index].Registry3FreqValue;
            knobControl4.Value = EffectSettingsInfo[Index].Registry4FreqValue;
            knobControl5.Value = EffectSettingsInfo[Index].Registry5FreqValue;
            AudioGain.Value = EffectSettingsInfo[Index].AudioGain;
            // A stored DirectPass of 0 means the box is checked; SaveEffect and the packets use
            // the same mapping in reverse.
            if (EffectSettingsInfo[Index].DirectPass == 0)
            {
                this.chkDirectPass.Checked = true;
            }
            else
            {
                this.chkDirectPass.Checked = false;
            }
            
            //判断是否是第一次初始化
            //第一次初始化，窗口控件显示正常值
            if (EffectSettingsInfo[Index].Registry1DbValue == 0
                && EffectSettingsInfo[Index].Registry2DbValue == 0
                && EffectSettingsInfo[Index].Registry3DbValue == 0
                && EffectSettingsInfo[Index].Registry4DbValue == 0
                && EffectSettingsInfo[Index].Registry5DbValue == 0
                && EffectSettingsInfo[Index].Registry1FreqValue == 0
                && EffectSettingsInfo[Index].Registry2FreqValue == 0
                && EffectSettingsInfo[Index].Registry3FreqValue == 0
                && EffectSettingsInfo[Index].Registry4FreqValue == 0
                && EffectSettingsInfo[Index].Registry5FreqValue == 0
                && EffectSettingsInfo[Index].AudioGain == 0
                && EffectSettingsInfo[Index].DirectPass == 0
                )
            {
                // Defaults in stored form: input minus 90 and output minus 113 give the handles
                // (-90,-90), (-60,-60), (-40,-40), (0,0) and (6,0), the same points that
                // buttonX2_Click restores.
                EffectSettingsInfo[Index].Point1InValue = 0;
                EffectSettingsInfo[Index].Point1OutValue = 23;
                EffectSettingsInfo[Index].Point2InValue = 30;
                EffectSettingsInfo[Index].Point2OutValue = 53;
                EffectSettingsInfo[Index].Point3InValue = 50;
                EffectSettingsInfo[Index].Point3OutValue = 73;
                EffectSettingsInfo[Index].Point4InValue = 90;
                EffectSettingsInfo[Index].Point4OutValue = 119 - 6;
                EffectSettingsInfo[Index].Point5InValue = 96;
                EffectSettingsInfo[Index].Point5OutValue = 119 - 6;
                EffectSettingsInfo[Index].StartTime = 3 * 24;
                EffectSettingsInfo[Index].FreeTime = 868;
            }
            // Example: Point2 stored as 30 in and 53 out becomes GetPoint(-60, -60), the top-left
            // pixel of that handle.
            m_itemList[0].Location = GetPoint((EffectSettingsInfo[Index].Point1InValue - 90), (EffectSettingsInfo[Index].Point1OutValue - 113));//(-90, -90)
            m_itemList[1].Location = GetPoint((EffectSettingsInfo[Index].Point2InValue - 90), (EffectSettingsInfo[Index].Point2OutValue - 113));//(-60, -60)
            m_itemList[2].Location = GetPoint((EffectSettingsInfo[Index].Point3InValue - 90), (EffectSettingsInfo[Index].Point3OutValue - 113));//(-40, -40)
            m_itemList[3].Location = GetPoint((EffectSettingsInfo[Index].Point4InValue - 90), (EffectSettingsInfo[Index].Point4OutValue - 113));//(0, 0)
            m_itemList[4].Location = GetPoint((EffectSettingsInfo[Index].Point5InValue - 90), (EffectSettingsInfo[Index].Point5OutValue - 113));//(6, 0)
            // The release time goes first, so a start time above the previous release time is not
            // pulled below it.
            FreeTime.Value = EffectSettingsInfo[Index].FreeTime;
            StartTime.Value = EffectSettingsInfo[Index].StartTime;

            // Forces a repaint so the curve and handles show the new positions.
            pictureBox1.Invalidate();
        }
        /// <summary>
        /// 按照新值更新效果的参数
        /// </summary>
        /// <param name="index"></param>
        private void SaveEffect(Int32 index)
        {
            // Reverses LoadEffect: control values are narrowed to sbyte or byte, DirectPass maps
            // checked to 0, and each handle center is converted to dB and stored with +90 on input
            // and +113 on output. Example: a handle at input 0 dB, output 0 dB is stored as 90 and
            // 113. The whole record then replaces EffectSettingsInfo[index].
            NewEffectInfo.index = index;
            NewEffectInfo.Registry1DbValue = (sbyte)tbAudioGain1.Value;
            NewEffectInfo.Registry1FreqValue = (byte)knobControl1.Value;
            NewEffectInfo.Registry2DbValue = (sbyte)tbAudioGain2.Value;
            NewEffectInfo.Registry2FreqValue = (byte)knobControl2.Value;
            NewEffectInfo.Registry3DbValue = (sbyte)tbAudioGain3.Value;
            NewEffectInfo.Registry3FreqValue =(byte) knobControl3.Value;
            NewEffectInfo.Registry4DbValue = (sbyte)tbAudioGain4.Value;
            NewEffectInfo.Registry4FreqValue = (byte)knobControl4.Value;
            NewEffectInfo.Registry5DbValue = (sbyte)tbAudioGain5.Value;
            NewEffectInfo.Registry5FreqValue = (byte)knobControl5.Value;
            NewEffectInfo.AudioGain = (sbyte)(AudioGain.Value);
            if (chkDirectPass.Checked)
            {
                NewEffectInfo.DirectPass = 0;
            }
            else
            {
                NewEffectInfo.DirectPass = 1;
            }
            
            //计算五个点的输入和输出值
            int x, y;
            // GetDBValue is given each handle's center as DragableRect.Center reports it, not its
            // top-left Location.
            this.GetDBValue(m_itemList[0].Center(), out x, out y);
            NewEffectInfo.Point1InValue = (byte)(x + 90);
            NewEffectInfo.Point1OutValue = (byte)(y + 113);
            this.GetDBValue(m_itemList[1].Center(), out x, out y);
            NewEffectInfo.Point2InValue = (byte)(x + 90);
            NewEffectInfo.Point2OutValue = (byte)(y + 113);
            this.GetDBValue(m_itemList[2].Center(), out x, out y);
            NewEffectInfo.Point3InValue = (byte)(x + 90);
            NewEffectInfo.Point3OutValue = (byte)(y + 113);
            this.GetDBValue(m_itemList[3].Center(), out x, out y);
            NewEffectInfo.Point4InValue = (byte)(x + 90);
            NewEffectInfo.Point4OutValue = (byte)(y + 113);
            this.GetDBValue(m_itemList[4].Center(), out x, out y);
            NewEffectInfo.Point5InValue = (byte)(x + 90);
            NewEffectInfo.Point5OutValue = (byte)(y + 113);

            NewEffectInfo.StartTime = (int)StartTime.Value;
            NewEffectInfo.FreeTime = (int)FreeTime.Value;
            // Writing back into the shared array makes the edits visible to btnSave_Click and to
            // the caller after the form closes.
            EffectSettingsInfo[index] = NewEffectInfo;
        }

        /// <summary>
        /// Users at SuperUser level keep the edits to the current preset before switching; for
        /// other levels the edits are dropped when another preset loads. SetChecked must run before
        /// LoadEffect, because it updates nSelIndex, which LoadEffect then reads. Clicking the
        /// preset already shown saves it (if permitted) and reloads nothing.
        /// </summary>
        private void btnEffect1_Click(object sender, EventArgs e)
        {
            if (FrmMain.Operator.Authority == Obravik.User.EAuthority.SuperUser)
            {
                SaveEffect(nSelIndex);
            }
            if (nSelIndex != 0)
            {
                SetChecked(0);
                LoadEffect(nSelIndex);
            }
        }
        /// <summary>
        /// Unchecks the button of the old nSelIndex, checks the button for Index, then records
        /// Index. An Index outside 0 to 3 unchecks the old button, checks none, and is still
        /// stored.
        /// </summary>
        private void SetChecked(int Index)
        {
            switch (nSelIndex)
            {
                case 0: btnEffect1.Checked = false; break;
                case 1: btnEffect2.Checked = false; break;
                case 2: btnEffect3.Checked = false; break;
                case 3: btnEffect4.Checked = false; break;
            }
            switch (Index)
            {
                case 0: btnEffect1.Checked = true; break;
                case 1: btnEffect2.Checked = true; break;
                case 2: btnEffect3.Checked = true; break;
                case 3: btnEffect4.Checked = true; break;
            }
            nSelIndex = Index;
        }
        /// <summary>
        /// Same save-then-switch order as btnEffect1_Click, for preset 1.
        /// </summary>
        private void btnEffect2_Click(object sender, EventArgs e)
        {
            if (FrmMain.Operator.Authority == Obravik.User.EAuthority.SuperUser)
            {
                SaveEffect(nSelIndex);
            }
            if (nSelIndex != 1)
            {
                SetChecked(1);

                LoadEffect(nSelIndex);
            }
        }

        /// <summary>
        /// Same save-then-switch order as btnEffect1_Click, for preset 2.
        /// </summary>
        private void btnEffect3_Click(object sender, EventArgs e)
        {
            if (FrmMain.Operator.Authority == Obravik.User.EAuthority.SuperUser)
            {
                SaveEffect(nSelIndex);
            }
            if (nSelIndex != 2)
            {
                SetChecked(2);
                LoadEffect(nSelIndex);
            }

        }

        /// <summary>
        /// Same save-then-switch order as btnEffect1_Click, for preset 3.
        /// </summary>
        private void btnEffect4_Click(object sender, EventArgs e)
        {
            if (FrmMain.Operator.Authority == Obravik.User.EAuthority.SuperUser)
            {
                SaveEffect(nSelIndex);
            }
            if (nSelIndex != 3)
            {
                SetChecked(3);
                LoadEffect(nSelIndex);
            }
        }

        private void buttonX3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Builds a 27-byte test packet from the controls on screen, not from EffectSettingsInfo,
        /// so unsaved edits are tested as shown. A source must be selected first.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (cmbMaster1.Text == string.Empty)
            {
                MessageBox.Show("请选择好信号源后再进行测试!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Layout: [0] source address; [1..10] band gain and frequency pairs; [11] overall
            // gain; [12] direct-pass flag; [13..22] five curve points as input/output pairs;
            // [23..26] start and release times.
            Byte[] data = new Byte[27];
            // The selected item is the ComboxData added in Load, and its ID is the channel's
            // SignalAddress, cut to one byte.
            data[0] = (byte)(((ComboxData)cmbMaster1.SelectedItem).ComboxDataID);
            // Gains are offset so -12 to +12 dB becomes 0 to 24; for example -3 dB is sent as 9.
            // Knob values 0 to 9 are sent as 1 to 10.
            data[1] = (Byte)(tbAudioGain1.Value + 12);
            data[2] = (Byte)(knobControl1.Value + 1);
            data[3] = (Byte)(tbAudioGain2.Value + 12);
            data[4] = (Byte)(knobControl2.Value + 1);
            data[5] = (Byte)(tbAudioGain3.Value + 12);
            data[6] = (Byte)(knobControl3.Value + 1);
            data[7] = (Byte)(tbAudioGain4.Value + 12);
            data[8] = (Byte)(knobControl4.Value + 1);
            data[9] = (Byte)(tbAudioGain5.Value + 12);
            data[10] = (Byte)(knobControl5.Value + 1);
            // The overall gain range -15 to 0 becomes 0 to 15.
            data[11] = (Byte)(AudioGain.Value + 15);
            if (chkDirectPass.Checked)
            {
                data[12] = 0;
            }
            else
            {
                data[12] = 1;
            }

            //计算五个点的输入和输出值
            int x, y;
            this.GetDBValue(m_itemList[0].Center(), out x, out y);
            data[13] = (Byte)(x + 90);
            data[14] = (Byte)(y + 113);
            this.GetDBValue(m_itemList[1].Center(), out x, out y);
            data[15] = (Byte)(x + 90);
            data[16] = (Byte)(y + 113);
            this.GetDBValue(m_itemList[2].Center(), out x, out y);
            data[17] = (Byte)(x + 90);
            data[18] = (Byte)(y + 113);
            this.GetDBValue(m_itemList[3].Center(), out x, out y);
            data[19] = (Byte)(x + 90);
            data[20] = (Byte)(y + 113);
            this.GetDBValue(m_itemList[4].Center(), out x, out y);
            data[21] = (Byte)(x + 90);
            data[22] = (Byte)(y + 113);
            // Each time is sent high byte first; for example a release time of 868 becomes 0x03,
            // 0x64.
            data[23] = (byte)((Int16)StartTime.Value>>8);
            data[24] = (byte)((Int16)StartTime.Value & 0X00FF);
            data[25] = (byte)((Int16)FreeTime.Value >> 8);
            data[26] = (byte)((Int16)FreeTime.Value & 0x00FF);

            string strError = string.Empty;
            SLMixerController.Source.ControlProtocol.TestEffectCommond cmd = 
                new SLMixerController.Source.ControlProtocol.TestEffectCommond(data);

            byte[] despBytes;
            
            // On failure, strError is shown if the executor filled it; otherwise a generic "bad
            // reply" message is shown.
            bool result = SLMixerController.Source.ControlProtocol.CommandExcutor.Instance.Excute(cmd, out strError, out despBytes);
            if (!result)
            {
                if (strError != string.Empty)
                {
                    MessageBox.Show("通讯控制错误，" + strError, "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("通讯控制错误! 返回指令不正确!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return;
            }
            // Recorded so that closing the form sends the close-test command.
            bSendTest = true;
             
            MessageBox.Show("测试效果数据发送成功!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void AudioGain_ValueChanged(object sender, EventArgs e)
        {
            labGainValue.Text = AudioGain.Value.ToString() + "dB";
        }

        /// <summary>
        /// Only the User authority level is blocked. Any other level saves the current preset and
        /// sends all four presets in one 104-byte packet: bytes 0 to 47 hold four 12-byte EQ
        /// blocks, and bytes 48 to 103 hold four 14-byte curve blocks. Presets whose EQ, gain and
        /// flag fields are all zero are sent with fixed defaults instead of their stored values.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (FrmMain.Operator.Authority == Obravik.User.EAuthority.User)
            {
                MessageBox.Show("您的操作权限不能修改发送设置!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //在发送前，暂时保存当前的参数
            SaveEffect(nSelIndex);
            // A new byte array already starts at zero; the loop below sets each byte to 0 again.
            Byte[] data = new Byte[104];
            for (int i = 0; i < 104; i++)
            {
                data[i] = 0;
            }
            for (int i = 0; i < 4; i++)
            {
                // Default EQ block: gain bytes at 12 (0 dB) and overall gain at 15 (0 dB). The
                // frequency bytes and the direct-pass byte stay 0.
                if (EffectSettingsInfo[i].Registry1DbValue == 0
                    && EffectSettingsInfo[i].Registry2DbValue == 0
                    && EffectSettingsInfo[i].Registry3DbValue == 0
                    && EffectSettingsInfo[i].Registry4DbValue == 0
                    && EffectSettingsInfo[i].Registry5DbValue == 0
                    && EffectSettingsInfo[i].Registry1FreqValue == 0
                    && EffectSettingsInfo[i].Registry2FreqValue == 0
                    && EffectSettingsInfo[i].Registry3FreqValue == 0
                    && EffectSettingsInfo[i].Registry4FreqValue == 0
                    && EffectSettingsInfo[i].Registry5FreqValue == 0
                    && EffectSettingsInfo[i].AudioGain == 0
                    && EffectSettingsInfo[i].DirectPass == 0)
                {
                    data[12 * i] = 12;
                    data[12 * i + 2] = 12;
                    data[12 * i + 4] = 12;
                    data[12 * i + 6] = 12;
                    data[12 * i + 8] = 12;
                    data[12 * i + 10] = 15;
                }
                else
                {
                    // Block i starts at byte 12*i; for example preset 2 fills bytes 24 to 35. The
                    // gain and knob offsets match those in the test packet.
                    data[12 * i] = (byte)(EffectSettingsInfo[i].Registry1DbValue + 12);//Byte1
                    data[12 * i + 1] = (byte)(EffectSettingsInfo[i].Registry1FreqValue + 1);
                    data[12 * i + 2] = (byte)(EffectSettingsInfo[i].Registry2DbValue + 12);
                    data[12 * i + 3] = (byte)(EffectSettingsInfo[i].Registry2FreqValue + 1);
                    data[12 * i + 4] = (byte)(EffectSettingsInfo[i].Registry3DbValue + 12);
                    data[12 * i + 5] = (byte)(EffectSettingsInfo[i].Registry3FreqValue + 1);
                    data[12 * i + 6] = (byte)(EffectSettingsInfo[i].Registry4DbValue + 12);
                    data[12 * i + 7] = (byte)(EffectSettingsInfo[i].Registry4FreqValue + 1);
                    data[12 * i + 8] = (byte)(EffectSettingsInfo[i].Registry5DbValue + 12);
                    data[12 * i + 9] = (byte)(EffectSettingsInfo[i].Registry5FreqValue + 1);
                    data[12 * i + 10] = (byte)(EffectSettingsInfo[i].AudioGain + 15);
                    // DirectPass is sent as stored: 0 when the box was checked, 1 when not.
                    data[12 * i + 11] = EffectSettingsInfo[i].DirectPass;
                }
            }
            //设置五个点的输入/出
            for (int i = 0; i < 4; i++)
            {
                //判断是否是第一次初始化
                //第一次初始化，窗口控件显示正常值
                if (EffectSettingsInfo[i].Registry1DbValue == 0
                    && EffectSettingsInfo[i].Registry2DbValue == 0
                    && EffectSettingsInfo[i].Registry3DbValue == 0
                    && EffectSettingsInfo[i].Registry4DbValue == 0
                    && EffectSettingsInfo[i].Registry5DbValue == 0
                    && EffectSettingsInfo[i].Registry1FreqValue == 0
                    && EffectSettingsInfo[i].Registry2FreqValue == 0
                    && EffectSettingsInfo[i].Registry3FreqValue == 0
                    && EffectSettingsInfo[i].Registry4FreqValue == 0
                    && EffectSettingsInfo[i].Registry5FreqValue == 0
                    && EffectSettingsInfo[i].AudioGain == 0
                    && EffectSettingsInfo[i].DirectPass == 0
                    )
                {
                    // Curve block i starts at byte 48 + 14*i; for example preset 3 uses bytes 90
                    // to 103. The default point bytes match LoadEffect's stored defaults.
                    data[i * 14 + 48] = 0;
                    data[i * 14 + 48 + 1] = 23;
                    data[i * 14 + 48 + 2] = 30;
                    data[i * 14 + 48 + 3] = 53;
                    data[i * 14 + 48 + 4] = 50;
                    data[i * 14 + 48 + 5] = 73;
                    data[i * 14 + 48 + 6] = 90;
                    data[i * 14 + 48 + 7] = 113;
                    data[i * 14 + 48 + 8] = 96;
                    data[i * 14 + 48 + 9] = 113;
                    data[i * 14 + 48 + 10] = 0;
                    data[i * 14 + 48 + 11] = 72;
                    // 0x03, 0x64 is the release time 868 high byte first, and the start time above
                    // is 0, 72, which is 72.
                    data[i * 14 + 48 + 12] = 0x03;
                    data[i * 14 + 48 + 13] = 0x64;
                    continue;
                }

                // Point bytes are sent already offset (+90 input, +113 output), exactly as
                // SaveEffect stored them.
                data[i * 14 + 48] = EffectSettingsInfo[i].Point1InValue;
                data[i * 14 + 48 + 1] = EffectSettingsInfo[i].Point1OutValue;
                data[i * 14 + 48 + 2] = EffectSettingsInfo[i].Point2InValue;
                data[i * 14 + 48 + 3] = EffectSettingsInfo[i].Point2OutValue;
                data[i * 14 + 48 + 4] = EffectSettingsInfo[i].Point3InValue;
                data[i * 14 + 48 + 5] = EffectSettingsInfo[i].Point3OutValue;
                data[i * 14 + 48 + 6] = EffectSettingsInfo[i].Point4InValue;
                data[i * 14 + 48 + 7] = EffectSettingsInfo[i].Point4OutValue;
                data[i * 14 + 48 + 8] = EffectSettingsInfo[i].Point5InValue;
                data[i * 14 + 48 + 9] = EffectSettingsInfo[i].Point5OutValue;
                // Both times are split high byte first, the same way as in the test packet.
                data[i * 14 + 48 + 10] = (byte)(EffectSettingsInfo[i].StartTime>>8);
                data[i * 14 + 48 + 11] = (byte)(EffectSettingsInfo[i].StartTime & 0x00FF);
                data[i * 14 + 48 + 12] = (byte)(EffectSettingsInfo[i].FreeTime >> 8);
                data[i * 14 + 48 + 13] = (byte)(EffectSettingsInfo[i].FreeTime & 0x00FF);
            }

            string strError = string.Empty;
            SLMixerController.Source.ControlProtocol.SendEffectDataCommond cmd = 
                new SLMixerController.Source.ControlProtocol.SendEffectDataCommond(data);
            byte[] despBytes;
            bool result = SLMixerController.Source.ControlProtocol.CommandExcutor.Instance.Excute(cmd, out strError, out despBytes);
            if (!result)
            {
                if (strError != string.Empty)
                {
                    MessageBox.Show("通讯控制错误，" + strError, "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("通讯控制错误! 返回指令不正确!","友情提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                }
                return;
            }
            MessageBox.Show("效果设置数据发送成功!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// A successful test is ended by sending the close-test command when the form closes. A
        /// failure is only reported, because the form is already closing.
        /// </summary>
        private void DlgEffectSettings_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (bSendTest)
            {
                string strError = string.Empty;
                SLMixerController.Source.ControlProtocol.CloseTestEffectCommond cmd = new
                    SLMixerController.Source.ControlProtocol.CloseTestEffectCommond();
                byte[] despBytes;
                bool result = SLMixerController.Source.ControlProtocol.CommandExcutor.Instance.Excute(cmd, out strError, out despBytes);
                if (!result)
                {
                    if (strError != string.Empty)
                    {
                        MessageBox.Show("通讯控制错误，" + strError, "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        MessageBox.Show("通讯控制错误! 返回指令不正确!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }


        }

        /// <summary>
        /// Resets the controls shown to neutral values: zero band gains, lowest knob positions, 0
        /// dB overall, direct pass checked, default curve points and times. Nothing is written to
        /// EffectSettingsInfo until a save or a preset switch.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            tbAudioGain1.Value = 0;
            // tbAudioGain1 is wired to Scroll, so its label is refreshed by hand.
            tbPlayAudioGain_Scroll(tbAudioGain1, null);
            tbAudioGain2.Value = 0;
            tbAudioGain3.Value = 0;
            tbAudioGain4.Value = 0;
            tbAudioGain5.Value = 0;

            knobControl1.Value = 0;
            knobControl2.Value = 0;
            knobControl3.Value = 0;
            knobControl4.Value = 0;
            knobControl5.Value = 0;
            AudioGain.Value = 0;
            chkDirectPass.Checked = true;

            m_itemList[0].Location = GetPoint(-90, -90);
            m_itemList[1].Location = GetPoint(-60, -60);
            m_itemList[2].Location = GetPoint(-40, -40);
            m_itemList[3].Location = GetPoint(0, 0);
            m_itemList[4].Location = GetPoint(6, 0);
            // The release time is set before the start time, so the start time is not pulled below
            // an older release time.
            FreeTime.Value = 868;
            StartTime.Value = 72;
            pictureBox1.Invalidate();
        }


        /// <summary>
        /// Applies one of six fixed EQ presets by list index to the band sliders and knobs, and
        /// clears direct pass. The overall gain slider is left as it is. Every choice also resets
        /// the curve and the times to the defaults.
        /// </summary>
        private void cmbDefaultEQ_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbDefaultEQ.SelectedIndex)
            {
                case 0:
                    tbAudioGain1.Value = 6;
                    tbPlayAudioGain_Scroll(tbAudioGain1, null);
                    tbAudioGain2.Value = 8;
                    tbAudioGain3.Value = -4;
                    tbAudioGain4.Value = 6;
                    tbAudioGain5.Value = 7;

                    knobControl1.Value = 1;
                    knobControl2.Value = 3;
                    knobControl3.Value = 5;
                    knobControl4.Value = 7;
                    knobControl5.Value = 8;
                    chkDirectPass.Checked = false;
                    break;
                case 1:
                    tbAudioGain1.Value = -1;
                    tbPlayAudioGain_Scroll(tbAudioGain1, null);
                    tbAudioGain2.Value = -4;
                    tbAudioGain3.Value = 2;
                    tbAudioGain4.Value = 6;
                    tbAudioGain5.Value = 8;

                    knobControl1.Value = 1;
                    knobControl2.Value = 3;
                    knobControl3.Value = 5;
                    knobControl4.Value = 7;
                    knobControl5.Value = 8;
                    chkDirectPass.Checked = false;
                    break;
                case 2:
                    tbAudioGain1.Value = -2;
                    tbPlayAudioGain_Scroll(tbAudioGain1, null);
                    tbAudioGain2.Value = 4;
                    tbAudioGain3.Value = 8;
                    tbAudioGain4.Value = 2;
                    tbAudioGain5.Value = -1;

                    knobControl1.Value = 1;
                    knobControl2.Value = 3;
                    knobControl3.Value = 5;
                    knobControl4.Value = 7;
                    knobControl5.Value = 8;
                    chkDirectPass.Checked = false;
                    break;
                case 3:
                    tbAudioGain1.Value = 4;
                    tbPlayAudioGain_Scroll(tbAudioGain1, null);
                    tbAudioGain2.Value = 8;
                    tbAudioGain3.Value = 1;
                    tbAudioGain4.Value = -1;
                    tbAudioGain5.Value = -6;

                    knobControl1.Value = 1;
                    knobControl2.Value = 3;
                    knobControl3.Value = 5;
                    knobControl4.Value = 7;
                    knobControl5.Value = 8;
                    chkDirectPass.Checked = false;
                    break;
                case 4:
                    tbAudioGain1.Value = -1;
                    tbPlayAudioGain_Scroll(tbAudioGain1, null);
                    tbAudioGain2.Value = 1;
                    tbAudioGain3.Value = 0;
                    tbAudioGain4.Value = 0;
                    tbAudioGain5.Value = -3;

                    knobControl1.Value = 0;
                    knobControl2.Value = 2;
                    knobControl3.Value = 3;
                    knobControl4.Value = 7;
                    knobControl5.Value = 9;
                    chkDirectPass.Checked = false;
                    break;
                case 5:
                    tbAudioGain1.Value = -4;
                    tbPlayAudioGain_Scroll(tbAudioGain1, null);
                    tbAudioGain2.Value = 2;
                    tbAudioGain3.Value = 0;
                    tbAudioGain4.Value = 0;
                    tbAudioGain5.Value = -6;

                    knobControl1.Value = 0;
                    knobControl2.Value = 2;
                    knobControl3.Value = 3;
                    knobControl4.Value = 7;
                    knobControl5.Value = 9;
                    chkDirectPass.Checked = false;
                    break;
            }
            // Runs for every index, so picking any preset discards a custom dynamics curve.
            m_itemList[0].Location = GetPoint(-90, -90);
            m_itemList[1].Location = GetPoint(-60, -60);
            m_itemList[2].Location = GetPoint(-40, -40);
            m_itemList[3].Location = GetPoint(0, 0);
            m_itemList[4].Location = GetPoint(6, 0);
            FreeTime.Value = 868;
            StartTime.Value = 72;
            pictureBox1.Invalidate();
        }

        #region 动态曲线设置

        /// <summary>
        /// The five curve handles in order from left to right; index 0 and 4 are the fixed ends,
        /// and the MouseMove rules depend on this order.
        /// </summary>
        List<DragableRect> m_itemList;

        /// <summary>
        /// Creates five 10×10 handles at the default dB points, lists them in order, and places the
        /// axis labels. The pixel mapping depends on pictureBox1's size at that time.
        /// </summary>
        private void InitDynamicGraph()
        {
            rect1 = new DragableRect(Color.CadetBlue);
            rect1.Location = GetPoint(-90, -90);
            rect1.Size = new Size(10, 10);
            rect2 = new DragableRect(Color.CadetBlue);
            rect2.Location = GetPoint(-60, -60);
            rect2.Size = new Size(10, 10);
            rect3 = new DragableRect(Color.CadetBlue);
            rect3.Location = GetPoint(-40, -40);
            rect3.Size = new Size(10, 10);
            rect4 = new DragableRect(Color.CadetBlue);
            rect4.Location = GetPoint(0, 0);
            rect4.Size = new Size(10, 10);
            rect5 = new DragableRect(Color.CadetBlue);
            rect5.Location = GetPoint(6, 0);
            rect5.Size = new Size(10, 10);

            m_itemList = new List<DragableRect>();
            m_itemList.Add(rect1);
            m_itemList.Add(rect2);
            m_itemList.Add(rect3);
            m_itemList.Add(rect4);
            m_itemList.Add(rect5);
            // Column labels are created here once per load, beside the designer's row labels.
            SetLabelPosition();
        }
        DragableRect rect1, rect2, rect3, rect4, rect5;
        /// <summary>
        /// SelectRect, m_bSelected, m_nSelectIndex and the two start points hold the drag state
        /// between MouseDown, MouseMove and MouseUp.
        /// </summary>
        DragableRect SelectRect;
        bool m_bSelected = false;
        Point MouseStartPoint;
        Point ItemStartPoint;
        int m_nSelectIndex;
        /// <summary>
        /// Eleven column labels created in code, -90 to 0 in 10 dB steps plus 6.
        /// </summary>
        private Label[] LabCol;
        /// <summary>
        /// Draws from back to front: white plot area, gray grid, lines between handle centers, a
        /// translucent area under the curve, black frame, then the handles, so the handles stay on
        /// top of the shading. Each brush and pen is disposed at the end.
        /// </summary>
        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {
            Graphics gs = e.Graphics;
            SolidBrush sbWhite = new SolidBrush(Color.White);
            gs.FillRectangle(sbWhite, 5, 5, pictureBox1.Width - 10, pictureBox1.Height - 10);
            Pen penBlack = new Pen(Color.Black);
            penBlack.Width = 1.6f;
            Pen penGray = new Pen(Color.Silver);
            // The vertical axis spans 141 dB, from +28 at the top to -113 at the bottom. With the
            // designer height of 292, each dB is 282/141 = 2 pixels.
            double t = (pictureBox1.Height - 10) * 1.0 / (141);
            for (int i = 0; i < 141 / 4; i++)
            {
                // Rows fall every 4 dB. Rows 2, 7, 12 and so on get full-width lines every 20 dB,
                // and row 2 is 8 dB below +28, which is the +20 mark; the other rows get short
                // ticks.
                if ((i - 2) % 5 == 0)
                {
                    gs.DrawLine(penGray, 5, (float)(i * (t * 4) + 5),
                       pictureBox1.Width - 5, (float)(i * (t * 4) + 5));
                }
                else
                {
                    gs.DrawLine(penGray, 5, (float)(i * (t * 4) + 5),
                        8, (float)(i * (t * 4) + 5));
                }

            }
            // The horizontal axis spans 96 dB, from -90 to +6. With width 394, each dB is 384/96 =
            // 4 pixels. Ticks fall every 2 dB, and every fifth tick (10 dB) is drawn full height.
            t = (pictureBox1.Width - 10) * 1.0 / 96;
            for (int i = 0; i <= 47; i++)
            {
                if (i % 5 == 0)
                {
                    gs.DrawLine(penGray, (float)(i * (t * 2) + 5), 5,
                       (float)(i * (t * 2) + 5), pictureBox1.Height - 5);
                }
                else
                {
                    gs.DrawLine(penGray, (float)(i * (t * 2) + 5), pictureBox1.Height - 8,
                        (float)(i * (t * 2) + 5), pictureBox1.Height - 5);
                }


            }
         
            Pen p = new Pen(Color.CadetBlue);
            for (int i = 0; i < m_itemList.Count; i++)
            {
                if (i > 0)
                {
                    gs.DrawLine(p, m_itemList[i].Center(), m_itemList[i - 1].Center());
                }
            }
            // The polygon runs through the five handle centers, then down to the bottom-right and
            // bottom-left corners, which shades the area under the curve.
            Point[] pts = new Point[7];
            pts[0] = m_itemList[0].Center();
            pts[1] = m_itemList[1].Center();
            pts[2] = m_itemList[2].Center();
            pts[3] = m_itemList[3].Center();
            pts[4] = m_itemList[4].Center();
            pts[5] = new Point(pictureBox1.Width - 5, pictureBox1.Height - 5);
            pts[6] = new Point(5, pictureBox1.Height - 5);
            SolidBrush sb = new SolidBrush(Color.FromArgb(96, 80, 80, 80));
            gs.FillPolygon(sb, pts);
            // 矩形轴线
            gs.DrawLine(penBlack, 5, 5, pictureBox1.Width - 5, 5);
            gs.DrawLine(penBlack, 5, pictureBox1.Height - 5, pictureBox1.Width - 5, pictureBox1.Height - 5);
            gs.DrawLine(penBlack, 5, 5, 5, pictureBox1.Height - 5);
            gs.DrawLine(penBlack, pictureBox1.Width - 5, 5, pictureBox1.Width - 5, pictureBox1.Height - 5);

            for (int i = 0; i < m_itemList.Count; i++)
            {
                DragableRect rect = m_itemList[i];
                rect.Draw(gs);
            }
            sbWhite.Dispose();
            penBlack.Dispose();
            sb.Dispose();
            p.Dispose();
            penGray.Dispose();
        }
        /// <summary>
        /// Places the row labels at the same row positions as the full grid lines (rows 2, 7, ...,
        /// 32) in panel3 coordinates; labRow8 keeps its designer position. Then creates the column
        /// labels every 10 dB of input below the plot.
        /// </summary>
        private void SetLabelPosition()
        {
            double t = (pictureBox1.Height - 10) * 1.0 / (141);
            labRow1.Top = pictureBox1.Top + (int)(t * 4 * 2);
            labRow2.Top = pictureBox1.Top + (int)(t * 4 * 7);
            labRow3.Top = pictureBox1.Top + (int)(t * 4 * 12);
            labRow4.Top = pictureBox1.Top + (int)(t * 4 * 17);
            labRow5.Top = pictureBox1.Top + (int)(t * 4 * 22);
            labRow6.Top = pictureBox1.Top + (int)(t * 4 * 27);
            labRow7.Top = pictureBox1.Top + (int)(t * 4 * 32);
            t = (pictureBox1.Width - 10) * 1.0 / 96;
            int h = pictureBox1.Top + pictureBox1.Height + 3;
            LabCol = new Label[11];
            // Label i reads -90 + 10*i and sits 40 dB (t*2*5 pixels per step) further right. The
            // "0" label is nudged right instead of left.
            for (int i = 0; i < 10; i++)
            {
                LabCol[i] = new Label();
                if (i < 9)
                {
                    LabCol[i].Location = new Point((int)(i * t * 2 * 5 + pictureBox1.Left) - 5, h);
                }
                else
                {
                    LabCol[i].Location = new Point((int)(i * t * 2 * 5 + pictureBox1.Left) + 5, h);
                }

                LabCol[i].AutoSize = true;
                LabCol[i].Text = (-90 + i * 2 * 5).ToString();
                LabCol[i].Visible = true;
                LabCol[i].Parent = panel3;//必须指向到Panel3,否则Location不正确
            }
            // The last label marks the +6 dB right edge, inset from the plot's right border.
            LabCol[10] = new Label();
            LabCol[10].Location = new Point(pictureBox1.Left + pictureBox1.Width - 12, h);
            LabCol[10].AutoSize = true;
            LabCol[10].Text = "6";
            LabCol[10].Visible = true;
            LabCol[10].Parent = panel3;    
        }

        /// <summary>
        /// Hit-tests every handle without stopping at the first hit, so if handles overlap, the
        /// last one in the list is picked. It records the pointer and handle start positions for
        /// MouseMove and shows the handle's dB values in label7.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            m_bSelected = false;
            for (int i = 0; i < m_itemList.Count; i++)
            {
                if (m_itemList[i].Selected(e.Location))
                {
                    SelectRect = m_itemList[i];
                    m_bSelected = true;
                    m_nSelectIndex = i;
                    MouseStartPoint = new Point(e.X, e.Y);
                    ItemStartPoint = SelectRect.Location;
                    // The wait cursor marks a drag in progress; MouseUp restores the default.
                    this.Cursor = Cursors.WaitCursor;
                    int x, y;
                    GetDBValue(SelectRect.Center(), out x, out y);
                    label7.Text = "动态设置(当前坐标：输入:" + x.ToString() + ",输出 " + y.ToString() + ")";
                }
            }

        }

        /// <summary>
        /// While dragging, the new top-left is the handle's start location plus the pointer
        /// movement. Output is capped at input + 23 dB, and the end handles are pinned to the ends
        /// of the input axis. A middle handle is kept strictly between its neighbours' X, and the
        /// point is clamped to the plot area. The second loop only sets the hover cursor.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bSelected)
            {
                int nMoveX = e.X - MouseStartPoint.X;
                int nMoveY = e.Y - MouseStartPoint.Y;
                Point point = new Point();
                point.X = nMoveX + ItemStartPoint.X;
                point.Y = nMoveY + ItemStartPoint.Y;
                int valInput, valoutput;
                // This check converts the handle's top-left Location, not its center, to dB.
                GetDBValue(point, out valInput, out valoutput);
                //输出最多比输入高23dB
                if (valoutput - valInput > 23)
                {
                    valoutput = valInput + 23;
                    point = GetPoint(valInput, valoutput);
                }
                //首尾两点只能上下移动，中间的点不能越过相邻的点
                if (m_nSelectIndex == 0)
                {
                    // X 0 is GetPoint's position for -90 dB input, so the first handle only moves
                    // vertically.
                    point.X = 0;
                }
                else if (m_nSelectIndex == 4)
                {
                    // Width - 10 (384 px at design size) is GetPoint(6, ...), the +6 dB right end.
                    point.X = pictureBox1.Width - 10;
                }
                else
                {
                    // Staying at least one pixel from each neighbour keeps the handles in input
                    // order, which SaveEffect and the polygon fill rely on.
                    if (point.X <= m_itemList[m_nSelectIndex - 1].Location.X)
                    {
                        point.X = m_itemList[m_nSelectIndex - 1].Location.X + 1;
                    }
                    if (point.X >= m_itemList[m_nSelectIndex + 1].Location.X)
                    {
                        point.X = m_itemList[m_nSelectIndex + 1].Location.X - 1;
                    }
                }
                // Limits the top-left to 0..Width-10 and 0..Height-10, the space a 10-pixel handle
                // has inside the plot.
                if (point.X < 0)
                {
                    point.X = 0;
                }
                if (point.Y < 0)
                {
                    point.Y = 0;
                }
                if (point.X > pictureBox1.Width - 10)
                {
                    point.X = pictureBox1.Width - 10;
                }
                if (point.Y > pictureBox1.Height - 10)
                {
                    point.Y = pictureBox1.Height - 10;
                }
                SelectRect.Location = point;
                pictureBox1.Invalidate();
                GetDBValue(SelectRect.Center(), out valInput, out valoutput);
                label7.Text = "动态设置(当前坐标：输入:" + valInput.ToString() + ",输出 " + valoutput.ToString() + ")";
            }
            // When not dragging, hovering any handle shows the hand cursor and stops the loop.
            // Otherwise each handle that is not hit sets the wait or default cursor.
            for (int i = 0; i < m_itemList.Count; i++)
            {
                if (m_itemList[i].Selected(e.Location))
                {
                    if (!m_bSelected)
                    {
                        this.Cursor = Cursors.Hand;
                        return;
                    }
                }
                else
                {
                    if (m_bSelected)
                    {
                        this.Cursor = Cursors.WaitCursor;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        /// <summary>
        /// Ends the drag and restores the cursor and the plain heading.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            m_bSelected = false;
            this.Cursor = Cursors.Default;
            label7.Text = "动态设置";
        }
        //坐标点换算到dB值
        private void GetDBValue(Point Input, out int valInput, out int valOutput)
        {
            // Pixel to dB: subtract the 5-pixel margin, then divide by pixels per dB. Example at
            // design size: point (5, 241) gives input -(90 - 0) = -90 and output 28 - (int)(236/2)
            // = -90. The int casts cut toward zero, so a pixel between steps rounds toward the
            // axis origin.
            double t = (pictureBox1.Width - 10) * 1.0 / 96;
            valInput = -(90 - (Int32)((Input.X - 5) * 1.0 / t));
            t = (pictureBox1.Height - 10) * 1.0 / (141);
            valOutput = 28 - (Int32)((Input.Y - 5) * 1.0 / t);
        }
        //dB值换算到坐标点
        private Point GetPoint(Int32 xValue, Int32 yValue)
        {
            // dB to top-left pixel, with no margin added: left = 4*(x + 90) and, for y up to 28,
            // top = 2*(28 - y) at design size. Example: GetPoint(-90, -90) gives (0, 236), and
            // GetPoint(6, 0) gives (384, 56).
            double t = (pictureBox1.Width - 10) * 1.0 / 96;
            int left = (int)(t * (xValue + 90));



            t = (pictureBox1.Height - 10) * 1.0 / (141);
            int top = (int)(t * Math.Abs((yValue - 28)));
            return new Point(left, top);
        }

        /// <summary>
        /// Writes the start time into label10 as "启动时间(Nms)".
        /// </summary>
        private void slider1_ValueChanged(object sender, EventArgs e)
        {
            label10.Text = "启动时间(" + StartTime.Value.ToString() + "ms)";
        }

        /// <summary>
        /// Writes the release time into label11 as "释放时间(Nms)".
        /// </summary>
        private void FreeTime_ValueChanged(object sender, EventArgs e)
        {
            label11.Text = "释放时间(" + FreeTime.Value.ToString() + "ms)";
        }

        /// <summary>
        /// Keeps the start time below the release time; for example, with release 868, setting
        /// start to 900 makes it 867. Setting Value here raises this handler again, and that second
        /// pass passes the check.
        /// </summary>
        private void StartTime_ValueChanged(object sender, EventArgs e)
        {
            if (StartTime.Value >= FreeTime.Value)//释放时间要大于启动时间
            {
                StartTime.Value = FreeTime.Value - 1;
            }
        }
        
        /// <summary>
        /// The same rule when the release time changes: lowering the release to 50 while start is
        /// 72 pulls start to 49.
        /// </summary>
        private void FreeTime_ValueChanged_1(object sender, EventArgs e)
        {
            if (StartTime.Value >= FreeTime.Value)//释放时间要大于启动时间
            {
                StartTime.Value = FreeTime.Value - 1;
            }
        }

        #endregion
    }
}
