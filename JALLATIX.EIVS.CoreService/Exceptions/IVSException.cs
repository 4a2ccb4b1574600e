using System;
using System.Globalization;

namespace JALLATIX.EIVS.CoreService.Exceptions
{
    /// <summary>
    /// A failure reported by the platform or the control, carrying its result code as text.
    /// </summary>
    [Serializable]
    public class IVSException : Exception
    {
        public IVSException(string resultCode) : this(resultCode, resultCode)
        {
        }

        public IVSException(string resultCode, string message) : base(message)
        {
            ResultCode = resultCode;
        }

        public IVSException(int resultCode) : this(resultCode.ToString(CultureInfo.InvariantCulture))
        {
        }

        public IVSException(int resultCode, string message) : this(resultCode.ToString(CultureInfo.InvariantCulture), message)
        {
        }

        public string ResultCode { get; private set; }
    }
}
