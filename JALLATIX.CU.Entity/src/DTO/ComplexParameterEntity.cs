/*
 * Holds the settings of one complex rule: a name, a ComplexRuleType, three unsigned timing counts,
 * an alarm flag and a list of rule-type entries. The properties raise no change notifications, so
 * only edits to the list itself can be observed, through ObservableCollection events.
 */
using System.Linq.Expressions;
using System.Collections.ObjectModel;
using JALLATIX.CU.Entity.Enums;

namespace JALLATIX.CU.Entity.DTO
{
    public class ComplexParameterEntity
    {

        /// <summary>
        /// RuleTypeList starts as an empty collection so callers can add entries without a null
        /// check, though its setter can still replace it, including with null.
        /// </summary>
        public ComplexParameterEntity()
        {
            RuleTypeList = new ObservableCollection<RuleTypeInfoEntity>();
        }

        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }


        private ComplexRuleType _complextype;

        public ComplexRuleType ComplexType
        {
            get { return _complextype; }
            set { _complextype = value; }
        }


        private uint _repeattime;

        public uint RepeatTime
        {
            get { return _repeattime; }
            set { _repeattime = value; }
        }


        private uint _validtime;

        public uint ValidTime
        {
            get { return _validtime; }
            set { _validtime = value; }
        }

        private bool _isalarmvalid;

        public bool IsAlarmValid
        {
            get { return _isalarmvalid; }
            set { _isalarmvalid = value; }
        }

        private uint _shortesttime;

        public uint ShortestTime
        {
            get { return _shortesttime; }
            set { _shortesttime = value; }
        }

        private ObservableCollection<RuleTypeInfoEntity> _ruletypelist;

        public virtual ObservableCollection<RuleTypeInfoEntity> RuleTypeList
        {
            get { return _ruletypelist; }
            set { _ruletypelist = value; }
        }
    }
}
