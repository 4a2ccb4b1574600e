/*
 * Keeps a user's favorite folders and favorite devices in a local XML file named
 * FavoriteDevice.xml and edits it in place. The static constructor first calls the OCX
 * favorite-device method, then makes sure the file exists before any instance method runs. Folders
 * and devices are both stored as DeviceFavoriteInfo entries, under FavoriteFolderList and
 * DeviceFavoriteList respectively, and a parent ID of "favoriteRoot" is written as an empty
 * string. Each editing method reloads the whole file through GetDocElement, changes that XElement
 * tree and saves it back, so no parsed document is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using JALLATIX.CU.Entity.DTO;
using System.Xml.Linq;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Utils;
using System.Xml;
using JALLATIX.CU.OCX;
using JALLATIX.EIVS.CoreService;
using System.IO;
using System.Security;

namespace JALLATIX.CU.CommonService
{
    public class FavoriteVideoService : ServiceBase
    {
        /// <summary>
        /// Copy of the folder list made by GetFavoriteInfo; it stays null until that method runs,
        /// and CreateFolder appends to it only after that.
        /// </summary>
        List<FavoriteDeviceEntity> favoriteFolderList;

        /// <summary>
        /// Copy of the device list made by GetFavoriteInfo; AddVideo appends to it only once it is
        /// set, and no delete or move method updates it.
        /// </summary>
        List<FavoriteDeviceEntity> favoriteVideoList;

        /// <summary>
        /// Runs once, before the first use of the type, so the favorites file exists before any
        /// instance method loads it.
        /// </summary>
        static FavoriteVideoService()
        {
            GetLocalFile();
        }

        static string localFavoriteFilePath;

        /// <summary>
        /// The path is built on first access and cached, so a later change to LocalFilePath does
        /// not move the file.
        /// </summary>
        static string LocalFavoriteFilePath
        {
            get
            {
                if (string.IsNullOrEmpty(localFavoriteFilePath))
                {
                    localFavoriteFilePath = string.Format("{0}\\{1}", LocalFilePath, "FavoriteDevice.xml");
                }

                return localFavoriteFilePath;
            }
        }

        /// <summary>
        /// 获取设备列表
        /// </summary>
        /// <param name="folderList">文件夹列表</param>
        /// <param name="videoList">设备列表</param>
        /// <returns></returns>
        public List<FavoriteDeviceEntity> GetFavoriteInfo(out List<FavoriteDeviceEntity> folderList, out List<FavoriteDeviceEntity> videoList)
        {
            // Reads with XmlDocument, while every editing method reads the same file through
            // XElement.
            LogService.DebugFormatted("Start load favorite devices,{0}", LocalFavoriteFilePath);
            XmlDocument document = new XmlDocument();
            document.Load(LocalFavoriteFilePath);

            // The XPath "//FavoriteFolderList" takes the first element of that name at any depth
            // in the file.
            folderList = document.SelectSingleNode("//FavoriteFolderList").DeserializeToList<FavoriteDeviceEntity>();
            LogService.Debug("Load favorite foders");

            videoList = document.SelectSingleNode("//DeviceFavoriteList").DeserializeToList<FavoriteDeviceEntity>();
            LogService.Debug("Load favorite devices");

            // ToList gives the cache its own list objects, so adding to a cache does not change
            // the lists handed back through the out parameters; the entity objects themselves are
            // shared.
            favoriteFolderList = folderList.ToList();
            favoriteVideoList = videoList.ToList();

            // Folders come first; Union also drops any item equal to one already yielded, by the
            // entity type's default equality.
            return folderList.Union(videoList).ToList();
        }

        /// <summary>
        /// 创建文件夹
        /// </summary>
        /// <param name="parentFolderId">父节点ID</param>
        /// <param name="folderName">文件夹名</param>
        /// <returns></returns>
        public FavoriteDeviceEntity CreateFolder(string parentFolderId, string folderName)
        {
            // A fresh GUID becomes the folder ID, and the "favoriteRoot" parent is stored as an
            // empty string.
            FavoriteDeviceEntity entity = new FavoriteDeviceEntity()
            {
                ParentFolderId = parentFolderId == "favoriteRoot" ? string.Empty : parentFolderId,
                FolderName = folderName,
                FolderId = Guid.NewGuid().ToString(),
            };

            if (favoriteFolderList != null)
            {
                favoriteFolderList.Add(entity);
            }

            XElement docElement = this.GetDocElement();

            XElement root = GetFolderRoot(docElement);

            // The folder entry carries empty DeviceCode and DeviceFavoriteID children so folder
            // and device entries share one shape; it is appended as the last child of the folder
            // list.
            root.Add(new XElement("DeviceFavoriteInfo",
                new XElement("FolderID", entity.FolderId),
                new XElement("ParentFolderID", entity.ParentFolderId),
                new XElement("FolderName", entity.FolderName),
                new XElement("DeviceCode"),
                new XElement("DeviceFavoriteID")
                ));
            SaveXElement(docElement);

            return entity;
        }

        /// <summary>
        /// 修改文件夹名称
        /// </summary>
        /// <param name="favoriteFolderEntity">目标文件夹实体类</param>
        /// <param name="folderName">文件夹名</param>
        public bool ModifyFolderName(FavoriteDeviceEntity favoriteFolderEntity, string folderName)
        {
            XElement docElement = this.GetDocElement();

            // Null comes back when the file has no FavoriteFolderList or no entry with this
            // FolderID; the method then returns false without saving.
            XElement element = GetFolderElement(favoriteFolderEntity.FolderId, docElement);
            if (element == null) return false;

            // SetElementValue creates the FolderName child if the entry lacks one.
            element.SetElementValue("FolderName", folderName);

            docElement.Save(LocalFavoriteFilePath);

            return true;
        }

        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="folderId">目标文件夹ID</param>
        public bool DeleteFolder(string folderId)
        {
            XElement docElement = this.GetDocElement();

            XElement root = GetFolderRoot(docElement);

            // Only the first entry with a matching FolderID is removed; entries whose
            // ParentFolderID points to this folder are left in place.
            var folder = root.Descendants("DeviceFavoriteInfo").FirstOrDefault(p => p.Element("FolderID").Value == folderId);

            if (folder == null) return false;

            folder.Remove();

            docElement.Save(LocalFavoriteFilePath);

            return true;
        }

        /// <summary>
        /// 删除选中视频
        /// </summary>
        /// <param name="favoriteId">目标设备</param>
        public bool DeleteVideo(string favoriteId)
        {
            XElement docElement = this.GetDocElement();

            XElement root = GetDeviceRoot(docElement);

            // Only the first device entry with this DeviceFavoriteID is removed.
            var folder = root.Descendants("DeviceFavoriteInfo").FirstOrDefault(p => p.Element("DeviceFavoriteID").Value == favoriteId);

            if (folder == null) return false;

            folder.Remove();

            docElement.Save(LocalFavoriteFilePath);

            return true;
        }

        /// <summary>
        /// 插入视频
        /// </summary>
        /// <param name="lstVideoEntity">视频列表</param>
        /// <param name="favoriteDeviceId">插入位置设备ID</param>
        /// <param name="before">是否插入在前面</param>
        public List<FavoriteDeviceEntity> AddVideo(List<FavoriteDeviceEntity> lstVideoEntity, string favoriteDeviceId, bool before)
        {
            XElement docElement = this.GetDocElement();

            XElement selectedElement = null;

            // A null or empty favoriteDeviceId, or an ID not in the file, gives null here and
            // switches to the fallback position below.
            XElement position = GetDeviceElement(favoriteDeviceId, docElement);

            if (position == null)
            {
                // GetDeviceElement above has already created DeviceFavoriteList if it was missing,
                // so this lookup finds it.
                selectedElement = GetDeviceRoot(docElement);

                if (before)
                {
                    // With no anchor, inserting before falls back to the first device entry, and
                    // inserting after falls back to the last.
                    position = selectedElement.Descendants("DeviceFavoriteInfo").FirstOrDefault();
                }
                else
                {
                    position = selectedElement.Descendants("DeviceFavoriteInfo").LastOrDefault();
                }
            }

            // Reached with a null position only when the device list has no entries, in which case
            // the new entries are appended in list order.
            if (position == null)
            {
                if (selectedElement == null) selectedElement = GetDeviceRoot(docElement);
                foreach (FavoriteDeviceEntity model in lstVideoEntity)
                {
                    var newElement = CreateNewDeviceNewElement(model);
                    selectedElement.Add(newElement);
                }
            }
            else
            {
                foreach (FavoriteDeviceEntity model in lstVideoEntity)
                {
                    if (before)
                    {
                        // Each entry goes right before the same anchor, so the input order is
                        // kept: inserting A and B before X gives A, B, X.
                        position.AddBeforeSelf(CreateNewDeviceNewElement(model));
                    }
                    else
                    {
                        var newElement = CreateNewDeviceNewElement(model);
                        position.AddAfterSelf(newElement);
                        // The anchor moves to the entry just added, which keeps input order as
                        // well: A and B after X give X, A, B.
                        position = newElement;
                    }
                }
            }

            docElement.Save(LocalFavoriteFilePath);

            if (favoriteVideoList != null)
            {
                // The same entity objects go into the cache, now carrying the IDs assigned by
                // CreateNewDeviceNewElement.
                favoriteVideoList.AddRange(lstVideoEntity);
            }

            return lstVideoEntity;
        }

        /// <summary>
        /// Overwrites the entity's DeviceFavoriteId with a new GUID, so callers read the stored ID
        /// from the entity afterwards; the entity's own ParentFolderId is not normalized, only the
        /// XML value.
        /// </summary>
        private static XElement CreateNewDeviceNewElement(FavoriteDeviceEntity favoriteDeviceEntity)
        {
            favoriteDeviceEntity.DeviceFavoriteId = Guid.NewGuid().ToString();
            var newElement = new XElement("DeviceFavoriteInfo",
                new XElement("DeviceFavoriteID", favoriteDeviceEntity.DeviceFavoriteId),
                new XElement("ParentFolderID", favoriteDeviceEntity.ParentFolderId == "favoriteRoot" ? string.Empty : favoriteDeviceEntity.ParentFolderId),
                new XElement("DeviceCode", favoriteDeviceEntity.CameraCode),
                new XElement("FolderID"),
                new XElement("FolderName")
                );
            return newElement;
        }

        /// <summary>
        /// 移动设备
        /// </summary>
        /// <param name="targetFolderId">移动的目标文件夹ID,如果目标是收藏目录根节点则传空</param>
        /// <param name="sourceDevice">目标设备</param>
        /// <param name="favoriteId">插入位置设备ID</param>
        /// <param name="before">是否插入在前</param>
        public bool MoveDevice(string targetFolderId, FavoriteDeviceEntity sourceDevice, string favoriteId, bool before)
        {
            XElement docElement = this.GetDocElement();

            XElement sourceElement = GetDeviceElement(sourceDevice.DeviceFavoriteId, docElement);

            if (sourceElement == null) return false;

            // SetElementValue with a null value removes the ParentFolderID child rather than
            // emptying it; "favoriteRoot" becomes an empty string.
            sourceElement.SetElementValue("ParentFolderID", targetFolderId != "favoriteRoot" ? targetFolderId : string.Empty);

            // The entry is detached before the anchor is looked up, so an anchor ID equal to the
            // device's own ID is not found and the device goes to the end of the list.
            sourceElement.Remove();

            // A null, empty or unknown anchor ID gives null, and the device is appended as the
            // last entry.
            XElement targetElement = GetDeviceElement(favoriteId, docElement);

            if (targetElement != null)
            {
                if (before)
                {
                    targetElement.AddBeforeSelf(sourceElement);
                }
                else
                {
                    targetElement.AddAfterSelf(sourceElement);
                }
            }
            else
            {
                var root = GetDeviceRoot(docElement);

                root.Add(sourceElement);
            }

            docElement.Save(LocalFavoriteFilePath);

            return true;
        }

        private XElement GetDeviceRoot(XElement xElement)
        {
            // Unlike GetFolderRoot, this returns null when the file has no DeviceFavoriteList.
            var deviceListElement = xElement.Descendants("DeviceFavoriteList").FirstOrDefault();
            return deviceListElement;
        }

        private static XElement GetDeviceElement(string favoriteDeviceId, XElement xElement)
        {
            XElement element = null;

            // A missing DeviceFavoriteList is created and appended in memory; it reaches the file
            // only if the caller saves.
            var deviceListElement = xElement.Descendants("DeviceFavoriteList").FirstOrDefault();

            if (deviceListElement == null)
            {
                deviceListElement = new XElement("DeviceFavoriteList");
                xElement.Add(deviceListElement);
            }

            if (!string.IsNullOrEmpty(favoriteDeviceId))
            {
                // Entries without a DeviceFavoriteID child are skipped instead of being compared.
                element = deviceListElement.Descendants("DeviceFavoriteInfo").FirstOrDefault(p => p.Element("DeviceFavoriteID") != null && p.Element("DeviceFavoriteID").Value == favoriteDeviceId);
            }

            return element;
        }

        /// <summary>
        /// 移动收藏文件夹
        /// </summary>
        /// <param name="targetFolderId">移动的目标文件夹ID，如果为根节点则传空</param>
        /// <param name="sourceFolder">要移动的文件夹</param>
        /// <param name="folderId">插入位置文件夹ID</param>
        /// <param name="before">是否插入在前</param>
        public bool MoveFolder(string targetFolderId, FavoriteDeviceEntity sourceFolder, string folderId, bool before)
        {
            XElement docElement = this.GetDocElement();

            XElement sourceElement = GetFolderElement(sourceFolder.FolderId, docElement);

            if (sourceElement == null) return false;

            // As in MoveDevice, null removes the ParentFolderID child, and "favoriteRoot" is
            // stored as empty.
            sourceElement.SetElementValue("ParentFolderID", targetFolderId != "favoriteRoot" ? targetFolderId : string.Empty);

            sourceElement.Remove();

            // The source is already detached, so using its own ID as the anchor, or a null or
            // unknown ID, appends the folder at the end of the folder list.
            XElement targetElement = GetFolderElement(folderId, docElement);

            if (targetElement != null)
            {
                if (before)
                {
                    targetElement.AddBeforeSelf(sourceElement);
                }
                else
                {
                    targetElement.AddAfterSelf(sourceElement);
                }
            }
            else
            {
                var root = GetFolderRoot(docElement);

                root.Add(sourceElement);
            }

            docElement.Save(LocalFavoriteFilePath);

            return true;
        }

        private XElement GetFolderRoot(XElement xElement)
        {
            var folderListElement = xElement.Descendants("FavoriteFolderList").FirstOrDefault();

            if (folderListElement == null)
            {
                folderListElement = new XElement("FavoriteFolderList");
                // A missing folder list is inserted as the first child of the root element, while
                // a missing device list is appended last.
                xElement.AddFirst(folderListElement);
            }

            return folderListElement;
        }

        private static XElement GetFolderElement(string folderId, XElement xElement)
        {
            var folderListElement = xElement.Descendants("FavoriteFolderList").FirstOrDefault();

            if (folderListElement == null) return null;

            var folderElement = folderListElement.Descendants("DeviceFavoriteInfo").FirstOrDefault(p => p.Element("FolderID").Value == folderId);

            return folderElement;
        }

        private static List<XElement> GetFolderElement(HashSet<string> deleteList, XElement xElement)
        {
            // Every FavoriteFolderList in the file is searched, not only the first one.
            var folders = xElement.Descendants("FavoriteFolderList");

            var folderElementList = new List<XElement>();

            folders.ForEach(f =>
            {
                // Each folder entry whose FolderID is in the set is collected; with an empty set
                // the result is an empty list.
                var folder = f.Descendants("DeviceFavoriteInfo").Where(p => deleteList.Contains(p.Element("FolderID").Value));

                folderElementList.AddRange(folder);
            });

            return folderElementList;
        }

        private XElement GetDocElement()
        {
            // Parses the file again on every call, so each method works on its own tree and sees
            // whatever the last save wrote.
            var favoriteFile = XElement.Load(LocalFavoriteFilePath);
            return favoriteFile;
        }

        static Func<OcxWrapper, string> qu;

        /// <summary>
        /// 获取本地XML
        /// </summary>
        static void GetLocalFile()
        {
            ServiceBase.InvokeOcxMethod<string>((ocx) => ocx.IVS_OCX_GetFavoriteDevice());

            // Only a missing file is created; an existing one is left untouched.
            if (!File.Exists(LocalFavoriteFilePath))
            {
                string path = string.Format("{0}\\{1}", ServiceBase.LocalFilePath, "FavoriteConfig.xml");

                try
                {
                    if (File.Exists(path))
                    {
                        // FavoriteConfig.xml is read with the system default encoding and
                        // rewritten as UTF-8 under the favorites file name.
                        var defaultConfig = File.ReadAllText(path, Encoding.Default);
                        File.WriteAllText(LocalFavoriteFilePath, defaultConfig, Encoding.UTF8);
                    }
                    else
                    {
                        // Without that template, a root with an empty folder list and an empty
                        // device list is written.
                        File.WriteAllText(LocalFavoriteFilePath, @"<?xml version=""1.0"" encoding=""utf-8""?><Content><FavoriteFolderList></FavoriteFolderList><DeviceFavoriteList></DeviceFavoriteList></Content>", Encoding.UTF8);
                    }
                }
                catch (Exception exp)
                {
                    // A failed read or write is only logged, so the file can still be missing when
                    // an instance method later loads it.
                    LogService.Error(exp);
                }
            }
        }


        public void DeleteFavoriteList(HashSet<string> deleteList, bool isFolder)
        {
            var docElement = this.GetDocElement();

            if (isFolder)
            {
                // For each FavoriteFolderList, every DeviceFavoriteInfo whose FolderID is in
                // deleteList is collected.
                var sourceElementList = GetFolderElement(deleteList, docElement);

                // This Remove is the LINQ to XML extension that detaches every collected entry
                // from its parent; children of the deleted folders are not removed.
                if (sourceElementList != null) sourceElementList.Remove();
            }
            else
            {
                var deviceInfoList2 = docElement.Descendants("DeviceFavoriteList").FirstOrDefault();

                if (deviceInfoList2 == null)
                {
                    deviceInfoList2 = new XElement("DeviceFavoriteList");
                    docElement.Add(deviceInfoList2);
                }

                // Keeps each entry with no DeviceFavoriteID in the set; an entry with no
                // DeviceFavoriteID child is kept, since All is true for an empty sequence. ToList
                // captures the kept entries before the list is cleared.
                var noDeleteDeviceInfoList2 = deviceInfoList2.Descendants("DeviceFavoriteInfo").Where(p => p.Descendants("DeviceFavoriteID").All(d => !deleteList.Contains(d.Value))).ToList();

                // For entries a, b and c with the set {b}, this logs 2, 3 and 1.
                LogService.InfoFormatted("Add count,{0},{1},{2}", noDeleteDeviceInfoList2.Count, deviceInfoList2.Nodes().Count(), deleteList.Count);

                // RemoveNodes clears the child nodes and RemoveAll also clears attributes, so the
                // list starts empty; any comment or text nodes it held are dropped.
                deviceInfoList2.RemoveNodes();

                deviceInfoList2.RemoveAll();

                // Re-adds the captured entries in their old order; the second log then shows 2 and
                // 2.
                deviceInfoList2.Add(noDeleteDeviceInfoList2);

                LogService.InfoFormatted("Add count2,{0},{1}", noDeleteDeviceInfoList2.Count, deviceInfoList2.Nodes().Count());

                LogService.Info("FavoriteVideoService DeleteFavoriteList***Remove DeviceFavoriteList End***");
            }

            SaveXElement(docElement);
        }

        private void SaveXElement(XElement xElement)
        {
            // Overwrites the whole favorites file with the given tree.
            xElement.Save(LocalFavoriteFilePath);
        }
    }
}
