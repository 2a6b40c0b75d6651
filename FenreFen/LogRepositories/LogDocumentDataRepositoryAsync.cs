/*
 * Binds the asynchronous generic repository to LogDocumentDataModel, handing the connection string
 * unchanged to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.LogModels;
using Dapper;

namespace FenreFen.LogRepositories
{
    public class LogDocumentDataRepositoryAsync:GenericRepositoryAsync<LogDocumentDataModel>
    {       
        public LogDocumentDataRepositoryAsync(string connString) : base(connString)
        {
        }
    }
}
