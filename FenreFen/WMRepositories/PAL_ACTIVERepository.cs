/*
 * Binds the generic repository base to PAL_ACTIVE and adds one lookup that runs a scalar query on
 * the PAL_GIRIS table for a given pallet.
 */
using System;
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class PAL_ACTIVERepository : GenericRepository<PAL_ACTIVE>
    {
        public PAL_ACTIVERepository(string connString) : base(connString)
        {
        }

        public long CheckPalletCount(ENT019 ent19)
        {
            // The ENT019's S19SKOD and S19PALN fill the PGSKOD and PGPNUM filters; doubling each
            // single quote keeps a quote inside a value from ending the SQL literal, so O'K is
            // sent as 'O''K'.
            string query = string.Format("select * from PAL_GIRIS  with(nolock) where PGSKOD = '{0}' and PGPNUM = '{1}' ",
                Convert.ToString((object)ent19.S19SKOD).Replace("'", "''"),
                Convert.ToString((object)ent19.S19PALN).Replace("'", "''"));

            long palCount = ExecuteScalar(query);
            return palCount;
        }
    }
}
