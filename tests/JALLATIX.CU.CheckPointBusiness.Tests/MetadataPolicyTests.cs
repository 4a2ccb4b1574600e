using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Utils;
using Xunit;

namespace JALLATIX.CU.CheckPointBusiness.Tests
{
    /// <summary>
    /// The steps of MetadataService (its control calls need WPF): an answer read through
    /// GetEntityDetail, a request written through GetContentXml.
    /// </summary>
    public class MetadataPolicyTests : ServiceBase
    {
        private const string Policy = "<CameraCode>c1#d1</CameraCode><AlarmBackupTTL>3</AlarmBackupTTL><ManualBackupTTL>4</ManualBackupTTL><PlanBackupTTL>5</PlanBackupTTL><PuScale>2</PuScale><PlatScale>8</PlatScale><MetadataTTL>30</MetadataTTL>";

        [Fact]
        public void MetadataPolicy_ReadAndWrittenBack_KeepsItsValues()
        {
            var policy = GetEntityDetail<MetadataInfoEntity>(() => "<Content><ResultCode>0</ResultCode><MetadataInfo>" + Policy + "</MetadataInfo></Content>", "MetadataInfo");
            Assert.Equal("<Content><MetadataInfo>" + Policy + "</MetadataInfo></Content>", GetContentXml(Serializer.SerializeToXml(policy)));

            var batch = new BatchMetadataInfoEntity { MetadataTTL = 7 };
            batch.CameraCodeList.Add("c1#d1");
            Assert.Contains("<MetadataTTL>7</MetadataTTL><CameraList><CameraCode>c1#d1</CameraCode></CameraList></BatchMetadataInfo></Content>", GetContentXml(Serializer.SerializeToXml(batch)));
        }
    }
}
