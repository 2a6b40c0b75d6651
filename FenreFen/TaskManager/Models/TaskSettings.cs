/*
 * ProjectSettings exposes one static TaskSettings instance shared across the process. TaskSettings
 * is the shape that TaskProjectRepository.getProjectSettings deserializes from a project's
 * decrypted settings JSON: service endpoints and credentials, FTP access, keys and file paths.
 */
namespace FenreFen.TaskManager.Models
{
    public static class ProjectSettings
    {        
        /// <summary>
        /// Starts as an empty object; every reader of ProjectSettings.settings sees the same
        /// instance and any change made to it.
        /// </summary>
        public static TaskSettings settings = new TaskSettings();
    }

    public class TaskSettings : ITaskSettings
    {
        public string ws_endpoint { get; set; }
        public string ws_subpath { get; set; }
        public string ws_username { get; set; }
        public string ws_password { get; set; }
        public string ws2_endpoint { get; set; }
        public string ws2_username { get; set; }
        public string ws2_password { get; set; }
        public string sistem { get; set; }
        public string customer_no { get; set; }
        public string ftp_server { get; set; }
        public string ftp_username { get; set; }
        public string ftp_password { get; set; }
        /// <summary>
        /// The nullable flags let a JSON document that omits the key be told apart from one that
        /// sets false.
        /// </summary>
        public bool? xml_gonder { get; set; }

        public bool? paralel_run { get; set; }
        public bool? isTestSystem { get; set; }
        public string ws_token { get; set; }
        public string ws_Id { get; set; }
        public string ws_Key { get; set; }

        /// <summary>
        /// Keeps 1 when the JSON leaves it out.
        /// </summary>
        public int ws_SentTimeoutMinute { get; set; } = 1;
        public string contentMD5 { get; set; }
        public string secretKey { get; set; }
        public string apiKey { get; set; }
        public bool? MFlowID_fromDb { get; set; }
        public string token_url { get; set; }
        public string eMailAddress { get; set; }
        public string tenantId { get; set; }
        public string dbName { get; set; }
        public string company { get; set; }
        public string xslt_uuid { get; set; }
        public string import_file_path { get; set; }
        public string export_file_path { get; set; }

    }

}
