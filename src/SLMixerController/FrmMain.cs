using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Obravik.User;
using SLMixerController.Source.ControlProtocol;
using XmlOperator;

namespace SLMixerController
{
    /// <summary>
    /// 调音台控制程序主界面
    /// </summary>
    public partial class FrmMain : Form
    {
        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static SlvUser Operator;

        public SLMixerCommons m_settings = new SLMixerCommons();

        public FrmMain()
        {
            InitializeComponent();
            LoadConfig();
        }

        /// <summary>
        /// 从BaseSettings.xml读取全部设置
        /// </summary>
        private void LoadConfig()
        {
            ConfigFileOperator cfg = ConfigFileOperator.Instance;
            cfg.InputSettings_GetAllSignals(out m_settings.m_InputSettings);
            cfg.GetOutputSettings(out m_settings.m_OutPutChannelType);
            cfg.GetTalkBackDefine(out m_settings.m_TalkBackSettings);
            cfg.GetBusSetting(out m_settings.m_BusSettings);
            cfg.GetFaderDefine(out m_settings.FaderDefine);
            cfg.GetInputDefine(out m_settings.InputDefine);
            cfg.GetOutputDefine(out m_settings.OutputDefine);
            cfg.EffectSettings_GetAllEffects(out m_settings.m_EffectSettings);
            cfg.GetScreen(1, out m_settings.m_ScreenConfig1);
            cfg.GetScreen(2, out m_settings.m_ScreenConfig2);
            cfg.GetScreen(3, out m_settings.m_ScreenConfig3);
            cfg.GetScreen(4, out m_settings.m_ScreenConfig4);
        }

        /// <summary>
        /// 保存场景和效果设置到BaseSettings.xml
        /// </summary>
        public void SaveCongig()
        {
            ConfigFileOperator cfg = ConfigFileOperator.Instance;
            cfg.SetScreen(1, m_settings.m_ScreenConfig1);
            cfg.SetScreen(2, m_settings.m_ScreenConfig2);
            cfg.SetScreen(3, m_settings.m_ScreenConfig3);
            cfg.SetScreen(4, m_settings.m_ScreenConfig4);
            for (int i = 0; i < 4; i++)
            {
                CEffect effect = m_settings.m_EffectSettings[i];
                effect.index = i;
                cfg.EffectSettings_SetEffect(effect);
            }
            cfg.Save();
        }

        /// <summary>
        /// 组织配置数据：20个输入各12字节，20个输出类型，总线设置7字节，对讲设置4字节，共271字节
        /// </summary>
        public void GetSettingDatas(out byte[] data)
        {
            data = new byte[271];
            for (int i = 0; i < 20; i++)
            {
                CSignal signal = m_settings.m_InputSettings[i];
                data[12 * i] = (byte)signal.FaderAddress;
                data[12 * i + 1] = (byte)signal.SignalAddress;
                data[12 * i + 2] = (byte)signal.SignalType;
                data[12 * i + 3] = (byte)signal.AudioTrack;
                data[12 * i + 4] = (byte)signal.AddVoltage;
                data[12 * i + 5] = (byte)signal.Position;
                byte[] name = Encoding.Default.GetBytes(signal.SignalName + "");
                Array.Copy(name, 0, data, 12 * i + 6, Math.Min(6, name.Length));
            }
            for (int i = 0; i < 20; i++)
            {
                data[240 + i] = (byte)m_settings.m_OutPutChannelType[i];
            }
            CBusSettings bus = m_settings.m_BusSettings;
            data[260] = (byte)bus.PlayAudioGain;
            data[261] = (byte)bus.HotLineAudioGain;
            data[262] = (byte)bus.AuxAudioGain;
            data[263] = (byte)bus.MasterAudioGain;
            data[264] = (byte)bus.StudioAudioGain;
            data[265] = (byte)bus.CtrlAudioGain;
            data[266] = (byte)bus.SyncMode;
            for (int i = 0; i < 4; i++)
            {
                data[267 + i] = m_settings.m_TalkBackSettings[i];
            }
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            using (DlgLogin dlg = new DlgLogin(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Users.config")))
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    Close();
                    return;
                }
            }
            labUser.Text = "当前用户：" + Operator.Name;
            InitConsoleLink();
        }

