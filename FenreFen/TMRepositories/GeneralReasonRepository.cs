using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    /// <summary>
    /// Typed on GeneralReasonModel, so it reads and writes the general reason table.
    /// </summary>
    public class GeneralReasonRepository : GenericRepository<GeneralReasonModel>
    {
        public GeneralReasonRepository(string connString) : base(connString) { }
    }
}
