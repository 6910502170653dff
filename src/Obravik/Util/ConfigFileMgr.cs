/*
 * Keeps a list of user accounts (name, MD5 password hash, authority) in the appSettings section of
 * a config file at a given path, and edits that file. Load or InitConfigFile must run first: they
 * set the file path and the in-memory list that every other method reads. Each account is stored
 * as three keys, "Name", "Pwd" and "Auth" followed by the user name. AddUser, UpdateUser and
 * DelUser each reopen the file, change those keys, save, and then update the list to match. The
 * validation methods only search the list and never read the file.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Obravik.User;

namespace Obravik.Util
{
	/// <summary>
	/// 特效处理器配置文件管理
	/// </summary>
	public class ConfigFileMgr
	{
        /// <summary>
        /// In-memory accounts, holding the same password hash that is stored in the file; null
        /// until Load runs, so the validation and update methods must not be called before then.
        /// </summary>
        private ArrayList m_userList;//用户列表
        /// <summary>
        /// 装载配置文件
        /// </summary>
        /// <returns></returns>
        public ArrayList Load(string configFile)
        {
            m_userList = new ArrayList();
            // The path is kept so that AddUser, UpdateUser and DelUser reopen this same file on
            // every call.
            m_cfgFile = configFile;
            Configuration _config = null;
            try
            {
                ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
                configMap.ExeConfigFilename = m_cfgFile;
                // The path is mapped as if it were an exe's config file. On failure a warning box
                // is shown and null is returned, while m_userList is left as the new empty list.
                _config = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开配置文件时出现异常\n" + ex.Message, "警告");
                return null;
            }
            m_userList.Clear();
            string[] keyNames = _config.AppSettings.Settings.AllKeys;
            // Keys are taken three at a time in file order, as name, password and authority, the
            // order AddUser and UpdateUser add them. The key count must be a multiple of three for
            // i+1 and i+2 to stay in range.
            for (int i = 0; i < keyNames.Length; i += 3)
            {
                SlvUser user = new SlvUser();
                user.Name = _config.AppSettings.Settings[keyNames[i]].Value;
                user.Password = _config.AppSettings.Settings[keyNames[i+1]].Value;
                string strAuth = _config.AppSettings.Settings[keyNames[i+2]].Value;
                // Any value other than "Admin" loads as User, including the "PlayGuard" value that
                // AddUser can write.
                if (strAuth == "User")
                {
                    user.Authority = EAuthority.User;
                }
                else if (strAuth == "Admin")
                {
                    user.Authority = EAuthority.Admin;
                }
                else
                {
                    user.Authority = EAuthority.User;
                }

                m_userList.Add(user);
            }

            // The list returned is the manager's own list, so changes a caller makes to it also
            // affect later validation.
            return m_userList;
        }
        /// <summary>
        /// 初始化配置文件的参数（只有文件不存在时才会用到）
        /// </summary>
        /// <returns></returns>
        public bool InitConfigFile(string configFile)
        {
            // An existing file is only loaded, and no default account is added to it.
            if (System.IO.File.Exists(configFile))
            {
                Load(configFile);
                return true;
            }
            // Load still runs for a new path: it sets m_cfgFile and an empty list, which AddUser
            // needs before it can add the default Admin account.
            Load(configFile);

            //缺省：添加admin账户
            SlvUser superUser = new SlvUser();
            superUser.Name = "super";
            superUser.Authority = EAuthority.Admin;
            superUser.Password = "1234";
            // AddUser hashes "1234" and saves it, so the file stores only the hash of this
            // password.
            AddUser(superUser);
            return true;
        }
        /// <summary>
        /// 保存至配置文件（暂时未用到）
        /// </summary>
        /// <returns></returns>
        public bool UpdateAll() 
        {
            return false;
        }
        /// <summary>
        /// 以新用户替换指定的旧用户（用于修改用户密码）
        /// </summary>
        /// <param name="oldUser"></param>
        /// <param name="newUser"></param>
        /// <returns></returns>
        public bool UpdateUser(SlvUser oldUser, SlvUser newUser)
        {
            // oldUser.Password must already be the stored hash, because it is compared as is. On a
            // match, oldUser.Authority is overwritten with the stored value.
            if (!_ValidateCryptUser(oldUser))
            {
                return false;
            }
            Configuration _config;
            try
            {
                ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
                configMap.ExeConfigFilename = m_cfgFile;
                _config = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开配置文件时出现异常\n" + ex.Message, "警告");
                return false;
            }
			// Every key is a prefix plus the name, so these three removals erase the whole old
			// entry; doing them first lets newUser keep the same name without meeting existing
			// keys.
			_config.AppSettings.Settings.Remove("Name"+oldUser.Name);
			_config.AppSettings.Settings.Remove("Pwd"+oldUser.Name);
			_config.AppSettings.Settings.Remove("Auth"+oldUser.Name);
            m_userList.Remove(oldUser);

			_config.AppSettings.Settings.Add("Name"+newUser.Name, newUser.Name);
            // newUser.Password is written as given, without GetMd5Code (unlike AddUser), and the
            // list receives that same value.
            _config.AppSettings.Settings.Add("Pwd" + newUser.Name, newUser.Password);

		    if (newUser.Authority == EAuthority.Admin)
		    {
				_config.AppSettings.Settings.Add("Auth"+newUser.Name, "Admin");
		    }
		    else
		    {
				_config.AppSettings.Settings.Add("Auth"+newUser.Name, "User");
		    }
            //保存至配置文件
            _config.Save();
            //修改用户列表
            m_userList.Add(newUser);
            return true;
        }
        /// <summary>
        /// 检查用户帐号密码是否合法（用户输入的不是MD5）
        /// </summary>
        /// <param name="oldUser"></param>
        /// <returns></returns>
        private bool _Validate(SlvUser oldUser)
        {
            for (int i = 0; i < m_userList.Count; i++)
            {
                SlvUser item = m_userList[i] as SlvUser;
                // The plain-text input is hashed and compared with the stored hash. The first
                // entry whose name and hash both match wins, and its authority is copied into the
                // caller's object.
                string pwd = GetMd5Code(oldUser.Password);
                if (oldUser.Name == item.Name && pwd == item.Password)
                {
                    oldUser.Authority = item.Authority;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 检查用户帐号密码是否合法（用户输入已经是MD5，不必再次MD5加密）
        /// </summary>
        /// <param name="oldUser"></param>
        /// <returns></returns>
        private bool _ValidateCryptUser(SlvUser oldUser)
        {
            for (int i = 0; i < m_userList.Count; i++)
            {
                SlvUser item = m_userList[i] as SlvUser;
                // Both name and password are compared as is, so the caller must pass the hash.
                if (oldUser.Name == item.Name && oldUser.Password == item.Password)
                {
                    oldUser.Authority = item.Authority;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 检查某一用户（帐号密码）是否已经存在
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool UserExist(SlvUser user)
        {
            for (int i = 0; i < m_userList.Count; i++)
            {
                SlvUser item = m_userList[i] as SlvUser;
                // Only Name is compared; the password plays no part in this check.
                if (user.Name == item.Name)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 检查某一用户（帐号密码）是否合法
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool ValidateUser(SlvUser user)
        {
            // The error box is shown here, so callers only need the return value.
            if (!_Validate(user))
            {
                MessageBox.Show("用户名或密码错误");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Set only by Load (also called through InitConfigFile); AddUser, UpdateUser and DelUser
        /// open this path.
        /// </summary>
        private string m_cfgFile;
        /// <summary>
        /// 增加新用户
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool AddUser(SlvUser user)
        {
            Configuration _config;
            try
            {
                ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
                configMap.ExeConfigFilename = m_cfgFile;
                _config = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开配置文件时出现异常\n" + ex.Message, "警告");
                return false;
            }
            // Only the Name key is checked for an existing user. A matching name shows "user
            // exists" and changes nothing.
            if (_config.AppSettings.Settings["Name" + user.Name] == null)
            {
                _config.AppSettings.Settings.Add("Name" + user.Name, user.Name);
                // The hash is computed once, written to the file, and then stored back into
                // user.Password, so the list entry matches what Load would read.
                string pwd = GetMd5Code(user.Password);
                _config.AppSettings.Settings.Add("Pwd" + user.Name, pwd);

                if (user.Authority == EAuthority.Admin)
                {
                    _config.AppSettings.Settings.Add("Auth" + user.Name, "Admin");
                }
                else if (user.Authority == EAuthority.User)
                {
                    _config.AppSettings.Settings.Add("Auth" + user.Name, "User");
                }
                else
                {
                    // Any authority other than Admin or User is stored as "PlayGuard", which Load
                    // will later read back as User.
                    _config.AppSettings.Settings.Add("Auth" + user.Name, "PlayGuard");
                }
                _config.Save();
                // The caller's object is changed too: after success its Password holds the hex
                // hash instead of the text that was typed.
                user.Password = pwd;
                m_userList.Add(user);
                return true;
            }
            else
            {
                MessageBox.Show("用户已存在");
                return false;
            }
        }

        /// <summary>
        /// 删除用户
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool DelUser(SlvUser user)
        {
            // As in UpdateUser, user.Password must be the stored hash for the delete to go ahead.
            if (!_ValidateCryptUser(user))
            {
                return false;
            }
            Configuration _config;
            try
            {
                ExeConfigurationFileMap configMap = new ExeConfigurationFileMap();
                configMap.ExeConfigFilename = m_cfgFile;
                _config = ConfigurationManager.OpenMappedExeConfiguration(configMap, ConfigurationUserLevel.None);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开配置文件时出现异常\n" + ex.Message, "警告");
                return false;
            }

			_config.AppSettings.Settings.Remove("Name"+user.Name);
			_config.AppSettings.Settings.Remove("Pwd"+user.Name);
            _config.AppSettings.Settings.Remove("Auth"+user.Name);

            //保存至配置文件
            _config.Save();
            //修改用户列表
            m_userList.Remove(user);
            return true;
        }
        /// <summary>
        /// 进行MD5加密
        /// </summary>
        /// <param name="input">待加密的内容</param>
        /// <returns></returns>
        public string GetMd5Code(string input)
		{
			MD5CryptoServiceProvider cryptHandler=new MD5CryptoServiceProvider();
			// Encoding.Default follows the system code page, so a non-ASCII password can give
			// different bytes, and so a different hash, on another machine.
			byte[] hashBytes=cryptHandler.ComputeHash(System.Text.Encoding.Default.GetBytes(input));
			StringBuilder ret = new StringBuilder(); 
			for (int i = 0; i < hashBytes.Length; i++)
			{
				// Each of the 16 hash bytes becomes two lowercase hex digits (0x0A gives "0a"), so
				// the result is always 32 characters.
				ret.Append(hashBytes[i].ToString("x2"));
			}
			return ret.ToString();
		}

	}
}
