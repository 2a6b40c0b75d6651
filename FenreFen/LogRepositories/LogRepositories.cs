/*
 * Binds each send-side log model to a repository. The plain classes derive from
 * GenericRepository<T> and the Async ones from GenericRepositoryAsync<T>. Every constructor only
 * forwards the connection string to its base class, and no class adds members of its own, so all
 * behavior comes from the base classes.
 */
using FenreFen.BaseRepositories;
using FenreFen.Helpers;
using FenreFen.Interfaces;
using FenreFen.LogModels;

namespace FenreFen.LogRepositories
{
    /// <summary>
    /// LogDocumentDataModel and LogStatusModel have only a synchronous repository. The other send
    /// models each have both a synchronous and an Async one.
    /// </summary>
    public class LogDocumentDataRepository : GenericRepository<LogDocumentDataModel>
    {
        public LogDocumentDataRepository(string connString) : base(connString)
        {
        }
    }
    public class LogDocumentRepositoryAsync : GenericRepositoryAsync<LogDocumentModel>
    {
        public LogDocumentRepositoryAsync(string connString) : base(connString)
        {
        }
    }
    public class LogHeaderRepositoryAsync : GenericRepositoryAsync<LogHeaderModel>
    {
        public LogHeaderRepositoryAsync(string connString) : base(connString)
        {
        }
    }
    public class LogItemRepositoryAsync : GenericRepositoryAsync<LogItemModel>
    {
        public LogItemRepositoryAsync(string connString) : base(connString)
        {
        }
    }
    public class LogMasterRepositoryAsync : GenericRepositoryAsync<LogMasterModel>
    {
        public LogMasterRepositoryAsync(string connString) : base(connString)
        {
        }
    }
    public class LogDocumentRepository : GenericRepository<LogDocumentModel>
    {
        public LogDocumentRepository(string connString) : base(connString)
        {
        }
    }
    public class LogHeaderRepository : GenericRepository<LogHeaderModel>
    {
        public LogHeaderRepository(string connString) : base(connString)
        {
        }
    }
    public class LogItemRepository : GenericRepository<LogItemModel>
    {
        public LogItemRepository(string connString) : base(connString)
        {
        }
    }
    /// <summary>
    /// Also lists IGenericRepository&lt;LogMasterModel&gt; explicitly, so this class can be passed
    /// wherever that interface is required.
    /// </summary>
    public class LogMasterRepository : GenericRepository<LogMasterModel>, IGenericRepository<LogMasterModel>
    {
        public LogMasterRepository(string connString) : base(connString)
        {
        }
    }
    public class LogResponseRepository : GenericRepository<LogResponseModel>
    {
        public LogResponseRepository(string connString) : base(connString)
        {
        }
    }
    public class LogResponseRepositoryAsync : GenericRepositoryAsync<LogResponseModel>
    {
        public LogResponseRepositoryAsync(string connString) : base(connString)
        {
        }
    }
    /// <summary>
    /// LogStatusModel has no [Table] or [Key] attribute, unlike the other models given to these
    /// repositories.
    /// </summary>
    public class LogStatusRepository : GenericRepository<LogStatusModel>
    {
        public LogStatusRepository(string connString) : base(connString)
        {
        }
    }
}
