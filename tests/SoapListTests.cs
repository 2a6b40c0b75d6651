/*
 * Tests for the SOAP list operations. Each test inserts rows into WMS tables with Dapper, calls
 * one operation over HTTP through ServeFixture with the shared login, and reads values out of the
 * answer by element local names. The static constructor registers the login's service user before
 * any call is made. List requires the "0 Success" state and message. Call returns the answer
 * unchecked, so a refusal can be asserted on.
 */
using System.Linq;
using System.Xml.Linq;
using Dapper;
using FenreFen.WMRepositories;
using Xunit;

namespace WarehouseIntegration.Tests
{
    /// <summary>
    /// The SOAP list operations over HTTP, on rows stored in the WMS database; each test has its own company
    /// codes, and its query selects some of its rows and not the others.
    /// </summary>
    [Collection("serve")]
    public class SoapListTests
    {
        /// <summary>
        /// This is prefixed to every query body, so each call carries the credentials that the
        /// static constructor registers.
        /// </summary>
        const string Login = "<username>listuser</username><password>l1st</password>";

        /// <summary>
        /// This runs once, before the class is first used, so the user exists before any test's
        /// call.
        /// </summary>
        static SoapListTests()
        {
            ServeFixture.AddServiceUser("listuser", "l1st");
        }

        /// <summary>Stores rows (an anonymous object's members are its columns) in a table of the WMS database.</summary>
        static void Rows(string table, params object[] rows)
        {
            // Column names come only from the first row's properties, so every row must have the
            // same members. An empty array throws here. For example, new { A = 1, B = "x" } gives
            // "INSERT INTO T (A,B) VALUES (@A,@B)". Dapper runs that statement once for each
            // element of rows.
            var cols = rows[0].GetType().GetProperties().Select(p => p.Name).ToArray();
            // The connection is disposed as soon as the inserts finish.
            using (var db = new GENERICRepository(TestDatabase.Wms).getConnection())
                db.Execute("INSERT INTO " + table + " (" + string.Join(",", cols) + ") VALUES (@" + string.Join(",@", cols) + ")", rows);
        }

        /// <summary>
        /// The state is not checked here, so a failing answer comes back to the caller as it is.
        /// </summary>
        static XElement Call(string op, string query) => ServeFixture.Call(ServeFixture.SoapUrl, "IEllevelServicePoolSAP", op, Login + query);

        /// <summary>Calls a list operation, requires its success and returns its result.</summary>
        static XElement List(string op, string query)
        {
            var r = Call(op, query);
            // State and message are joined into one string, so a failure shows both values in a
            // single assertion message.
            Assert.Equal("0 Success", r.Element(ServeFixture.Ns + "state").Value + " " + r.Element(ServeFixture.Ns + "message").Value);
            return r;
        }

        /// <summary>The values of the elements at this path of names (each below the one before) in an answer, in order.</summary>
        static string[] Of(XElement e, params string[] path) => path.Aggregate(new[] { e }.AsEnumerable(),
            (found, name) => found.SelectMany(f => f.Descendants().Where(d => d.Name.LocalName == name))).Select(d => d.Value).ToArray();

