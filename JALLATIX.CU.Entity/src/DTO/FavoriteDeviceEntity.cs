/*
 * Models favorite folders and favorited cameras from the favorites query as an in-memory tree.
 * Deserialization fills only the flat fields (IDs, parent folder ID, name, camera code, order
 * text). Parent and Children are XmlIgnore, so the tree has to be built afterwards with
 * AddChildFavorite or SetChildren, which both set each child's Parent back-link. A node is a
 * folder when it has no CameraCode, and a root when its ParentFolderId is empty or equals the
 * favoriteRoot constant. FavoriteDeviceInfoContent wraps the flat list as
 * Content/DeviceFavoriteList/DeviceFavoriteInfo.
 */
using System;using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;

namespace JALLATIX.CU.Entity.DTO
{
    // 专门用于SOAP接口返回结果里表示收藏对象的实体类，对应查询收藏列表接口返回的结果
    // 包含文件夹和收藏，用文件夹ID标识文件夹树里每一个节点
    [XmlRoot("DeviceFavoriteInfo")]
    [Serializable]
    public class FavoriteDeviceEntity : EntityBase
    {
        /// <summary>
        /// Sentinel parent ID: IsRoot treats a node whose ParentFolderId equals it the same as a
        /// node with no parent ID.
        /// </summary>
        public const string RootFavoriteId = "favoriteRoot";
        /// <summary>
        /// 收藏是否是根节点
        /// </summary>
        [XmlIgnore]
        public bool IsRoot
        {
            get
            {
                return string.IsNullOrEmpty(ParentFolderId) || ParentFolderId == RootFavoriteId;
            }
        }

        /// <summary>
        /// Stays null until the first read of Children or the first AddChildFavorite, so MaxOrder
        /// can return 0 without allocating a list.
        /// </summary>
        private List<FavoriteDeviceEntity> children = null;

        // 指向父亲节点，方便查找
        private FavoriteDeviceEntity parent = null;

        [XmlIgnore]
        public FavoriteDeviceEntity Parent
        {
            get
            {
                return parent;
            }
            set
            {
                parent = value;
            }
        }

        [XmlIgnore]
        public List<FavoriteDeviceEntity> Children
        {
            get
            {
                // Creates the list on first read, so Children never returns null. SetChildren can
                // store null through the private setter, and the next read then replaces it with a
                // new empty list.
                return children ?? (children = new List<FavoriteDeviceEntity>());
            }

            private set
            {
                children = value;
            }
        }

        //收藏对象唯一标识 uuid
        private string deviceFavoriteId;

        [XmlElement(ElementName = "DeviceFavoriteID")]
        public string DeviceFavoriteId
        {
            get
            {
                return deviceFavoriteId;
            }
            set
            {
                deviceFavoriteId = value;
            }
        }


        //文件夹Id
        //如果节点是文件夹时，uuid=FolderID
        //如果节点是文件时，非UUID，值=CameraCode
        private string folderId;

        [XmlElement(ElementName = "FolderID")]
        public string FolderId
        {
            get
            {
                return folderId;
            }
            set
            {
                folderId = value;
            }
        }

        //父亲文件夹Id，同级列表里，有文件夹也有文件的话，文件夹放在前面
        private string parentFolderId;

        [XmlElement(ElementName = "ParentFolderID")]
        public string ParentFolderId
        {
            get
            {
                return parentFolderId;
            }
            set
            {
                parentFolderId = value;
            }
        }

        private string folderName;

        [XmlElement(ElementName = "FolderName")]
        public string FolderName
        {
            get
            {
                return folderName;
            }
            set
            {
                folderName = value;
            }
        }

        /// <summary>
        /// 如果收藏是收藏视频，这里对应设备编码
        /// </summary>
        private string cameraCode;
        [XmlElement(ElementName = "DeviceCode")]
        public string CameraCode
        {
            get
            {
                return cameraCode;
            }
            set
            {
                cameraCode = value;
            }
        }

        /// <summary>
        /// Order as the raw text of the OrderNO element; OrderNo is the integer view of it.
        /// </summary>
        private string orderNO;

        [XmlElement(ElementName = "OrderNO")]
        public string OrderNO
        {
            get
            {
                return orderNO;
            }

            set
            {
                orderNO = value;
            }
        }

        /// <summary>
        /// int.MinValue marks the integer order as not yet parsed from OrderNO.
        /// </summary>
        private int orderNo = int.MinValue;

        [XmlIgnore]
        public int OrderNo
        {
            get
            {
                // Parsed once and then cached. If OrderNO is null or not an integer, TryParse
                // stores 0, so the node reads as order 0. Later direct changes to OrderNO are not
                // picked up. E.g. OrderNO "7" gives 7, and 7 stays in the field.
                if (orderNo == int.MinValue)
                {
                    int.TryParse(OrderNO, out orderNo);
                }
                return orderNo;
            }
            set
            {
                // Writes both forms so the serialized text matches the integer, e.g. 5 stores 5
                // and "5".
                orderNo = value;
                OrderNO = value.ToString();
            }
        }

        [XmlIgnore]
        public bool IsFolder
        {
            get
            {
                // A node with a null or empty CameraCode counts as a folder; a camera favorite
                // carries its device code here.
                return string.IsNullOrEmpty(CameraCode);
            }
        }

