/*
 * Holds the state of one recording download for display and retry. The constructor seeds it from a
 * RecordInfo, most setters raise a change notification, and the Status setter also resets speed,
 * remaining time and progress for some states. SetRetry decides whether a failed task is queued
 * again or stops, and records the resume point, the progress and size reached, and when the retry
 * was set. NeedWait measures from that moment against the static TryWaitSencond, while the static
 * MaxTryTime caps automatic retries for every task.
 */
using System;

using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.Entity.DTO
{
    /// <summary>
    /// 录像下载实体
    /// </summary>
    public class RecordDownloadTaskEntity : EntityBase
    {
        #region Video encrypt

        /// <summary>
        /// Gets or sets if down load by secret
        /// </summary>
        public bool IsSecurity { get; set; }

        /// <summary>
        /// Gets or sets encode text
        /// </summary>
        public string EncodeText { get; set; }
        #endregion

        #region 构造和析构
        /// <summary>
        /// Leaves every field at its default; Clone builds on this constructor and then fills
        /// properties through its initializer.
        /// </summary>
        public RecordDownloadTaskEntity()
        {
        }

        /// <summary>
        /// Record must not be null, since its values are read right after it is stored; both times
        /// are converted to local time and kept as formatted text.
        /// </summary>
        public RecordDownloadTaskEntity(RecordInfo record, string saveFileName)
        {
            Record = record;
            SaveFileName = saveFileName;
            StorageType = Record.StorageType;
            CameraCode = Record.CameraCode;
            IsSelected = false;
            CameraName = Record.CameraName;
            StartTime = Record.RealStartTime.ToLocalTime().ToStringDst();
            EndTime = Record.RealEndTime.ToLocalTime().ToStringDst();
            // The Status setter may change Speed and RemainTime here, but the lines below assign
            // them again, so their final values do not depend on it.
            Status = RecordDownloadStatusType.InQueue;
            LastStatus = RecordDownloadStatusType.InQueue;
            Size = "0 KB";
            Speed = "-";
            Progress = 0;
            RemainTime = -1;
            CreateTime = DateTime.Now;
            // Joins Wait, the tick count and a shared counter read before it is incremented, e.g.
            // ticks 100 and counter 5 give Wait1005 and leave the counter at 6.
            HandleId = "Wait" + DateTime.Now.Ticks + SingletonObj.DownloadHandleSeq++;
        }
        #endregion

        #region model
        /// <summary>
        /// 录像信息
        /// </summary>
        public RecordInfo Record { get; set; }

        /// <summary>
        /// 保存文件名称
        /// </summary>
        public string SaveFileName { get; set; }

        /// <summary>
        /// 录像存储位置
        /// </summary>
        public StorageType StorageType { get; set; }

        /// <summary>
        /// 下载句柄
        /// </summary>
        public string HandleId { get; set; }

        /// <summary>
        /// 摄像头编码
        /// </summary>
        public string CameraCode { get; set; }

        /// <summary>
        /// 最后下载状态
        /// </summary>
        public RecordDownloadStatusType LastStatus { get; set; }
        #endregion

        #region 来自页面参数
        private bool isSelected;
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }

            set
            {
                isSelected = value;
                // Notifies on every assignment, even when the value is unchanged; the other
                // notifying setters behave the same way.
                NotifyPropertyChanged(() => IsSelected);
            }
        }

        private string cameraName;
        /// <summary>
        /// 设备名称
        /// </summary>
        public string CameraName
        {
            get
            {
                return cameraName;
            }

            set
            {
                cameraName = value;
                NotifyPropertyChanged(() => CameraName);
            }
        }

        private string startTime;
        /// <summary>
        /// 录像起始时间
        /// </summary>
        public string StartTime
        {
            get
            {
                return startTime;
            }

            set
            {
                startTime = value;
                NotifyPropertyChanged(() => StartTime);
            }
        }

        private string endTime;
        /// <summary>
        /// 录像结束时间
        /// </summary>
        public string EndTime
        {
            get
            {
                return endTime;
            }

            set
            {
                endTime = value;
                NotifyPropertyChanged(() => EndTime);
            }
        }

        private RecordDownloadStatusType status;
        /// <summary>
        /// 下载状态
        /// </summary>
        public RecordDownloadStatusType Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;

                // Only InQueue, Exception and Success touch other fields; any other state is just
                // stored and announced. InQueue after Pause keeps the last speed and remaining
                // time shown, while any other earlier state clears them to - and -1. This setter
                // reads LastStatus but never updates it, so callers must set it themselves.
                switch (status)
                {
                    case RecordDownloadStatusType.InQueue:
                        if (LastStatus != RecordDownloadStatusType.Pause)
                        {
                            Speed = "-";
                            RemainTime = -1;
                        }

                        break;

                    case RecordDownloadStatusType.Exception:
                        Speed = "-";
                        RemainTime = -1;
                        break;

                    case RecordDownloadStatusType.Success:
                        // Success forces Progress to 100 whatever value was last reported.
                        Progress = 100;
                        RemainTime = -1;
                        Speed = "-";
                        break;
                }

                // Status is announced after the dependent fields, so listeners already see their
                // new values.
                NotifyPropertyChanged(() => Status);
            }
        }

        private string size;
        /// <summary>
        /// 大小
        /// </summary>
        public string Size
        {
            get
            {
                return size;
            }

            set
            {
                size = value;
                try
                {
                    // Truncates after the first dot to one decimal and keeps only the first word
                    // after a space, e.g. 12.39 MB becomes 12.3 MB and 1.5 KB extra becomes 1.5
                    // KB; text without a dot is stored unchanged.
                    if (!string.IsNullOrEmpty(size) && size.Contains("."))
                    {
                        string[] sizeArr = size.Split(' ');
                        size = size.Substring(0, size.IndexOf('.') + 2);
                        if (sizeArr.Length > 1)
                        {
                            size += " " + sizeArr[1];
                        }
                    }
                }
                catch (Exception e)
                {
                    LogService.Error(e);
                    // If the dot is the last character, Substring runs past the end and throws, so
                    // the raw value is restored after logging.
                    size = value;
                }

                NotifyPropertyChanged(() => Size);
            }
        }

        private double progress;
        /// <summary>
        /// 下载进度
        /// </summary>
        public double Progress
        {
            get
            {
                return progress;
            }

            set
            {
                progress = value;
                NotifyPropertyChanged(() => Progress);
            }
        }

        private string speed;
        /// <summary>
        /// 下载速度
        /// </summary>
        public string Speed
        {
            get
            {
                return speed;
            }

            set
            {
                speed = value;
                NotifyPropertyChanged(() => Speed);
            }
        }

        private long remainTime;
        /// <summary>
        /// 剩余时间（单位：分钟）
        /// </summary>
        public long RemainTime
        {
            get
            {
                return remainTime;
            }

            set
            {
                remainTime = value;
                NotifyPropertyChanged(() => RemainTime);
            }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }
        #endregion

        #region Clone
        /// <summary>
        /// Record.Clone requires a non-null Record. Status is assigned early, and its setter may
        /// alter Speed, Progress and RemainTime, but later initializer entries overwrite them with
        /// the copied values. LastStatus, FailedTime, the other retry values and the encryption
        /// fields are not copied.
        /// </summary>
        public RecordDownloadTaskEntity Clone()
        {
            return new RecordDownloadTaskEntity
            {
                Record = Record.Clone(),
                Status = Status,
                CameraCode = CameraCode,
                CameraName = CameraName,
                CreateTime = CreateTime,
                StartTime = StartTime,
                EndTime = EndTime,
                HandleId = HandleId,
                IsSelected = IsSelected,
                SaveFileName = SaveFileName,
                StorageType = StorageType,
                Size = Size,
                Speed = Speed,
                Progress = Progress,
                RemainTime = RemainTime
            };
        }
        #endregion

        #region 重试下载
        /// <summary>
        /// 记录当前录像起始段的时间点,根据下载速度来计算。
        /// (备用)
        /// </summary>
        public int RecordTime { get; set; }

        /// <summary>
        /// 该下载任务连续下载失败次数。
        /// </summary>
        public int FailedTime { get; set; }

        /// <summary>
        /// 下载任务最大连续下载失败次数。
        /// </summary>
        public static int MaxTryTime { get; set; }

        /// <summary>
        /// 重试下载前该任务之前下载量。
        /// </summary>
        public double FinishedProgress { get; set; }

        /// <summary>
        /// 重试下载前该任务之前文件真实大小。
        /// </summary>
        public double FinishedSize { get; set; }

        /// <summary>
        /// 重设重试相关参数。
        /// </summary>
        /// <param name="isAuto">false时为手动重试。</param>
        public void SetRetry(bool isAuto = true)
        {
            LogService.InfoFormatted("RETRY_DOWNLOAD_RECORD, current failed time is {0}, the max retry time is {1}.", FailedTime, MaxTryTime);//记录日志
            // With MaxTryTime 3, automatic calls at counts 0, 1 and 2 requeue the task and raise
            // the count to 3, and the fourth call sets Exception; a manual retry always requeues
            // and restarts the count at 1.
            if (FailedTime < MaxTryTime || !isAuto)//该任务未超过最大失败下载次数或手动重试
            {
                if (isAuto)
                {
                    FailedTime += 1;
                }
                else
                {
                    FailedTime = 1;
                }
                Status = RecordDownloadStatusType.InQueue;
            }
            else
            {
                Status = RecordDownloadStatusType.Exception;
            }

            LogService.InfoFormatted("RETRY_DOWNLOAD_RECORD, continue download record, current record time is {0}.", RecordTime);//记录日志
            // Runs even when the task has just been set to Exception. Example: LastStartTime
            // 10:00:00 with RecordTime 90 gives 10:01:30, which RealStartTime returns once
            // FailedTime is above zero.
            RetryStartTime = LastStartTime.AddSeconds(RecordTime);//计算重试起始时间
            // The live progress is kept as it is; FinishedProgress only records the amount reached
            // before this retry.
            FinishedProgress = progress;//记录当前进度
            FinishedSize = FileSize;//记录文件大小
            SetRetryTime = DateTime.Now;//记录当前时间点
            LogService.InfoFormatted("RETRY_DOWNLOAD_RECORD, continue download record, the start time of record is {0}, the start time of the continuing task is {1}.", RetryStartTime, SetRetryTime);//记录日志
        }

        /// <summary>
        /// 记录该任务重试下载录像时的时间。
        /// </summary>
        private DateTime SetRetryTime { get; set; }

        /// <summary>
        /// 记录该任务重时的录制起始时间。
        /// </summary>
        public DateTime RetryStartTime { get; set; }

        /// <summary>
        /// 记录该任务真实开始录制时间。
        /// 在重试条件下与原始开始录制时间不符，原始时间为实际上一个下载进程的结束时间点。
        /// </summary>
        public DateTime RealStartTime { get { return FailedTime > 0 ? RetryStartTime : Record.RealStartTime; } }

        /// <summary>
        /// 文件大小。
        /// </summary>
        public double FileSize { get; set; }

        /// <summary>
        /// 返回该任务距离上次重试小于最短重试时间。
        /// </summary>
        public bool NeedWait
        {
            get
            {
                // True while at most TryWaitSencond seconds have passed since SetRetry, boundary
                // included; e.g. a 5 s wait set at 10:00:00 stays true through 10:00:05. Before
                // any SetRetry the stored time is DateTime.MinValue, so the gap is huge and the
                // result is false.
                var needWait = DateTime.Now - SetRetryTime <= TimeSpan.FromSeconds(TryWaitSencond);
                return needWait;
            }
        }

        /// <summary>
        /// 最短重试时间。
        /// </summary>
        public static int TryWaitSencond { get; set; }

        /// <summary>
        /// Base for the resume point in SetRetry; nothing in this class assigns it, so it stays at
        /// its default unless a caller sets it.
        /// </summary>
        public DateTime LastStartTime { get; set; }
        #endregion
    }
}
