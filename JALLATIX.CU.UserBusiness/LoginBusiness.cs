using JALLATIX.CU.CommonBusiness.Common;

namespace JALLATIX.CU.LogingBusiness
{
    /// <summary>
    /// 登录凭据的加解密（控件的 AES256-CBC，密钥由调用方给出）。
    /// </summary>
    public class LoginBusiness
    {
        public string DecodeEx(string cipher, string kmcKey)
        {
            return CommonBusinesses.Aes256CbcDecodeEx(cipher, kmcKey);
        }

        public string EncodeEx(string plain, string kmcKey)
        {
            return CommonBusinesses.Aes256CbcEncodeEx(plain, kmcKey);
        }
    }
}
