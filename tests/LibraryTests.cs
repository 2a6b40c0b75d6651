/*
 * Checks library helpers on their own: Crypto's reversible string encryption and salted hashing,
 * Mapper's XML round trip of a header with a nested line list, and how getInWhereStr turns a value
 * into an SQL condition.
 */
using System.Collections.Generic;
using FenreFen.Helpers;
using FenreFen.SAPModels;
using FenreFen.WMRepositories;
using Xunit;

namespace WarehouseIntegration.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void Crypto_RoundTripsAndHashes()
        {
            var crypto = new Crypto();
            var cipher = crypto.EncryptString("Data Source=x;Initial Catalog=ENT");
            Assert.NotEqual("Data Source=x;Initial Catalog=ENT", cipher);
            Assert.Equal("Data Source=x;Initial Catalog=ENT", crypto.DecryptString(cipher));
            Assert.True(crypto.checkIsEncrypted(cipher));
            Assert.False(crypto.checkIsEncrypted("plain text"));

            // Verification fails if either the salt or the password's letter case changes.
            var hash = crypto.SHA256HashWithSalt("secret", "salt1");
            Assert.True(crypto.VerifySHA256WithSalt("secret", "salt1", hash));
            Assert.False(crypto.VerifySHA256WithSalt("secret", "salt2", hash));
            Assert.False(crypto.VerifySHA256WithSalt("Secret", "salt1", hash));
        }

        [Fact]
        public void Mapper_XmlRoundTripOfIdoc()
        {
            var idoc = new E1VPDLH { VBELN_VL = "80001", TANUM = "12" };
            idoc.E1VPDLI_List.Add(new E1VPDLI { VBELN_VL = "80001", POSNR_VL = "10" });
            var xml = Mapper.SerializeObject(idoc);
            var back = Mapper.XmlDeserializeFromString<E1VPDLH>(xml);
            Assert.Equal("80001", back.VBELN_VL);
            Assert.Equal("12", back.TANUM);
            Assert.Equal("10", Assert.Single(back.E1VPDLI_List).POSNR_VL);
        }

        [Fact]
        public void GetInWhereStr_BlankSingleAndSeveral()
        {
            var rep = new ENT004Repository("Data Source=.;Initial Catalog=WMS");
            // A blank value gives an equality with an empty string. A single value has its quote
            // doubled, so A'1 becomes 'A''1'. A comma list becomes an IN list.
            Assert.Equal(" AND S04KOD = '' ", rep.getInWhereStr("S04KOD", " "));
            Assert.Equal(" AND S04KOD = 'A''1' ", rep.getInWhereStr("S04KOD", "A'1"));
            Assert.Equal(" AND S04KOD IN ('A','B') ", rep.getInWhereStr("S04KOD", "A,B"));
        }
    }
}
