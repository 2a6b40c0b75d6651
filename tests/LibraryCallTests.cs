/*
 * Calls library methods directly, as their callers would, against the ENT and WMS test databases,
 * and checks return values and stored rows. The tests cover login checks on four user tables, menu
 * authorisation, licence device and connection links, and project media lists. They also cover the
 * send and receive log managers, Mapper conversions, WMS list and order repositories, and task
 * project settings and configs. Each test tags its rows with its own prefix, such as L1 or L6, so
 * its lookups find only its own data. A separate class posts a SOAP request to the running service
 * through SoapXMLHelper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using FenreFen.EllevelTV.Models;
using FenreFen.EllevelTV.Repositories;
using FenreFen.Helpers;
using FenreFen.Lisans.Models;
using FenreFen.Lisans.Repositories;
using FenreFen.LogModels;
using FenreFen.LogRepositories;
using FenreFen.Models;
using FenreFen.SAPModels;
using FenreFen.TaskManager.Models;
using FenreFen.TaskManager.Repositories;
using FenreFen.WebUI.Models;
using FenreFen.WebUI.Repositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using Newtonsoft.Json;
using WMSServiceCore.Models;
using WMSServiceCore.Models.QueryModels;
using WMSServiceCore.Repositories;
using WMSServiceCore.Repositories.Inbound;
using Xunit;

namespace WarehouseIntegration.Tests
{
    /// <summary>The library calls no part of the program makes, as their callers make them.</summary>
    public class LibraryCallTests
    {
        /// <summary>
        /// One Crypto instance serves every test for hashing and encrypting the seeded values.
        /// </summary>
        static readonly Crypto crypto = new Crypto();
        /// <summary>
        /// Runs a raw statement. An array of parameter objects inserts one row per element, which
        /// the WMS test relies on.
        /// </summary>
        static void Sql(string conn, string sql, object values) => new GENERICRepository(conn).Execute(sql, values);
        /// <summary>
        /// Today is the yyyyMMdd integer that the log managers write into keydate.
        /// </summary>
        static int Today => Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));

        [Fact]
        public async Task LoginChecks_FindTheUserOnlyWithTheRightPassword()
        {
            var services = new ServiceUserRepository(TestDatabase.Ent);
            // Service users store getMD5Encrypt of the password. checkUser and getUser return the
            // user on a match and null otherwise.
            services.Add(new ServiceUserModel { username = "l1svc", password = services.getMD5Encrypt("pw1"), isServisUser = true, statu = true });
            Assert.Equal("l1svc", services.checkUser("l1svc", "pw1", 1)?.username);
            Assert.Null(services.checkUser("l1svc", "bad", 1));
            Assert.Equal("l1svc", services.getUser("l1svc", "pw1")?.username);
            Assert.Null(services.getUser("l1svc", "bad"));

            var company = new CompanyRepository(TestDatabase.Ent).Add(new CompanyModel { tanim = "L1 Company" });
            // Web users store crypto.MD5Hash of the password. checkUser fills company with the
            // name of the linked company record.
            new SysUserRepository(TestDatabase.Ent).Add(new SysUserModel { username = "l1web", password = crypto.MD5Hash("pw2"), company_id = (int)company });
            Assert.Equal("L1 Company", new SysUserRepository(TestDatabase.Ent).checkUser("l1web", "pw2")?.company);
            Assert.Null(new SysUserRepository(TestDatabase.Ent).checkUser("l1web", "bad"));
            // The async check gives the same results as the synchronous one, for both the right
            // and the wrong password.
            Assert.Equal("L1 Company", (await new SysUserRepositoryAsync(TestDatabase.Ent).checkUserAsync("l1web", "pw2"))?.company);
            Assert.Null(await new SysUserRepositoryAsync(TestDatabase.Ent).checkUserAsync("l1web", "bad"));

            var users = new USERMASTERRepository(TestDatabase.Wms);
            // WMS users store SHA256 of the password followed by the salt, so checkUserWithSalt
            // must be given the same salt string.
            users.Add(new USERMASTER { CUSER = "l1wm", CASIFR = crypto.SHA256Hash("pw3" + "salt") });
            Assert.Equal("l1wm", users.checkUserWithSalt("l1wm", "pw3", "salt")?.CUSER);
            Assert.Null(users.checkUserWithSalt("l1wm", "bad", "salt"));
            Assert.Null(users.checkUserWithSalt("l1wm", "<MASTER_PASSWORD>", "salt"));

            var staff = new PERSONELRepository(TestDatabase.Wms);
            var persNo = staff.Add(new PERSONEL { PERSRK = "L1", PERADI = "Ayse", PERSFR = crypto.MD5Hash("pw4") });
            // Staff users are looked up by company code and the number that Add returned. Their
            // password is stored as MD5Hash of the bare password.
            Assert.Equal("Ayse", staff.checkUserWithSalt("L1", persNo, "pw4")?.PERADI);
            Assert.Null(staff.checkUserWithSalt("L1", persNo, "bad"));
            Assert.Null(staff.checkUserWithSalt("L1", persNo, "<MASTER_PASSWORD>"));
            // Find passes over the set byte array PERPICT, so the row is found even though no
            // picture was stored.
            Assert.Equal("Ayse", Assert.Single(staff.Find(new PERSONEL { PERSRK = "L1", PERSNO = persNo, PERPICT = new byte[] { 1 } })).PERADI);
        }

        [Fact]
        public void MenuAuthorisation_SavedAuthIsListed()
        {
            var menus = new MenuRepository(TestDatabase.Ent);
            var company = (int)new CompanyRepository(TestDatabase.Ent).Add(new CompanyModel { tanim = "L2 Company" });
            var user = (int)new SysUserRepository(TestDatabase.Ent).Add(new SysUserModel { username = "l2web", company_id = company, type = 0 });
            // menuitem 0 makes the folder entry. Its tanim shows up as folder_desc on the form
            // entry below.
            menus.Add(new MenuModel { folder = 7, menuitem = 0, tanim = "Stok", lang = "TR" });
            var form = (int)menus.Add(new MenuModel { folder = 7, menuitem = 1, tanim = "Stok Kartı", formkod = "frmL2Sku", lang = "TR", menuorder = 1 });

            // Before any save, the form is still listed for the user, with auth_id 0 and can_sel
            // false.
            var before = Assert.Single(menus.getMenuUserAuth(company, user, "TR"), m => m.menu_id == form);
            Assert.Equal("Stok", before.folder_desc);
            Assert.Equal(0, before.auth_id);
            Assert.False(before.can_sel);

            // Only the rights set here are saved. After the save, auth_id points at a new row,
            // select and update are true, and insert and delete stay false.
            menus.saveUserAuth(company, user, "TR", new List<MenuModel> { new MenuModel { menu_id = form, can_sel = true, can_upd = true } });
            var after = Assert.Single(menus.getMenuUserAuth(company, user, "TR"), m => m.menu_id == form);
            Assert.NotEqual(0, after.auth_id);
            Assert.True(after.can_sel && after.can_upd);
            Assert.False(after.can_ins || after.can_del);

            Assert.Contains(menus.getFormList("TR"), m => m.formkod == "frmL2Sku" && m.tanim == "Stok Kartı");
            // GetAllforAuth lists the company's users. A user of type 0 is shown with tip
            // "Kullanıcı".
            Assert.Equal("Kullanıcı", Assert.Single(new SysUserRepository(TestDatabase.Ent).GetAllforAuth(company)).tip);
        }

        [Fact]
        public void LicenceAdmin_DeviceAndLicenceConnectionLinks()
        {
            const long licence = 9003; // no tbl_al_licence row: nothing here passes the licence check
            var devices = new LicenceDeviceRepository(TestDatabase.Ent);
            var conns = new LicenceConnectionRepository(TestDatabase.Ent);
            // Device ids and connection details are stored encrypted. conn_type 0 is given to the
            // database connection and 1 to the URL connection.
            var device = devices.Add(new LicenceDeviceModel { licence_id = licence, device_id = crypto.EncryptString("HT-1"), device_name = "El terminali" });
            var db = conns.Add(new LicenceConnectionModel { conn_name = "L3 WMS", conn_info = crypto.EncryptString(TestDatabase.Wms), conn_type = 0 });
            var url = conns.Add(new LicenceConnectionModel { conn_name = "L3 API", conn_info = crypto.EncryptString("http://127.0.0.1/api"), conn_type = 1 });

            conns.addDeviceConnection(device, db);
            conns.addDeviceConnection(device, url);
            // Both links count, but getDeviceRelatedConnections returns only the type 0 connection
            // of the two.
            Assert.Equal(2, devices.getLinkedConnCount(device));
            Assert.Equal("L3 WMS", Assert.Single(conns.getDeviceRelatedConnections(device)).conn_name);
            Assert.Equal(new[] { device }, conns.getConnectionDevices(url));
            var listed = conns.getDeviceConnections(device).Where(c => c.conn_name.StartsWith("L3")).ToList();
            Assert.Equal(2, listed.Count);
            // getDeviceConnections lists connections with secim set to the link id when the device
            // is linked. As the check after deleteAllDeviceConnections shows, secim is 0 when the
            // device is not linked.
            Assert.All(listed, c => Assert.True(c.secim > 0 && c.secim == c.conn_relid));
            conns.deleteAllDeviceConnections(device);
            Assert.Equal(0, devices.getLinkedConnCount(device));
            Assert.All(conns.getDeviceConnections(device), c => Assert.Equal(0, c.secim));

            // Licence links work the same way. One add makes the URL connection appear in both
            // licence lists, and deleting the link empties the list again.
            conns.addLicenceConnection(licence, url);
            Assert.Equal("L3 API", Assert.Single(conns.getLicenceConnectionList(licence)).conn_name);
            Assert.Equal(url, Assert.Single(conns.getLicenceRelatedConnections(licence)).id);
            conns.deleteLicenceConnection(licence, url);
            Assert.Empty(conns.getLicenceConnectionList(licence));

            var requests = new LicenceDeviceRequestRepository(TestDatabase.Ent);
            requests.Add(new LicenceDeviceRequestModel { licence_id = licence, licence_user = "l3", device_id = "HT-2", ip_address = "127.0.0.1", version = "1.0" });
            var last = requests.Add(new LicenceDeviceRequestModel { licence_id = licence, licence_user = "l3", device_id = "HT-2", ip_address = "127.0.0.1", version = "1.1" });
            // Two requests from the same device and user give one list entry, the later one with
            // version 1.1.
            var request = Assert.Single(requests.getLisansTalepList(licence, "l3"));
            Assert.Equal(last, request.id);
            Assert.Equal("1.1", request.version);

            new LicenceLogRepository(TestDatabase.Ent).Add(new LicenceLogModel { device_id = "HT-3", message = "Lisans bulunamadı", isError = true });
            // getDeviceLastActionDate returns the time of the log row just written, checked to
            // within one minute.
            Assert.Equal(DateTime.Now, new LicenceLogRepository(TestDatabase.Ent).getDeviceLastActionDate("HT-3").Value, TimeSpan.FromMinutes(1));
        }

        [Fact]
        public async Task EllevelTV_MediaListOfAProject()
        {
            var project = await new EllevelTV_Project_RepositoryAsync(TestDatabase.Ent).AddAsync(new EllevelTV_Project_Model { name = "L4 Depo ekranı" });
            var media = new EllevelTV_Project_Media_RepositoryAsync(TestDatabase.Ent);
            await media.AddAsync(new EllevelTV_Project_Media_Model { project_id = (int)project, tanim = "Logo", media_type = 1, media_link = "logo.png", media_data = new byte[] { 1, 2, 3 } });
            // This row belongs to another project id and must not be listed.
            await media.AddAsync(new EllevelTV_Project_Media_Model { project_id = (int)project + 1000, tanim = "Other" });

            var item = Assert.Single(await media.getMediaList((int)project));
            Assert.Equal("Logo", item.tanim);
            Assert.Equal("logo.png", item.media_link);
            // The list leaves media_data empty even though bytes were stored, while cr_date is
            // filled in.
            Assert.Null(item.media_data);
            Assert.NotNull(item.cr_date);
        }

        [Fact]
        public async Task LogManagers_WriteTheirRowsAndTellTheLastCall()
        {
            var generic = new GENERICRepository(TestDatabase.Ent);
            // Passing true as SaveInfoDoc writes the document. Master, header, response, document
            // and data rows can then all be joined for program L6.
            new LogManager(TestDatabase.Ent).addLogSimple(Enums.EllevelSystems.Ellevel_INTEGRATION, "L6", "sendOrder", "sent", false, Enums.LogType.Info,
                new E1VPDLH { VBELN_VL = "L6-80001" }, "L6-B1", "l6user", true);
            var sent = generic.QueryGeneric<dynamic>(@"select m.Id, m.username, h.belgeno, r.message, r.logType, d.document from tbl_log_send_master m
                join tbl_log_send_header h on h.masterId = m.Id join tbl_log_send_response r on r.logmasterId = m.Id
                join tbl_log_send_document o on o.masterId = m.Id join tbl_log_send_docdata d on d.Id = o.docId where m.program = 'L6'").Single();
            Assert.Equal("l6user", (string)sent.username);
            Assert.Equal("L6-B1", (string)sent.belgeno);
            Assert.Equal("Info", (string)sent.logType);
            // The object is stored as XML produced by Mapper, so its field appears as an element.
            Assert.Contains("<VBELN_VL>L6-80001</VBELN_VL>", (string)sent.document);
            // The header was written moments ago, so fewer than 60 minutes have passed and the
            // call returns false.
            Assert.False(new LogManager(TestDatabase.Ent).GetHeaderLastLogTime("sendOrder", "L6-B1", 60));
            string Status(string table, long id) => generic.QueryGeneric<string>("select send_status from " + table + " where Id = @id", new { id }).Single();
            new LogManager(TestDatabase.Ent).updateLogMaster((long)sent.Id, "success");
            Assert.Equal("success", Status("tbl_log_send_master", (long)sent.Id));
            // The async manager updates the same master row as the synchronous one, so the second
            // status replaces the first.
            await new LogManagerAsync(TestDatabase.Ent).updateLogMaster((long)sent.Id, "resent");
            Assert.Equal("resent", Status("tbl_log_send_master", (long)sent.Id));
            // dokuman is already a string, so it is stored unchanged. uniqueKeyId 7 replaces the 1
            // that the parameter overload writes.
            var keyed = new LogSimpleModel { sistem = Enums.EllevelSystems.Ellevel_INTEGRATION, program = "L6", operasyon = "keyed", message = "sent", BelgeNo = "L6-B4", uniqueKeyId = 7, dokuman = "<order/>" };
            new LogManager(TestDatabase.Ent).addLogSimple(keyed);
            await new LogManagerAsync(TestDatabase.Ent).addLogSimpleAsync(keyed);
            // Each call writes one master row. Both overloads carry 7 into header, response and
            // document, which gives two identical triples.
            Assert.Equal(new[] { "7 7 7", "7 7 7" }, generic.QueryGeneric<dynamic>(@"select h.uniqueKeyId h, r.uniqueKeyId r, o.uniqueKeyId o from tbl_log_send_master m
                join tbl_log_send_header h on h.masterId = m.Id join tbl_log_send_response r on r.logmasterId = m.Id
                join tbl_log_send_document o on o.masterId = m.Id where m.operasyon = 'keyed'").Select(k => $"{k.h} {k.r} {k.o}"));

            var userId = new ServiceUserRepository(TestDatabase.Ent).Add(new ServiceUserModel { username = "l6user", statu = true });
            var received = new LogManager_In(TestDatabase.Ent);
            // The receive-side manager writes to the tbl_log_receive tables. With isError set and
            // both documents given as strings, document and result_document come back exactly as
            // passed.
            received.addLogSimple(new LogSimpleModel { sistem = Enums.EllevelSystems.Ellevel_INTEGRATION, program = "L6", operasyon = "getOrder", message = "received",
                isError = true, log_type = Enums.LogType.Error, BelgeNo = "L6-B2", username = "l6user", user_id = userId, dokuman = "<order/>", result_dokuman = "<fault/>" });
            var row = generic.QueryGeneric<dynamic>(@"select h.belgeno, r.message, r.isError, d.document, d.result_document from tbl_log_receive_master m
                join tbl_log_receive_header h on h.masterId = m.Id join tbl_log_receive_response r on r.logmasterId = m.Id
                join tbl_log_receive_document o on o.masterId = m.Id join tbl_log_receive_docdata d on d.Id = o.docId where m.operasyon = 'getOrder'").Single();
            Assert.Equal("L6-B2", (string)row.belgeno);
            Assert.Equal("received", (string)row.message);
            Assert.Equal("<order/>", (string)row.document);
            Assert.Equal("<fault/>", (string)row.result_document);
            // The async receive manager serializes the object to XML, as the send side does.
            await new LogManager_InAsync(TestDatabase.Ent).addLogSimpleAsync(Enums.EllevelSystems.Ellevel_INTEGRATION, "L6", "getDoc", "received", false, Enums.LogType.Info,
                new E1VPDLH { VBELN_VL = "L6-80003" }, "L6-B3", "l6user", true);
            Assert.Contains("<VBELN_VL>L6-80003</VBELN_VL>", generic.QueryGeneric<string>(@"select d.document from tbl_log_receive_master m join tbl_log_receive_document o on o.masterId = m.Id
                join tbl_log_receive_docdata d on d.Id = o.docId where m.operasyon = 'getDoc'").Single());

            // credate is set five minutes back, so the last-call difference below has a known
            // value.
            var master = received.addLogMaster(new LogMasterModel_In { sistem = "Ellevel_INTEGRATION", program = "L6", operasyon = "lastCall", user_id = userId,
                keydate = Today, credate = DateTime.Now.AddMinutes(-5) });
            received.addLogResponse(new LogResponseModel_In { logmasterId = master, message = "ok", keydate = Today });
            received.updateLogMaster(master, "success");
            Assert.Equal("success", Status("tbl_log_receive_master", master));
            await new LogManager_InAsync(TestDatabase.Ent).updateLogMaster(master, "answered");
            Assert.Equal("answered", Status("tbl_log_receive_master", master));
            // Both the synchronous and async calls measure from that master's credate for user
            // l6user, and both return 5.
            Assert.Equal(5, received.getLogLastCallDiffMinute(Enums.EllevelSystems.Ellevel_INTEGRATION, "L6", "lastCall", "l6user"));
            Assert.Equal(5, await new LogManager_InAsync(TestDatabase.Ent).getLogLastCallDiffMinuteAsync(Enums.EllevelSystems.Ellevel_INTEGRATION, "L6", "lastCall", "l6user"));
        }

        [Fact]
        public void Mapper_DataTableToListAndSerializeWithMS()
        {
            new LogItemRepository(TestDatabase.Ent).AddBulk(new List<LogItemModel> {
                new LogItemModel { headerId = 801, kalemno = "10", sku = "L8-A", miktar = 2.5m }, new LogItemModel { headerId = 801, kalemno = "20", sku = "L8-B", miktar = 4 } });
            // DataTableToList maps rows to models by column. The order by keeps the two items in a
            // known order for the checks.
            var items = Mapper.DataTableToList<LogItemModel>(new GENERICRepository(TestDatabase.Ent).QueryDT("select * from tbl_log_send_item where headerId = 801 order by kalemno"));
            Assert.Equal(new[] { "L8-A", "L8-B" }, items.Select(i => i.sku));
            Assert.Equal(new[] { 2.5m, 4m }, items.Select(i => i.miktar));
            // An empty table gives null, not an empty list.
            Assert.Null(Mapper.DataTableToList<LogItemModel>(new GENERICRepository(TestDatabase.Ent).QueryDT("select * from tbl_log_send_item where headerId = -1")));
            var userId = new SysUserRepository(TestDatabase.Ent).Add(new SysUserModel { username = "l8web" });
            var user = Mapper.DataTableToList<SysUserModel>(new GENERICRepository(TestDatabase.Ent).QueryDT("select * from sys_user where username = 'l8web'")).Single();
            Assert.Equal(userId, user.Id);
            Sql(TestDatabase.Ent, "insert into tbl_task_master (task_name, sch_attime) values ('L8', '01:02:03')", null);
            // A time column comes back as a TimeSpan in the DataTable.
            Assert.Equal(new TimeSpan(1, 2, 3), new GENERICRepository(TestDatabase.Ent).QueryDT("select sch_attime from tbl_task_master where task_name = 'L8'").Rows[0][0]);

            // SerializeObjectWithMS names the root element after the type and writes each set
            // field as a child element.
            var xml = Mapper.SerializeObjectWithMS(new E1VPDLH { VBELN_VL = "L8-80001", TANUM = "3" });
            Assert.StartsWith("<E1VPDLH", xml);
            Assert.Equal("L8-80001", (string)XElement.Parse(xml).Element("VBELN_VL"));
        }

        [Fact]
        public void WmsRepositories_ReturnTheStoredRows()
        {
            var wms = TestDatabase.Wms;
            Sql(wms, "insert into ULKEMASTER (CUUKOD, CUUTNT) values (@a, @b)", new { a = "L0", b = "Türkiye" });
            // The array inserts two rows, but GetILMasterList filters by country code, so only the
            // L0 row is listed.
            Sql(wms, "insert into ILMASTER (CIUKOD, CIIKOD, CIUTNT) values (@a, @b, @c)", new[] { new { a = "L0", b = "34", c = "İstanbul" }, new { a = "L9", b = "06", c = "Ankara" } });
            Sql(wms, "insert into ILCEMASTER (ICM_ULKKOD, ICM_ILKOD, ICM_ILCKOD, ICM_DESC) values ('L0', '34', @a, @b)", new[] { new { a = "01", b = "Kadıköy" }, new { a = "02", b = "Üsküdar" } });
            Sql(wms, "insert into SEMTMASTER (SMUKOD, SMILKOD, SMILCEKOD, SMKOD, SMDESC) values ('L0', '34', '01', 'M1', @a)", new { a = "Moda" });
            Sql(wms, "insert into UNITMASTER (CBBKOD, CBTANT) values (@a, 'Adet')", new { a = "L0AD" });
            Sql(wms, "insert into PTIPMASTER (PTIPI, PTACK) values (@a, 'Euro palet')", new { a = "L0EU" });
            var lists = new MasterDataListRepository(wms);
            Assert.Contains(lists.GetUlkeMasterList(), u => u.CUUKOD == "L0" && u.CUUTNT == "Türkiye");
            Assert.Equal("İstanbul", Assert.Single(lists.GetILMasterList("L0")).CIUTNT);
            Assert.Equal(new[] { "Kadıköy", "Üsküdar" }, lists.GetILCEMasterList("L0", "34").Select(i => i.ICM_DESC).OrderBy(d => d));
            Assert.Equal("Moda", Assert.Single(lists.GetSEMTMasterList("L0", "34", "01")).SMDESC);
            Assert.Contains(lists.GetUnitMasterList(), u => u.CBBKOD == "L0AD");
            Assert.Contains(lists.GetPaletTipMasterList(), p => p.PTIPI == "L0EU" && p.PTACK == "Euro palet");

            new SIPMASTERRepository(wms).Add(new SIPMASTER { SMSIRK = "L10", SMDAGK = "D1", SMSIPN = "SO-1", SMCHKD = "S1", SMSPST = 1 });
            new SIPDETAILRepository(wms).AddBulk(new List<SIPDETAIL> { new SIPDETAIL { SDSIRK = "L10", SDSIPN = "SO-1", SDKALN = "10" }, new SIPDETAIL { SDSIRK = "L10", SDSIPN = "SO-1", SDKALN = "20" } });
            Sql(wms, "insert into SIPMASTER_PROP (SPSKOD, SPSIPN) values ('L10', 'SO-1')", null);
            // GetList builds one order from SIPMASTER and attaches its detail and property rows as
            // lists.
            var order = Assert.Single(new OutboundOrderRepository(wms).GetList(new OutboundDeliveryQuery { CompanyCode = "L10", OrderNumber = "SO-1" }, 10));
            Assert.Equal("D1", order.SIPMASTER.SMDAGK);
            Assert.Equal(new[] { "10", "20" }, order.SIPDETAIL_List.Select(d => d.SDKALN).OrderBy(k => k));
            Assert.Single(order.SIPMASTER_PROP_List);
            // A query with only the company code and a limit of 0 throws.
            Assert.Throws<Exception>(() => new OutboundOrderRepository(wms).GetList(new OutboundDeliveryQuery { CompanyCode = "L10" }, 0));

            // S06ITAR holds the date as a yyyyMMdd integer, and StartDate is matched against it.
            // The 5th finds the box and the 6th finds none.
            Sql(wms, "insert into ENT006 (S06SKOD, S06DEPO, S06TESL, S06STTU, S06ITAR, S06IZMN) values ('L10', 'D1', 'SO-1', '1', 20240105, 101500)", null);
            Sql(wms, "insert into ENT0078 (S78SKOD, S78SIPNO, S78KOLINO) values ('L10', 'SO-1', 1)", null);
            Sql(wms, "insert into ENT0077 (S77SKOD, S77KOLINO, S77SSCC) values ('L10', 1, @s)", new { s = "L10-SSCC-1" });
            // The result nests ENT006 with its ENT0078 and ENT0077 lists. These rows were seeded
            // with matching order and box numbers.
            var box = Assert.Single(new OutboundDeliveryRepository(wms).GetBoxList(new OutboundDeliveryQuery { CompanyCode = "L10", StartDate = new DateTime(2024, 1, 5) }, 10));
            Assert.Equal("SO-1", box.ENT006.S06TESL);
            Assert.Equal(1m, Assert.Single(box.ENT0078_List).S78KOLINO);
            Assert.Equal("L10-SSCC-1", Assert.Single(box.ENT0077_List).S77SSCC);
            Assert.Empty(new OutboundDeliveryRepository(wms).GetBoxList(new OutboundDeliveryQuery { CompanyCode = "L10", StartDate = new DateTime(2024, 1, 6) }, 10));

            Sql(wms, "insert into ENT0075 (S75SIRKET, S75DEPO, S75SIPNO, S75KOLINO) values ('L10', 'D1', 'SO-1', 1)", null);
            Sql(wms, "insert into ENT0076 (S76SIRKET, S76SIPNO, S76KOLINO, S76SKU) values ('L10', 'SO-1', 1, @s)", new[] { new { s = "SKU-1" }, new { s = "SKU-2" } });
            // The delivery note list nests both ENT0076 item rows under the single ENT0075 box.
            var note = Assert.Single(new OutboundDeliveryRepository(wms).GetDeliveryNoteBoxList(new OutboundDeliveryQuery { CompanyCode = "L10", OrderNumber = "SO-1" }, 10));
            Assert.Equal(new[] { "SKU-1", "SKU-2" }, note.ENT0076_List.Select(d => d.S76SKU).OrderBy(s => s));

            var asn = new InboundOrderASNRepository(wms);
            // The second detail row carries another document number, and Get returns only the
            // detail that matches the master's S13BNUM.
            var asnId = asn.Add(new InboundOrderASNModel { ENT013_MST = new ENT013_MST { S13SKOD = "L10", S13BNUM = "ASN-1" },
                ENT013_List = new List<ENT013> { new ENT013 { S13SKOD = "L10", S13BNUM = "ASN-1", S13KALN = "10" }, new ENT013 { S13SKOD = "L10", S13BNUM = "ASN-2", S13KALN = "10" } } });
            var stored = asn.Get(asnId);
            Assert.Equal("ASN-1", stored.ENT013_MST.S13BNUM);
            Assert.Equal("ASN-1", Assert.Single(stored.ENT013_List).S13BNUM);

            var addresses = new FirmAddressRepository(wms);
            Assert.Equal("Moda Cd. 1", addresses.Get(addresses.Add(new FirmAddressModel { ENT002_ADR = new ENT002_ADR { S02SKOD = "L10", S02ADR1 = "Moda Cd. 1" } })).ENT002_ADR.S02ADR1);
            // A row added through SKUPropRepository is read back by id through
            // ENT004_PROPRepository, so both work on the same table.
            var prop = new SKUPropRepository(wms).Add(new ENT004_PROP { S04SKOD = "L10", S04MKOD = "SKU-1", S04PROP = 3, S04VAL1 = "red" });
            Assert.Equal("red", new ENT004_PROPRepository(wms).Get(prop).S04VAL1);
            var sas = new CT_ENT_ULUS_SASRepository(wms);
            Assert.Equal("SAS-1", sas.Get(sas.Add(new CT_ENT_ULUS_SAS { CT_SIRKET = "L10", CT_ORDERNO = "SO-1", CT_SASNO = "SAS-1" })).CT_SASNO);

            var tables = new TableRepository(wms);
            // getFieldType returns the SQL type name of a column that is looked up by its name
            // alone.
            Assert.Equal("nvarchar", tables.getFieldType("CUUKOD"));
            Assert.Equal("decimal", tables.getFieldType("S75KOLINO"));
        }

        [Fact]
        public void TaskAdmin_ProjectSettingsListAndConfigCoding()
        {
            var firm = new FirmaRepository(TestDatabase.Ent).Add(new FirmaModel { tanim = "L11 Firma" });
            var service = new ServiceUserRepository(TestDatabase.Ent).Add(new ServiceUserModel { username = "l11svc", statu = true });
            var creator = new SysUserRepository(TestDatabase.Ent).Add(new SysUserModel { username = "l11web" });
            var settings = new TaskSettings { ws_endpoint = "http://127.0.0.1:9/ws", sistem = "SAP", paralel_run = true };
            var projects = new TaskProjectRepository(TestDatabase.Ent);
            // Settings are stored as encrypted JSON. getProjectSettings decrypts and deserializes
            // them, and returns null for an id that has no project.
            var id = projects.Add(new TaskProjectModel { project_name = "L11", firm_id = firm, service_user = service, creuser = creator, isActive = true,
                settings = crypto.EncryptString(JsonConvert.SerializeObject(settings)) });

            var read = projects.getProjectSettings(id);
            Assert.Equal("http://127.0.0.1:9/ws", read.ws_endpoint);
            Assert.Equal(true, read.paralel_run);
            Assert.Null(projects.getProjectSettings(id + 1000));
            // getProjectList resolves the firm, service user and creator ids to their names.
            var listed = projects.getProjectList().Single(p => p.project_name == "L11");
            Assert.Equal("L11 Firma", (string)listed.firm_name);
            Assert.Equal("l11svc", (string)listed.user_name);
            Assert.Equal("l11web", (string)listed.creuser);
            Assert.NotNull(listed.credate);

            var configs = new TaskConfigRepository(TestDatabase.Ent);
            // EncodeTaskConfig encrypts the SQL fields. After a round trip through the table,
            // DecodeTaskConfig restores them, and an unset field stays null.
            var config = configs.EncodeTaskConfig(new TaskConfigModel { conf_name = "L11", sql_list = "select 1", sql_master = "select 2" });
            Assert.True(crypto.checkIsEncrypted(config.sql_list));
            var back = configs.DecodeTaskConfig(configs.Get(configs.Add(config)));
            Assert.Equal("select 1", back.sql_list);
            Assert.Equal("select 2", back.sql_master);
            Assert.Null(back.sql_detail);
        }
    }

    /// <summary>
    /// Tests in the "serve" collection share ServeFixture, which supplies the service address and
    /// namespace. xUnit runs tests of one collection one after another.
    /// </summary>
    [Collection("serve")]
    public class SoapHelperCallTests
    {
        [Fact]
        public void SoapXMLHelper_CallsTheProgramsOwnService()
        {
            // The SOAPAction value keeps its surrounding quotes inside the string.
            var answer = new SoapXMLHelper().CallWebService(ServeFixture.SoapUrl, "\"http://ellevel/IEllevelServicePoolSAP/addSKUMaster\"",
                "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><addSKUMaster xmlns=\"http://ellevel\"><RequestBody>"
                + "<username>u</username><password>p</password></RequestBody></addSKUMaster></s:Body></s:Envelope>", null, null);
            var result = XDocument.Parse(answer).Descendants(ServeFixture.Ns + "addSKUMasterResult").Single();
            // The request carries credentials but no SKUMasterList, so the service answers with
            // state -1 and a message naming the missing list.
            Assert.Equal("-1", (string)result.Element(ServeFixture.Ns + "state"));
            Assert.Equal("Request Object SKUMasterList is null", (string)result.Element(ServeFixture.Ns + "message"));
        }
    }
}
