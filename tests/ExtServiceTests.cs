/*
 * Drives the extension SOAP endpoint of the running server through the shared "serve" fixture,
 * then checks each answer and reads the affected rows back from the test WMS database through the
 * repositories. One service user is registered in the static constructor, and every request
 * carries its login. Call fails the test unless the top-level state is "0", and Single then
 * requires exactly one ProcessResult whose LogState is "0". All tests share one database, so each
 * finds its rows by its own keys or marker values.
 */
using System.Linq;
using System.Xml.Linq;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using Xunit;

namespace WarehouseIntegration.Tests
{
    /// <summary>The extension SOAP service (IEllevelServicePoolEXTSAP), called over HTTP by a service user.</summary>
    [Collection("serve")]
    public class ExtServiceTests
    {
        static readonly XNamespace Ns = ServeFixture.Ns;
        /// <summary>
        /// Credentials go inside RequestBody, ahead of each operation's own elements, and must
        /// match the user added below.
        /// </summary>
        const string Login = "<username>extuser</username><password>ext-pw</password>";

        static ExtServiceTests()
        {
            // Runs once, before any test posts. AddServiceUser also stores the encrypted test WMS
            // connection string for this user, which is why the service's reads and writes land in
            // TestDatabase.Wms.
            ServeFixture.AddServiceUser("extuser", "ext-pw", true);
        }

        static XElement Call(string operation, string body)
        {
            var result = ServeFixture.Call(ServeFixture.ExtUrl, "IEllevelServicePoolEXTSAP", operation, Login + body);
            // The service's message is the assertion text, so a refused call shows its reason.
            Assert.True("0" == (string)result.Element(Ns + "state"), (string)result.Element(Ns + "message"));
            return result;
        }

        static XElement Single(XElement result)
        {
            // Enumerable.Single throws on zero or several results, so an operation that answers
            // more than one ProcessResult fails here.
            var process = result.Element(Ns + "processResult").Elements(Ns + "ProcessResult").Single();
            Assert.Equal("0", (string)process.Element(Ns + "LogState"));
            return process;
        }

        /// <summary>
        /// Uses the a: prefix, which the enclosing element must declare; name and value are
        /// inserted without XML escaping.
        /// </summary>
        static string Field(string name, string value) =>
            "<a:FieldModel><a:FieldName>" + name + "</a:FieldName><a:FieldValue>" + value + "</a:FieldValue></a:FieldModel>";

        [Fact]
        public void UpdIntegrationTable_UpdatesTheSelectedRowWithTypedValues()
        {
            var rep = new ENT048Repository(TestDatabase.Wms);
            long selected = rep.Add(new ENT048 { S48STAT = 0, S48SKOD = "C1", S48IRSNO = "IRS-UPD-1", S48MIKTAR = 5 });
            // This row differs from the first only in S48IRSNO, so it shows whether the where
            // fields narrow the update to one row.
            long other = rep.Add(new ENT048 { S48STAT = 0, S48SKOD = "C1", S48IRSNO = "IRS-UPD-2", S48MIKTAR = 5 });

            // Declared on UpdateFields and WhereFields so that the a: prefix written by Field
            // resolves to the field models' contract namespace.
            const string a = " xmlns:a=\"http://schemas.datacontract.org/2004/07/WMSServiceCore.Models\"";
            // Values arrive as text and must be stored typed: "2" as the byte S48STAT, "12.5" as a
            // decimal, a name with an apostrophe kept whole, and a month-first date read as 31
            // January 2024 10:20:30.
            var result = Call("updIntegrationTable", "<Table><TableName>ENT048</TableName>"
                + "<UpdateFields" + a + ">" + Field("S48STAT", "2") + Field("S48MIKTAR", "12.5") + Field("S48USER", "O'Neil") + Field("S48ITAR", "01/31/2024 10:20:30") + "</UpdateFields>"
                + "<WhereFields" + a + ">" + Field("S48IRSNO", "IRS-UPD-1") + Field("S48SKOD", "C1") + "</WhereFields></Table>");

            var process = Single(result);
            Assert.Equal("1", (string)process.Element(Ns + "EntityID"));
            Assert.Equal("ENT048", (string)process.Element(Ns + "EntityCode"));
            var row = rep.Get(selected);
            Assert.Equal((byte)2, row.S48STAT);
            Assert.Equal(12.5m, row.S48MIKTAR);
            Assert.Equal("O'Neil", row.S48USER);
            Assert.Equal(new System.DateTime(2024, 1, 31, 10, 20, 30), row.S48ITAR);
            // The other row keeps its inserted values, and S48USER stays null.
            var untouched = rep.Get(other);
            Assert.Equal((byte)0, untouched.S48STAT);
            Assert.Equal(5m, untouched.S48MIKTAR);
            Assert.Null(untouched.S48USER);
        }

