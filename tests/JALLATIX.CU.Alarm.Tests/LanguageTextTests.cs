using JALLATIX.CU.Alarm.ViewModel;
using Xunit;

namespace JALLATIX.CU.Alarm.Tests
{
    public class LanguageTextTests
    {
        [Fact]
        public void RangeMessageOfAScreen_ShowsItsLimits()
        {
            // The text of NUMBERIC_RANGE_SIZE comes from the Language.xml shipped beside the program.
            var vm = new UserCtrlRecordVideoCfgViewModel { RecordVideoTime = 4 };
            Assert.Equal("Enter a number from 5 to 3600.", vm["RecordVideoTime"]);
        }
    }
}
