using System.Globalization;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.OCX
{
    public partial class BackGroundWorker
    {
        /// <summary>
        /// Reads the argument line ProcessUtils.StartProcess writes: host pid;login name;password;address;port;
        /// device count;external domain count;domain name;debug;transmit flag;domain code;scale;KMC key;user id;
        /// [language (TV wall only);]TLS. Returns the fields for the caller to apply the rest.
        /// </summary>
        public static string[] ReadArguments(string argumentLine)
        {
            string[] fields = argumentLine.Split(';');
            HostProcessPid = int.Parse(fields[0], CultureInfo.InvariantCulture);
            CurrentLoginInfo = new LoginInfo { LoginName = fields[1], LoginPassword = fields[2], LoginIp = fields[3], LoginPort = fields[4], DomainName = fields[7], UserId = fields[13] };
            SingletonObj.LoginInfo = CurrentLoginInfo;
            SingletonObj.PlayerScaleType = int.Parse(fields[11], CultureInfo.InvariantCulture);
            KmcKey = SingletonObj.KmcKey = fields[12];
            SingletonObj.IsEnableTLS = fields[fields.Length - 1] == "1";
            return fields;
        }
    }
}
