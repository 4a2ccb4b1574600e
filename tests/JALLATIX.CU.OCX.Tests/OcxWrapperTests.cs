using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Windows.Forms;
using AxIVS_OCXPlayer;
using IVS_OCXPlayer;
using Xunit;

namespace JALLATIX.CU.OCX.Tests
{
    // The hosted control: records each call and answers from Answers (an Exception answer is thrown).
    class FakeControl : RealProxy
    {
        public readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();
        public readonly Dictionary<string, object> Answers = new Dictionary<string, object>();

        public FakeControl() : base(typeof(_DIVS_OCXPlayer)) { }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            Calls.Add(new KeyValuePair<string, object[]>(call.MethodName, call.Args));
            Answers.TryGetValue(call.MethodName, out object answer);
            if (answer is Exception ex) return new ReturnMessage(ex, call);
            return new ReturnMessage(answer, null, 0, call.LogicalCallContext, call);
        }
    }

    public class OcxWrapperTests
    {
        readonly FakeControl control = new FakeControl();
        readonly AxIVS_OCXPlayer.AxIVS_OCXPlayer player = new AxIVS_OCXPlayer.AxIVS_OCXPlayer();
        readonly OcxWrapper wrapper;

        public OcxWrapperTests()
        {
            // What AxHost.AttachInterfaces does on Windows once the ActiveX control exists.
            typeof(AxIVS_OCXPlayer.AxIVS_OCXPlayer).GetField("ocx", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(player, control.GetTransparentProxy());
            wrapper = new OcxWrapper(player);
        }

        [Fact]
        public void ControlEventsReachTheMatchingWrapperEvents()
        {
            var got = new List<string>();
            wrapper.IVS_OCX_Event += (s, e) => got.Add("Event " + e.lEventType + " " + e.pEventContent);
            wrapper.OnOCXInfoButtonClick += (s, e) => got.Add("Info " + e.ulWndID + " " + e.strDeviceName + " " + e.ulVideoFomate);
            wrapper.OnAlarmLinkage += (s, e) => got.Add("Linkage " + e.pAlarmLinkage);
            wrapper.OnAlarmReporter += (s, e) => got.Add("Reporter " + e.pAarmReporter);
            wrapper.OnKeepAlive += (s, e) => got.Add("KeepAlive " + e.ulResult);
            wrapper.IVS_OCX_OnTVWall += (s, e) => got.Add("TVWall " + e.pTVWallMsg);
            wrapper.IVS_OCX_Windows_Event += (s, e) => got.Add("Windows " + e.lEventType + " " + e.pEventContent + " " + (s == player));
            wrapper.OnNetKeyBoard += (s, e) => got.Add("NetKeyBoard " + e.pNetKeyBoardMsg);

            _DIVS_OCXPlayerEvents sink = new AxIVS_OCXPlayerEventMulticaster(player);
            sink.IVS_OCX_Event(1, "a");
            sink.OnOCXInfoButtonClick(2, "cam", 3, 4, 5, 6, 7);
            sink.OnAlarmLinkage("b");
            sink.OnAlarmReporter("c");
            sink.OnKeepAlive(8);
            sink.IVS_OCX_OnTVWall("d");
            sink.IVS_OCX_Windows_Event(9, "e");
            sink.OnNetKeyBoard("f");

            Assert.Equal(new[] { "Event 1 a", "Info 2 cam 7", "Linkage b", "Reporter c", "KeepAlive 8", "TVWall d",
                "Windows 9 e True", "NetKeyBoard f" }, got);
        }

        [Fact]
        public void CallPassesArgumentsAndReturnsTheControlsAnswer()
        {
            control.Answers["IVS_OCX_GetRecordStatus"] = "<Content><ResultCode>0</ResultCode></Content>";

            Assert.Equal("<Content><ResultCode>0</ResultCode></Content>", wrapper.IVS_OCX_GetRecordStatus("cam1", 2u));
            Assert.Equal("IVS_OCX_GetRecordStatus", control.Calls[0].Key);
            Assert.Equal(new object[] { "cam1", 2u }, control.Calls[0].Value);
        }

        [Fact]
        public void ThrowingControlGivesDefaultAndLeavesWrapperNotBusy()
        {
            control.Answers["IVS_OCX_AlarmReport"] = new InvalidOperationException();
            control.Answers["IVS_OCX_GetChannelList"] = new InvalidOperationException();
            wrapper.SetDirty();

            Assert.Equal(-1, wrapper.IVS_OCX_AlarmReport("<Alarm/>"));
            Assert.False(wrapper.IsBusy);
            Assert.Equal(string.Empty, wrapper.IVS_OCX_GetChannelList("dev"));
            control.Answers["IVS_OCX_StartLocalRecord"] = new InvalidOperationException();
            Assert.Equal(uint.Parse(JALLATIX.CU.Entity.DTO.CuResultCode.OcxException), wrapper.IVS_OCX_StartLocalRecord("<Rec/>", 1));
            // 0 is a passed check, so a control that throws must not give it.
            control.Answers["IVS_OCX_CheckPWDByRole"] = new InvalidOperationException();
            Assert.NotEqual(0, wrapper.IVS_OCX_CheckPWDByRole("d", 1u, "u", "p"));
        }

        [Fact]
        public void PlayerWithoutControlRefusesCalls()
        {
            var bare = new AxIVS_OCXPlayer.AxIVS_OCXPlayer();

            Assert.Throws<AxHost.InvalidActiveXStateException>(() => bare.IVS_OCX_Init());
        }
    }
}
