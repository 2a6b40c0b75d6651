/*
 * Repository for licence rows, built on the generic base repository with a connection string. It
 * adds a parameterized lookup that returns the single row for a system and user name.
 */
using FenreFen.BaseRepositories;
using FenreFen.Lisans.Models;
using System.Linq;

namespace FenreFen.Lisans.Repositories
{
    public class LicenceDBRepository : GenericRepository<LicenceDBModel>
    {
        public LicenceDBRepository(string connString) : base(connString)
        {
        }

        public LicenceDBModel GetLicence(string Sistem, string Username)
        {
            LicenceDBModel result = null;

            object param = new
            {
                sistem = Sistem,
                username = Username
            };

            string Sql = @"select * from tbl_al_licence with(nolock) where sistem = @sistem and username = @username";

            // System and user are passed as query parameters; the result is the first matching
            // row, or null when none matches.
            result = QueryParams<LicenceDBModel>(Sql, param).FirstOrDefault();

            return result;
        }
    }
}
