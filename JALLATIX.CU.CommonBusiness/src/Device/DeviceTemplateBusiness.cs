/*
 * Keeps a local device template catalogue (DriverList.xml in a DeviceTemplate folder resolved from
 * the application base directory) in step with lists fetched from a server service. Instance
 * methods load the whole catalogue through DriverListInTemplate, merge or remove entries in
 * memory, then rewrite the full file through SaveDeviceTemplate. Template updates also start
 * background downloads of per-model XML files into the same folder, after a path check. Static
 * readers parse one catalogue section on each call, and GetMainDevice parses per-model files and
 * caches the results in a shared dictionary under a lock.
 */
using JALLATIX.CU.CommonService.Device;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace JALLATIX.CU.CommonBusiness.Device
{
    public class DeviceTemplateBusiness
    {
        /// <summary>
        /// xml文件头
        /// </summary>
        private const string xmlHeader = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";

        /// <summary>
        /// Supplies the server-side driver and template lists that the two Get...FromServer methods
        /// merge into the catalogue.
        /// </summary>
        private readonly DeviceAddInService deviceTemplateService = new DeviceAddInService();
		/// <summary>
		/// One document reused by DriverListInTemplate for loading and by SaveDeviceTemplate for
		/// writing, so each load or save replaces its previous content.
		/// </summary>
		private readonly XmlDocument document = new XmlDocument();

		/// <summary>
		/// Static initializers run before instance field initializers, so devTemplatePath is
		/// already set here even though it is declared further down.
		/// </summary>
		private readonly string driverListPath = devTemplatePath + "DriverList.xml";


        #region  获取全局设备模板配置文件信息

        /// <summary>
        /// 模板列表文件名称
        /// </summary>
        private const string devTemplateName = "DriverList.xml";

		#endregion


		/// <summary>
		/// 模板文件路径
		/// </summary>
		private static readonly string devTemplatePath = AppDomain.CurrentDomain.BaseDirectory + "..\\Data\\Resources\\DeviceTemplate\\";

		/// <summary>
		/// Guards every read and write of CachedDeviceDetails in both GetMainDevice overloads.
		/// </summary>
		private static readonly object cachedLocker = new object();

		#region 单例
		private static DeviceTemplateBusiness instance;

		public static DeviceTemplateBusiness Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new DeviceTemplateBusiness();
				}
				return instance;
			}
		}
		#endregion

		#region 驱动列表管理
		/// <summary>
		/// 模板中的驱动列表
		/// </summary>
		public DriverList DriverListInTemplate
		{
			get
			{
				// The file is read again on every access, so each call returns a fresh object;
				// callers change that object and must pass it to SaveDeviceTemplate to keep the
				// change.
				document.Load(driverListPath);
				var rootNode = document.SelectSingleNode("ROOT");
				if (rootNode != null)
				{
					return Serializer.DeserializeToEntity<DriverList>(rootNode);
				}
				return null;
			}
		}

		public void GetDriverListFromServer()
		{
            var driverList = deviceTemplateService.GetDriverListFromServer();

			UpdateDriverList(driverList);

		}

		/// <summary>
		/// 从服务端读取驱动信息保存到本地
		/// </summary>
		/// <param name="driverList"></param>
		/// <returns></returns>
		public void UpdateDriverList(List<DriverEntity> driverList)
		{
			// A null or empty server list leaves the file untouched, not even rewritten.
			if (driverList == null || driverList.Count == 0)
				return;
			var driverListInTemplate = DriverListInTemplate;
			foreach (var driverInServer in driverList)
			{
				// Drivers are matched by DriverType only; local drivers absent from the server
				// list are kept, so this merge only adds or updates.
				var drvTemp = driverListInTemplate.Drivers.FirstOrDefault(n => n.DriverType == driverInServer.DriverType);
				if (drvTemp == null)
				{
					driverListInTemplate.Drivers.Add(new Driver{ DriverType = driverInServer.DriverType,DriverName=driverInServer.DriverName,UploadDate=driverInServer.UploadDate,ConnectTypes=driverInServer.ConnectTypeList});
				}
				else
				{
					// UploadDate works as a version stamp: if the local and server values are
					// equal, name and connect types are left as they are, even if they differ.
					if (drvTemp.UploadDate != driverInServer.UploadDate)
					{
						drvTemp.DriverName = driverInServer.DriverName;
						drvTemp.UploadDate = driverInServer.UploadDate;
						drvTemp.ConnectTypes = driverInServer.ConnectTypeList;
					}
				}
			}

			SaveDeviceTemplate(driverListInTemplate);
		}

		/// <summary>
		/// 通过驱动类型删除驱动
		/// </summary>
		/// <param name="driverType"></param>
		/// <returns></returns>
		public void DeleteDriverByDriverType(string driverType)
		{
			var driverListInTemplate = DriverListInTemplate;
			// Removes every driver with that type; when none match, the file is still rewritten
			// unchanged.
			driverListInTemplate.Drivers.RemoveAll(n => n.DriverType == driverType);
			SaveDeviceTemplate(driverListInTemplate);
		}

		#endregion

		#region 设备模板文件管理
		public void GetTemplateListFromServer()
		{
            var templateList = deviceTemplateService.GetTemplateListFromServer();

			UpdateDeviceTemplateList(templateList);
		}

		public void UpdateDeviceTemplateList(List<TemplateEntity> templateList)
		{
			if (templateList == null || templateList.Count == 0)
				return;
			var driverListInTemplate = DriverListInTemplate;
			foreach (var templateInServer in templateList)
			{
				// Vendors are matched by name against DevVendorType; an unknown vendor is added
				// with this template as its only model.
				var venderTemp = driverListInTemplate.Venders.FirstOrDefault(n => n.VenderName == templateInServer.DevVendorType);
				if (venderTemp == null)
				{
					driverListInTemplate.Venders.Add(new Vender
					{
						VenderName = templateInServer.DevVendorType,
						MainList = new List<MainDevice>
						{
						    new MainDevice
							{
								DefaultDriver = templateInServer.DriverType,
								DevFormType = templateInServer.DevFormType,
								DevModelType = templateInServer.DevModelType
							}
						}
					});
				}
				else
				{
					// Models are looked up only inside this vendor, so the same DevModelType under
					// another vendor counts as a new entry.
					var mainTemp = venderTemp.MainList.FirstOrDefault(m => m.DevModelType == templateInServer.DevModelType);
					if (mainTemp == null)
					{
						venderTemp.MainList.Add(new MainDevice
						{
							DevFormType = templateInServer.DevFormType,
							DefaultDriver = templateInServer.DriverType,
							UploadDate = templateInServer.UploadDate,
							DevModelType = templateInServer.DevModelType
						});
					}
					else
					{
						if (mainTemp.UploadDate != templateInServer.UploadDate)
						{
							mainTemp.UploadDate = templateInServer.UploadDate;
							mainTemp.DevFormType = templateInServer.DevFormType;
							mainTemp.DefaultDriver = templateInServer.DriverType;
						}
					}
				}
				//下载文件
				var templateFilePath = devTemplatePath + templateInServer.DevModelType + ".xml";
				// The file name comes from DevModelType, e.g. "A1" gives devTemplatePath +
				// "A1.xml"; a name that resolves outside the folder is logged and not downloaded,
				// but its catalogue entry above is still kept.
				if (IsInTemplateFolder(templateFilePath))
				{
					var client = new System.Net.WebClient();
					// Runs for every server template on every call, whatever its UploadDate; the
					// download is asynchronous, so the catalogue is saved before the file may
					// exist.
					client.DownloadFileAsync(new Uri(templateInServer.URL), templateFilePath);
				}
				else
				{
					LogService.Error("invalid device template name: " + templateInServer.DevModelType);
				}
			}
			SaveDeviceTemplate(driverListInTemplate);
		}

		private static bool IsInTemplateFolder(string path)
		{
			try
			{
				// GetFullPath resolves ".." segments before the prefix test, and any exception
				// from a malformed path makes the result false.
				var basePath = System.IO.Path.GetFullPath(devTemplatePath);
				var fullPath = System.IO.Path.GetFullPath(path);
				return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// 通过设备类型删除设备模板
		/// </summary>
		/// <param name="devModelType"></param>
		public void DeleteTemplateByDevModelType(string devModelType)
		{
			var driverListInTemplate = DriverListInTemplate;
			driverListInTemplate.Venders.ForEach(n => n.MainList.RemoveAll(m => m.DevModelType == devModelType));
			SaveDeviceTemplate(driverListInTemplate);
		}

		#endregion

		private void SaveDeviceTemplate(DriverList driverListInTemplate)
		{
			// The serializer output gets the XML declaration prepended, then the whole catalogue
			// is reparsed and written over the file.
			var xml = xmlHeader + Serializer.SerializeToXml(driverListInTemplate);
			document.LoadXml(xml);
			document.Save(driverListPath);
		}
		#region 静态方法
		#region 厂商列表
		/// <summary>
		/// Uses its own XmlDocument; returns null, not an empty list, when ROOT is missing or
		/// loading fails, and logs the failure.
		/// </summary>
		public static List<Vender> GetVenderList()
		{
			try
			{
				var xmlDoc = new XmlDocument();
				xmlDoc.Load(devTemplatePath + "DriverList.xml");
				var rootNode = xmlDoc.SelectSingleNode("ROOT");
				if (rootNode != null)
					return Serializer.DeserializeToList<Vender>(rootNode.SelectSingleNode("DEVICELIST"));
			}
			catch (Exception e)
			{
				LogService.Error(e.Message);
			}
			return null;
		}
		#endregion

		#region 设备类型列表
		public static List<MainDevice> GetDeviceList()
		{
			var venders = GetVenderList();
			var mainDeviceList = new List<MainDevice>();
			if (venders == null)
				return mainDeviceList;
			venders.ForEach(n => mainDeviceList.AddRange(n.MainList));
			// Duplicates across vendors are dropped using the comparer that MainDevice itself
			// implements; no vendors gives an empty list.
			return mainDeviceList.Distinct(new MainDevice()).ToList(); ;
		}
		#endregion

		#region  编码格式列表
		//编码格式列表
		public List<EncodeTypeInfo> GetEncodeTypeList()
		{
			// No try block here, so load errors reach the caller, and a missing ROOT gives an
			// empty list instead of null.
			var xmlDoc = new XmlDocument();
			xmlDoc.Load(devTemplatePath + devTemplateName);
			var rootNode = xmlDoc.SelectSingleNode("ROOT");
			if (rootNode != null)
				return Serializer.DeserializeToList<EncodeTypeInfo>(rootNode.SelectSingleNode("PROFILE"));
			else
				return new List<EncodeTypeInfo>();
		}
		#endregion
		/// <summary>
		/// 驱动列表
		/// </summary>
		/// <returns></returns>
		public static List<Driver> GetDriverList()
		{
			// Same pattern as GetVenderList but reads the DRIVERLIST section.
			try
			{
				var xmlDoc = new XmlDocument();
				xmlDoc.Load(devTemplatePath + devTemplateName);
				var rootNode = xmlDoc.SelectSingleNode("ROOT");
				if (rootNode != null)
					return Serializer.DeserializeToList<Driver>(rootNode.SelectSingleNode("DRIVERLIST"));
			}
			catch (Exception e)
			{
				LogService.Error(e.Message);
			}
			return null;
		}
		#endregion


		#region 属性
		/// <summary>
		/// Keyed by model type, shared by all instances, created lazily under cachedLocker; no
		/// shown code removes entries.
		/// </summary>
		private static Dictionary<string, DeviceDetail> CachedDeviceDetails { get; set; }
		#endregion

		#region 判断设备类型是否存在相应的模板文件
		/// <summary>
		/// 判断设备类型是否存在相应的模板文件
		/// </summary>
		/// <param name="devModelType"></param>
		/// <returns></returns>
		public static bool IsDevModelTypeExist(string devModelType)
		{
			var path = devTemplatePath + devModelType + ".xml";
			// The folder check runs first, so existence is only probed for paths inside the
			// template folder.
			return IsInTemplateFolder(path) && System.IO.File.Exists(path);
		}
		#endregion
		#region 获取设备某种协议类型的通道配置信息
		/// <summary>
		/// 获取设备某种协议类型的通道配置信息
		/// </summary>
		/// <returns></returns>
		public DeviceDetail GetMainDevice(string devModelType)
		{
			if (!IsDevModelTypeExist(devModelType))
			{
				return null;
			}
			try
			{
				// The lock covers only dictionary access; parsing runs outside it, so two callers
				// may parse the same file and the later write wins.
				lock (cachedLocker)
				{
					if (CachedDeviceDetails == null)
					{
						CachedDeviceDetails = new Dictionary<string, DeviceDetail>();
					}
					if (CachedDeviceDetails.ContainsKey(devModelType))
					{
						return CachedDeviceDetails[devModelType];
					}
				}
				var xml = new XmlDocument();
				xml.Load(devTemplatePath + devModelType + ".xml");
				LogService.Debug("====>device template is " + devTemplatePath + devModelType + ".xml");
				// Expects MAINDEVICE as the document root; a null result is not cached, so the
				// next call parses again.
				var deviceDetail = Serializer.DeserializeToEntity<DeviceDetail>(xml.SelectSingleNode("MAINDEVICE"));
				if (deviceDetail != null)
				{
					lock (cachedLocker)
					{
						CachedDeviceDetails[devModelType] = deviceDetail;
					}
				}
				return deviceDetail;
			}
			catch (Exception e)
			{
				LogService.Error(e.Message);
			}
			return null;
		}

		public DeviceDetail GetMainDevice(string devModelType, string devProtocalType)
		{
			if (!IsDevModelTypeExist(devModelType))
			{
				// With no file for the model, the protocol value itself is treated as a model name
				// and looked up.
				return GetMainDevice(devProtocalType);
			}
			try
			{
				lock (cachedLocker)
				{
					if (CachedDeviceDetails == null)
					{
						CachedDeviceDetails = new Dictionary<string, DeviceDetail>();
					}
					if (CachedDeviceDetails.ContainsKey(devModelType))
					{
						DeviceDetail d = CachedDeviceDetails[devModelType];
						// A cached entry is returned only if it lists the requested protocol;
						// otherwise the file is reparsed.
						if (d.DevProtocalTypes.Types.Any(t => t.TypeValue == devProtocalType))
							return d;
					}
				}
				var xml = new XmlDocument();
				xml.Load(devTemplatePath + devModelType + ".xml");
				LogService.Debug("====>device template is " + devTemplatePath + devModelType + ".xml");
				var deviceDetail = Serializer.DeserializeToEntity<DeviceDetail>(xml.SelectSingleNode("MAINDEVICE"));
				if (deviceDetail != null && deviceDetail.DevProtocalTypes.Types.Any(t => t.TypeValue == devProtocalType))
				{
					lock (cachedLocker)
					{
						CachedDeviceDetails[devModelType] = deviceDetail;
					}
					return deviceDetail;
				}

				//设备支持协议中没有接入协议，直接设备基本信息中获取
				if (deviceDetail != null && deviceDetail.DevProtocalTypes.Types.All(t => t.TypeValue != devProtocalType))
				{
					// E.g. model "M1" lists protocols "P1" and "P2" and "P3" is requested: the
					// result comes from "P3.xml" instead.
					return GetMainDevice(devProtocalType);
				}
			}
			catch (Exception e)
			{
				LogService.Error(e.Message);
			}
			// Reached when the model file parses to null or any step throws.
			return null;
		}
		#endregion
	}
}