        /// <summary>
        /// 按App.config中的地址、端口或串口连接调音台
        /// </summary>
        private void InitConsoleLink()
        {
            string address = ConfigurationManager.AppSettings["ConsoleAddress"];
            int port = int.Parse(ConfigurationManager.AppSettings["ConsolePort"]);
            string serialPort = ConfigurationManager.AppSettings["SerialPort"];
            CommandExcutor.Instance.Init(new IPEndPoint(IPAddress.Parse(address), port));
            if (!string.IsNullOrEmpty(serialPort) && !CommandExcutor.Instance.Init(serialPort))
            {
                MessageBox.Show("串口" + serialPort + "无法打开!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            labConsole.Text = CommandExcutor.Ping(address) ? "调音台已开机" : "调音台未响应";
        }

        /// <summary>
        /// 发送一条指令并提示结果
        /// </summary>
        private void SendCommand(ICommand cmd, string strSuccess)
        {
            this.Cursor = Cursors.WaitCursor;
            string strMsg = string.Empty;
            byte[] rt;
            bool bReturn = CommandExcutor.Instance.Excute(cmd, out strMsg, out rt);
            this.Cursor = Cursors.Default;
            if (!bReturn)
            {
                if (strMsg != string.Empty)
                {
                    MessageBox.Show("通讯控制错误，" + strMsg, "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show("通讯控制错误! 返回指令不正确!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MessageBox.Show(strSuccess, "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnSendConfig_Click(object sender, EventArgs e)
        {
            if (Operator.Authority == EAuthority.User)
            {
                MessageBox.Show("您的操作权限不能修改发送设置!", "友情提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            byte[] data;
            GetSettingDatas(out data);
            SendCommand(new SendCofingDataCommond(data), "配置数据发送成功！");
        }

        private void btnSetTime_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            SendCommand(new SetTimeCommond(new byte[] { (byte)now.Hour, (byte)now.Minute, (byte)now.Second }), "时间校准成功！");
        }

        private void btnFaderTest_Click(object sender, EventArgs e)
        {
            SendCommand(new testFaderCommond((byte)numFaderType.Value), "推子测试指令发送成功！");
        }

        internal DlgScreenSettings CreateScreenSettings(bool bSendScreen)
        {
            DlgScreenSettings dlg = new DlgScreenSettings(this);
            dlg.m_bSendScreen = bSendScreen;
            dlg.ChannelSettingsInfo = m_settings.m_InputSettings;
            dlg.ChannelInCount = SLMixerCommons.m_ChannelInCount;
            dlg.channelOutCount = SLMixerCommons.m_channelOutCount;
            dlg.BusSettingsInfo = m_settings.m_BusSettings;
            dlg.OutPutChannelType = m_settings.m_OutPutChannelType;
            dlg.TalkBackData = m_settings.m_TalkBackSettings;
            dlg.FaderData = m_settings.FaderDefine;
            dlg.OutputData = m_settings.OutputDefine;
            return dlg;
        }

        internal DlgEffectSettings CreateEffectSettings()
        {
            DlgEffectSettings dlg = new DlgEffectSettings();
            dlg.ChannelSettingsInfo = m_settings.m_InputSettings;
            dlg.EffectSettingsInfo = m_settings.m_EffectSettings;
            dlg.ChannelInCount = SLMixerCommons.m_ChannelInCount;
            return dlg;
        }

        private void btnScreenSend_Click(object sender, EventArgs e)
        {
            using (DlgScreenSettings dlg = CreateScreenSettings(true))
            {
                dlg.ShowDialog(this);
            }
        }

        private void btnScreenView_Click(object sender, EventArgs e)
        {
            using (DlgScreenSettings dlg = CreateScreenSettings(false))
            {
                dlg.ShowDialog(this);
            }
        }

        private void btnEffect_Click(object sender, EventArgs e)
        {
            using (DlgEffectSettings dlg = CreateEffectSettings())
            {
                dlg.ShowDialog(this);
            }
            // 效果参数在对话框中修改，关闭后保存
            SaveCongig();
        }

        private void btnPlayList_Click(object sender, EventArgs e)
        {
            using (DlgPlayListSettings dlg = new DlgPlayListSettings())
            {
                dlg.ShowDialog(this);
            }
        }
    }
}
