using JALLATIX.CU.Alarm.ViewModel;
using Xunit;

namespace JALLATIX.CU.Alarm.Tests
{
    public class LinkageParamTests
    {
        [Fact]
        public void SmsParam_ReadFromParamAndWrittenAsParam()
        {
            var sms = new UserCtrlSMSCfgViewModel();

            sms.SetParam("<Param><To>110, 120</To><Body>smoke</Body></Param>");

            Assert.Equal("110, 120", sms.Phones);
            Assert.Equal("smoke", sms.SMS);
            Assert.StartsWith("<Param>", sms.GetParam());
        }
    }
}