        /// <summary>
        /// Checks that the start time compares date and time together, and that the delivery note
        /// flag chooses between rows.
        /// </summary>
        [Fact]
        public void OutboundDeliveryList_StartDateAndDeliveryNote()
        {
            // Start is 2024-01-05 10:00:00. T1 is at 10:15:00 on the 5th, after the start. T2 is
            // at 09:30:00 on the 5th, before it. T3 is on the 6th. T4 is also on the 6th but has
            // S06STTU "4". With the flag true, only T1 is expected; with false, only T3.
            Rows("ENT006", new { S06SKOD = "C18", S06DEPO = "D1", S06TESL = "T1", S06STTU = "1", S06ITAR = 20240105, S06IZMN = 101500 },
                new { S06SKOD = "C18", S06DEPO = "D1", S06TESL = "T2", S06STTU = "1", S06ITAR = 20240105, S06IZMN = 93000 },
                new { S06SKOD = "C18", S06DEPO = "D1", S06TESL = "T3", S06STTU = "1", S06ITAR = 20240106, S06IZMN = 0 },
                new { S06SKOD = "C18", S06DEPO = "D1", S06TESL = "T4", S06STTU = "4", S06ITAR = 20240106, S06IZMN = 0 });
            // T3's ENT007 row must not appear under T1's delivery.
            Rows("ENT007", new { S07SIRK = "C18", S07TESL = "T1", S07KALN = "10" }, new { S07SIRK = "C18", S07TESL = "T3", S07KALN = "10" });
            Rows("ENT009", new { S09SKOD = "C18", S09DEPO = "D1", S09TESL = "T1", S09SIRA = 1 });
            Rows("ENT015", new { S15SKOD = "C18", S15SIPN = "T1", S15KALN = "10", S15SKU = "SKU1" });
            Rows("ENT0071", new { S71SIRKET = "C18", S71TESL = "T1", S71SIPN = "SO-1", S71KALN = "10" });
            // Expected DAGITIM_ADRESI "AR23" is YKORID "A", YYON "R", YKAT 2 and YGOZ 3 in that
            // order. SIPMASTER_DGT ties the cell to T1 through SV_DGCELLID 1801.
            Rows("CELL", new { YID = 1801, YKORID = "A", YYON = "R", YKAT = 2, YGOZ = 3, YLABEL = "" });
            Rows("SIPMASTER_DGT", new { SVSKOD = "C18", SVSIPN = "T1", SV_DGCELLID = 1801 });

            const string query = "<OutboundDeliveryQuery><CompanyCode>C18</CompanyCode><StartDate>2024-01-05T10:00:00</StartDate><DeliveryNoteControl>{0}</DeliveryNoteControl></OutboundDeliveryQuery>";
            var delivery = Assert.Single(List("getOutBoundDeliveryList", string.Format(query, "true")).Descendants(ServeFixture.Ns + "OutboundDelivery"));
            // Each of the five child tables is expected to contribute exactly one T1 value to the
            // single delivery.
            Assert.Equal(new[] { "T1", "T1", "T1", "T1", "T1" }, Of(delivery, "S06TESL").Concat(Of(delivery, "S07TESL")).Concat(Of(delivery, "S09TESL")).Concat(Of(delivery, "S15SIPN")).Concat(Of(delivery, "S71TESL")));
            Assert.Equal(new[] { "AR23" }, Of(delivery, "DAGITIM_ADRESI"));
            Assert.Equal(new[] { "T3" }, Of(List("getOutBoundDeliveryList", string.Format(query, "false")), "S06TESL"));
        }

        [Fact]
        public void OutboundOrderStatusList_StartDate()
        {
            // Start is 2024-01-05 00:00:00. O1 at 10:15:00 that day qualifies. O2 at 23:59:59 the
            // day before does not. O3 has the same time but company "C23X", so the company code
            // must match exactly, not as a prefix.
            Rows("ENT018", new { S18SKOD = "C23", S18TESK = "O1", S18ITAR = 20240105, S18IZMN = 101500 },
                new { S18SKOD = "C23", S18TESK = "O2", S18ITAR = 20240104, S18IZMN = 235959 },
                new { S18SKOD = "C23X", S18TESK = "O3", S18ITAR = 20240105, S18IZMN = 101500 });
            var r = List("getOutboundOrderStatusList", "<OutboundDeliveryQuery><CompanyCode>C23</CompanyCode><StartDate>2024-01-05T00:00:00</StartDate></OutboundDeliveryQuery>");
            Assert.Equal(new[] { "O1" }, Of(r, "S18TESK"));
        }

        [Fact]
        public void OutboundOrderStatusList_AboveRowLimitIsRefused()
        {
            // This is 101 rows, one more than the limit of 100 that the message names.
            Rows("ENT018", Enumerable.Range(0, 101).Select(i => (object)new { S18SKOD = "C99", S18TESK = "O" + i }).ToArray());
            // Call is used instead of List, because List would fail on the non-success state.
            var r = Call("getOutboundOrderStatusList", "<OutboundDeliveryQuery><CompanyCode>C99</CompanyCode></OutboundDeliveryQuery>");
            Assert.Equal("-1", r.Element(ServeFixture.Ns + "state").Value);
            Assert.Equal("The list contains more than 100 records. Use different criteria", r.Element(ServeFixture.Ns + "message").Value);
        }

