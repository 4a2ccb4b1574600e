using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService.Utils;
using Xunit;

namespace JALLATIX.CU.CommonService.Tests
{
    public class AlarmDetailAnswerTests : ServiceBase
    {
        [Fact]
        public void AnswerWithoutSnapshotList_GivesNoSnapshots()
        {
            var body = ProcessOcxResponseMsg("<Content><ResultCode>0</ResultCode></Content>").BodyXmlNode;

            Assert.Empty(Serializer.DeserializeToList<CaptureInfo>(body.SelectSingleNode("SnapshotList")));
        }
    }
}
