/*
 * Holds a named network type and its child types, forming a tree of instances of this same class.
 */
using System.Collections.ObjectModel;

namespace JALLATIX.CU.Entity.DTO.NetworkManagement
{
	public class NetTypeInfoEntity :EntityBase
	{


        private string _TypeName;
        public string TypeName { get { return _TypeName; } set { _TypeName = value; } }

        /// <summary>
        /// Starts null, since nothing here creates it, so a collection must be assigned before
        /// children are added.
        /// </summary>
        private ObservableCollection<NetTypeInfoEntity> _ChildrenType;
        public ObservableCollection<NetTypeInfoEntity> ChildrenType { get { return _ChildrenType; } set { _ChildrenType = value; } }
                




    }
}
