namespace Obravik
{
    namespace User
    {
        /// <summary>
        /// The numbers are set explicitly, so reordering the members keeps Admin at 0 and User at
        /// 1.
        /// </summary>
        public enum EAuthority
        {
            /// <summary>
            /// 管理员账户
            /// </summary>
            Admin = 0,
            /// <summary>
            /// 普通用户账户
            /// </summary>
            User = 1,
            /// <summary>
            /// 超级用户账户
            /// </summary>
            SuperUser = 2
        }
    }
}
