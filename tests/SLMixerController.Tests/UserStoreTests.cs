/*
 * Exercises the user store on a throwaway config file in the temp folder: creation on first run,
 * login checks, and adding, changing and deleting users. The change and the delete are each
 * checked by a fresh ConfigFileMgr that reads the file again. The file is deleted in finally
 * whether or not an assert fails.
 */
using System.IO;
using Obravik.User;
using Obravik.Util;
using Xunit;

namespace SLMixerController.Tests
{
    public class UserStoreTests
    {
        [Fact]
        public void FirstRunCreatesSuperWhoLogsInAsAdmin()
        {
            // A random name keeps the two tests and earlier runs from sharing a file.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".config");
            try
            {
                new ConfigFileMgr().InitConfigFile(file);
                Assert.True(File.Exists(file));

                // A later start reads the file back.
                ConfigFileMgr mgr = new ConfigFileMgr();
                mgr.InitConfigFile(file);
                // The login is built as User with the plain password; ValidateUser is expected to
                // accept it and overwrite Authority with the stored Admin.
                SlvUser user = new SlvUser(EAuthority.User, "super", "1234");
                Assert.True(mgr.ValidateUser(user));
                Assert.Equal(EAuthority.Admin, user.Authority);
                // UserExist matches by name, so an empty password still finds super.
                Assert.True(mgr.UserExist(new SlvUser(EAuthority.User, "super", "")));
                Assert.False(mgr.UserExist(new SlvUser(EAuthority.User, "nobody", "")));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void UsersAreAddedChangedAndDeleted()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".config");
            try
            {
                ConfigFileMgr mgr = new ConfigFileMgr();
                mgr.InitConfigFile(file);
                SlvUser user = new SlvUser(EAuthority.User, "op", "abc");
                Assert.True(mgr.AddUser(user));
                // AddUser keeps the MD5 of the password.
                Assert.Equal(mgr.GetMd5Code("abc"), user.Password);

                SlvUser changed = new SlvUser(EAuthority.User, "op", mgr.GetMd5Code("xyz"));
                // UpdateUser takes the stored user, whose password is already hashed, and a
                // replacement carrying a hash, while ValidateUser below takes the plain text.
                Assert.True(mgr.UpdateUser(user, changed));
                ConfigFileMgr reread = new ConfigFileMgr();
                reread.Load(file);
                SlvUser login = new SlvUser(EAuthority.Admin, "op", "xyz");
                Assert.True(reread.ValidateUser(login));
                Assert.Equal(EAuthority.User, login.Authority);

                // DelUser is given the hashed password, as it is stored.
                Assert.True(reread.DelUser(new SlvUser(EAuthority.User, "op", mgr.GetMd5Code("xyz"))));
                ConfigFileMgr afterDelete = new ConfigFileMgr();
                afterDelete.Load(file);
                Assert.False(afterDelete.UserExist(new SlvUser(EAuthority.User, "op", "")));
                Assert.True(afterDelete.UserExist(new SlvUser(EAuthority.User, "super", "")));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
