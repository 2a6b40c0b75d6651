using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class KurRepository : GenericRepository<KurModel>
    {
        public KurRepository(string connString) : base(connString) { }
        /// <summary>
        /// Removes every tbl_ent_tcmb_kurlar row whose tarih matches; Tarih is inserted verbatim
        /// into the SQL text.
        /// </summary>
        public void DeleteToday(string Tarih)
        {
            string query = string.Format("delete from tbl_ent_tcmb_kurlar where tarih = {0}", Tarih);
            Execute(query);
        }

    }


}
