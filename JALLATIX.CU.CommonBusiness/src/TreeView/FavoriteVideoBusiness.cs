/*
 * Keeps the favorites tree of folders and videos in memory, in step with FavoriteVideoService.
 * LoadInfo fills the two public lists and links each folder to its children, so it must run before
 * the methods that read or change those lists. Create, move and delete calls update the parent and
 * child links and the flat lists on this side, and pass the same change to the service.
 * MoveFavorite marks the affected parent with IsNeedToInvokeServiceForOrder, and
 * IsNeedToInvokeServiceForOrder() reports whether any listed folder carries that mark.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALLATIX.CU.Entity.DTO;
using JALLATIX.CU.CommonService;
using JALLATIX.CU.Entity.Enums;
using JALLATIX.EIVS.CoreService;
using JALLATIX.EIVS.CoreService.Extensions;

namespace JALLATIX.CU.CommonBusiness.TreeView
{
    public class FavoriteVideoBusiness
    {

        public readonly FavoriteVideoService _service;
        /// <summary>
        /// Flat list of folder entries. It stays null until LoadInfo or CreateFolder sets it, and
        /// CreateFolder, DeleteFavoriteList and the service's out parameter can replace it with a
        /// new instance.
        /// </summary>
        public List<FavoriteDeviceEntity> favoriteFolderList;
        /// <summary>
        /// Flat list of video entries. It stays null until LoadInfo, and DeleteFavoriteList and the
        /// list form of RemoveFavoriteFromList replace it with a new instance.
        /// </summary>
        public List<FavoriteDeviceEntity> favoriteVideoList;

        #region Constructors

        public FavoriteVideoBusiness()
        {
            _service = new FavoriteVideoService();
        }

        #endregion

        #region IFavoriteVideoBusiness Members

        public List<FavoriteDeviceEntity> LoadInfo()
        {
            // Refreshes both flat lists through the out parameters. The combined list is then
            // linked into a tree: each folder gets, as its children, the entries whose
            // ParentFolderId equals its FolderId.
            List<FavoriteDeviceEntity> favoriteList = _service.GetFavoriteInfo(out favoriteFolderList, out favoriteVideoList);
            favoriteList.Where(p => p.IsFolder).ForEach(p =>
            {
                List<FavoriteDeviceEntity> children = favoriteList.Where(child => child.ParentFolderId == p.FolderId).ToList();
                p.SetChildren(children);
            });
            return favoriteList;
        }

        public List<FavoriteDeviceEntity> GetFolders()
        {
            return favoriteFolderList;
        }

        public List<FavoriteDeviceEntity> GetVideos()
        {
            return favoriteVideoList;
        }

        public FavoriteDeviceEntity CreateFolder(FavoriteDeviceEntity favoriteFolderEntity, string folderName)
        {
            FavoriteDeviceEntity newFolderInfo = null;
            // A null parent creates the folder with an empty parent id. Otherwise the new folder
            // is created under the given folder and added to its children.
            if (favoriteFolderEntity == null)
            {
                newFolderInfo = _service.CreateFolder(string.Empty, folderName);
            }
            else
            {
                newFolderInfo = _service.CreateFolder(favoriteFolderEntity.FolderId, folderName);
                favoriteFolderEntity.AddChildFavorite(newFolderInfo);
            }
            FavoriteDeviceEntity parentEntity = null;
            if (favoriteFolderList == null)
            {
                favoriteFolderList = new List<FavoriteDeviceEntity>();
                GetFolders();
            }
            // Looks up the new folder's parent in the flat list by ParentFolderId and links the
            // two both ways.
            foreach (var folder in favoriteFolderList)
            {
                if (folder.FolderId == newFolderInfo.ParentFolderId)
                {
                    parentEntity = folder;
                    break;
                }
            }
            if (parentEntity != null)
            {
                parentEntity.AddChildFavorite(newFolderInfo);
                newFolderInfo.Parent = parentEntity;
            }
            favoriteFolderList.Add(newFolderInfo);
            // Re-sorting builds a new list, so callers that kept the old instance from GetFolders
            // do not see the new folder.
            favoriteFolderList = favoriteFolderList.OrderBy(p => p.OrderNo).ToList();
            return newFolderInfo;
        }

        public bool ModifyFolder(FavoriteDeviceEntity favoriteFolderEntity, string folderName)
        {
            return _service.ModifyFolderName(favoriteFolderEntity, folderName);
        }

        public bool DeleteFolder(FavoriteDeviceEntity entity)
        {
            // The folder is removed from its parent and from the flat list only after the service
            // reports success. The flat list loses every entry with that FolderId.
            if (_service.DeleteFolder(entity.FolderId))
            {
                entity.Parent.Children.Remove(entity);
                favoriteFolderList.RemoveAll(f => f.FolderId == entity.FolderId);
                return true;
            }
            return false;
        }

        public bool DeleteVideo(FavoriteDeviceEntity entity)
        {
            // The video is removed from the local lists before the service call, and stays removed
            // whatever the call returns.
            favoriteVideoList.Remove(entity);
            entity.Parent.Children.Remove(entity);
            return _service.DeleteVideo(entity.DeviceFavoriteId);
        }

        public List<FavoriteDeviceEntity> AddVideo(List<FavoriteDeviceEntity> lstVideoEntity)
        {
            return _service.AddVideo(lstVideoEntity, string.Empty, false);
        }

        public void MoveFavorite(FavoriteDeviceEntity target, FavoriteDeviceEntity source, DragOverState moveStatus = DragOverState.In)
        {
            string parentFolderId = string.Empty;
            int currOrderNo = 0;
            FavoriteDeviceEntity parentNode = null;
            // The source leaves its old parent first, so the index lookups below are taken without
            // it.
            source.Parent.Children.Remove(source);
            string movedAfterId = string.Empty;
            try
            {
                switch (moveStatus)
                {
                    // Dropping into a folder appends the source as its last child, with order
                    // MaxOrder + 1.
                    case DragOverState.In:
                        parentFolderId = target.FolderId;
                        currOrderNo = target.MaxOrder + 1;
                        parentNode = target;
                        target.AddChildFavorite(source);
                        target.IsNeedToInvokeServiceForOrder = true;
                        break;
                    case DragOverState.After:
                        target.Parent.IsNeedToInvokeServiceForOrder = true;
                        parentFolderId = target.ParentFolderId;
                        currOrderNo = target.OrderNo + 1;
                        // The source goes in right after the target. A target at index 2 of 5
                        // children gives position 3. A target at index 4 gives 5, which equals
                        // Count, so the source is appended.
                        int pos = target.Parent.Children.IndexOf(target) + 1;
                        if (pos < target.Parent.Children.Count)
                        {
                            target.Parent.Children.Insert(pos, source);
                        }
                        else
                        {
                            target.Parent.Children.Add(source);
                        }
                        movedAfterId = target.IsFolder ? target.FolderId : target.DeviceFavoriteId;
                        parentNode = target.Parent;
                        break;
                    case DragOverState.Before:
                        target.Parent.IsNeedToInvokeServiceForOrder = true;
                        parentFolderId = target.ParentFolderId;
                        // Dropping before a target takes over the target's OrderNo and index,
                        // which pushes the target down one place.
                        currOrderNo = target.OrderNo;
                        pos = target.Parent.Children.IndexOf(target);
                        target.Parent.Children.Insert(pos, source);
                        movedAfterId = target.IsFolder ? target.FolderId : target.DeviceFavoriteId;
                        parentNode = target.Parent;
                        break;
                }
            }
            catch (Exception err)
            {
                LogService.Error(err);
            }
            if (source.IsFolder)
            {
                // The bool passed to the service is true only for Before. movedAfterId stays empty
                // for In.
                _service.MoveFolder(parentFolderId, source, movedAfterId, moveStatus == DragOverState.Before);
            }
            else
            {
                _service.MoveDevice(parentFolderId, source, movedAfterId, moveStatus == DragOverState.Before);
            }
            source.OrderNo = currOrderNo;
            source.ParentFolderId = parentFolderId;
            source.Parent = parentNode;
        }

        public bool IsNeedToInvokeServiceForOrder()
        {
            // Returns false while the folder list is null, before anything is loaded.
            return this.favoriteFolderList != null
                && this.favoriteFolderList.Any(p => p.IsNeedToInvokeServiceForOrder);
        }

        private FavoriteDeviceEntity RootFolderEntity { get; set; }

        public FavoriteDeviceEntity CreateRootFolder()
        {
            // Each call builds a new root with the fixed id "favoriteRoot" and keeps it in
            // RootFolderEntity.
            RootFolderEntity = new FavoriteDeviceEntity() { FolderName = "Favorite".FindResource(), FolderId = "favoriteRoot" };
            return RootFolderEntity;
        }

        public void AddFavoriteToList(FavoriteDeviceEntity favoriteDeviceEntity)
        {
            if (favoriteDeviceEntity.IsFolder)
            {
                this.favoriteFolderList.Add(favoriteDeviceEntity);
            }
            else
            {
                this.favoriteVideoList.Add(favoriteDeviceEntity);
            }
        }

        public void RemoveFavoriteFromList(FavoriteDeviceEntity favoriteDeviceEntity)
        {
            // Detaches the entry from its parent's children when that collection exists, then
            // removes it from the flat list that matches its kind.
            if (favoriteDeviceEntity.Parent.Children != null)
            {
                favoriteDeviceEntity.Parent.Children.Remove(favoriteDeviceEntity);
            }

            if (favoriteDeviceEntity.IsFolder)
            {
                this.favoriteFolderList.Remove(favoriteDeviceEntity);
            }
            else
            {
                this.favoriteVideoList.Remove(favoriteDeviceEntity);
            }
        }

        public void DeleteFavoriteList(HashSet<FavoriteDeviceEntity> deleteList)
        {
            HashSet<string> deletedFolderSet = new HashSet<string>();
            HashSet<string> deletedVideoSet = new HashSet<string>();
            LogService.Info("FavoriteVideoBusiness DeleteFavoriteList***remove favoriteVideoList beigin***");
            // Rebuilds both flat lists without the entries in deleteList. The set's own equality
            // test decides which entries match.
            favoriteVideoList = this.favoriteVideoList.Where(p => !deleteList.Contains(p)).ToList();
            favoriteFolderList = this.favoriteFolderList.Where(p => !deleteList.Contains(p)).ToList();
            LogService.Info("FavoriteVideoBusiness DeleteFavoriteList***remove favoriteVideoList end***");
            // Collects device favorite ids for videos and folder ids for folders, with duplicates
            // merged. Each kind is sent in one service call, only when it has ids, and the flag is
            // true for folders.
            deletedVideoSet = deleteList.Where(p => !p.IsFolder).ToHashSet(p => p.DeviceFavoriteId);
            deletedFolderSet = deleteList.Where(p => p.IsFolder).ToHashSet(p => p.FolderId);

            if (deletedFolderSet.Count > 0)
            {
                _service.DeleteFavoriteList(deletedFolderSet, true);
            }
            if (deletedVideoSet.Count > 0)
            {
                _service.DeleteFavoriteList(deletedVideoSet, false);
            }
        }
        /// <summary>
        /// 设置别名
        /// </summary>
        /// <param name="cameraCode">摄像机编码</param>
        /// <param name="aliasName">别名</param>
        public void SetCameraAliasName(string cameraCode, string aliasName)
        {
            // Each call creates a new VideoService to set the alias for the camera code.
            VideoService _videoService = new VideoService();
            _videoService.SetAliasName(cameraCode, aliasName);
        }

        #endregion

        public void RemoveFavoriteFromList(List<FavoriteDeviceEntity> children, IEnumerable<FavoriteDeviceEntity> devices)
        {
            // The children list is cleared and refilled in place, so anything that holds that same
            // list sees the removal. The video flat list is replaced with a filtered copy, and the
            // folder list is left as it is.
            HashSet<FavoriteDeviceEntity> set = devices.ToHashSet();
            List<FavoriteDeviceEntity> rets = children.Where(p => !set.Contains(p)).ToList();
            children.Clear();
            children.AddRange(rets);
            favoriteVideoList = favoriteVideoList.Where(p => !set.Contains(p)).ToList();
        }
    }
}
