/*
 * Binds the generic repository base to the CELL model, passing the connection string through
 * unchanged.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class CELLRepository : GenericRepository<CELL>
    {
        public CELLRepository(string connString) : base(connString)
        {
        }

    }
}
