/*
 * Queries and edits two many-to-many link tables: connections to devices (tbl_al_device_conn) and
 * connections to licences (tbl_al_licence_conn). It builds on the generic repository's
 * QueryGeneric, Execute and ExecuteParams, and every value reaches the SQL as a Dapper parameter.
 * Reads use with(nolock), so they take no shared locks and may return uncommitted rows. A device's
 * link set can be replaced by calling deleteAllDeviceConnections and then addDeviceConnection for
 * each chosen id, since nothing here prevents duplicate links.
 */
using FenreFen.BaseRepositories;
using FenreFen.Lisans.Models;
using System.Collections.Generic;
using System.Linq;

namespace FenreFen.Lisans.Repositories
{
    public class LicenceConnectionRepository : GenericRepository<LicenceConnectionModel>
    {
        public LicenceConnectionRepository(string connString) : base(connString)
        {

        }

        /// <summary>
        /// Returns only connections of conn_type 0 that are linked to the device; other types are
        /// filtered out even when linked.
        /// </summary>
        public List<LicenceConnectionModel> getDeviceRelatedConnections(long deviceID)
        {
            var param = new { DeviceID = deviceID };
            string sql = @"select c.* from tbl_al_connection c with(nolock)
                                inner join tbl_al_device_conn dc with(nolock) on dc.conn_id = c.id and dc.device_id = @DeviceID
                                where c.conn_type = 0 ";
            var result = QueryGeneric<LicenceConnectionModel>(sql, param).ToList();
            return result;
        }

        public List<LicenceDeviceConnectionResultModel> getDeviceConnections(long deviceID)
        {
            var param = new { DeviceID = deviceID };
            // The left join returns every connection once per matching link, with secim 0 and a
            // null link id when the device has no link. Example: with three connections and the
            // device linked only to the second, secim comes back as 0, that link's id, 0.
            string sql = @"select isnull(dc.id,0) secim , dc.id conn_relid, c.id conn_id , c.conn_name , c.conn_info , c.conn_type
                            from tbl_al_connection c with(nolock)
                            left outer join tbl_al_device_conn dc with(nolock) on dc.conn_id = c.id
                            and dc.device_id = @DeviceID
                            where 1=1 ";
            var result = QueryGeneric<LicenceDeviceConnectionResultModel>(sql, param).ToList();
            return result;
        }

        public void deleteAllDeviceConnections(long deviceID)
        {
            var param = new { DeviceID = deviceID };
            // Removes every link of the device in one statement. The connection rows themselves
            // stay.
            string sql = @"delete from tbl_al_device_conn where device_id = @DeviceID";

            base.Execute(sql, param);

        }
        public void addDeviceConnection(long deviceID, long connID)
        {
            var param = new { DeviceID = deviceID, ConnID = connID };
            // Inserts without checking for an existing pair, so calling it twice stores the link
            // twice unless the table itself forbids that.
            string sql = @"insert into tbl_al_device_conn (device_id,conn_id) values ( @DeviceID,@ConnID)";
            base.Execute(sql, param);

        }
        /// <summary>
        /// Returns every linked connection regardless of conn_type, unlike the device variant,
        /// which keeps only type 0.
        /// </summary>
        public List<LicenceConnectionModel> getLicenceRelatedConnections(long licenceID)
        {
            var param = new { LicenceID = licenceID };
            string sql = @"select c.* from tbl_al_connection c with(nolock)
                                inner join tbl_al_licence_conn dc with(nolock) on dc.conn_id = c.id and dc.licence_id = @LicenceID";
            var result = QueryGeneric<LicenceConnectionModel>(sql, param).ToList();
            return result;
        }
        public List<long> getConnectionDevices(long connID)
        {
            var param = new { ConnID = connID };
            // Returns device_id values from the link table; a link stored twice yields the same id
            // twice.
            string sql = @"select device_id from tbl_al_device_conn c with(nolock) where conn_id = @ConnID";

            return QueryGeneric<long>(sql, param).ToList();

        }

        public List<LicenceConnectionModel> getLicenceConnectionList(long licenceID)
        {
            var param = new { LicenceID = licenceID };
            // Returns the same rows as getLicenceRelatedConnections, joined starting from the link
            // table.
            string sql = @"select lc.*
                                from tbl_al_licence_conn l with(nolock) 
                                inner join tbl_al_connection lc with(nolock) on lc.id = l.conn_id
                                where l.licence_id = @LicenceID";
            var result = QueryGeneric<LicenceConnectionModel>(sql, param).ToList();
            return result;
        }

        public void addLicenceConnection(long licenceID, long connID)
        {
            var param = new { LicenceID = licenceID, ConnID = connID };
            string sql = @"insert into tbl_al_licence_conn (licence_id,conn_id) values (@LicenceID,@ConnID)";
            Execute(sql, param);
        }
        public void deleteLicenceConnection(long licenceID, long connID)
        {
            var param = new { LicenceID = licenceID, ConnID = connID };
            // Removes only the one licence/connection pair. T-SQL accepts DELETE without FROM.
            string sql = @"delete tbl_al_licence_conn where licence_id = @LicenceID and conn_id = @ConnID";
            ExecuteParams(sql, param);
        }

    }
}
