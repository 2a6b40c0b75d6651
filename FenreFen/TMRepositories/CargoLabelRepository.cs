/*
 * Ties the generic repository to CargoLabel, forwarding only the connection string it receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;


namespace FenreFen.TMRepositories
{
    public class CargoLabelRepository : GenericRepository<CargoLabel>
    {
        public CargoLabelRepository(string connString) : base(connString) { }
    }
}
