/*
 * A tree node that holds a name and an observable collection of child nodes of the same type, so a
 * hierarchy can be built and watched for changes.
 */
using System.Collections.ObjectModel;
namespace JALLATIX.CU.Entity.DTO.NetworkManagement {
    public class NetInfoEntity : EntityBase {
        private string netName;
        /// <summary>
        /// Starts null; a caller must assign a collection before adding child nodes.
        /// </summary>
        private ObservableCollection<NetInfoEntity> children;
        public string NetName {
            get { return netName; }
            set { netName = value; }
        }
        public ObservableCollection<NetInfoEntity> Children {
            get { return children; }
            set { children = value; }
        }
        public NetInfoEntity() {
        }
    }
}
