/*
 * Asynchronous counterpart of SysUserRepository, built on GenericRepositoryAsync, that runs the
 * same company-scoped listing queries and the same login lookup. Each method awaits the base
 * QueryAsync and turns the rows into a list before returning.
 */
using FenreFen.BaseRepositories;
using FenreFen.Helpers;
using FenreFen.WebUI.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace FenreFen.WebUI.Repositories
{
    public class SysUserRepositoryAsync : GenericRepositoryAsync<SysUserModel>
    {
        public SysUserRepositoryAsync(string connString)
            : base(connString)
        {
        }

        /// <summary>
        /// Same result as SysUserRepository.GetAll: every user of the company, with branch holding
        /// the sys_branch Id and nulls where a branch or firm is missing.
        /// </summary>
        public async Task<IEnumerable<SysUserModel>> GetAllAsync(int Company)
        {
            string sql = string.Format(@"select u.* , cm.tanim company , br.Id branch, fr.tanim firm 
                                            from sys_user u with(nolock)
                                            left outer join sys_company cm with(nolock) on cm.Id = u.company_id
                                            left outer join sys_branch br with(nolock) on br.Id = u.branch_id
                                            left outer join sys_firm fr with(nolock) on fr.Id = u.firm_id
                                            where 1=1 
                                            and u.company_id = {0}", Company);
            var userList = await QueryAsync(sql);
            return userList.ToList();
        }

        /// <summary>
        /// Same result as GetAllforAuth: only users of type 0 and 1, labelled in tip, and only
        /// those joined to an existing sys_company row.
        /// </summary>
        public async Task<IEnumerable<SysUserModel>> GetAllforAuthAsync(int Company)
        {

            string sql = string.Format(@"select u.Id , u.username ,
                                            case 
                                            when u.type = 0 then 'Kullanıcı'
                                            when u.type = 1 then 'Müşteri'
                                            when u.type = 2 then 'Admin'
                                            end as tip, b.tanim branch, f.tanim firm
                                            from sys_user u with(nolock)
                                            inner join sys_company c with(nolock) on c.Id = u.company_id
                                            left outer join sys_branch b with(nolock) on b.Id = u.branch_id
                                            left outer join sys_firm f with(nolock) on f.Id = u.firm_id
                                            where 1=1 
                                            and u.type < 2
                                            and u.company_id = {0} ", Company);
            var userList = await QueryAsync(sql);
            return userList.ToList();
        }

        /// <summary>
        /// Login lookup that mirrors SysUserRepository.checkUser and returns the first matching
        /// user or null.
        /// </summary>
        public async Task<SysUserModel> checkUserAsync(string userName, string password)
        {
            Crypto crypt = new Crypto();
            string md5pass = crypt.MD5Hash(password);
            // Name and digest go into the SQL text as quoted literals, with each single quote
            // doubled so it stays inside the literal. For example, a name ab'c becomes 'ab''c'.
            string sql = string.Format(@"select u.*, cm.tanim company , br.Id branch, fr.tanim firm , fr.tms_id 
                                            from sys_user u with(nolock)
                                            left outer join sys_company cm with(nolock) on cm.Id = u.company_id
                                            left outer join sys_branch br with(nolock) on br.Id = u.branch_id
                                            left outer join sys_firm fr with(nolock) on fr.Id = u.firm_id
                                            where username = '{0}' and password = '{1}'", userName?.Replace("'", "''"), md5pass?.Replace("'", "''"));

            var user = await QueryAsync(sql);
            return user.FirstOrDefault();
        }


    }

}
