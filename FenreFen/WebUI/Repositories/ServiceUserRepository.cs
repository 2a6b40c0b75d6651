/*
 * Authenticates tbl_user accounts and resolves the database connection strings linked to them in
 * ConnectionSet. Passwords are compared as 32-character lowercase hex MD5 digests made by
 * getMD5Encrypt. checkUser and getUser always hash the given password. The connection-string
 * methods hash it only when it is shorter than 32 characters. checkUser returns null when there is
 * no single match, while the two checkUser_get methods throw and, after a match, fill connStr (and
 * connList in the multi variant) with connection strings decrypted through the shared Crypto
 * instance.
 */
using FenreFen.BaseRepositories;
using FenreFen.Helpers;
using FenreFen.LogModels;
using FenreFen.WebUI.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace FenreFen.WebUI.Repositories
{
    public class ServiceUserRepository : GenericRepository<ServiceUserModel>
    {
        /// <summary>
        /// One Crypto instance, shared by the connection-string methods for checking and decrypting
        /// stored values.
        /// </summary>
        Crypto crypt = new Crypto();
        public ServiceUserRepository(string connString)
            : base(connString)
        {
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of input with MD5 and writes each of the 16 digest bytes as two
        /// lowercase hex digits, so the result is always 32 characters long. A byte of 10 becomes
        /// "0a". The x2 format keeps that leading zero, and the length rule in the
        /// connection-string methods depends on it.
        /// </summary>
        public string getMD5Encrypt(string input)
        {
            StringBuilder sb = new StringBuilder();

            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] data = md5.ComputeHash((new UTF8Encoding()).GetBytes(input));

            for (int i = 0; i < data.Length; ++i)
            {
                sb.Append(data[i].ToString("x2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Finds an active account (statu 1) of the given isServisUser kind whose password column
        /// equals the MD5 hex of passWord. isServisUser goes into the SQL as a number, so 1 selects
        /// service accounts and 0 the rest.
        /// </summary>
        public ServiceUserModel checkUser(string userName, string passWord , int isServisUser)
        {
            string sql = string.Format(@"select *  
                                       from tbl_user  
                                       where username = @userName 
                                       and password = @passWord 
                                       and isServisUser = {0} and statu = 1 ", isServisUser.ToString());

            var matchingUsers = QueryGeneric<ServiceUserModel>(sql, new { userName, passWord = getMD5Encrypt(passWord) });

            // Exactly one match is required: no row, or several rows sharing the same name and
            // password, both give null.
            if (matchingUsers.Count() == 1)
                return matchingUsers.FirstOrDefault();
            else
                return null;

        }

        /// <summary>
        /// True only when exactly one tbl_user row has this username, whatever its status. A name
        /// held by two rows reports false, the same as an unknown name.
        /// </summary>
        public bool checkUserName(string userName)
        {
            string sql = "select * from tbl_user with(nolock) where username = @userName";
            IEnumerable<ServiceUserModel> matchingUsers = QueryGeneric<ServiceUserModel>(sql, new { userName });
            if (matchingUsers.Count() == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the first row that matches the name and hashed password, or null. Unlike
        /// checkUser, it ignores statu and isServisUser and does not reject duplicates.
        /// </summary>
        public ServiceUserModel getUser(string userName , string password)
        {
            string sql = "select * from tbl_user with(nolock) where username = @userName and password = @password";
            var user = QueryGeneric<ServiceUserModel>(sql, new { userName, password = getMD5Encrypt(password) }).FirstOrDefault();
            return user;
        }

        /// <summary>
        /// Looks up by name alone and returns the first row or null, with no password or status
        /// check.
        /// </summary>
        public ServiceUserModel getUser(string userName)
        {
            string sql = "select * from tbl_user with(nolock) where username = @userName ";
            var user = QueryGeneric<ServiceUserModel>(sql, new { userName }).FirstOrDefault();
            return user;
        }

        /// <summary>
        /// Logs in and attaches the account's connection string. Throws when either argument is
        /// null, when no active account of the given kind matches, or when the account has no
        /// connection string.
        /// </summary>
        public ServiceUserModel checkUser_getConnStr(string userName, string passWord, int isServisUser)
        {

            if (userName == null || passWord == null)
                throw new Exception("UserName or Password cannot null");

            // A value shorter than 32 characters counts as a plain password and is hashed. A value
            // of 32 or more characters is compared as given, so a caller can pass the stored
            // digest directly. An 8-character password is hashed; a 32-character digest from
            // getMD5Encrypt is not.
            if (passWord.Length < 32)
                passWord = getMD5Encrypt(passWord);

            // The left outer join keeps the user row even when there is no ConnectionSet entry,
            // leaving connStr null for the later check to report. When several entries exist, one
            // row comes back per entry and the first is used.
            string sql = string.Format(@"select u.* ,  c.ConnectionString connStr
                                            from tbl_user u  with(nolock)
                                            left outer
                                            join ConnectionSet c  with(nolock) on u.Id = c.UserId
                                            where u.username = @userName
                                            and u.password = @passWord 
                                            and u.isServisUser = {0} 
                                            and u.statu = 1", isServisUser.ToString());

            var user = QueryGeneric<ServiceUserModel>(sql, new { userName, passWord }).FirstOrDefault();
            // Only values that the Crypto helper reports as encrypted are decrypted; the rest stay
            // as they are. The null checks guard this step because it runs before the missing-user
            // check.
            if (user != null && user.connStr != null && crypt.checkIsEncrypted(user.connStr))
            {
                string connStr = crypt.DecryptString(user.connStr);
                user.connStr = connStr;
            }
            // User is null only when nothing matched, and the message does not tell a wrong name
            // from a wrong password or a wrong isServisUser value.
            if (user == null)
                throw new Exception("UserName or Password Incorrect!..");

            if (string.IsNullOrEmpty(user.connStr))
                throw new Exception("Connection String Not Found!..");

            return user;
        }

        /// <summary>
        /// Logs in like checkUser_getConnStr, but loads every ConnectionSet entry of the account
        /// into connList and sets connStr from the first one. Throws on null arguments, when no
        /// active account matches, and when the account has no entries.
        /// </summary>
        public ServiceUserModel checkUser_getMultiConnStr(string userName, string passWord, int isServisUser)
        {

            if (userName == null || passWord == null)
                throw new Exception("UserName or Password cannot null");

            // Same length rule as in checkUser_getConnStr: under 32 characters is hashed, anything
            // longer is taken as a digest.
            if (passWord.Length < 32)
                passWord = getMD5Encrypt(passWord);

            string sql = string.Format(@"select u.* 
                                            from tbl_user u  with(nolock)
                                            where u.username = @userName
                                            and u.password = @passWord 
                                            and u.isServisUser = {0} 
                                            and u.statu = 1", isServisUser.ToString());

            var user = QueryGeneric<ServiceUserModel>(sql, new { userName, passWord }).FirstOrDefault();
            if (user == null)
                throw new Exception("UserName or Password Incorrect!..");

            // Fetches every ConnectionSet row of the matched user. If there are none, the method
            // throws instead of returning an empty list.
            string sql2 = string.Format(@"select * 
                                            from ConnectionSet c  with(nolock)
                                            where c.UserId = {0}", user.Id);

            var connectionStrs = QueryGeneric<LogConnectionModel_In>(sql2);

            List<LogConnectionModel_In> clist = connectionStrs.ToList();

            if (clist == null || clist.Count == 0)
                throw new Exception("Connection String List Not Found!..");
            user.connList = clist;
            // Decrypted without a check, from the first entry's stored value. This must come
            // before the loop below, which may already have replaced that value with its decrypted
            // form.
            user.connStr = crypt.DecryptString(clist.FirstOrDefault().ConnectionString);

            // Entries containing "Data Source" are taken as plain and left alone. Every other
            // entry is decrypted in place, so connList holds plain connection strings afterwards.
            foreach (var item in user.connList)
            {
                if (!item.ConnectionString.Contains("Data Source"))
                    item.ConnectionString = crypt.DecryptString(item.ConnectionString);
            }

            return user;
        }
    }
}