        [Fact]
        public void GetViewData_FiltersAColumnByItsInValues()
        {
            var rep = new ENT048Repository(TestDatabase.Wms);
            foreach (var sku in new[] { "V-A", "V-B", "V-C" })
                rep.Add(new ENT048 { S48DEPO = "VIEWDEPO", S48SKU = sku, S48MIKTAR = sku == "V-A" ? 3 : 4 });
            // The view selects only the VIEWDEPO rows, so rows written by other tests stay out of
            // its count.
            new GENERICRepository(TestDatabase.Wms).Execute("CREATE VIEW V_EXT_STOCK AS SELECT S48SKU, S48MIKTAR FROM ENT048 WHERE S48DEPO = 'VIEWDEPO'");

            // The view is asked for with a dbo. prefix and in lower case, though it was created in
            // upper case. The IN list adds V-X, which matches no row.
            var result = Call("getViewData", "<ViewName>dbo.v_ext_stock</ViewName><ViewQuery><WhereModel><Name>S48SKU</Name>"
                + "<INValues xmlns:a=\"http://schemas.microsoft.com/2003/10/Serialization/Arrays\"><a:string>V-A</a:string><a:string>V-C</a:string><a:string>V-X</a:string></INValues>"
                + "</WhereModel></ViewQuery>");

            Assert.Equal("dbo.v_ext_stock", (string)result.Element(Ns + "ViewName"));
            // V-A and V-C match and V-B is left out, giving 2.
            Assert.Equal("2", (string)result.Element(Ns + "ViewRowCount"));
            // Each row is flattened to "Name=Value" pairs in column order, for example
            // "S48SKU=V-A|S48MIKTAR=3". Rows are then sorted, because the view gives no order.
            var rows = result.Element(Ns + "ViewData").Elements(Ns + "ViewRow")
                .Select(r => r.Descendants(Ns + "ViewColumn").Select(c => (string)c.Element(Ns + "Name") + "=" + (string)c.Element(Ns + "Value")).ToArray());
            Assert.Equal(new[] { "S48SKU=V-A|S48MIKTAR=3", "S48SKU=V-C|S48MIKTAR=4" }, rows.Select(r => string.Join("|", r)).OrderBy(r => r));
        }

        [Fact]
        public void GetViewData_ReadsViewsOnly()
        {
            // Posts directly, because the local Call would fail on the "-1" state this test
            // expects.
            var result = ServeFixture.Call(ServeFixture.ExtUrl, "IEllevelServicePoolEXTSAP", "getViewData", Login + "<ViewName>ENT048</ViewName><ViewQuery/>");
            Assert.Equal("-1", (string)result.Element(Ns + "state"));
            Assert.Equal("ENT048 View not Found", (string)result.Element(Ns + "message"));
        }

