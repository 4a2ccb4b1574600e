/*
 * Plain in-memory record of a device's configuration state: its code, owning domain code, model
 * type and online flag. It has no XML or serialization attributes, and IsOnline is a stored bool
 * that defaults to false rather than a value derived from an enum.
 */
namespace JALLATIX.CU.Entity
{
    public class DeviceConfigMessageEntity
    {
        private string devCode;

        public string DevCode
        {
            get { return devCode; }
            set { devCode = value; }
        }

        private string domainCode;

        public string DomainCode
        {
            get { return domainCode; }
            set { domainCode = value; }
        }

        private string devModelType;

        public string DevModelType
        {
            get { return devModelType; }
            set { devModelType = value; }
        }

        private bool isOnline;

        public bool IsOnline
        {
            get { return isOnline; }
            set { isOnline = value; }
        }
    }
}
