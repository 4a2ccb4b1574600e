/*
 * Abstract base for device data objects that holds three plain string properties: code, name and
 * parent code, each virtual so subclasses can override the accessors.
 */
namespace JALLATIX.CU.Entity.DTO
{
    public abstract class DeviceEntityBase : EntityBase
    {
        private string _Code;
        public virtual string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        private string _Name;
        public virtual string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _ParentCode;
        public virtual string ParentCode
        {
            get { return _ParentCode; }
            set { _ParentCode = value; }
        }
    }
}