        [Fact]
        public void InboundDeliveryList()
        {
            // B1 twice, under movement types H1 and H2: each header gets its own rows.
            Rows("ENT016_MST", new { S16SKOD = "C19", S16HKOD = "H1", S16BNUM = "B1", S16AKOD = "D1" }, new { S16SKOD = "C19", S16HKOD = "H1", S16BNUM = "B2", S16AKOD = "D1" },
                new { S16SKOD = "C19", S16HKOD = "H2", S16BNUM = "B1", S16AKOD = "D1" });
            // Child rows carry both S16HKOD and S16BNUM, so a line item must follow its own
            // movement type even when the order number repeats.
            Rows("ENT016", new { S16SKOD = "C19", S16HKOD = "H1", S16BNUM = "B1", S16KALN = "10", S16SKU = "SKU1" }, new { S16SKOD = "C19", S16HKOD = "H1", S16BNUM = "B2", S16KALN = "10", S16SKU = "SKU2" },
                new { S16SKOD = "C19", S16HKOD = "H2", S16BNUM = "B1", S16KALN = "10", S16SKU = "SKU3" });
            // The serial rows link through S05UNO: 1901 belongs to H1 and 1902 to H2.
            Rows("ENT005", new { S05SKOD = "C19", S05SIPN = "B1", S05KALN = "10", S05HKOD = "H1", S05UNO = 1901, S05PALN = 1901 }, new { S05SKOD = "C19", S05SIPN = "B1", S05KALN = "10", S05HKOD = "H2", S05UNO = 1902, S05PALN = 1902 });
            Rows("ENT005_SERIAL", new { S05SKOD = "C19", S05UNO = 1901, S05SERI = "SER1" }, new { S05SKOD = "C19", S05UNO = 1902, S05SERI = "SER3" });
            Rows("ENT016_IRS", new { S16SKOD = "C19", S16HKOD = "H1", S16SIPN = "B1", S16IRSN = "IRS1" }, new { S16SKOD = "C19", S16HKOD = "H2", S16SIPN = "B1", S16IRSN = "IRS3" });
            var r = List("getInboundDeliveryList", "<InboundDeliveryQuery><CompanyCode>C19</CompanyCode><OrderNumber>B1</OrderNumber></InboundDeliveryQuery>");
            // Each InboundDelivery yields one string from values found under its own nested lists,
            // H1 first and then H2. A value that leaks across headers would make these strings
            // differ.
            Assert.Equal(new[] { "B1 H1 SKU1 SER1 IRS1", "B1 H2 SKU3 SER3 IRS3" }, r.Descendants(ServeFixture.Ns + "InboundDelivery").Select(d => string.Join(" ", Of(d, "ENT016_MST", "S16BNUM")
                .Concat(Of(d, "ENT016_MST", "S16HKOD")).Concat(Of(d, "ENT016_List", "S16SKU")).Concat(Of(d, "ENT005Serial_List", "S05SERI")).Concat(Of(d, "ENT016_IRS_List", "S16IRSN")))));
        }

        [Fact]
        public void InboundATFList()
        {
            // A2 is filtered out by OrderNumber. A1 appears under both H1 and H2 with the same ATF
            // number 2001.
            Rows("ENT016_IRS", new { S16SKOD = "C20", S16HKOD = "H1", S16SIPN = "A1", S16KALN = "10", S16SKU = "SKU1", S16ATFN = 2001 },
                new { S16SKOD = "C20", S16HKOD = "H1", S16SIPN = "A2", S16KALN = "10", S16SKU = "SKU1", S16ATFN = 2002 },
                new { S16SKOD = "C20", S16HKOD = "H2", S16SIPN = "A1", S16KALN = "10", S16SKU = "SKU1", S16ATFN = 2001 });
            // Both ENT005 rows share S05ATFNO 2001 but differ in S05HKOD and S05UNO. Because of
            // that, SER1 and SER3 are both expected, one for each ENT016_IRS row.
            Rows("ENT005", new { S05SKOD = "C20", S05SIPN = "A1", S05KALN = "10", S05HKOD = "H1", S05MALK = "SKU1", S05ATFNO = 2001, S05UNO = 2001 },
                new { S05SKOD = "C20", S05SIPN = "A1", S05KALN = "10", S05HKOD = "H2", S05MALK = "SKU1", S05ATFNO = 2001, S05UNO = 2003 });
            Rows("ENT005_SERIAL", new { S05SKOD = "C20", S05UNO = 2001, S05SERI = "SER1" }, new { S05SKOD = "C20", S05UNO = 2003, S05SERI = "SER3" });
            var r = List("getInboundATFList", "<InboundDeliveryQuery><CompanyCode>C20</CompanyCode><OrderNumber>A1</OrderNumber></InboundDeliveryQuery>");
            Assert.Equal(new[] { "A1", "A1" }, Of(r, "S16SIPN"));
            Assert.Equal(new[] { "SER1", "SER3" }, Of(r, "S05SERI"));
        }

