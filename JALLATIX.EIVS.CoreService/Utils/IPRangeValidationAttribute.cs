using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace JALLATIX.EIVS.CoreService.Utils
{
    /// <summary>
    /// The property's text must be an IPv4 address from MinimumIP to MaximumIP. An empty value
    /// passes only when AllowEmpty is set. ResourceKey names the message shown on failure.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IPRangeValidationAttribute : Attribute
    {
        public IPRangeValidationAttribute(string minimumIP, string maximumIP, bool allowEmpty, string resourceKey)
        {
            MinimumIP = minimumIP;
            MaximumIP = maximumIP;
            AllowEmpty = allowEmpty;
            ResourceKey = resourceKey;
        }

        public string MinimumIP { get; private set; }

        public string MaximumIP { get; private set; }

        public bool AllowEmpty { get; private set; }

        public string ResourceKey { get; private set; }

        public bool IsValid(object value)
        {
            var text = value as string;
            if (string.IsNullOrEmpty(text))
            {
                return AllowEmpty;
            }
            IPAddress address;
            if (text.Count(c => c == '.') != 3 || !IPAddress.TryParse(text, out address) || address.AddressFamily != AddressFamily.InterNetwork)
            {
                return false;
            }
            var number = ToNumber(address);
            return number >= ToNumber(IPAddress.Parse(MinimumIP)) && number <= ToNumber(IPAddress.Parse(MaximumIP));
        }

        private static uint ToNumber(IPAddress address)
        {
            var bytes = address.GetAddressBytes();
            return (uint)(bytes[0] << 24 | bytes[1] << 16 | bytes[2] << 8 | bytes[3]);
        }
    }
}
