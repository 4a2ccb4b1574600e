/*
 * Maps five-digit code strings to short unit names, using one static dictionary shared by every
 * instance. The constructor fills the dictionary only while it is empty. Instance creates one
 * shared object on first access. GetNetUnitName looks a code up and returns null when it is
 * absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// NetUnitKeyValueDictionary Entity
    /// </summary>
    public class NetUnitKeyValueDictionaryEntity
    {
        private static NetUnitKeyValueDictionaryEntity instance;

        private static readonly Dictionary<string, string> NetUnitKeyValueDic = new Dictionary<string,string>();
        public NetUnitKeyValueDictionaryEntity()
        {
            // The dictionary is static, so a second construction would call Add with existing keys
            // and throw ArgumentException without this count check.
            if(NetUnitKeyValueDic.Count == 0)
            {
                InitNetUnitKeyValueDic();
            }
        }
        /// <summary>
        /// NetUnitKeyValueDictionaryEntity getter
        /// </summary>
        public static NetUnitKeyValueDictionaryEntity Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new NetUnitKeyValueDictionaryEntity();
                }
                return instance;
            }
        }

        private void InitNetUnitKeyValueDic()
        {

            // Sixteen codes from 30850 through 30865, each mapped to a distinct name.
            NetUnitKeyValueDic.Add("30850", "VMS");
            NetUnitKeyValueDic.Add("30851", "NVR");
            NetUnitKeyValueDic.Add("30852", "VCN");
            NetUnitKeyValueDic.Add("30853", "MTU");
            NetUnitKeyValueDic.Add("30854", "PAS");
            NetUnitKeyValueDic.Add("30855", "MBS");
            NetUnitKeyValueDic.Add("30856", "TAS");
            NetUnitKeyValueDic.Add("30857", "MAU");
            NetUnitKeyValueDic.Add("30858", "VMU");
            NetUnitKeyValueDic.Add("30859", "MPU");
            NetUnitKeyValueDic.Add("30860", "TAU");
            NetUnitKeyValueDic.Add("30861", "PAU");
            NetUnitKeyValueDic.Add("30862", "eNVR");
            NetUnitKeyValueDic.Add("30863", "MPS");
            NetUnitKeyValueDic.Add("30864", "MBU");
            NetUnitKeyValueDic.Add("30865", "MTS");
        }

        public string GetNetUnitName(string key)
        {
            string result;
            try
            {
                // Scans all pairs in turn. First throws when nothing matches, and a null key never
                // equals a stored key, so both cases end in the catch. For example, "30862" gives
                // "eNVR" and "99999" gives null.
                result = NetUnitKeyValueDic.Where(p => p.Key.Equals(key)).Select(p => p.Value).First();

            }catch(Exception)
            {
                result = null;
            }

            return result;
        }
    }
}
