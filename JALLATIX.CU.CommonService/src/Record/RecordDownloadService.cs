/*
 * Starts, stops, pauses, resumes and queries recording downloads through the OCX SDK via
 * InvokeOcxMethod. There is a start and stop pair for each recording source: platform, device,
 * remote backup and disaster recovery. Extra overloads take a camera object or a triggered
 * download task. Each start method fills the object returned by RecordDownloadParam, serializes it
 * to XML, wraps it with GetContentXml behind an XML declaration, passes it to the SDK and reads
 * DownloadHandle from the parsed reply. The stop, pause, resume and GetDownloadInfo methods take
 * that handle string and parse it back to an unsigned integer, and any failing SDK result is
 * thrown as an IVSException carrying the code.
 */
using System;
using System.IO;
using JALLATIX.CU.CommonService.MediaPlayer;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.CU.Entity.Exceptions;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;

namespace JALLATIX.CU.CommonService.Record
{
    /// <summary>
    /// 录像下载服务类
    /// </summary>
    public class RecordDownloadService : ServiceBase
    {
        /// <summary> 安全录像下载分割大小(MB) </summary>
        private const Double SecurityDownloadSplitValue = 16;

        #region 平台录像
        /// <summary>
        /// 启动平台录像下载
        /// </summary>
        /// <param name="cameraCode">摄像机编号</param>
        /// <param name="startTime">录像开始时间(格式：yyyyMMddHHmmss)</param>
        /// <param name="endTime">录像结束时间(格式：yyyyMMddHHmmss)</param>
        /// <param name="saveFileName">存储路径（NVR录像强制后缀为:MP4; 普录录像强制后缀为:MP4</param>
        /// <param name="nvrCode">平台录像管理的NVR所在域编码</param>
        /// <returns> 下载句柄</returns>
        public string StartPlatformDownload(String cameraCode, String startTime, String endTime, String saveFileName, string nvrCode)
        {
            var innerMessageId = CuResultCode.StartPlatformRecordDownloadFaild;
            // Stays null unless the SDK reply carries a DownloadHandle element.
            string downloadHandle = null;

            // Speed and NVR code are written onto the object RecordDownloadParam returns. Fields
            // not set below, such as SavePath when saveFileName is empty, keep whatever value that
            // object carries.
            var param = RecordDownloadParam;
            param.DownloadSpeed = RecordLocalParam.PlatDownloadSpeed;
            param.NvrCode = nvrCode;

            // A null or empty saveFileName leaves both SaveFileName and SavePath untouched.
            if (!String.IsNullOrEmpty(saveFileName))
            {
                //文件类型为Null或为空，认为是路径；否则认为是文件名
                if (String.IsNullOrEmpty(Path.GetExtension(saveFileName)))
                {
                    // No extension means a folder: for D:\Video, Path.GetExtension gives an empty
                    // string, so the file name is cleared and only the folder is sent. A folder
                    // named with a dot, such as D:\Video.old, is taken as a file name instead.
                    param.SaveFileName = string.Empty;
                    param.SavePath = saveFileName;
                }
                else
                {
                    // With an extension, as in D:\Video\a.mp4, the whole path goes into
                    // SaveFileName and SavePath keeps its existing value.
                    param.SaveFileName = saveFileName;
                }
            }


            // The serialized parameters become the request body; the SDK receives them as one XML
            // string.
            var paramMsg = Serializer.SerializeToXml(param);
            // The SDK takes a full XML document, so GetContentXml's output is prefixed with a
            // UTF-8 XML declaration.
            paramMsg = "<?xml version='1.0' encoding='utf-8'?>" + GetContentXml(paramMsg);

            var responseMsg = InvokeOcxMethod(sdk => sdk.IVS_OCX_StartPlatformDownload(cameraCode, startTime, endTime, paramMsg));

            // ProcessOcxResponseMsg splits the reply into a result code and a body node. Any code
            // other than the string "0" aborts with that code, and no handle is returned.
            var result = ProcessOcxResponseMsg(responseMsg);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode);
            }

