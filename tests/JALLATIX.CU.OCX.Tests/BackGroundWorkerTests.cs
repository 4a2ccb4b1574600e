using JALLATIX.CU.Entity.DTO;
using Xunit;

namespace JALLATIX.CU.OCX.Tests
{
    public class BackGroundWorkerTests
    {
        [Fact]
        public void ReadArgumentsTakesThePlayerAndTvWallLinesAsProcessUtilsWritesThem()
        {
            // pid;name;password;address;port;devices;domains;domain;debug;transmit;domain code;scale;key;user;[language (TV wall only);]TLS
            BackGroundWorker.ReadArguments("4141;op;cGxheWVy;player.example;9901;3;0;;0;1;;1;kmc1;8;0");

            Assert.Equal(4141, BackGroundWorker.HostProcessPid);
            Assert.Equal("8", BackGroundWorker.CurrentLoginInfo.UserId);
            Assert.Equal(1, SingletonObj.PlayerScaleType);
            Assert.False(SingletonObj.IsEnableTLS);

            string[] fields = BackGroundWorker.ReadArguments("4242;admin;c2VjcmV0;platform.example;9900;12;1;corp;1;1;;2;kmc;7;en-US;1");

            Assert.Equal(4242, BackGroundWorker.HostProcessPid);
            LoginInfo login = BackGroundWorker.CurrentLoginInfo;
            Assert.Equal(new[] { "admin", "c2VjcmV0", "platform.example", "9900", "corp", "7" },
                new[] { login.LoginName, login.LoginPassword, login.LoginIp, login.LoginPort, login.DomainName, login.UserId });
            Assert.Same(login, SingletonObj.LoginInfo);
            Assert.Equal("kmc", SingletonObj.KmcKey);
            Assert.Equal(2, SingletonObj.PlayerScaleType);
            Assert.True(SingletonObj.IsEnableTLS);
            Assert.Equal("en-US", fields[14]);
        }
    }
}
