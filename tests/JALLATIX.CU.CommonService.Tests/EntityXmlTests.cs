using System.IO;
using System.Linq;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums.CheckPoint;
using JALLATIX.EIVS.CoreService.Utils;
using Xunit;

namespace JALLATIX.CU.CommonService.Tests
{
    public class EntityXmlTests
    {
        [Fact]
        public void PlatformXml_KeepsTextNamesEveryReportNodeAndTheOtherMake()
        {
            var map = Serializer.DeserializeToEntity<MapFileEntity>("<MapFile><MapName>Floor 2</MapName><FileName>floor2.png</FileName><AliasName>east</AliasName></MapFile>");
            Assert.Equal(new[] { "Floor 2", "floor2.png", "east" }, new[] { map.MapName, map.FileName, map.AliasName });

            var report = Serializer.DeserializeToEntity<OMUQueryDiskUsageRateReportContentEntity>("<Content><ResultCode>0</ResultCode><NodeList>"
                + "<NodeInfo><NodeCode>n1</NodeCode></NodeInfo><NodeInfo><NodeCode>n2</NodeCode></NodeInfo></NodeList></Content>");
            Assert.Equal(new[] { "n1", "n2" }, report.OMUQueryDiskUsageRateReportNodeList.OMUQueryDiskUsageRateReportNodeInfo.Select(n => n.NodeCode));

            var writer = new StringWriter();
            new XmlSerializer(typeof(VehicleClassEnum)).Serialize(writer, VehicleClassEnum.OTHER);
            Assert.Contains("<VehicleClassEnum>0</VehicleClassEnum>", writer.ToString());
        }
    }
}
