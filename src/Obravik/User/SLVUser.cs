/*
 * Holds one user's authority level, name and login password as mutable fields behind properties.
 * An instance is built either from explicit values or as a default ordinary user, and can be
 * copied with Clone.
 */
namespace Obravik.User
{
    //用户类
     public class SlvUser
    {
        #region 属性定义

        private EAuthority m_autority;
        private string m_name;
        private string m_password;

        /// <summary>
        /// 用户权限
        /// </summary>
        public EAuthority Authority
        {
            get { return m_autority; }
            set { m_autority = value; }
        }
         /// <summary>
        /// 用户名
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        /// <summary>
        /// 用户登陆密码
        /// </summary>
        public string Password
        {
            get { return m_password; }
            set { m_password = value; }
        }
         #endregion

        /// <summary>
        /// 构造函数1
        /// </summary>
        /// <param name="eAuthor">用户权限</param>
        /// <param name="userName">用户名</param>
        /// <param name="userPwd">用户密码</param>
         public SlvUser(EAuthority eAuthor, string userName, string userPwd)
        {
            m_autority = eAuthor;
            m_name = userName;
            m_password = userPwd;
        }

        /// <summary>
        /// 构造函数2
        /// </summary>
         public SlvUser()
        {
            // The parameterless form yields an account with User authority named "user" and a
            // blank password.
            m_autority = EAuthority.User;
            m_name = "user";
            m_password = "";
        }

         /// <summary>
         /// 拷贝一个当前对象，返回cln类型对象
         /// </summary>
         /// <returns></returns>
         public SlvUser Clone()
         {
             // MemberwiseClone makes a shallow copy, so the clone shares the same string
             // instances. Because strings are immutable, setting Name or Password on one object
             // does not change the other.
             return this.MemberwiseClone() as SlvUser;
         }

         public void Save()
         {            
         }
    }
}
