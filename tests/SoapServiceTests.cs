using Xunit;

namespace WarehouseIntegration.Tests
{
    [Collection("serve")]
    public class SoapServiceTests
    {
        [Fact]
        public void NullList_IsAnsweredByTheFacade()
        {
            var result = ServeFixture.Call(ServeFixture.SoapUrl, "IEllevelServicePoolSAP", "addSKUMaster", "<username>u</username><password>p</password>");
            Assert.Equal("-1", (string)result.Element(ServeFixture.Ns + "state"));
            Assert.Equal("Request Object SKUMasterList is null", (string)result.Element(ServeFixture.Ns + "message"));
        }
    }
}
