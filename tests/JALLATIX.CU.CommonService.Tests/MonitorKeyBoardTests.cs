using System.Collections.Generic;
using System.Windows.Input;
using JALLATIX.CU.Entity.DTO.NetWorkBoard;
using JALLATIX.EIVS.CoreService.Utils;
using Xunit;

namespace JALLATIX.CU.CommonService.Tests
{
    public class MonitorKeyBoardTests
    {
        private static List<object[]> Listen(CommonMessagerEnum message)
        {
            var received = new List<object[]>();
            CommonMessager.Messenger.Register(message, args => received.Add(args));
            return received;
        }

        [Fact]
        public void TypedCameraNumberAndEnter_LocatesCamera()
        {
            var received = Listen(CommonMessagerEnum.NetWorkLocateCamera);
            var keyBoard = new MonitorKeyBoard { IsOn = true };
            foreach (var key in new[] { Key.C, Key.D1, Key.NumPad2, Key.Return })
            {
                keyBoard.AddKey(key);
            }
            Assert.Equal("12", Assert.Single(received)[0]);
        }

        [Fact]
        public void KeysWhileOff_AreDropped()
        {
            var received = Listen(CommonMessagerEnum.NetWorkLocateCameraGroup);
            var keyBoard = new MonitorKeyBoard();
            keyBoard.AddKey(Key.G);
            keyBoard.IsOn = true;
            keyBoard.AddKey(Key.D5);
            keyBoard.AddKey(Key.Return);
            Assert.Empty(received);
        }

        [Fact]
        public void EscapeOnEmptyBuffer_Cancels()
        {
            var received = Listen(CommonMessagerEnum.NetWorkKeyboardCancel);
            new MonitorKeyBoard { IsOn = true }.AddKey(Key.Escape);
            Assert.Single(received);
        }

        [Fact]
        public void ExtendedPtzCommand_SendsCameraCodeAndSpeed()
        {
            var received = Listen(CommonMessagerEnum.NetWorkPtzLeft);
            new MonitorKeyBoard().AddKeyValue(new NetWorkKeyBoardEntity { Key = (int)NetWorkKeyBoardEnum.PanTitleStartL, CameraCode = "cam1", Speed = "5" });
            Assert.Equal(new object[] { "cam1", "5" }, Assert.Single(received));
        }
    }
}
