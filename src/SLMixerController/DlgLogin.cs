using System;
using System.Windows.Forms;
using Obravik.User;
using Obravik.Util;

namespace SLMixerController
{
    /// <summary>
    /// 用户登录对话框
    /// </summary>
    public partial class DlgLogin : Form
    {
        private ConfigFileMgr m_userMgr = new ConfigFileMgr();

        public DlgLogin(string userFile)
        {
            InitializeComponent();
            m_userMgr.InitConfigFile(userFile);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            SlvUser user = new SlvUser(EAuthority.User, txtName.Text, txtPassword.Text);
            if (m_userMgr.ValidateUser(user))
            {
                FrmMain.Operator = user;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
