/*
 * Posts the main SOAP endpoint's write operations to the running server as one service user, then
 * counts rows in the test WMS and ENT databases to show what each request stored or refused.
 * Request bodies are built from small string helpers. One theory runs every Writes entry, and the
 * remaining facts cover a cancel, a wrong password, field size and required-field errors, request
 * logging, and a pallet already received.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using FenreFen.LogModels;
using FenreFen.WMRepositories;
using Xunit;

namespace WarehouseIntegration.Tests
{
    /// <summary>The SOAP write operations over HTTP, read back from the WMS and ENT databases.</summary>
    [Collection("serve")]
    public class SoapWriteTests
    {
        /// <summary>
        /// AddServiceUser stores the password through getMD5Encrypt, while requests carry it as
        /// written here.
        /// </summary>
        const string User = "soapwriter", Password = "w-secret";
        static readonly XNamespace Ns = ServeFixture.Ns;
        /// <summary>
        /// Lazy, so the user is added once, on the first Call of any test, and every test can read
        /// its id.
        /// </summary>
        static readonly Lazy<long> UserId = new Lazy<long>(() => ServeFixture.AddServiceUser(User, Password, true));

        static XElement Call(string op, string body, string password = Password)
        {
            _ = UserId.Value;
            // The optional password argument lets a test send wrong credentials.
            return ServeFixture.Call(ServeFixture.SoapUrl, "IEllevelServicePoolSAP", op, "<username>" + User + "</username><password>" + password + "</password>" + body);
        }

        // Fields of an ENT* row ("F=v;G=w"), unqualified as the models' empty contract namespace has them: F as the
        // members of a row element of the request's namespace, I as a row of a list.
        static string F(string fields, string ns = " xmlns=''") => string.Concat(fields.Split(';').Select(f => f.Split('=')).Select(f => "<" + f[0] + ns + ">" + f[1] + "</" + f[0] + ">"));
        /// <summary>
        /// The xmlns='' on the table element is inherited by its fields, so they need no attribute
        /// of their own. For example, I("ENT031", "S31ULKOD=TR") gives &lt;ENT031
        /// xmlns=''&gt;&lt;S31ULKOD&gt;TR&lt;/S31ULKOD&gt;&lt;/ENT031&gt;. Values must not contain
        /// ';' or '='.
        /// </summary>
        static string I(string table, string fields) => "<" + table + " xmlns=''>" + F(fields, "") + "</" + table + ">";
        /// <summary>
        /// The element takes the enclosing default namespace, which inside the request is the
        /// operation's.
        /// </summary>
        static string El(string name, params string[] content) => "<" + name + ">" + string.Concat(content) + "</" + name + ">";

        static long Count(string conn, string table, Dictionary<string, object> where) =>
            new GENERICRepository(conn).QueryGeneric<long>("select count(*) from " + table + " where " + string.Join(" and ", where.Keys.Select(k => k + " = @" + k)), where).Single();

        static XElement One(XElement result)
        {
            Assert.Equal("0", (string)result.Element(Ns + "state"));
            // Assert.Single demands exactly one ProcessResult and returns it even when its own
            // LogState reports an error.
            return Assert.Single(result.Element(Ns + "processResult").Elements());
        }
        static string P(XElement processResult, string name) => (string)processResult.Element(Ns + name);

        /// <summary>
        /// Each entry gives the operation, the expected EntityCompany and EntityCode, the key
        /// column of the first row sent, and the body. The address operations answer with the
        /// parent code in the company slot, for example "34" for addCounty.
        /// </summary>
        public static IEnumerable<object[]> Writes => new[]
        {
            new object[] { "addSKUMaster", "WR", "SM1", "S04ID", El("SKUMasterList", El("SKUMaster", El("ENT004", F("S04SKOD=WR;S04MKOD=SM1;S04KTAN=Kalem")),
                El("ENT003_List", I("ENT003", "S03SKOD=WR;S03MKOD=SM1;S03BCODE=8690001")), El("ENT004_UNIT_List", I("ENT004_UNIT", "S04SKOD=WR;S04MKOD=SM1;S04BKOD=KOLI;S04CARP=12")),
                El("ENT004PL_List", I("ENT004PL", "S04SKOD=WR;S04DEPO=D1;S04MKOD=SM1;S04PALTIP=EUR")), El("ENT004_PROP_List", I("ENT004_PROP", "S04SKOD=WR;S04MKOD=SM1;S04PROP=3")))) },
            new object[] { "addSKUUnit", "WR", "SU1", "S04ID", El("ENT004_UNIT_List", I("ENT004_UNIT", "S04SKOD=WR;S04MKOD=SU1;S04BKOD=KOLI;S04CARP=6")) },
            new object[] { "addSKUBarcode", "WR", "8690002", "S03ID", El("ENT003_List", I("ENT003", "S03SKOD=WR;S03MKOD=SB1;S03BCODE=8690002")) },
            new object[] { "addSKUPalet", "WR", "SP1", "S04ID", El("ENT004PL_List", I("ENT004PL", "S04SKOD=WR;S04DEPO=D1;S04MKOD=SP1;S04PALTIP=EUR;S04PSTD=40")) },
            new object[] { "addFirmMaster", "WR", "F1", "S02ID", El("FirmMasterList", El("FirmMaster", El("ENT002", F("S02SKOD=WR;S02MUSK=F1;S02MUSA=Firma")), El("ENT002_PROP", F("S02SKOD=WR;S02BAYK=F1;S02PROP=2;S02VAL1=V")))) },
            new object[] { "addInboundOrder", "WR", "IN1", "S13ID", El("InboundOrderList", El("InboundOrderV1", El("ENT013_MST", F("S13SKOD=WR;S13BNUM=IN1;S13FIRM=F1")),
                El("ENT013_List", I("ENT013", "S13SKOD=WR;S13BNUM=IN1;S13KALN=10;S13SKU=SM1;S13MIKT=5")), El("ENT013_RefDate_List", I("ENT013_RefDate", "S13SKOD=WR;S13BNUM=IN1;S13KALN=10;S13REFT=2")),
                El("ENT013_MST_PROP_List", I("ENT013_MST_PROP", "S13SKOD=WR;S13BNUM=IN1")), El("ENT013_PROP_List", I("ENT013_PROP", "S13SKOD=WR;S13BNUM=IN1;S13KALN=10")))) },
            new object[] { "addOutboundOrder", "WR", "OUT1", "S00ID", El("OutboundOrderList", El("OutboundOrderV1", El("ENT000", F("S00SKOD=WR;S00TESN=T1;S00SIPN=OUT1")),
                El("ENT001_List", I("ENT001", "S01SKOD=WR;S01TESL=T1;S01KALN=10;S01SKU=SM1;S01MIKT=3")), El("ENT000_PROP_List", I("ENT000_PROP", "S00SKOD=WR;S00TESN=T1;S00PROP=4")),
                El("ENT001_PROP_List", I("ENT001_PROP", "S01SKOD=WR;S01TESL=T1;S01KALN=10")), El("ENT001_SERIAL_List", I("ENT001_SERIAL", "S01SKOD=WR;S01TESL=T1;S01KALN=10;S01Serial1=SN9")),
                El("ENT001_REF_List", I("ENT001_REF", "S01SKOD=WR;S01TESL=T1;S01PALN=9009")))) },
            new object[] { "addProvince", "TR", "34", "S31ID", El("ProvinceList", I("ENT031", "S31ULKOD=TR;S31ILKOD=34;S31DESC=Istanbul")) },
            new object[] { "addCounty", "34", "KDK", "S32ID", El("CountyList", I("ENT032", "S32ULKOD=TR;S32ILKOD=34;S32ILCEKOD=KDK;S32DESC=Kadikoy")) },
            new object[] { "addDistrict", "KDK", "MODA", "S33ID", El("DistrictList", I("ENT033", "S33ULKOD=TR;S33ILKOD=34;S33ILCEKOD=KDK;S33SEMTKOD=MODA;S33DESC=Moda")) },
            new object[] { "addMultipleTransfer", "WR", "RQ1", "S42ID", El("ent042List", I("ENT042", "S42SKOD=WR;S42REQNO=RQ1;S42FRDEPO=D1;S42TODEPO=D2;S42MIKTAR=4")) },
            new object[] { "addInboundPallet", "WR", "1001", "S19SIRA", El("InboundPalletList", I("ENT019", "S19PALN=1001;S19SKU=SM1;S19SKOD=WR;S19MIK=6")) },
            new object[] { "addPalletLotDateChange", "", "1001", "S30ID", El("ent030List", I("ENT030", "S30PALN=1001;S30LOT1_CHG=1;S30LOT1=L2")) },
            new object[] { "addInboundPalletFull", "WR", "3003", "S19SIRA", El("InboundPalletFullList", El("InboundPallet", El("ENT019", F("S19PALN=3003;S19SKU=SM1;S19SKOD=WR")),
                El("ENT019Serial_List", I("ENT019_SERI", "S19PALN=3003;S19SERI=SN1;S19SKOD=WR")), El("ENT019Prop_List", I("ENT019_PROP", "S19SKOD=WR;S19PALN=3003;S19PROP=1;S19PVAL1=X")))) },
            new object[] { "addDeliveryPlan", "WR", "N1", "S61SIRA", El("deliveryCancelList", I("ENT061", "S61STAT=0;S61SKOD=WR;S61DEPO=D1;S61NAKKOD=N1;S61PLAKA=34AB12")) },
            new object[] { "addITSActive", "WR", "O1", "ITS_ID", El("ITSActiveList", I("ITS_ACTIVE", "SIRKOD=WR;DEPO=D1;ORDERNO=O1;SKU=SM1;BARCODE=B1")) },
            new object[] { "addReservationOrder", "WR", "RZ1", "S203ID", El("ReservationOrderList", El("ReservationOrder", El("ENT203", F("S203SKOD=WR;S203SIPN=RZ1;S203DEPO=D1")),
                El("ENT204_List", I("ENT204", "S204SKOD=WR;S204SIPN=RZ1;S204KALN=10;S204SKU=SM1;S204QTY=2")))) },
        };

        /// <summary>
        /// Every row sent (an element whose children are all fields) is stored once in its table, and the entity's
        /// ProcessResult names it, with the id of its first (main) row.
        /// </summary>
        [Theory]
        [MemberData(nameof(Writes))]
        public void WriteOperation_StoresTheRowsSentAndAnswersTheirEntity(string op, string company, string code, string key, string body)
        {
            var result = One(Call(op, body));
            Assert.Equal(new[] { "0", "Success", company, code }, new[] { P(result, "LogState"), P(result, "LogMessage"), P(result, "EntityCompany"), P(result, "EntityCode") });
            // A row is any element whose children are all leaves, named for its table. Wrappers
            // such as SKUMasterList are skipped, so addSKUUnit yields one row (ENT004_UNIT) and
            // addSKUMaster yields five.
            var rows = XElement.Parse("<r>" + body + "</r>").Descendants().Where(e => e.HasElements && e.Elements().All(f => !f.HasElements)).ToList();
            foreach (var row in rows)
            {
                // Each field becomes an equality on its column, using the text that was sent.
                var where = row.Elements().ToDictionary(f => f.Name.LocalName, f => (object)f.Value);
                // Only the first row, which is the entity's main one, is also matched on its key
                // against EntityID. For addProvince, for example, the ENT031 row's S31ID must
                // equal it.
                if (row == rows[0]) where[key] = long.Parse(P(result, "EntityID"));
                Assert.True(Count(TestDatabase.Wms, row.Name.LocalName, where) == 1, row.ToString());
            }
        }

        [Fact]
        public void DeliveryCancel_StoredOrderGetsADeleteRow()
        {
            // Seeds the order that the cancel names, with SMSPST '0'.
            new GENERICRepository(TestDatabase.Wms).ExecuteParams("insert into SIPMASTER (SMSIRK, SMSIPN, SMSPST) values (@c, @s, '0')", new { c = "WR", s = "CX1" });
            var result = One(Call("addDeliveryCancel", El("deliveryCancelList", El("DeliveryCancel", El("CompanyCode", "WR"), El("SiparisNo", "CX1")))));
            Assert.Equal(new[] { "0", "CX1 İptal edildi", "WR", "CX1" }, new[] { P(result, "LogState"), P(result, "LogMessage"), P(result, "EntityCompany"), P(result, "EntityCode") });
            // The cancel is stored as exactly one ENT000 row for the order, with S00KTUR "DEL".
            Assert.Equal(1, Count(TestDatabase.Wms, "ENT000", new Dictionary<string, object> { ["S00SKOD"] = "WR", ["S00TESN"] = "CX1", ["S00KTUR"] = "DEL" }));
        }

        [Fact]
        public void WrongPassword_IsRefused()
        {
            // The marker S31ULKOD "PW" lets the count below show that nothing was stored.
            var result = Call("addProvince", El("ProvinceList", I("ENT031", "S31ULKOD=PW;S31ILKOD=1")), "wrong");
            // A failed login fails the whole call at the top level, not inside a ProcessResult.
            Assert.Equal("-1", (string)result.Element(Ns + "state"));
            Assert.Equal("UserName or Password Incorrect!..", (string)result.Element(Ns + "message"));
            Assert.Equal(0, Count(TestDatabase.Wms, "ENT031", new Dictionary<string, object> { ["S31ULKOD"] = "PW" }));
        }

        [Fact]
        public void ValueLongerThanItsColumn_IsRefusedWithTheSizeMessage()
        {
            // 101 digits, one more than the column holds. The call's state is still "0", and the
            // refusal appears inside the ProcessResult.
            var result = One(Call("addProvince", El("ProvinceList", I("ENT031", "S31ULKOD=SZ;S31ILKOD=" + new string('9', 101)))));
            Assert.Equal("-1", P(result, "LogState"));
            // The message names table-column, the size sent and the size allowed.
            Assert.Equal("ENT031-S31ILKOD Field Size: 101 Must: 100", P(result, "LogMessage").Trim());
            Assert.Equal(0, Count(TestDatabase.Wms, "ENT031", new Dictionary<string, object> { ["S31ULKOD"] = "SZ" }));
        }

        [Fact]
        public void RequiredFieldMissing_IsReportedInTheProcessResult()
        {
            var result = One(Call("addSKUBarcode", El("ENT003_List", I("ENT003", "S03SKOD=WR;S03MKOD=RQ"))));
            Assert.Equal("-1", P(result, "LogState"));
            Assert.Equal("Table : ENT003 Field : S03BCODE cannot be NULL", P(result, "LogMessage"));
            Assert.Equal(0, Count(TestDatabase.Wms, "ENT003", new Dictionary<string, object> { ["S03MKOD"] = "RQ" }));
        }

        [Fact]
        public void Request_IsLoggedInEnt()
        {
            // Two rows in one request: a complete one and one without S03BCODE, so one log master
            // holds a success and an error.
            Call("addSKUBarcode", El("ENT003_List", I("ENT003", "S03SKOD=LG;S03MKOD=LG1;S03BCODE=LOG-OK"), I("ENT003", "S03SKOD=LG;S03MKOD=LG2")));
            var log = new GENERICRepository(TestDatabase.Ent);
            // Earlier tests call addSKUBarcode as the same user, so the highest Id is taken as
            // this request's master.
            long master = log.QueryGeneric<long>("select Id from tbl_log_receive_master where username = @User and program = 'SKUBarcode_Service' and operasyon = 'addSKUBarcode'", new { User }).Max();
            Assert.Equal(UserId.Value, log.QueryGeneric<long>("select user_id from tbl_log_receive_master where Id = @master", new { master }).Single());
            var headers = log.QueryGeneric<LogHeaderModel_In>("select * from tbl_log_receive_header where masterId = @master order by Id", new { master }).ToList();
            // One header per row sent, in order, as company/document number; the second row's
            // number is empty.
            Assert.Equal(new[] { "LG/LOG-OK", "LG/" }, headers.Select(h => h.sirket + "/" + h.belgeno));
            var responses = log.QueryGeneric<LogResponseModel_In>("select * from tbl_log_receive_response where logmasterId = @master order by Id", new { master }).ToList();
            // Each header has a response keyed by its Id, with its error flag and message,
            // followed by one more response with key 0 and Success.
            Assert.Equal(new[] { headers[0].Id + ":False:Success", headers[1].Id + ":True:Table : ENT003 Field : S03BCODE cannot be NULL", "0:False:Success" },
                responses.Select(r => r.uniqueKeyId + ":" + r.isError + ":" + r.message));
            // The stored document is reached from the master through tbl_log_receive_document and
            // holds the XML that was sent.
            string document = log.QueryGeneric<string>("select d.document from tbl_log_receive_document r join tbl_log_receive_docdata d on d.Id = r.docId where r.masterId = @master", new { master }).Single();
            Assert.Contains("<S03BCODE>LOG-OK</S03BCODE>", document);
        }

        [Fact]
        public void InboundPallet_AlreadyInPalGiris_IsRefused()
        {
            // Marks pallet 7007 as already received.
            new GENERICRepository(TestDatabase.Wms).ExecuteParams("insert into PAL_GIRIS (PGSKOD, PGPNUM) values (@c, @p)", new { c = "WR", p = 7007 });
            var result = One(Call("addInboundPallet", El("InboundPalletList", I("ENT019", "S19PALN=7007;S19SKU=SM1;S19SKOD=WR"))));
            Assert.Equal(new[] { "-1", "Pallet 7007 is already received" }, new[] { P(result, "LogState"), P(result, "LogMessage") });
            // No ENT019 row is written for the refused pallet.
            Assert.Equal(0, Count(TestDatabase.Wms, "ENT019", new Dictionary<string, object> { ["S19PALN"] = 7007 }));
        }
    }
}
