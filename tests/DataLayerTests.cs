/*
 * Checks the synchronous and asynchronous generic repositories against the ENT test database. Each
 * test writes send-item rows and reads them back through Get, GetAll, Find, QueryMultiple and
 * QueryDT, then deletes them. Each test seeds its rows under its own header ids, so counts and
 * filters see only what that test wrote. The last test links a service user to an encrypted
 * connection string and resolves that string from a login.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using FenreFen.EllevelTV.Models;
using FenreFen.EllevelTV.Repositories;
using FenreFen.Helpers;
using FenreFen.LogModels;
using FenreFen.LogRepositories;
using FenreFen.LogRepositoriesIN;
using FenreFen.WebUI.Models;
using FenreFen.WebUI.Repositories;
using FenreFen.WMRepositories;
using Xunit;

namespace WarehouseIntegration.Tests
{
    /// <summary>The data layer (generic repositories, hand-written T-SQL) on the stand-in ENT database.</summary>
    public class DataLayerTests
    {
        /// <summary>
        /// Every item shares item number "10" and unit "AD", so only header id, SKU and quantity
        /// tell rows apart in the Find checks.
        /// </summary>
        static LogItemModel Item(long header, string sku, decimal qty) => new LogItemModel { headerId = header, kalemno = "10", sku = sku, miktar = qty, birim = "AD" };

        [Fact]
        public void GenericRepository_CrudAndFind()
        {
            var rep = new LogItemRepository(TestDatabase.Ent);
            // The count is taken first because other tests leave rows in the same table. After
            // four adds it must be exactly four higher.
            var before = rep.GetAll().Count();
            var a = Item(501, "SKU-A", 2.5m);
            var id = rep.Add(a);
            Assert.True(id > 0);
            rep.Add(Item(502, "SKU-A", 0));
            // AddBulk returns the number of rows written, here the two items under header 503.
            Assert.Equal(2, rep.AddBulk(new List<LogItemModel> { Item(503, "SKU-B", 1), Item(503, "SKU-C", 1) }));
            Assert.Equal(before + 4, rep.GetAll().Count());

            var got = rep.Get(id);
            Assert.Equal("SKU-A", got.sku);
            Assert.Equal(2.5m, got.miktar);
            got.sku = "SKU-A2";
            // Update returns true for the changed row, and the renamed SKU is then read back by
            // the same id.
            Assert.True(rep.Update(got));
            Assert.Equal("SKU-A2", rep.Get(id).sku);

            // Zero and empty values are no filters: only sku here, then sku and headerId.
            Assert.Single(rep.Find(new LogItemModel { sku = "SKU-A", kalemno = "" }));
            Assert.Equal(2, rep.Find(new LogItemModel { headerId = 503 }).Count);
            // Set fields combine with AND. Row 501 now holds "SKU-A2", so asking for header 501
            // together with "SKU-A" finds nothing.
            Assert.Empty(rep.Find(new LogItemModel { headerId = 501, sku = "SKU-A" }));
            // The two statements come back as two result sets, read in the order they were
            // written: first the renamed SKU, then the count of 2 for header 503.
            using (var grid = rep.QueryMultiple("select sku from tbl_log_send_item where Id = @id; select count(*) from tbl_log_send_item where headerId = 503", new { id }))
            {
                Assert.Equal("SKU-A2", grid.Read<string>().Single());
                Assert.Equal(2, grid.Read<int>().Single());
            }

            rep.Delete(got);
            Assert.Null(rep.Get(id));
        }

        [Fact]
        public async Task GenericRepositoryAsync_Crud()
        {
            var rep = new LogItemRepositoryAsync(TestDatabase.Ent);
            var a = Item(601, "ASYNC-A", 3.5m);
            var id = await rep.AddAsync(a);
            Assert.Equal(2, await rep.AddBulkAsync(new List<LogItemModel> { Item(602, "ASYNC-B", 1), Item(602, "ASYNC-C", 1) }));
            // Only header 602 is counted, since the table also holds rows from other tests.
            Assert.Equal(2, (await rep.GetAllAsync()).Count(x => x.headerId == 602));
            using (var grid = await rep.QueryMultipleAsync("select sku from tbl_log_send_item where Id = @id; select count(*) from tbl_log_send_item where headerId = 602", new { id }))
            {
                Assert.Equal("ASYNC-A", (await grid.ReadAsync<string>()).Single());
                Assert.Equal(2, (await grid.ReadAsync<int>()).Single());
            }

            // FindAsync filters a decimal under a comma culture, and passes over a set byte array as Find does.
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("tr-TR");
            // The call starts while the culture is tr-TR, where 3.5 would print as "3,5". It is
            // awaited only after the culture is restored.
            var found = rep.FindAsync(new LogItemModel { headerId = 601, miktar = 3.5m });
            CultureInfo.CurrentCulture = culture;
            Assert.Equal(id, Assert.Single(await found).Id);
            var media = new EllevelTV_Project_Media_RepositoryAsync(TestDatabase.Ent);
            await media.AddAsync(new EllevelTV_Project_Media_Model { project_id = 6010, tanim = "Logo", media_data = new byte[] { 1 } });
            Assert.Equal("Logo", Assert.Single(await media.FindAsync(new EllevelTV_Project_Media_Model { project_id = 6010, media_data = new byte[] { 1 } })).tanim);

            // Update and delete go through the same instance that was added. Reading by the
            // returned id shows the new quantity 7, and then null after the delete.
            a.miktar = 7;
            Assert.True(await rep.UpdateAsync(a));
            Assert.Equal(7m, (await rep.GetAsync(id)).miktar);
            Assert.True(await rep.DeleteAsync(a));
            Assert.Null(await rep.GetAsync(id));
        }

        [Fact]
        public void QueryDT_ReturnsRowsAndColumns()
        {
            var rep = new LogItemRepository(TestDatabase.Ent);
            rep.Add(Item(701, "DT-A", 4));
            var dt = new GENERICRepository(TestDatabase.Ent).QueryDT("select sku, miktar from tbl_log_send_item with(nolock) where headerId = 701");
            // Column names and their order follow the select list.
            Assert.Equal(new[] { "sku", "miktar" }, dt.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
            Assert.Equal("DT-A", Assert.Single(dt.Rows.Cast<System.Data.DataRow>())["sku"]);
        }

        [Fact]
        public void ServiceUser_ConnectionStringByLogin()
        {
            var users = new ServiceUserRepository(TestDatabase.Ent);
            var crypto = new Crypto();
            // The password is stored as getMD5Encrypt output and the connection string is stored
            // encrypted. checkUser_getConnStr returns the user together with the plain connection
            // string.
            var userId = users.Add(new ServiceUserModel { username = "wsuser", password = users.getMD5Encrypt("s3cret"), isServisUser = true, statu = true });
            new LogConnectionRepository_In(TestDatabase.Ent).Add(new LogConnectionModel_In { UserId = userId, ConnectionString = crypto.EncryptString(TestDatabase.Wms), status = true });

            var user = users.checkUser_getConnStr("wsuser", "s3cret", 1);
            Assert.Equal(userId, user.Id);
            Assert.Equal(TestDatabase.Wms, user.connStr);
            // getConnStr resolves the same plain connection string from the username alone.
            Assert.Equal(TestDatabase.Wms, new LogConnectionRepository_In(TestDatabase.Ent).getConnStr("wsuser"));

            // A wrong password throws a plain Exception with this exact message instead of
            // returning null.
            var ex = Assert.Throws<Exception>(() => users.checkUser_getConnStr("wsuser", "wrong", 1));
            Assert.Equal("UserName or Password Incorrect!..", ex.Message);
        }
    }
}
