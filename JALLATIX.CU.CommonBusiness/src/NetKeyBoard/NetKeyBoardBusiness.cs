using JALLATIX.CU.CommonService.NetWorkKeyBoard;
using JALLATIX.CU.Entity.DTO.NetWorkBoard;
using System.Collections.Generic;

namespace JALLATIX.CU.CommonBusiness.NetKeyBoard
{
    /// <summary>
    /// This is a static facade. Every call forwards unchanged to the singleton
    /// NetKeyBoardService.Instance, so all callers share one service state.
    /// </summary>
    public class NetKeyBoardBusiness
    {
        /// <summary>
        /// 牵手特权网络键盘服务启动
        /// </summary>
        /// <param name="vendor">厂商</param>
        /// <param name="port">端口号</param>
        public static void StartService(int vendor, int port)
        {
            NetKeyBoardService.Instance.StartService(vendor, port);
        }

        /// <summary>
        /// 关闭服务
        /// </summary>
        public static void StopService()
        {
            NetKeyBoardService.Instance.StopService();
        }

        /// <summary>
        /// 获取键盘摄像机对应关系
        /// </summary>
        /// <param name="isUseTvu">是否使用TVU2</param>
        /// <returns>键盘摄像机对应关系列表</returns>
        public static List<NetboardCameraInfoEntity> GetNetkeyboardList(bool isUseTvu = false)
        {
            return NetKeyBoardService.Instance.GetCameraKeyRelation(isUseTvu);
        }

        /// <summary>
        /// 修改键盘对应摄像机id
        /// </summary>
        /// <param name="cameraInfo">键盘对应摄像机实体</param>
        public static void ModNetkeyboardCamera(NetboardCameraInfoEntity cameraInfo)
        {
            NetKeyBoardService.Instance.ModNetkeyboardCamera(cameraInfo);
        }

        /// <summary>
        /// 保存键盘对应摄像机id
        /// </summary>
        /// <param name="cameraList">键盘对应摄像机列表</param>
        /// <param name="isUseTvu">是否使用TVU2</param>
        public static void SaveNetkeyboardCamera(List<NetboardCameraInfoEntity> cameraList, bool isUseTvu)
        {
            NetKeyBoardService.Instance.SaveNetkeyboardCamera(cameraList, isUseTvu);
        }

        /// <summary>
        /// 修改网键绑定用户用户信息
        /// </summary>
        /// <param name="param">网键绑定用户用户参数实体</param>
        public static void ModifyNetKeyboardUser(NetWorkKeyBoardParamEntity param)
        {
            NetKeyBoardService.Instance.IVS_OCX_SetNetKeyBoardParam(param);
        }

        /// <summary>
        /// AES256CBC 加密
        /// </summary>
        /// <param name="plaintext">加密标识字符串</param>
        /// <param name="kmckey">加密密钥</param>
        /// <returns>加密串</returns>
        public static string Aes256CbcEncodeEx(string plaintext, string kmckey)
        {
            return NetKeyBoardService.Instance.Aes256CbcEncodeEx(plaintext, kmckey);
        }

        /// <summary>
        /// AES256CBC 解密
        /// </summary>
        /// <param name="decodeText">加密ID</param>
        /// <param name="kmckey">加密密钥</param>
        /// <returns>解密后结果</returns>
        public static string Aes256CbcDecodeEx(string decodeText, string kmckey)
        {
            return NetKeyBoardService.Instance.Aes256CbcDecodeEx(decodeText, kmckey);
        }

        /// <summary>
        /// AES256CBC 解密
        /// </summary>
        /// <param name="pszCipher">加密ID</param>
        /// <param name="pszKey">加密密钥</param>
        /// <param name="pOutBuf">解密输出串指针</param>
        /// <param name="ulSize">pOutBuf Size</param>
        /// <returns>nSucc = 加密参数长度非0</returns>
        public static int Aes256CbcDecodeEx2(string pszCipher, string pszKey, ulong pOutBuf, uint ulSize)
        {
            return NetKeyBoardService.Instance.Aes256CbcDecodeEx2(pszCipher, pszKey, pOutBuf, ulSize);
        }

    }
}
