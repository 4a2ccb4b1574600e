/*
 * Holds a single server IP address as a string, with no parsing or checks.
 */
namespace JALLATIX.CU.Entity.DTO
{

    public class ServerIPInfo
    {
        private string _serverIp;

        public string ServerIP
        {
            get { return _serverIp; }
            set { _serverIp = value; }
        }
    }
}
