using JALLATIX.CU.Entity.DTO.NetWorkBoard;
using JALLATIX.EIVS.CoreService.Utils;
using Xunit;

namespace JALLATIX.CU.CommonService.Tests
{
    public class NetKeyBoardParamTests
    {
        [Fact]
        public void KeyBoardParam_AsTheServiceWritesIt_ComesBackWithPasswordAndAddresses()
        {
            // The request NetKeyBoardService.IVS_OCX_SetNetKeyBoardParam builds for two addresses.
            const string request = "<Content><User>kb</User><Pass>secret</Pass><Auth>1</Auth><Port>7000</Port><KeyBoardIPList>"
                + "<KeyBoardIPInfo><KeyBoardIP>10.0.0.5</KeyBoardIP></KeyBoardIPInfo><KeyBoardIPInfo><KeyBoardIP>10.0.0.6</KeyBoardIP></KeyBoardIPInfo>"
                + "</KeyBoardIPList></Content>";
            var param = Serializer.DeserializeToEntity<NetWorkKeyBoardParamEntity>(request);
            Assert.Equal("secret", param.Password);
            Assert.Equal(new[] { "10.0.0.5", "10.0.0.6" }, param.KeyBoardIpList.ConvertAll(p => p.KeyBoardIP));
            Assert.Equal(request, Serializer.SerializeToXml(param));
        }
    }
}