            // If the body has no DownloadHandle element, the method returns null. Passing that
            // null to a stop, pause or resume method makes uint.Parse throw ArgumentNullException.
            var downloadHandleNode = result.BodyXmlNode.SelectSingleNode("DownloadHandle");
            if (downloadHandleNode != null)
            {
                downloadHandle = downloadHandleNode.InnerText;
            }

            return downloadHandle;
        }

        /// <summary>
        /// 停止平台录像下载
        /// </summary>
        /// <param name="downloadHandle">下载句柄</param>
        public void StopPlatformDownload(String downloadHandle)
        {
            var innerMessageId = CuResultCode.StopPlatformRecordDownloadFaild;

            // The handle is parsed inside the lambda, so a non-numeric handle or one above
            // 4294967295 fails in uint.Parse before the SDK method runs.
            var result =
                InvokeOcxMethod(sdk => sdk.IVS_OCX_StopPlatformDownload(uint.Parse(downloadHandle)));

            // Stop, pause and resume calls return a plain status number instead of XML. Zero is
            // success, and anything else is thrown with the number as its code.
            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }

        #endregion 平台录像

        #region 设备录像
        /// <summary>
        /// 开始设备录像下载
        /// </summary>
        /// <param name="camera">VideoInChanInfo</param>
        /// <param name="startTime">录像开始时间(格式：yyyyMMddHHmmss)</param>
        /// <param name="endTime">录像结束时间(格式：yyyyMMddHHmmss)</param>
        /// <param name="saveFileName">存储路径（NVR录像强制后缀为:MP4; 普录录像强制后缀为:MP4</param>
        /// <param name="nvrCode">平台录像管理的NVR所在域编码</param>
        /// <returns>下载句柄</returns>
        public string StartPUDownload(VideoInChanInfo camera, String startTime, String endTime, String saveFileName, string nvrCode)
        {
            var innerMessageId = CuResultCode.StartPuRecordDownloadFaild;
            // As in the platform download, this stays null when the reply has no DownloadHandle
            // element.
            string downloadHandle = null;

            // Same path-or-file handling as the platform download, but the speed comes from
            // PuDownloadSpeed.
            var param = RecordDownloadParam;
            param.DownloadSpeed = RecordLocalParam.PuDownloadSpeed;
            param.NvrCode = nvrCode;

            if (!String.IsNullOrEmpty(saveFileName))
            {
                //文件类型为Null或为空，认为是路径；否则认为是文件名
                if (String.IsNullOrEmpty(Path.GetExtension(saveFileName)))
                {
                    param.SaveFileName = string.Empty;
                    param.SavePath = saveFileName;
                }
                else
                {
                    param.SaveFileName = saveFileName;
                }
            }

            //设备录像下载需要带多三个参数
            param.CameraName = camera.CameraName;
            param.DeviceProtocol = camera.DevProtocolType;
            // DirectFirst carries the camera's connection mode from OcxPlayerBase, converted to
            // text so it can be serialized with the other fields.
            param.DirectFirst = Convert.ToString(OcxPlayerBase.GetConnectionMode(camera.CameraCode));

            var paramMsg = Serializer.SerializeToXml(param);
            paramMsg = "<?xml version='1.0' encoding='utf-8'?>" + GetContentXml(paramMsg);

            // The camera code is taken from the VideoInChanInfo rather than from a separate
            // argument.
            var responseMsg = InvokeOcxMethod(sdk => sdk.IVS_OCX_StartPUDownload(camera.CameraCode, startTime, endTime, paramMsg));

            var result = ProcessOcxResponseMsg(responseMsg);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode);
            }

            var downloadHandleNode = result.BodyXmlNode.SelectSingleNode("DownloadHandle");
            if (downloadHandleNode != null)
            {
                downloadHandle = downloadHandleNode.InnerText;
            }

            return downloadHandle;
        }

        /// <summary>
        /// 停止设备录像下载
        /// </summary>
        /// <param name="downloadHandle">下载句柄</param>
        public void StopPUDownload(String downloadHandle)
        {
            // Same parse-and-check pattern as StopPlatformDownload, but through the SDK's
            // device-download stop call.
            var result =
                InvokeOcxMethod(sdk => sdk.IVS_OCX_StopPUDownload(uint.Parse(downloadHandle)));

            if (result != 0)
            {
                throw new IVSException(result);
            }
        }


        /// <summary>
        /// 录像下载暂停
        /// </summary>
        /// <param name="downloadHandle">下载句柄</param>
        public void DownloadPause(String downloadHandle)
        {
            // Takes the handle string a start method returned and parses it to uint as the stop
            // methods do. A nonzero status is thrown.
            var result =
                InvokeOcxMethod(sdk => sdk.IVS_OCX_DownloadPause(uint.Parse(downloadHandle)));

            if (result != 0)
            {
                throw new IVSException(result);
            }
        }

        /// <summary>
        /// 录像下载继续
        /// </summary>
        /// <param name="downloadHandle">下载句柄</param>
        public void DownloadResume(String downloadHandle)
        {
            var innerMessageId = CuResultCode.ResumeRecordDownloadFaild;

            // Counterpart to DownloadPause, called with the same handle string. A nonzero status
            // is thrown as its text.
            var result =
                InvokeOcxMethod(sdk => sdk.IVS_OCX_DownloadResume(uint.Parse(downloadHandle)));

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }
        #endregion 设备录像

        /// <summary>
        /// 获取下载信息
        /// </summary>
        /// <param name="downloadHandle">下载句柄</param>
        /// <returns></returns>
        public RecordDownloadInfoEntity GetDownloadInfo(String downloadHandle)
        {
            var innerMessageId = CuResultCode.GetRecordDownloadInfoFaild;

            RecordDownloadInfoEntity infoEntity = null;

            // Unlike stop, pause and resume, this call returns XML, so it goes through
            // ProcessOcxResponseMsg and the same "0" check as the start methods.
            var responseMsg = InvokeOcxMethod(sdk => sdk.IVS_OCX_GetDownloadInfo(uint.Parse(downloadHandle)));

            var result = ProcessOcxResponseMsg(responseMsg);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode);
            }

            // The DownloadInfo element is mapped onto RecordDownloadInfoEntity. When the element
            // is missing, the method returns null rather than an empty entity.
            var infoNode = result.BodyXmlNode.SelectSingleNode("DownloadInfo");
            if (infoNode != null)
            {
                infoEntity = Serializer.DeserializeToEntity<RecordDownloadInfoEntity>(infoNode);
            }

            return infoEntity;
        }

        #region 异地备份录像下载

        /// <summary>
        /// 启动异地录像下载
        /// </summary>
        /// <param name="camera"></param>
        /// <param name="startTime">录像开始时间(格式：yyyyMMddHHmmss)</param>
        /// <param name="endTime">录像结束时间(格式：yyyyMMddHHmmss)</param>
        /// <param name="saveFileName">存储路径（NVR录像强制后缀为:MP4; 普录录像强制后缀为:MP4</param>
        /// <param name="nvrCode">NVR编码</param>
        /// <param name="domainCode">域编码</param>
        /// <returns></returns>
        public string StartBackupDownload(VideoInChanInfo camera, String startTime, String endTime, String saveFileName, string nvrCode, string domainCode)
        {
            var innerMessageId = CuResultCode.StartBackupRecordDownloadFaild;
            string downloadHandle = null;

            // NvrCode is not set on the parameters here; the NVR and domain codes travel as
            // separate SDK arguments instead.
            var param = RecordDownloadParam;
            param.DownloadSpeed = RecordLocalParam.PlatDownloadSpeed;

            if (!String.IsNullOrEmpty(saveFileName))
            {
                // saveFileName is stored whole, with no path-or-file split. A bare folder
                // therefore lands in SaveFileName, and SavePath keeps its existing value.
                param.SaveFileName = saveFileName;
            }

            //异地备份录像下载需要带多两个参数
            param.CameraName = camera.CameraName;
            // CameraName and DeviceProtocol are sent, but DirectFirst is not, unlike the device
            // download.
            param.DeviceProtocol = camera.DevProtocolType;

            var paramMsg = Serializer.SerializeToXml(param);
            paramMsg = "<?xml version='1.0' encoding='utf-8'?>" + GetContentXml(paramMsg);

            // The SDK arguments are, in order: domain code, NVR code, camera code, start time, end
            // time, then the parameter XML.
            var responseMsg = InvokeOcxMethod(sdk => sdk.IVS_OCX_StartBackupDownload(domainCode, nvrCode, camera.CameraCode, startTime, endTime, paramMsg));

            var result = ProcessOcxResponseMsg(responseMsg);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode);
            }

            var downloadHandleNode = result.BodyXmlNode.SelectSingleNode("DownloadHandle");
            if (downloadHandleNode != null)
            {
                downloadHandle = downloadHandleNode.InnerText;
            }

            return downloadHandle;
        }

        /// <summary>
        /// 停止异地录像下载
        /// </summary>
        /// <param name="downloadHandle">下载句柄</param>
        public void StopBackupDownload(String downloadHandle)
        {
            var innerMessageId = CuResultCode.StopBackupRecordDownloadFaild;

            var result =
                InvokeOcxMethod(sdk => sdk.IVS_OCX_StopBackupDownload(uint.Parse(downloadHandle)));

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }
        #endregion 异地备份录像下载

        #region 智能灾备录像下载

        /// <summary>
        /// 启动智能灾备录像下载
        /// </summary>
        /// <param name="cameraCode"></param>
        /// <param name="startTime">录像开始时间(格式：yyyyMMddHHmmss)</param>
        /// <param name="endTime">录像结束时间(格式：yyyyMMddHHmmss)</param>
        /// <param name="saveFileName">存储路径（NVR录像强制后缀为:MP4; 普录录像强制后缀为:MP4</param>
        /// <returns></returns>
        public string StartRestoreDownload(String cameraCode, String startTime, String endTime, String saveFileName)
        {
            var innerMessageId = CuResultCode.StartRestoreRecordDownloadFaild;
            string downloadHandle = null;

            // Only speed and file name are set here: no NVR code, camera name, device protocol or
            // connection mode.
            var param = RecordDownloadParam;
            param.DownloadSpeed = RecordLocalParam.PlatDownloadSpeed;

            if (!String.IsNullOrEmpty(saveFileName))
            {
                // As in the backup download, the name is stored whole without checking for an
                // extension.
                param.SaveFileName = saveFileName;
            }

            var paramMsg = Serializer.SerializeToXml(param);
            paramMsg = "<?xml version='1.0' encoding='utf-8'?>" + GetContentXml(paramMsg);

            // The request goes to the SDK's disaster-recovery download call, and the reply is
            // handled as in the other start methods.
            var responseMsg = InvokeOcxMethod(sdk => sdk.IVS_OCX_StartDisasterRecoveryDownload(cameraCode, startTime, endTime, paramMsg));

            var result = ProcessOcxResponseMsg(responseMsg);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode);
            }

            var downloadHandleNode = result.BodyXmlNode.SelectSingleNode("DownloadHandle");
            if (downloadHandleNode != null)
            {
                downloadHandle = downloadHandleNode.InnerText;
            }

            return downloadHandle;
        }

        /// <summary>
        /// 停止智能灾备录像下载
        /// </summary>
        /// <param name="downloadHandle"></param>
        public void StopRestoreDownload(String downloadHandle)
        {
            var innerMessageId = CuResultCode.StopRestoreRecordDownloadFaild;

            // Stops through the SDK's disaster-recovery stop call with the parsed handle.
            var result =
                InvokeOcxMethod(sdk => sdk.IVS_OCX_StopDisasterRecoveryDownload(uint.Parse(downloadHandle)));

            if (result != 0)
            {
                throw new IVSException(result.ToString());
            }
        }
        #endregion 智能灾备录像下载

        #region 拖拽平台录像下载
        /// <summary>
        /// 启动拖拽平台录像下载
        /// </summary>
        /// <param name="camera">摄像机</param>
        /// <param name="startTime">录像开始时间(格式：yyyyMMddHHmmss)</param>
        /// <param name="endTime">录像结束时间(格式：yyyyMMddHHmmss)</param>
        /// <param name="saveFileName">存储路径（NVR录像强制后缀为:MP4; 普录录像强制后缀为:MP4</param>
        /// <param name="nvrCode">平台录像管理的NVR所在域编码</param>
        /// <returns> 下载句柄</returns>
        public string StartPlatformDownload(VideoInChanInfo camera, String startTime, String endTime, String saveFileName, string nvrCode)
        {
            var innerMessageId = CuResultCode.StartPlatformRecordDownloadFaild;
            string downloadHandle = null;

            // Same as the cameraCode overload, except that the camera name and device protocol are
            // taken from the VideoInChanInfo and added before serialization.
            var param = RecordDownloadParam;
            param.DownloadSpeed = RecordLocalParam.PlatDownloadSpeed;
            param.NvrCode = nvrCode;

            //拖拽平台录像下载需要带多两个参数
            param.CameraName = camera.CameraName;
            param.DeviceProtocol = camera.DevProtocolType;

            if (!String.IsNullOrEmpty(saveFileName))
            {
                //文件类型为Null或为空，认为是路径；否则认为是文件名
                if (String.IsNullOrEmpty(Path.GetExtension(saveFileName)))
                {
                    param.SaveFileName = string.Empty;
                    param.SavePath = saveFileName;
                }
                else
                {
                    param.SaveFileName = saveFileName;
                }
            }

            var paramMsg = Serializer.SerializeToXml(param);
            paramMsg = "<?xml version='1.0' encoding='utf-8'?>" + GetContentXml(paramMsg);

            // Uses the same SDK platform download call as the cameraCode overload, with the code
            // taken from the camera object.
            var responseMsg = InvokeOcxMethod(sdk => sdk.IVS_OCX_StartPlatformDownload(camera.CameraCode, startTime, endTime, paramMsg));

            var result = ProcessOcxResponseMsg(responseMsg);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode);
            }

            var downloadHandleNode = result.BodyXmlNode.SelectSingleNode("DownloadHandle");
            if (downloadHandleNode != null)
            {
                downloadHandle = downloadHandleNode.InnerText;
            }

            return downloadHandle;
        }
        #endregion 拖拽平台录像下载

        #region 触发录像下载

        /// <summary>
        /// 触发_开始“平台触发录像”下载
        /// </summary>
        /// <param name="entity">触发录像下载任务实体</param>
        /// <returns></returns>
        public string StartPlatformDownload(RecordDownloadTaskEntity entity)
        {
            string downloadHandle = null;

            // Every setting comes from the task entity: the NVR code from its Record, the target
            // from SaveFileName, and the time range from the record's real start and end times.
            var param = RecordDownloadParam;
            param.DownloadSpeed = RecordLocalParam.PlatDownloadSpeed;//---------下载速度

            // entity.Record must not be null, since it supplies both this NVR code and the times
            // passed to the SDK.
            param.NvrCode = entity.Record.NvrCode;

            if (!String.IsNullOrEmpty(entity.SaveFileName))
            {
                //文件类型为Null或为空，认为是路径；否则认为是文件名
                if (String.IsNullOrEmpty(Path.GetExtension(entity.SaveFileName)))
                {
                    param.SaveFileName = string.Empty;
                    param.SavePath = entity.SaveFileName;
                }
                else
                {
                    param.SaveFileName = entity.SaveFileName;
                }
            }

            // Secure downloads split the output every SecurityDownloadSplitValue MB, turn on record
            // encryption and send the task's EncodeText as the password.
            if (entity.IsSecurity)
            {
                param.SplitterType = FileSeparateType.Capacity;
                param.SplitterValue = SecurityDownloadSplitValue;
                param.EncryptRecord = "1";
                // The task's EncodeText is placed in RecordPWD as given and travels inside the
                // parameter XML sent to the SDK.
                param.RecordPWD = entity.EncodeText;
            }

            var paramMsg = Serializer.SerializeToXml(param);
            paramMsg = "<?xml version='1.0' encoding='utf-8'?>" + GetContentXml(paramMsg);

            // Times are formatted as yyyyMMddHHmmss, the 14-digit form the string overloads
            // document; for example, a time of 14:05:09 ends in 140509.
            var responseMsg = InvokeOcxMethod(sdk =>
                                              sdk.IVS_OCX_StartPlatformDownload(entity.CameraCode, entity.Record.RealStartTime.ToString("yyyyMMddHHmmss"), entity.Record.RealEndTime.ToString("yyyyMMddHHmmss"), paramMsg));

            var result = ProcessOcxResponseMsg(responseMsg);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode);
            }

            var downloadHandleNode = result.BodyXmlNode.SelectSingleNode("DownloadHandle");
            if (downloadHandleNode != null)
            {
                downloadHandle = downloadHandleNode.InnerText;
            }

            return downloadHandle;
        }

        /// <summary>
        /// 触发_开始“设备触发录像”下载
        /// </summary>
        /// <param name="entity">触发录像下载任务实体</param>
        /// <returns></returns>
        public string StartPUDownload(RecordDownloadTaskEntity entity)
        {
            string downloadHandle = null;

            var param = RecordDownloadParam;
            // Speed comes from PlatDownloadSpeed here, whereas the device download overload taking
            // a VideoInChanInfo uses PuDownloadSpeed.
            param.DownloadSpeed = RecordLocalParam.PlatDownloadSpeed;//---------下载速度

            param.NvrCode = entity.Record.NvrCode;
            // The connection mode is looked up by the task's camera code. Camera name and device
            // protocol are not sent for this download, unlike the manual device download.
            param.DirectFirst = Convert.ToString(OcxPlayerBase.GetConnectionMode(entity.CameraCode));

            if (!String.IsNullOrEmpty(entity.SaveFileName))
            {
                //文件类型为Null或为空，认为是路径；否则认为是文件名
                if (String.IsNullOrEmpty(Path.GetExtension(entity.SaveFileName)))
                {
                    param.SaveFileName = string.Empty;
                    param.SavePath = entity.SaveFileName;
                }
                else
                {
                    param.SaveFileName = entity.SaveFileName;
                }
            }

            // Secure tasks get the same capacity splitting, encryption flag and password as the
            // triggered platform download.
            if (entity.IsSecurity)
            {
                param.SplitterType = FileSeparateType.Capacity;
                param.SplitterValue = SecurityDownloadSplitValue;
                param.EncryptRecord = "1"; 
                param.RecordPWD = entity.EncodeText;
            }

            var paramMsg = Serializer.SerializeToXml(param);
            paramMsg = "<?xml version='1.0' encoding='utf-8'?>" + GetContentXml(paramMsg);

            // The record's real start and end times are passed in the same 14-digit format.
            var responseMsg = InvokeOcxMethod(sdk =>
                                              sdk.IVS_OCX_StartPUDownload(entity.CameraCode,entity.Record.RealStartTime.ToString("yyyyMMddHHmmss"), entity.Record.RealEndTime.ToString("yyyyMMddHHmmss"), paramMsg));

            var result = ProcessOcxResponseMsg(responseMsg);
            if (result.ResultCode != "0")
            {
                throw new IVSException(result.ResultCode);
            }

            var downloadHandleNode = result.BodyXmlNode.SelectSingleNode("DownloadHandle");
            if (downloadHandleNode != null)
            {
                downloadHandle = downloadHandleNode.InnerText;
            }

            return downloadHandle;
        }
        #endregion 触发录像下载
    }
}
