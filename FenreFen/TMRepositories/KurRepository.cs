using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class KurRepository : GenericRepository<KurModel>
    {
        public KurRepository(string connString) : base(connString) { }
        /// <summary>
        /// Removes every tbl_ent_tcmb_kurlar row whose tarih matches; Tarih is passed as a parameter.
        /// </summary>
        public void DeleteToday(string Tarih)
        {
            string query = "delete from tbl_ent_tcmb_kurlar where tarih = @Tarih";
            Execute(query, new { Tarih });
        }

    }


}
