/*
 * Searches a cached list of local recording files for one camera and time range and returns them
 * as RecordInfo items whose offsets trim each file to the queried window. The method copies the
 * shared SingletonObj.RecordLocalFileInfos list before reading it, drops entries whose folder or
 * file is gone from disk, and keeps files that overlap the range. When the shared list grows past
 * 10000 entries, a background task takes SingletonObj.RecordLocalFileLock, removes entries whose
 * file is missing and older than 7 days, and saves the pruned list through PropertyService.
 */
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Exceptions;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using ICSharpCode.Core;

namespace JALLATIX.CU.CommonService
{
	public class LocalRecordSearchService : ServiceBase
	{
		/// <summary>
		/// Static, so it needs no instance of the service. Returns an empty list when nothing
		/// matches, and any failure in the search becomes an IVSException carrying
		/// CuResultCode.SearchLocalRecordFaild.
		/// </summary>
		public static List<RecordInfo> GetLocalRecordInfoList(string cameraCode, string cameraName, string isShadowDev, string nvrCode, DateTime startTime, DateTime endTime)
		{
			string resultCode = CuResultCode.SearchLocalRecordFaild;

			List<RecordInfo> recordFiles = new List<RecordInfo>();

			try
			{
				var tempRcfList = new List<RecordLocalFileInfoEntity>();
				// Works on a copy of the shared list. If copying throws, the copy is cleared and
				// tried once more; if that also throws, the error is logged and the search goes on
				// with whatever the copy holds.
				try
				{
					tempRcfList.AddRange(SingletonObj.RecordLocalFileInfos);
				}
				catch (Exception ex)
				{
					try
					{
						tempRcfList.Clear();
						tempRcfList.AddRange(SingletonObj.RecordLocalFileInfos);
					}
					catch (Exception e)
					{
						LogService.Error(e);
					}
				}
				foreach (var fileInfoEntity in tempRcfList)
				{
					// Entries whose directory or file no longer exists are skipped.
					if (!Directory.Exists(fileInfoEntity.FilePath)
						|| !File.Exists(fileInfoEntity.FilePath + "\\" + fileInfoEntity.FileName))
					{
						continue;
					}


					bool isQualifiedSameCamera = false;
					// Overlap test against the query range. For a query of 10:00–11:00, a file
					// from 09:30 to 10:20 passes the second clause, and a file from 10:10 to 10:50
					// passes the last one.
					if (fileInfoEntity.CameraCode == cameraCode)
					{
						//比查询时间段开始时间小，查询时间段结束时间大
						//比查询时间段开始时间小，查询时间段结束时间小
						//比查询时间段开始时间大，查询时间段结束时间大
						//比查询时间段开始时间大，查询时间段结束时间小
						isQualifiedSameCamera =
							(fileInfoEntity.StartTimeUTC < endTime && fileInfoEntity.EndTimeUTC > endTime)
							|| (fileInfoEntity.StartTimeUTC < startTime && fileInfoEntity.EndTimeUTC > startTime)
							|| (fileInfoEntity.StartTimeUTC < startTime && fileInfoEntity.EndTimeUTC > endTime)
							|| (fileInfoEntity.StartTimeUTC >= startTime && fileInfoEntity.EndTimeUTC <= endTime);
					}

					//相同摄像机：满足时间条件
					if ((fileInfoEntity.CameraCode == cameraCode && isQualifiedSameCamera))
					{
						//控件按查询日期的0点作为偏移量计算
						//我们按录像片段的开始/结束时间作为偏移量计算
						TimeSpan startOffset = TimeSpan.FromSeconds(0);
						TimeSpan endOffset = TimeSpan.FromSeconds(0);



						// Offsets count how much of the file lies outside the query. For a file
						// from 09:30 to 11:15 against 10:00–11:00, startOffset is 30 minutes and
						// endOffset is 15 minutes. A file wholly inside the range keeps both at
						// zero.
						if (fileInfoEntity.StartTimeUTC < startTime)
						{
							startOffset = startTime - fileInfoEntity.StartTimeUTC;
						}

						if (fileInfoEntity.EndTimeUTC > endTime)
						{
							endOffset = fileInfoEntity.EndTimeUTC - endTime;
						}


						// FileName holds the full path joined with a backslash, while
						// LocalFileName holds only the bare name.
						recordFiles.Add(new RecordInfo
						{
							CameraCode = cameraCode,
							CameraName = cameraName,
							IsShadowDev = isShadowDev,
							NvrCode = nvrCode,
							StorageType = StorageType.Local,
							RecordType = JALLATIX.CU.Entity.Enums.RecordType.LocalFile,
							LocalFileType = fileInfoEntity.RecordType,
							OperationTime = fileInfoEntity.OperationTimeUTC,
							StartTime = fileInfoEntity.StartTimeUTC,
							StartTimeOffset = startOffset,
							EndTimeOffset = endOffset,
							EndTime = fileInfoEntity.EndTimeUTC,
							FileName = fileInfoEntity.FilePath + "\\" + fileInfoEntity.FileName,
							EncryptType = fileInfoEntity.IsEncrypt,
							IsSelected = false,
							LocalFileName = fileInfoEntity.FileName
						});
					}
				}

				// The count is read from the shared list, not from the local copy. Pruning runs on
				// a separate task, so this search returns without waiting for it.
				if (SingletonObj.RecordLocalFileInfos.Count > 10000)
				{
						new Task(() =>
						{

						lock (SingletonObj.RecordLocalFileLock)//加锁防止与手动录像生成配置文件冲突
						{
							LogService.Error("RecordLocalFileInfos's count is" + SingletonObj.RecordLocalFileInfos.Count 
								+ " Start Clear By Local Record Search Service");
							var needToDeleleList = new List<RecordLocalFileInfoEntity>();
							foreach (var fileInfoEntity in SingletonObj.RecordLocalFileInfos)
							{
								if (!Directory.Exists(fileInfoEntity.FilePath)
								|| !File.Exists(fileInfoEntity.FilePath + "\\" + fileInfoEntity.FileName))
								{
									// An entry is dropped only when its file is missing and its
									// OperationTimeUTC, taken to local time, is more than 7 days
									// before now.
									if (((DateTime.Now) - fileInfoEntity.OperationTimeUTC.ToLocalTime()).TotalDays > 7)
									{
										LogService.Error("Record Local File:" + fileInfoEntity.FilePath
											+ "\\" + fileInfoEntity.FileName + "Not Exit And Over 7 days!");
										needToDeleleList.Add(fileInfoEntity);
									}
								}
							}
							foreach (var t in needToDeleleList)
							{
								// Removal matches on path, name and operation time together, so
								// every entry sharing all three is removed.
								SingletonObj.RecordLocalFileInfos.RemoveAll(f => f.FilePath == t.FilePath
									&& f.FileName == t.FileName
									&& f.OperationTimeUTC == t.OperationTimeUTC);
							}
							LogService.Error("End Clear");

							//Save Record Config：
							try
							{
								// Writes the pruned list back under LocalFileInfo_KEY and saves it
								// to disk. A save failure is logged and not rethrown.
								PropertyService.Set(SingletonObj.LocalFileInfo_KEY, SingletonObj.RecordLocalFileInfos);
								PropertyService.Save();
								LogService.OperateFormatted("Save config info,{0}", Path.Combine(PropertyService.ConfigDirectory, "JALLATIX.EIVSProperties.xml"));
							}
							catch (Exception ioEx)
							{
								LogService.Error(ioEx);
							}
						}

					}).Start();
				}
			}
			catch (Exception ex)
			{

				// Exceptions thrown inside the background task never reach this handler.
				ICSharpCode.Core.LoggingService.Error("Search Local Record Error Code:" + resultCode, ex);

				throw new IVSException(resultCode, string.Empty);
			}

			return recordFiles;
		}
	}
}
