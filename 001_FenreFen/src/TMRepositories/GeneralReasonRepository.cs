using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    /// <summary>
    /// Typed on OrderAddressModel, so it reads and writes the same table as OrderAddressRepository.
    /// </summary>
    public class GeneralReasonRepository : GenericRepository<OrderAddressModel>
    {
        public GeneralReasonRepository(string connString) : base(connString) { }
    }
}
