/*
 * Wraps an online-user entity as a tree item for binding, with the entity as the only store. Each
 * settable property reads from Entity and writes back to it, then raises a change notification for
 * its own name only. ClientTypeDesc and LoginTime have no setter and are worked out again on each
 * read, from ClientType and the stored login time. DisplayText and LoginName both use
 * Entity.LoginName. Each instance starts with an empty child collection.
 */
using System.Linq.Expressions;
using JALLATIX.CU.Common.ViewModel;
using JALLATIX.CU.Entity.DTO.User;
using JALLATIX.CU.Entity.Enums.User;
using JALLATIX.EIVS.CoreService.Extensions;
using JALLATIX.EIVS.CoreService.Services;

namespace JALLATIX.CU.User.ViewModel
{
    /// <summary>
    /// 操作员树 OnLineUserDetailViewModel
    /// </summary>
    public class OnLineUserDetailViewModel : TreeItemBase<OnLineUserEntity>
    {
        public string ID
        {
            get { return Entity.ID; }
            set
            {
                Entity.ID = value;
                NotifyPropertyChanged(() => ID);
            }
        }

        public string UserID
        {
            get { return Entity.UserID; }
            set
            {
                Entity.UserID = value;
                NotifyPropertyChanged(() => UserID);
            }

        }

        public string LoginName
        {
            get { return Entity.LoginName; }
            set
            {
                Entity.LoginName = value;
                NotifyPropertyChanged(() => LoginName);
            }
        }

        public string DomainName
        {
            get { return Entity.DomainName; }
            set
            {
                Entity.DomainName = value;
                NotifyPropertyChanged(() => DomainName);
            }
        }

        public ClientTypeCode ClientType
        {
            get { return Entity.ClientType; }
            set
            {
                Entity.ClientType = value;
                NotifyPropertyChanged(() => ClientType);
            }
        }

        public string ClientTypeDesc
        {
            // The lookup key is the enum type name, a dot, then the value's name, built from
            // Entity.ClientType on each read. Setting ClientType raises no notification for
            // ClientTypeDesc, so a bound label keeps its old text until something re-reads it.
            get { return ResourcesService.FindLanguageResource(string.Format("{0}.{1}", typeof(ClientTypeCode).Name, Entity.ClientType.ToString())); }
        }

        public string IPAddress
        {
            get { return Entity.IPAddress; }
            set
            {
                Entity.IPAddress = value;
                NotifyPropertyChanged(() => IPAddress);
            }
        }

        public string MachineName
        {
            get { return Entity.MachineName; }
            set
            {
                Entity.MachineName = value;
                NotifyPropertyChanged(() => MachineName);
            }
        }

        public string LoginTime
        {
            // The stored value is converted to a DateTime, shifted to local time and formatted on
            // every read, so the text always follows the current entity value.
            get { return Entity.LoginTime.ToDateTime().ToLocalTime().ToStringDst(); }
        }

        public OnLineUserDetailViewModel(OnLineUserEntity entity)
            : base(entity)
        {
            // Each item gets its own new, empty child collection.
            Children = new ObservableCollectionAdv<TreeItemBase>();
        }


        /// <summary>
        /// Writes here land in the same entity field as LoginName, but only DisplayText is
        /// notified, so a view bound to LoginName does not refresh.
        /// </summary>
        public override string DisplayText
        {
            get { return Entity.LoginName; }
            set
            {
                Entity.LoginName = value;
                NotifyPropertyChanged(() => DisplayText);
            }
        }
    }
}
