/*
 * Checks the password encryption against a real SQLite file. The first test points the static
 * Config.DatabaseFile at a new temporary database, creates USERS and queries its seeded rows the
 * way the old-password check does. The second checks that MD5Decrypt reverses MD5Encrypt only
 * under the same key.
 */
using System.Data.SQLite;
using System.IO;
using MelvoRio;
using Xunit;

namespace MelvoRio.Tests.Base
{
    public class DesTests
    {
        [Fact]
        public void SeededUsers_LogInWithTheirOwnNames_AsThePasswordCheckQueriesThem()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // Config.DatabaseFile is static program state, so it is saved here and restored in
            // finally, and later tests see the original path even after a failed assert.
            string old = Config.DatabaseFile;
            Config.DatabaseFile = Path.Combine(dir, "DATA.db");
            try
            {
                DATA.CREATEDATABASE("USERS");
                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                using (SQLiteCommand comm = new SQLiteCommand(conn))
                {
                    conn.Open();
                    // Frm_Password's check of the old password.
                    comm.CommandText = "SELECT 1 FROM USERS WHERE USERNAME=@username AND PASSWORD = @password; ";
                    foreach (string user in new[] { "tech", "admin", "user" })
                    {
                        // The command is reused, so clearing it first leaves only this user's two
                        // parameters bound.
                        comm.Parameters.Clear();
                        comm.Parameters.AddWithValue("@username", user);
                        comm.Parameters.AddWithValue("@password", DES.MD5Encrypt(user, Config.Key));
                        // ExecuteScalar gives null when no row matches, so a non-null result means
                        // the stored password is the encryption of the user's own name.
                        Assert.NotNull(comm.ExecuteScalar());
                    }
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@username", "tech");
                    comm.Parameters.AddWithValue("@password", DES.MD5Encrypt("admin", Config.Key));
                    // An existing user with the wrong password must find nothing, which shows that
                    // the match also depends on the password column.
                    Assert.Null(comm.ExecuteScalar());

                    comm.CommandText = "SELECT PASSWORD FROM USERS WHERE USERNAME='tech'";
                    comm.Parameters.Clear();
                    Assert.Equal("tech", DES.MD5Decrypt((string)comm.ExecuteScalar(), Config.Key));
                }
            }
            finally
            {
                Config.DatabaseFile = old;
            }
        }

        [Fact]
        public void MD5Decrypt_ReadsBackWhatMD5EncryptWrote_OnlyWithTheSameKey()
        {
            // Mixed Chinese and ASCII text checks that multi-byte characters survive the round
            // trip.
            string cipher = DES.MD5Encrypt("管理员 admin", Config.Key);
            Assert.Equal("管理员 admin", DES.MD5Decrypt(cipher, Config.Key));
            Assert.NotEqual(cipher, DES.MD5Encrypt("管理员 admin", Config.Key + "x"));
            // The remembered user name of Config.ini may be missing.
            Assert.Equal("", DES.MD5Decrypt("", Config.Key));
        }
    }
}