        [Fact]
        public void AddATFPaletBlokeCoz_WritesAnUnblockingRow()
        {
            var process = Single(Call("addATFPaletBlokeCoz", "<atfPaletBlokeCozQuery><CompanyCode>C1</CompanyCode><PalletNo>700123</PalletNo></atfPaletBlokeCozQuery>"));

            Assert.Equal("C1", (string)process.Element(Ns + "EntityCompany"));
            Assert.Equal("700123", (string)process.Element(Ns + "EntityCode"));
            // The stored row also holds S19STAT 0 and the caller's user name, neither of which the
            // request sent.
            var row = new ENT019_BLOKERepository(TestDatabase.Wms).Get((long)process.Element(Ns + "EntityID"));
            Assert.Equal("C1", row.S19SKOD);
            Assert.Equal(700123L, row.S19PALN);
            Assert.Equal((byte)0, row.S19STAT);
            Assert.Equal("extuser", row.S19USER);
        }

        [Fact]
        public void AddSalesOrderRequest_StoresHeaderAndLines()
        {
            // xmlns="" makes the header fields and line elements unqualified, while the wrapper
            // elements stay in the service namespace.
            var result = Call("addSalesOrderRequest", "<SalesOrderRequestList><SalesOrderRequest>"
                + "<ENT201><S201SKOD xmlns=\"\">C1</S201SKOD><S201SIPN xmlns=\"\">SOR-1</S201SIPN><S201DEPO xmlns=\"\">D1</S201DEPO></ENT201><ENT202_List>"
                + "<ENT202 xmlns=\"\"><S202SKOD>C1</S202SKOD><S202SIPN>SOR-1</S202SIPN><S202KALN>10</S202KALN><S202SKU>SKU-1</S202SKU><S202MIKT>3</S202MIKT></ENT202>"
                + "<ENT202 xmlns=\"\"><S202SKOD>C1</S202SKOD><S202SIPN>SOR-1</S202SIPN><S202KALN>20</S202KALN><S202SKU>SKU-2</S202SKU><S202MIKT>4.5</S202MIKT></ENT202>"
                + "</ENT202_List></SalesOrderRequest></SalesOrderRequestList>");

            var process = Single(result);
            Assert.Equal("SOR-1", (string)process.Element(Ns + "EntityCode"));
            var order = new WMSServiceCore.Repositories.SalesOrderRequestRepository(TestDatabase.Wms).Get((long)process.Element(Ns + "EntityID"));
            Assert.Equal("D1", order.ENT201.S201DEPO);
            // Lines are compared as "line SKU quantity", with quantities formatted to at most two
            // decimals so 3 and 4.5 read as sent. Sorting removes any dependence on storage order.
            Assert.Equal(new[] { "10 SKU-1 3", "20 SKU-2 4.5" }, order.ENT202_List.Select(l => l.S202KALN + " " + l.S202SKU + " " + l.S202MIKT.Value.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)).OrderBy(l => l));
        }

        [Fact]
        public void AddPaletTransferFabriq2_StoresTheReferences()
        {
            var result = Call("addPaletTransferFabriq2", "<paletTransferList>"
                + "<ENT013_REF xmlns=\"\"><S13REFN>900001</S13REFN><S13SKOD>C1</S13SKOD><S13BNUM>PT-1</S13BNUM><S13SKU>SKU-9</S13SKU><S13MIKT>8</S13MIKT></ENT013_REF>"
                + "</paletTransferList>");

            var process = Single(result);
            // EntityCompany and EntityCode match the row's S13SKOD and S13BNUM.
            Assert.Equal("C1", (string)process.Element(Ns + "EntityCompany"));
            Assert.Equal("PT-1", (string)process.Element(Ns + "EntityCode"));
            var row = new ENT013_REFRepository(TestDatabase.Wms).Get((long)process.Element(Ns + "EntityID"));
            Assert.Equal(900001L, row.S13REFN);
            Assert.Equal("SKU-9", row.S13SKU);
            Assert.Equal(8m, row.S13MIKT);
        }
    }
}
