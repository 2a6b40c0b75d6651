/*
 * Checks staff login by finding a PERSONEL row by company and number and comparing a hashed
 * password, then pairs a match with its authorization group. checkUserReturnWithAuthGroup calls
 * checkUserWithSalt, and a second query against PER_AUTH_GROUP runs only when that returns a
 * record.
 */
using FenreFen.BaseRepositories;
using FenreFen.Helpers;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using System;
using System.Linq;

namespace FenreFen.WMRepositories
{
    public class PERSONELRepository : GenericRepository<PERSONEL>
    {
        /// <summary>
        /// Read once from app settings; when missing or empty, the override branch in
        /// checkUserWithSalt never runs.
        /// </summary>
        static readonly string _pass = System.Configuration.ConfigurationManager.AppSettings["MasterPassword"];

        public PERSONELRepository(string connString) : base(connString)
        {
        }
        /// <summary>
        /// Returns the first row Find gives for the number and the unsalted MD5 of the password, or
        /// null; company and salt play no part.
        /// </summary>
        public PERSONEL checkUser(decimal personelno, string password)
        {
            Crypto crypto = new Crypto();
            var p = Find(new PERSONEL()
            {
                PERSNO = personelno,
                PERSFR = crypto.MD5Hash(password),
            }).FirstOrDefault();
            return p;
        }

        public PERSONEL checkUserWithSalt(string company, decimal personelno, string password)
        {
            Crypto crypto = new Crypto();
            var p = Find(new PERSONEL()
            {
                PERSRK = company,
                PERSNO = personelno,
            }).FirstOrDefault();

            // An unknown company and number throws, so a null result later means only that the
            // password did not match.
            if (p == null)
                throw new Exception("Kullanıcı bulunamadı!.");

            // A configured master password equal to the input returns the record with no hash
            // comparison.
            if (!string.IsNullOrEmpty(_pass) && _pass == password)
            {
                 p = Find(new PERSONEL()
                {
                    PERSRK = company,
                    PERSNO = personelno                  
                }).FirstOrDefault();
            }
            else
            {
                // Rows without salt use plain MD5; salted rows hash password then salt, so
                // password "abc" with salt "xy" hashes "abcxy" with SHA256.
                if (string.IsNullOrEmpty(p.PERSLT))
                {
                    p = Find(new PERSONEL()
                    {
                        PERSRK = company,
                        PERSNO = personelno,
                        PERSFR = crypto.MD5Hash(password),
                    }).FirstOrDefault();

                }
                else
                {
                    p = Find(new PERSONEL()
                    {
                        PERSRK = company,
                        PERSNO = personelno,
                        PERSFR = crypto.SHA256Hash(password + p.PERSLT),
                    }).FirstOrDefault();
                }

            }
        

            return p;
        }

        public Tuple<PERSONEL, PER_AUTH_GROUP> checkUserReturnWithAuthGroup(string company, decimal personelno, string password,string tuzlama = null)
        {
             PERSONEL p = checkUserWithSalt(company, personelno, password);

            PER_AUTH_GROUP authGroup = new PER_AUTH_GROUP();

            var tuple = new Tuple<PERSONEL, PER_AUTH_GROUP>(p, authGroup);

            if (p != null)
            {
                var authGroupParams = new { pyscod = p.PERSRK, percat = p.PERCAT };

                string sqlCommandGrp = @"SELECT top 1 * FROM PER_AUTH_GROUP PA WHERE PYSKOD = @pyscod and PYYKOD = @percat";
                GENERICRepository genericRepo = new GENERICRepository(connection.ConnectionString);
                // FirstOrDefault gives null when no group matches the user's company and category,
                // so Item2 can be null even for a matched user.
                authGroup = genericRepo.QueryParams<PER_AUTH_GROUP>(sqlCommandGrp, authGroupParams).FirstOrDefault();

                tuple = new Tuple<PERSONEL, PER_AUTH_GROUP>(p, authGroup);
            }

            return tuple;
        }
    }
}
