/*
 * Holds a sequence timetable: an on/off flag, the plan type and the list of plan entries. The flag
 * is stored as a bool but written to XML as 0 or 1.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	[Serializable]
	[XmlRoot("Plan")]
	public class SequencePlanEntity : EntityBase
	{
		private bool _isEnable;
		private JALLATIX.CU.Entity.Enums.PlanTimeType _planType;
		private List<ComPlanInfoEntity> _planInfoList;

		/// <summary>
		/// The bool is hidden from XML. It is read and written through the int property _IsEnable,
		/// which maps to the IsEnable element.
		/// </summary>
		[XmlIgnore]
		public virtual bool IsEnable
		{
			get
			{
				return this._isEnable;
			}
			set
			{
				this._isEnable = value;
			}
		}

		[XmlElement(ElementName = "IsEnable")]
		public int _IsEnable
		{
			get
			{
				return this.IsEnable ? 1 : 0;
			}
			set
			{
				// Only 1 turns the plan on. For example, 0, 2 or -1 all set IsEnable to false.
				this.IsEnable = (value == 1 ? 1 : 0) == 1 ? true : false;
			}
		}

		[XmlElement(ElementName = "PlanType")]
		public virtual JALLATIX.CU.Entity.Enums.PlanTimeType PlanType
		{
			get
			{
				return this._planType;
			}
			set
			{
				this._planType = value;
			}
		}

		/// <summary>
		/// Written as a PlanList element with one PlanInfo child for each entry.
		/// </summary>
		[XmlArray(ElementName = "PlanList")]
		[XmlArrayItem(ElementName = "PlanInfo")]
		public virtual List<ComPlanInfoEntity> PlanInfoList
		{
			get
			{
				return this._planInfoList;
			}
			set
			{
				this._planInfoList = value;
			}
		}
	}
}