        [Fact]
        public void InboundOrderStatusList()
        {
            // B2 shares the company with B1, so only the OrderNumber filter keeps it out.
            Rows("ENT016_STATUS", new { S16SKOD = "C21", S16BNUM = "B1", S16STATU = 1 }, new { S16SKOD = "C21", S16BNUM = "B2", S16STATU = 1 });
            var r = List("getInboundOrderStatusList", "<InboundDeliveryQuery><CompanyCode>C21</CompanyCode><OrderNumber>B1</OrderNumber></InboundDeliveryQuery>");
            Assert.Equal(new[] { "B1" }, Of(r, "S16BNUM"));
        }

        [Fact]
        public void InboundPalletGRList()
        {
            // Pallet 2202 must not appear. Five 2201 values and two V1 values are expected. That
            // fits two ENT005 rows for 2201, one serial that matches SKU1 only, and the property
            // row appearing under each of the two.
            Rows("ENT005", new { S05SKOD = "C22", S05DEPO = "D1", S05PALN = 2201, S05MALK = "SKU1" }, new { S05SKOD = "C22", S05DEPO = "D1", S05PALN = 2201, S05MALK = "SKU2" }, new { S05SKOD = "C22", S05DEPO = "D1", S05PALN = 2202, S05MALK = "SKU1" });
            Rows("ENT005_SERIAL", new { S05SKOD = "C22", S05DEPO = "D1", S05PALN = 2201, S05MALK = "SKU1", S05SERI = "SER1" });
            Rows("ENT005_PROP", new { S05PALN = 2201, S05PROP = 1, S05VAL1 = "V1" });
            // Status is sent as an empty element.
            var r = List("getInboundPalletGRList", "<palletQuery><CompanyCode>C22</CompanyCode><PalletNo>2201</PalletNo><Status></Status></palletQuery>");
            Assert.Equal(new[] { "2201", "2201", "2201", "2201", "2201" }, Of(r, "S05PALN"));
            Assert.Equal(new[] { "SER1", "V1", "V1" }, Of(r, "S05SERI").Concat(Of(r, "S05VAL1")));
        }

        [Fact]
        public void CountingLists()
        {
            // The D2 rows share the company and are excluded only by WarehouseCode. The same query
            // goes to both counting operations.
            Rows("ENT011", new { S11SIRK = "C24", S11DEPO = "D1", S11PALN = "P1" }, new { S11SIRK = "C24", S11DEPO = "D2", S11PALN = "P2" });
            Rows("ENVMASTER", new { EMSKOD = "C24", EMDEPO = "D1", EMSKU = "SKU1" }, new { EMSKOD = "C24", EMDEPO = "D2", EMSKU = "SKU2" });
            const string query = "<CountingQuery><CompanyCode>C24</CompanyCode><WarehouseCode>D1</WarehouseCode></CountingQuery>";
            Assert.Equal(new[] { "P1" }, Of(List("getDynamicCountingList", query), "S11PALN"));
            Assert.Equal(new[] { "SKU1" }, Of(List("getGeneralCountingList", query), "EMSKU"));
        }

