/*
 * Binds GenericRepository to the ENT000_CustConfirm type, passing the connection string unchanged
 * to its base constructor, adding nothing.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT000_CustConfirmRepository : GenericRepository<ENT000_CustConfirm>
    {
    public ENT000_CustConfirmRepository(string connString) : base(connString)
        {
        }

    }
}
