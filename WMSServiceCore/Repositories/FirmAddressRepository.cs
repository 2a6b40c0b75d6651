/*
 * Stores and reads firm address models by delegating to an ENT002_ADRRepository built on the same
 * connection string; Add forwards only the model's ENT002_ADR record and returns the id that
 * repository produces.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using WMSServiceCore.Models;
using FenreFen.WMRepositories;
using WMSServiceCore.Models.QueryModels;

namespace WMSServiceCore.Repositories
{
    public class FirmAddressRepository : GenericRepository<FirmAddressModel>
    {
        private string connStr;

        public ENT002_ADRRepository ENT002_ADRRep;

        public FirmAddressRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;

            ENT002_ADRRep = new ENT002_ADRRepository(this.connStr);

        }

        public long Add(FirmAddressModel firmAddress)
        {
            return ENT002_ADRRep.Add(firmAddress.ENT002_ADR);
           
        }

        public FirmAddressModel Get(long ID)
        {
            FirmAddressModel result = new FirmAddressModel();
            // A fresh model is returned with only the ENT002_ADR record looked up by ID set on it.
            result.ENT002_ADR = ENT002_ADRRep.Get(ID);
            return result;
        }

    
    }
}
