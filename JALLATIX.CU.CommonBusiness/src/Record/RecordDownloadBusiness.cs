/*
 * Starts, stops, pauses, resumes and monitors recording downloads from the platform, the front-end
 * device (PU), backup and redundant storage, and registers a handler for download events. Every
 * method creates a fresh RecordDownloadService, so this class keeps no state of its own. The
 * handle string returned by a start call ties a download to the later stop, pause, resume and
 * progress calls. The camera-code overloads first look the camera up in the device tree, while the
 * task-entity overloads pass a prepared task straight through.
 */
using JALLATIX.CU.CommonBusiness.TreeView;
using static JALLATIX.CU.CommonService.IVSSdk;
using JALLATIX.CU.CommonService.Record;
using JALLATIX.CU.Entity.DTO;

namespace JALLATIX.CU.CommonBusiness.Record
{
    public class RecordDownloadBusiness
    {
        /// <summary>
        /// 注册平台下载事件
        /// </summary>
        /// <param name="handle"></param>
        public static void RegOcxEvent(object handle)
        {
            // Static, so registration is not tied to any instance of this class. The object is
            // handed to HandlerManager without checks.
            HandlerManager.AddHandler(handle);
        }
        /// <summary>
        /// 平台录像下载
        /// </summary>
        /// <returns>string 录像下载句柄</returns>
        public string StartPlatformDownload(string cameraCode, string startTime, string endTime, string saveFileName, string nvrCode)
        {
            var service = new RecordDownloadService();

            // The camera code is turned into its device-tree video entry, and the service receives
            // that entry instead of the code.
            var videoInfo = DeviceTreeBusiness.GetVideo(cameraCode);

            return service.StartPlatformDownload(videoInfo, startTime, endTime, saveFileName, nvrCode);
        }

        /// <summary>
        /// 平台录像下载中止
        /// </summary>
        /// <param name="downloadHandle">录像下载句柄</param>
        /// <returns></returns>
        public void StopPlatformDownload(string downloadHandle)
        {
            var service = new RecordDownloadService();
            // Takes the handle that StartPlatformDownload returned.
            service.StopPlatformDownload(downloadHandle);
        }

        /// <summary>
        /// 冗余录像下载
        /// </summary>
        /// <param name="cameraCode">摄像头Code</param>
        /// <param name="startTime">录像起始时间</param>
        /// <param name="endTime">录像结束时间</param>
        /// <param name="saveFileName">下载后本地保存文件的名称</param>
        /// <returns>
        /// strDownloadHandle: 成功:录像下载句柄失败:Protocol.Commom.OPERATE_FAIL
        /// </returns>
        public string StartRestoreDownload(string cameraCode, string startTime, string endTime, string saveFileName)
        {
            // Unlike the platform, PU and backup paths, the camera code goes to the service as is,
            // with no device-tree lookup. Per the return note, a failure comes back as an
            // operation-fail value instead of a handle.
            var service = new RecordDownloadService();
            return service.StartRestoreDownload(cameraCode, startTime, endTime, saveFileName);
        }

        /// <summary>
        /// 停止冗余录像下载
        /// </summary>
        /// <param name="downloadHandle">录像下载句柄</param>
        /// <returns></returns>
        public void StopRestoreDownload(string downloadHandle)
        {
            var service = new RecordDownloadService();
            service.StopRestoreDownload(downloadHandle);
        }

        /// <summary>
        /// PU录像下载
        /// </summary>
        /// <param name="cameraCode">摄像头Code</param>
        /// <param name="startTime">录像起始时间</param>
        /// <param name="endTime">录像结束时间</param>
        /// <param name="saveFileName">下载后本地保存文件的名称</param>
        /// <param name="nvrCode"></param>
        /// <returns>string: 成功:录像下载句柄失败:Protocol.Commom.OPERATE_FAIL</returns>
        public string StartPUDownload(string cameraCode, string startTime, string endTime, string saveFileName, string nvrCode)
        {
            var service = new RecordDownloadService();

            var videoInfo = DeviceTreeBusiness.GetVideo(cameraCode);

            // The NVR code is passed alongside the looked-up video entry.
            return service.StartPUDownload(videoInfo, startTime, endTime, saveFileName, nvrCode);
        }

        /// <summary>
        /// 备份录像下载
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public string StartPUDownload(RecordDownloadTaskEntity entity)
        {
            var service = new RecordDownloadService();

            // Hands a prepared task entity to the PU download path with no device-tree lookup.
            return service.StartPUDownload(entity);
        }


        /// <summary>
        /// 停止录像下载
        /// </summary>
        /// <param name="downloadHandle"> 录像下载句柄</param>
        public void StopPUDownload(string downloadHandle)
        {
            var service = new RecordDownloadService();
            service.StopPUDownload(downloadHandle);
        }

        /// <summary>
        /// 录像下载暂停
        /// </summary>
        /// <param name="downloadHandel">下载句柄</param>
        public void DownloadPause(string downloadHandel)
        {
            var service = new RecordDownloadService();
            // Pause and resume accept any download handle. The kind of download it came from is
            // not checked here.
            service.DownloadPause(downloadHandel);
        }

        /// <summary>
        /// 录像下载继续
        /// </summary>
        /// <param name="downloadHandel">下载句柄</param>
        public void DownloadResume(string downloadHandel)
        {
            var service = new RecordDownloadService();
            service.DownloadResume(downloadHandel);
        }

        /// <summary>
        /// 查询录像下载进度
        /// </summary>
        /// <param name="downloadHandle">下载句柄</param>
        /// <returns></returns>
        public RecordDownloadInfoEntity GetDownloadInfo(string downloadHandle)
        {
            var service = new RecordDownloadService();
            // Poll with the same handle to read progress. A new service is created for each poll.
            return service.GetDownloadInfo(downloadHandle);
        }

        /// <summary>
        /// 备份录像下载
        /// </summary>
        /// <param name="cameraCode">摄像头编码</param>
        /// <param name="startTime">录像开始时间</param>
        /// <param name="endTime">录像结束时间</param>
        /// <param name="saveFileName">保存录像文件名</param>
        /// <param name="nvrCode">NVR编码</param>
        /// <param name="domainCode">域编码</param>
        /// <returns></returns>
        public string StartBackupDownload(string cameraCode, string startTime, string endTime, string saveFileName, string nvrCode, string domainCode)
        {
            var service = new RecordDownloadService();

            var videoInfo = DeviceTreeBusiness.GetVideo(cameraCode);

            // Backup downloads also carry the domain code on top of the NVR code.
            return service.StartBackupDownload(videoInfo, startTime, endTime, saveFileName, nvrCode, domainCode);
        }

        /// <summary>
        /// 备份录像下载中止
        /// </summary>
        /// <param name="downloadHandle">录像下载句柄</param>
        /// <returns></returns>
        public void StopBackupDownload(string downloadHandle)
        {
            var service = new RecordDownloadService();
            service.StopBackupDownload(downloadHandle);
        }

        /// <summary>
        /// 平台录像下载
        /// </summary>
        /// <returns>string 录像下载句柄</returns>
        public string StartPlatformDownload(RecordDownloadTaskEntity entity)
        {
            var service = new RecordDownloadService();

            // Task-entity form of the platform download; no lookup is done.
            return service.StartPlatformDownload(entity);
        }
    }
}
