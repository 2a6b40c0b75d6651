/*
 * Repository for task config rows that adds in-place decryption and encryption of the six SQL text
 * fields. ProjectRun calls DecodeTaskConfig right after loading a row.
 */
using FenreFen.BaseRepositories;
using FenreFen.Helpers;
using FenreFen.TaskManager.Models;

namespace FenreFen.TaskManager.Repositories
{
    public class TaskConfigRepository : GenericRepository<TaskConfigModel>
    {
        public TaskConfigRepository(string connString) : base(connString)
        {
        }

        /// <summary>
        /// Mutates and returns the same instance. Null or empty fields are skipped and stay as
        /// stored. A null argument throws, which happens when a task has no config row; ProjectRun
        /// catches that and stores the message as the task's last result.
        /// </summary>
        public TaskConfigModel DecodeTaskConfig(TaskConfigModel taskConfigModel)
        {
            Crypto crypt = new Crypto();
            if (!string.IsNullOrEmpty(taskConfigModel.sql_list)) taskConfigModel.sql_list = crypt.DecryptString(taskConfigModel.sql_list);
            if (!string.IsNullOrEmpty(taskConfigModel.sql_master)) taskConfigModel.sql_master = crypt.DecryptString(taskConfigModel.sql_master);
            if (!string.IsNullOrEmpty(taskConfigModel.sql_detail)) taskConfigModel.sql_detail = crypt.DecryptString(taskConfigModel.sql_detail);
            if (!string.IsNullOrEmpty(taskConfigModel.sql_success)) taskConfigModel.sql_success = crypt.DecryptString(taskConfigModel.sql_success);
            if (!string.IsNullOrEmpty(taskConfigModel.sql_prop1)) taskConfigModel.sql_prop1 = crypt.DecryptString(taskConfigModel.sql_prop1);
            if (!string.IsNullOrEmpty(taskConfigModel.sql_prop2)) taskConfigModel.sql_prop2 = crypt.DecryptString(taskConfigModel.sql_prop2);
            return taskConfigModel;
        }

        /// <summary>
        /// Each call applies EncryptString again to whatever the field currently holds, so calling
        /// it twice on one instance encrypts twice.
        /// </summary>
        public TaskConfigModel EncodeTaskConfig(TaskConfigModel taskConfigModel)
        {
            Crypto crypt = new Crypto();
            if (!string.IsNullOrEmpty(taskConfigModel.sql_list)) taskConfigModel.sql_list = crypt.EncryptString(taskConfigModel.sql_list);
            if (!string.IsNullOrEmpty(taskConfigModel.sql_master)) taskConfigModel.sql_master = crypt.EncryptString(taskConfigModel.sql_master);
            if (!string.IsNullOrEmpty(taskConfigModel.sql_detail)) taskConfigModel.sql_detail = crypt.EncryptString(taskConfigModel.sql_detail);
            if (!string.IsNullOrEmpty(taskConfigModel.sql_success)) taskConfigModel.sql_success = crypt.EncryptString(taskConfigModel.sql_success);
            if (!string.IsNullOrEmpty(taskConfigModel.sql_prop1)) taskConfigModel.sql_prop1 = crypt.EncryptString(taskConfigModel.sql_prop1);
            if (!string.IsNullOrEmpty(taskConfigModel.sql_prop2)) taskConfigModel.sql_prop2 = crypt.EncryptString(taskConfigModel.sql_prop2);
            return taskConfigModel;
        }
    }
}
