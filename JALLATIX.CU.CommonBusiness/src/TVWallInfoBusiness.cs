/*
 * Static facade over video-wall operations: creating, editing and clearing walls, decoder
 * discovery and configuration, TVU decoder and network keyboard management, default-wall
 * selection, Modbus import and export, and wall user lists. Nearly every method forwards its
 * arguments unchanged to one shared TVWallInfoService instance and returns its result. The few
 * methods with their own logic are these: the async ability and port requests and the port-config
 * setter, which log and swallow exceptions; the two real-play parameter builders, which serialize
 * an entity to XML; and GetDefaultTVWall, which picks a wall from a list using the stored default
 * ID.
 */
namespace JALLATIX.CU.CommonBusiness
{
    using System;
    using System.Collections.Generic;
    using JALLATIX.CU.CommonService;
    using JALLATIX.CU.Entity;
    using JALLATIX.CU.Entity.DTO;
    using JALLATIX.EIVS.CoreService.Utils;
    using JALLATIX.CU.Entity.DTO.TVWall;
    using JALLATIX.EIVS.CoreService;

    public class TVWallInfoBusiness
    {
        /// <summary>
        /// Resolved once, when the class is first used, and every method below calls through this
        /// same instance, so any state the service holds is shared by all callers.
        /// </summary>
        private static readonly TVWallInfoService service = TVWallInfoService.GetInstance();

        #region 清空电视墙
        /// <summary>
        /// 清空电视墙
        /// </summary>
        public static bool CleanTVWall()
        {
            return service.CleanTVWall();
        }
        #endregion

        #region 创建电视墙
        /// <summary>
        /// 创建电视墙
        /// </summary>
        public static int AddTVWall(TVWallInfoEntity tvWallInfo, bool isUseTvu)
        {
            return service.AddTVWall(tvWallInfo, isUseTvu);
        }
        #endregion

        #region 删除电视墙
        /// <summary>
        /// 删除电视墙
        /// </summary>
        public static bool DeleteTVWall(uint tvWallId)
        {
            return service.DeleteTVWall(tvWallId);
        }
        #endregion

        #region 修改电视墙
        /// <summary>
        /// 修改电视墙
        /// </summary>
        public static bool EditTVWall(TVWallInfoEntity tvWallInfo)
        {
            return service.EditTVWall(tvWallInfo);
        }
        #endregion

        #region 设置解码器相关
        /// <summary>
        /// 获取解码器的能力集
        /// </summary>
        public const string DecoderRemoteCapability = "IVS_OCX_MSG_REMOTE_DECODER_CAPABILITY_SWITCH";

        /// <summary>
        /// 获取消息类型
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static string GetMsgType(string msg)
        {
            // GetMsgType and GetDecoderFromMsg both hand the raw message string to the service
            // untouched; this layer adds no checks of its own.
            return service.GetMsgType(msg);
        }

        /// <summary>
        /// 获得解码器Entity信息
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static TVWallDecoderEntity GetDecoderFromMsg(string msg)
        {
            return service.GetDecoderFromMsg(msg);
        }

        /// <summary>
        /// 获得解码器数组
        /// </summary>
        /// <returns></returns>
        public static List<TVWallDecoderEntity> GetDecoderList(bool isUseTvu, uint wallID = 1)
        {
            // wallID defaults to 1 when the caller omits it, and both arguments reach the service
            // unchanged.
            return service.GetDecoderList(isUseTvu, wallID);
        }

        #endregion

        #region 解码器能力；端口设置
        /// <summary>
        /// 异步获取解码器的能力集
        /// </summary>
        /// <param name="decoderId"></param>
        public static void GetTvWallAbilityAsync(string decoderId)
        {
            try
            {
                // Only issues the request and returns nothing here; any exception from the service
                // is logged and swallowed, so a failed request shows up only in the log.
                service.IVS_OCX_GetTVWallAbility_Async(decoderId);                
            }
            catch (Exception ex)
            {
                LogService.Error("GetTvWallAbilityAsync error:", ex);               
            }
        }