        /// <summary>
        /// Adds child under this node and sets its Parent. An indexOf of -1 means default
        /// placement: a folder goes right after the folders already counted in the list, and a
        /// camera goes at the end. Any other index inserts at that position when it is below Count
        /// and appends otherwise. The child is not removed from an earlier parent's list; only its
        /// Parent reference changes.
        /// </summary>
        public void AddChildFavorite(FavoriteDeviceEntity child, int indexOf = -1)
        {
            if (children == null)
            {
                children = new List<FavoriteDeviceEntity>();
            }
            // 如果我是文件夹，文件夹放在第一个文件的上面
            // 如果我是文件，仅仅添加到后面就行了，因为文件和文件夹之间的顺序先不管
            if (child.IsFolder)
            {
                if (indexOf == -1)
                {
                    // The folder count is the insert position, which keeps folders first only if
                    // they already precede every camera. E.g. children [F1, F2, C1] give len 2, so
                    // a new folder lands at index 2, ahead of C1.
                    int len = children.Count(p => p.IsFolder);
                    // When every child is a folder, len equals Count and the folder is simply
                    // appended.
                    if (len < children.Count)
                    {
                        children.Insert(len, child);
                    }
                    else
                    {
                        children.Add(child);
                    }
                }
                else
                {
                    // For folders, pass -1 or a non-negative index: only the upper bound is
                    // checked, and List.Insert throws ArgumentOutOfRangeException for any other
                    // negative value.
                    if (indexOf < children.Count)
                    {
                        children.Insert(indexOf, child);
                    }
                    else
                    {
                        children.Add(child);
                    }
                }
            }
            else
            {
                // For cameras, any out-of-range index, negative ones included, falls through to an
                // append.
                if (indexOf >= 0 && indexOf < children.Count)
                {
                    children.Insert(indexOf, child);
                }
                else
                {
                    children.Add(child);
                }
            }

            // Set after either branch has placed the child, so the back-link always exists;
            // IsParentOrGrand walks these links.
            child.Parent = this;
        }

        [XmlIgnore]
        public int MaxOrder
        {
            get
            {
                // An empty or never-created list yields 0 instead of letting Max throw on an empty
                // sequence.
                if (children == null || children.Count == 0)
                {
                    return 0;
                }
                // Uses each child's parsed OrderNo, so missing or unparsable order text counts as
                // 0; e.g. orders "3", "x", "9" give 9.
                return children.Max(p => p.OrderNo);
            }
        }

        /// <summary>
        /// Replaces this node's children with the given list, stored by reference, and points each
        /// of its items at this node. The first ForEach runs over the same new items, not the old
        /// ones, so previous children keep their Parent pointing here. Passing null empties the
        /// node, and the next read of Children returns a new empty list.
        /// </summary>
        public void SetChildren(List<FavoriteDeviceEntity> children)
        {
            if (children != null)
            {
                children.ForEach(p => p.Parent = null);
            }
            this.Children = children;
            if (children != null)
            {
                children.ForEach(p => p.Parent = this);
            }
        }

        private bool isNeedToInvokeServiceForOrder = false;

        [XmlIgnore]
        public bool IsNeedToInvokeServiceForOrder
        {
            get
            {
                return isNeedToInvokeServiceForOrder;
            }

            set
            {
                isNeedToInvokeServiceForOrder = value;
            }
        }

        /// <summary>
        /// Returns true when this node is an ancestor of folder, found by walking folder's Parent
        /// links up until null. A node is not its own ancestor, and null gives false. E.g. for R
        /// &gt; A &gt; B, R.IsParentOrGrand(B) is true and B.IsParentOrGrand(R) is false. Nodes
        /// straight from XML have no Parent links, so the result is false for them until the tree
        /// is built.
        /// </summary>
        public bool IsParentOrGrand(FavoriteDeviceEntity folder)
        {
            if (folder == null || this == folder)
            {
                return false;
            }

            FavoriteDeviceEntity parentFolder = folder.Parent;
            while (parentFolder != null)
            {
                if (parentFolder == this)
                {
                    return true;
                }
                parentFolder = parentFolder.Parent;
            }

            return false;
        }

        /// <summary>
        /// Copies only the ID, name and camera fields. Parent, Children, order values and
        /// IsNeedToInvokeServiceForOrder keep their defaults, so the copy is detached from the tree
        /// and its OrderNo reads as 0.
        /// </summary>
        public FavoriteDeviceEntity Clone()
        {
            return new FavoriteDeviceEntity
            {
                CameraCode = this.CameraCode,
                DeviceFavoriteId = this.DeviceFavoriteId,
                FolderId = this.FolderId,
                ParentFolderId = this.ParentFolderId,
                FolderName = this.FolderName
            };
        }
    }

    /// <summary>
    /// Root of the favorites query result. Each DeviceFavoriteInfo item becomes one flat
    /// FavoriteDeviceEntity with no Parent or Children set.
    /// </summary>
    [XmlRoot("Content")]
    [Serializable]
    public class FavoriteDeviceInfoContent
    {
        private List<FavoriteDeviceEntity> favoriteDeviceInfoList;

        [XmlArray("DeviceFavoriteList")]
        [XmlArrayItem("DeviceFavoriteInfo")]
        public List<FavoriteDeviceEntity> FavoriteDeviceInfoList
        {
            get
            {
                return favoriteDeviceInfoList;
            }

            set
            {
                favoriteDeviceInfoList = value;
            }
        }
    }
}
