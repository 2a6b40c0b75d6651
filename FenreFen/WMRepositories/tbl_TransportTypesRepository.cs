/*
 * Binds the generic repository base to tbl_TransportTypes and declares no further members.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class tbl_TransportTypesRepository : GenericRepository<tbl_TransportTypes>
    {
        public tbl_TransportTypesRepository(string connString) : base(connString)
        {
        }

    }
}