        /// <summary>
        /// 异步获取解码器的端口号
        /// </summary>
        /// <param name="decoderId"></param>
        public static void GetTvWallPortConfigAsync(string decoderId)
        {
            try
            {
                // Same pattern as GetTvWallAbilityAsync: send the request, log and swallow any
                // exception, and return nothing.
                service.IVS_OCX_GetTVWallPortConfig_Async(decoderId);
                return ;
            }
            catch (Exception ex)
            {
                LogService.Error("GetTvWallPortConfigAsync error:", ex);
                return ;
            }
        }

        /// <summary>
        /// 异步设置解码端口配置
        /// </summary>
        /// <param name="configPara"></param>
        public static void SetTvWallPortConfig(string configPara)
        {
            try
            {
                // configPara is inserted verbatim, with no escaping, as the body of a Content
                // element under an XML declaration, so it must already be a well-formed XML
                // fragment. For example, "<Port>1</Port>" becomes "<?xml version="1.0"
                // encoding="utf-8"?><Content><Port>1</Port></Content>". Exceptions are logged and
                // swallowed.
                service.IVS_OCX_SetTVWallPortConfig(string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><Content>{0}</Content>", configPara));
            }
            catch (Exception ex)
            {
                LogService.Error("SetTvWallPortConfig error:", ex);
            }
        }
        #endregion

        #region 设置解码器录像/配置信息
        /// <summary>
        /// 配置解码器录像信息
        /// </summary>
        /// <param name="isUseTvu">是否使用TVU解码器</param>
        /// <param name="decoderConfig"></param>
        public static void SetDisplayConfig(bool isUseTvu,DecoderConfigEntity decoderConfig)
        {
           service.SetDisplayConfig(isUseTvu, decoderConfig);
        }
        /// <summary>
        /// 获取解码器录像信息
        /// </summary>
        /// <param name="pDecoderId"></param>
        /// <returns></returns>
        public static DecoderConfigEntity GetDisplayConfig(bool isUseTvu,string pDecoderId)
        {
            return service.GetDisplayConfig(isUseTvu, pDecoderId);

        }
        #endregion

        #region 获取实况参数

        /// <summary>
        /// 获取解码器实况参数
        /// </summary>
        /// <param name="streamType"></param>
        /// <param name="protocolType"></param>
        /// <param name="directFirst"></param>
        /// <param name="multicast"></param>
        /// <returns></returns>
        public static string GetRealPlayParam(TVWallStreamType streamType,
            TVWallProtocol protocolType, TVWallDirect directFirst, TVWallMulticast multicast)
        {
            // Besides the four stream options, this variant copies the current login's user name,
            // IP and password from SingletonObj into the XML. It should be called only after login
            // has filled SingletonObj.LoginInfo, because a null LoginInfo throws
            // NullReferenceException here.
            return Serializer.SerializeToXml(new TVWallRealplayParamEntity()
            {
                DirectFirst = directFirst,
                Multicast = multicast,
                ProtocolType = protocolType,
                StreamType = streamType,
                SmuPass = SingletonObj.LoginPass,
                SmuUser = SingletonObj.LoginInfo.LoginName,
                SmuIP = SingletonObj.LoginInfo.LoginIp

            });
        }

        /// <summary>
        /// 获取TVU解码器实况参数
        /// </summary>
        /// <param name="streamType"></param>
        /// <param name="protocolType"></param>
        /// <param name="directFirst"></param>
        /// <param name="multicast"></param>
        /// <returns></returns>
        public static string GetTvuRealPlayParam(TVWallStreamType streamType,
         TVWallProtocol protocolType, TVWallDirect directFirst, TVWallMulticast multicast)
        {
            // Same entity as GetRealPlayParam but without SmuUser, SmuPass and SmuIP, which keep
            // whatever defaults TVWallRealplayParamEntity gives them when it is serialized.
            return Serializer.SerializeToXml(new TVWallRealplayParamEntity()
            {
                DirectFirst = directFirst,
                Multicast = multicast,
                ProtocolType = protocolType,
                StreamType = streamType
            });
        }

        #endregion

        #region TVU解码器管理

        /// <summary>
        /// 添加解码器配置
        /// </summary>
        /// <param name="decoderEntity"></param>
        /// <returns></returns>
        public static TVWallDecoderEntity AddTvuDecoder(DecoderEntity decoderEntity)
        {
            // Unlike AddTVWallDecoder, whose isUseTvu flag defaults to false, this reads the
            // current TVU setting from the service through isUseTvu() and passes that on.
            return service.AddTVWallDecoder(decoderEntity,isUseTvu());
        }

        /// <summary>
        /// 解码器连通性校验
        /// </summary>
        /// <param name="decoderEntity"></param>
        /// <param name="userName"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        public static bool ValidateDecoder(DecoderEntity decoderEntity, string userName, string pwd)
        {
            return service.ValidateDecoder(decoderEntity, userName, pwd);

        }

        /// <summary>
        /// 删除解码器配置
        /// </summary>
        /// <param name="code"></param>
        /// <param name="isUseTvu"></param>
        public static void DeleteDecoderInfo(string code, bool isUseTvu)
        {
            service.DeleteDecoderInfo(code, isUseTvu);
        }
        /// <summary>
        /// 获取解码器配置
        /// </summary>
        /// <param name="decoderID"></param>
        /// <returns></returns>
        public static DecoderEntity GetDecoderInfo(string decoderID)
        {
            return service.GetDecoderInfo(decoderID);
        }
        /// <summary>
        /// 修改解码器配置
        /// </summary>
        /// <param name="decoderEntity"></param>
        /// <param name="isUseTvu"></param>
        public static void ModifyDecoderInfo(DecoderEntity decoderEntity, bool isUseTvu)
        {
            service.ModifyDecoderInfo(decoderEntity, isUseTvu);
        }

        #endregion 

        #region TVU网络键盘管理
        /// <summary>
        /// 获取键盘信息列表
        /// </summary>
        /// <returns></returns>
        public static List<KeyBoradInfoEntity> GetTvuKeyBoardInfoList()
        {
            return service.GetTvuKeyBoardInfoList();

        }
        /// <summary>
        /// 获取键盘管理用户列表
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static List<string> GetTvuKeyBoardUserList(string Id)
        {
            return service.GetTvuKeyBoardUserList(Id);
        }
        /// <summary>
        /// 编辑键盘管理用户列表
        /// </summary>
        /// <param name="keyBoradId"></param>
        /// <param name="userList"></param>
        public static void ModifyTvuKeyBoardUserList(string keyBoradId, List<string> userList)
        {
            // The caller's List is passed as the same reference; this layer neither copies nor
            // filters it.
            service.ModifyTvuKeyBoardUserList(keyBoradId,userList);
        }
        /// <summary>
        /// 删除TVU键盘
        /// </summary>
        /// <param name="keyBoradId"></param>
        public static void DeleteTvuNKB(string keyBoradId)
        {
            service.DeleteTvuNKB(keyBoradId);
        }
        /// <summary>
        /// 添加TVU键盘
        /// </summary>
        /// <param name="keyBoradInfoEntity"></param>
        public static string  AddTvuKeyBoard(KeyBoradInfoEntity keyBoradInfoEntity)
        {
            return service.AddTvuKeyBoard(keyBoradInfoEntity);
            
        }
        /// <summary>
        /// 接大屏
        /// </summary>
        /// <param name="tvwllId"></param>
        /// <param name="id"></param>
        public static void EnableTVUNetKeyBoard(int tvwllId, string id)
        {
            // The wall ID and keyboard id are forwarded as given, with no conversion or lookup in
            // this layer.
            service.EnableTVUNetKeyBoard(tvwllId, id);
        }
        /// <summary>
        /// 断开大屏
        /// </summary>
        /// <param name="id"></param>
        public static void DisableTVUNetKeyBoard(string id)
        {
            service.DisableTVUNetKeyBoard(id);
        }
        #endregion

        #region 默认电视墙业务处理
        /// <summary>
        /// 获取默认电视墙
        /// </summary>
        /// <param name="TVWallList"></param>
        /// <returns></returns>
        public static TVWallInfoEntity GetDefaultTVWall(List<TVWallInfoEntity> TVWallList) 
        { 
             // A null list throws NullReferenceException here, and an empty list returns null, so
             // callers must handle a null result.
             if(TVWallList.Count>0)
             {
                int defaultTVWallID=GetDefaultTVWallID();
                foreach (TVWallInfoEntity tvwallEntity in TVWallList)
                {
                    // The scan stops at the first wall whose ID equals the stored default. Walls
                    // checked before it get IsSelected cleared, and walls after it are left
                    // unchanged. Example: with IDs [3, 5, 7] and default 5, wall 3 is cleared,
                    // wall 5 is returned, and wall 7 keeps its flag.
                    if(defaultTVWallID==tvwallEntity.ID)
                    {
                        return tvwallEntity; 
                    }
                    else
                    {
                      tvwallEntity.IsSelected = false;
                    }
                 
                }
                 // Reached only when no ID matched, so every wall has had IsSelected cleared and
                 // the first one is used as a fallback. Example: with IDs [3, 5, 7] and default 9,
                 // all three are cleared and wall 3 is returned.
                 return TVWallList[0];
             }
             else
             {
                 return null;
             }
              
         }

       
        /// <summary>
        /// 获取本地默认电视墙ID
        /// </summary>
        /// <returns></returns>
        public static int GetDefaultTVWallID() 
        {

          // GetDefaultTVWall compares this value against each wall's ID.
          return service.GetDefaultTVWallID();
        }

        /// <summary>
        /// 设置本地默认电视墙ID
        /// </summary>
        public static void SetDefaultTVWall(int TvwallId )
        {
             service.SetDefaultTVWall(TvwallId);
         }
        #endregion

        #region 大屏设备modbus管理操作
        /// <summary>
        /// 导入modbus配置
        /// </summary>
        /// <param name="modbusConfigEntity"></param>
        public static bool ImportModbusConfig(ModbusConfigEntity modbusConfigEntity)
        {
            // Returns the service's success flag unchanged; ExportModbusConfig below is the read
            // direction, looked up by domain code.
            return service.ImportModbusConfig(modbusConfigEntity); 
        }
       
        public static ModbusConfigEntity ExportModbusConfig(string domainCode)
        {
           return service.ExportModbusConfig(domainCode);
        }
      #endregion 

        #region 大屏用户列表管理

        public static List<string> GetTVWallUserList(int TvWallID) 
        { 
         return service.GetTVWallUserList(TvWallID); 
        }
        public static void SetTVWallUserList(TVWallUserList tvWallUserList) 
        { 
             service.SetTVWallUserList( tvWallUserList); 
        }

        /// <summary>
        /// Unlike the rest of the class, this is an instance method, so callers need a
        /// TVWallInfoBusiness object to reach it.
        /// </summary>
        public List<WndInfo> GetCurrentOnWallCamera(int tvWallID)
        {
            return service.GetCurrentOnWallCamera(tvWallID); 
        }

        #endregion
        /// <summary>
        /// 解码器添加配置
        /// </summary>
        /// <param name="decoderEntity"></param>
        /// <param name="isUseTvu"></param>
        /// <returns></returns>
        public static TVWallDecoderEntity AddTVWallDecoder(DecoderEntity decoderEntity, bool isUseTvu = false)
        {
            // isUseTvu defaults to false when omitted. AddTvuDecoder is the variant that takes the
            // setting from the service instead.
            return service.AddTVWallDecoder(decoderEntity,isUseTvu);
        }

        /// <summary>
        /// Asks the service on every call rather than caching the answer, so AddTvuDecoder always
        /// sees the service's current setting.
        /// </summary>
        public static bool isUseTvu()
        {
            return service.isUseTvu();
        }
    }
}
