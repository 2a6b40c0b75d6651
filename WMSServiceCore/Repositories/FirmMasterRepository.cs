/*
 * Stores and reads firm master models by delegating to an ENT002Repository built on the same
 * connection string; Add forwards only the model's ENT002 record and returns the id that
 * repository produces.
 */
using FenreFen.BaseRepositories;
using FenreFen.Models;
using FenreFen.WMRepositories;

using WMSServiceCore.Models;
using WMSServiceCore.Models.QueryModels;

namespace WMSServiceCore.Repositories
{
    public class FirmMasterRepository : GenericRepository<FirmMasterModel>
    {
        private string connStr;

        public ENT002Repository ENT002Rep;

        public FirmMasterRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;

            ENT002Rep = new ENT002Repository(this.connStr);

        }

        public long Add(FirmMasterModel firmMaster)
        {
            return ENT002Rep.Add(firmMaster.ENT002);
           
        }

        public FirmMasterModel Get(long ID)
        {
            FirmMasterModel result = new FirmMasterModel();
            // Whatever ENT002Rep returns for the ID is placed on a new model unchanged; no other
            // member of the model is set here.
            ENT002 ent002 = ENT002Rep.Get(ID);
            result.ENT002 = ent002;
            return result;
        }

    
    }
}
