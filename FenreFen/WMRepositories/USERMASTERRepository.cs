/*
 * Looks up USERMASTER rows for login by passing a partly filled USERMASTER to the inherited Find
 * and returning the first hit, or null when nothing matches. A password is hashed with MD5 on its
 * own, or with SHA-256 over the password followed by tuzlama when tuzlama is non-empty. A
 * configured MasterPassword, or loginMode 2, replaces the hash match with a lookup by user name
 * alone. Two further methods run stored procedures for sSirket through SQL text built from the
 * inputs.
 */
using System.Linq;
using FenreFen.BaseRepositories;
using FenreFen.Helpers;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class USERMASTERRepository : GenericRepository<USERMASTER>
    {
        public USERMASTERRepository(string connString) : base(connString)
        {
        }

        /// <summary>
        /// Read once per process from AppSettings; when it is null or empty, no supplied password
        /// can match it.
        /// </summary>
        private static readonly string _pass = System.Configuration.ConfigurationManager.AppSettings["MasterPassword"];

        /// <summary>
        /// Matches on user name plus the MD5 of password, with no salt and no master-password
        /// check.
        /// </summary>
        public USERMASTER checkUser(string username, string password)
        {
            Crypto crypto = new Crypto();
            USERMASTER user = Find(new USERMASTER
            {
                CUSER = username,
                CASIFR = crypto.MD5Hash(password)
            }).FirstOrDefault();

            return user;

        }
        public USERMASTER checkUserName(string username)
        {
            
            USERMASTER user = Find(new USERMASTER
            {
                CUSER = username
            }).FirstOrDefault();

            return user;

        }

        public USERMASTER checkUserWithSalt(string username, string password, string tuzlama = null)
        {
            Crypto crypto = new Crypto();
            USERMASTER user = null;
            // Entered unless a non-empty _pass equals password exactly, for example a null _pass
            // always enters; a null password here leaves user null without querying.
            if (string.IsNullOrEmpty(_pass) || _pass != password)
            {
                if (password != null)
                {
                    // The hash stored in CASIFR must come from the same scheme, so a salted
                    // account queried without tuzlama finds nothing.
                    if (string.IsNullOrEmpty(tuzlama))
                        user = Find(new USERMASTER
                        {
                            CUSER = username,
                            CASIFR = crypto.MD5Hash(password)
                        }).FirstOrDefault();
                    else
                        user = Find(new USERMASTER
                        {
                            CUSER = username,
                            CASIFR = crypto.SHA256Hash(password + tuzlama)
                        }).FirstOrDefault();
                }
            }
            else
            {
                user = Find(new USERMASTER
                {
                    CUSER = username,
                }).FirstOrDefault();
            }

            return user;

        }

        public USERMASTER checkUserWithSalt(string username, string password, 
            string tuzlama = null,
            int loginMode = 0)
        {
            Crypto crypto = new Crypto();
            USERMASTER user = null;
            // loginMode 2 skips hashing entirely and falls through to the name-only lookup,
            // whatever password holds.
            if ((string.IsNullOrEmpty(_pass) || _pass != password) && loginMode != 2)
            {
                if (password != null)
                {
                    if (string.IsNullOrEmpty(tuzlama))
                        user = Find(new USERMASTER
                        {
                            CUSER = username,
                            CASIFR = crypto.MD5Hash(password)
                        }).FirstOrDefault();
                    else
                        user = Find(new USERMASTER
                        {
                            CUSER = username,
                            CASIFR = crypto.SHA256Hash(password + tuzlama)
                        }).FirstOrDefault();
                }
            }
            else
            {
                user = Find(new USERMASTER
                {
                    CUSER = username,
                }).FirstOrDefault();
            }

            if (user == null)
                if (loginMode == 2)
                    user = Find(new USERMASTER
                    {
                        CUSER = username,
                    }).FirstOrDefault();

            return user;

        }

        public void Check_Invalid_Pass(string sSirket, string UserName)
        {
            // Single quotes are doubled before the values are spliced into string literals, and a
            // null value becomes an empty literal; CUID is negated, and @CUID stays NULL when no
            // row has that user name.
            string sql = $@" DECLARE @CUID INT
                              SELECT @CUID = CUID * -1 FROM USERMASTER U WITH (NOLOCK) WHERE CUSER = '{UserName?.Replace("'", "''")}'
                              EXEC csp_Check_Invalid_Pass '{sSirket?.Replace("'", "''")}',@CUID";
            Query(sql);
        }

        public void Check_Pass_Attempts(string sSirket)
        {
            // Query runs the procedure and its result is discarded.
            string sql = "EXEC csp_Check_Pass_Attempts '" + sSirket?.Replace("'", "''") + "'";
            Query(sql);
        }

    }
}