        [Fact]
        public void BlockageList_PalletsOfAnOpenReceiptAreLeftOut()
        {
            // SKU1 has no receipt token, so it is kept. SKU2's token 2601 points to a receipt row
            // with PDATFN 0, so it is left out. SKU3's token 2602 points to a receipt row with
            // PDATFN 5, so it is kept. SKU4 belongs to company "C26X".
            Rows("ENT008", new { S08SKOD = "C26", S08AKOD = "D1", S08SKUK = "SKU1", S08UTKN = 0 }, new { S08SKOD = "C26", S08AKOD = "D1", S08SKUK = "SKU2", S08UTKN = 2601 },
                new { S08SKOD = "C26", S08AKOD = "D1", S08SKUK = "SKU3", S08UTKN = 2602 }, new { S08SKOD = "C26X", S08AKOD = "D1", S08SKUK = "SKU4", S08UTKN = 0 });
            Rows("PAL_GIRIS_SIP", new { PDUTKN = 2601, PDSKOD = "C26", PDAKOD = "D1", PDHTIP = "H1", PDATFN = 0 }, new { PDUTKN = 2602, PDSKOD = "C26", PDAKOD = "D1", PDHTIP = "H1", PDATFN = 5 });
            // This parameter row matches the company, warehouse and movement type H1 of both
            // receipt rows.
            Rows("tbl_PARAMETERS", new { PR_SIRKET = "C26", PR_DEPO = "D1", PR_HARKOD = "H1", PR_PARKOD = "019", PR_PARDEG = 1 });
            var r = List("getBlockageList", "<BlockageQuery><CompanyCode>C26</CompanyCode></BlockageQuery>");
            Assert.Equal(new[] { "SKU1", "SKU3" }, Of(r, "S08SKUK"));
        }

        [Fact]
        public void ITSActiveList()
        {
            // Only the D1 row, SSCC1, is expected, because the query names warehouse D1.
            Rows("ENT0077", new { S77SKOD = "C27", S77DEPO = "D1", S77KOLINO = 1, S77STAT = 0, S77SSCC = "SSCC1", S77ITAR = 20240105, S77IZMN = 101500 },
                new { S77SKOD = "C27", S77DEPO = "D2", S77KOLINO = 2, S77STAT = 0, S77SSCC = "SSCC2", S77ITAR = 20240105, S77IZMN = 101500 });
            // The BOX row ties the parcel to customer M1 and order O1. SIPMASTER then gives that
            // order's SMBAYK M2 and customer order CO1.
            Rows("BOX", new { KSKOD = "C27", KOLINO = 1, KMUSTERI = "M1", KSIPNO = "O1" }, new { KSKOD = "C27", KOLINO = 2, KMUSTERI = "M1", KSIPNO = "O1" });
            Rows("ITS_SHIPPED_PRE", new { id = 2701, BOXID = 2701, GTIN = "GTIN1", LOT = "L1", SEQ = "1", EXPDATE = "20261231", DISPORDER = "1" });
            Rows("FIRMASTER", new { CMSKOD = "C27", CMMKOD = "M1", CMGLNNO = "GLN1" }, new { CMSKOD = "C27", CMMKOD = "M2", CMGLNNO = "GLN2" });
            Rows("SIPMASTER", new { SMSIRK = "C27", SMSIPN = "O1", SMBAYK = "M2", SMMSIP = "CO1" });
            var r = List("getITSActiveList", "<ITSActiveQuery><CompanyCode>C27</CompanyCode><WarehouseCode>D1</WarehouseCode></ITSActiveQuery>");
            Assert.Equal(new[] { "SSCC1" }, Of(r, "S77SSCC"));
            // GLN1 is customer M1's GLN and GLN2 is the order's SMBAYK M2. CRDATE combines S77ITAR
            // 20240105 and S77IZMN 101500 into 2024-01-05T10:15:00. EXPDATE "20261231" becomes
            // 2026-12-31T00:00:00.
            Assert.Equal(new[] { "GLN1", "GLN2", "2024-01-05T10:15:00", "2026-12-31T00:00:00", "CO1" }, Of(r, "CMGLNNO").Concat(Of(r, "GLNNO2")).Concat(Of(r, "CRDATE")).Concat(Of(r, "EXPDATE")).Concat(Of(r, "SMMSIP")));
        }
    }
}
