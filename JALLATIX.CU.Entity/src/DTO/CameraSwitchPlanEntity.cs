/*
 * Holds a camera switch plan as XML: a switch ID, a TV wall ID and its timetable in
 * SequencePlanEn. IsToStarted checks whether the timetable covers a given moment and returns the
 * matching time slot. IsTmpPuased is kept in memory only and is never written to XML.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
namespace JALLATIX.CU.Entity.DTO
{
	[Serializable]
	[XmlRoot("CameraSwitchPlan")]
	public class CameraSwitchPlanEntity : EntityBase
	{
		[XmlElement(ElementName = "CameraSwitchID")]
		public string CameraSwitchID;

		private string _tvWallID;

		[XmlElement(ElementName = "TVWallID")]
		public string TVWallID
		{
			get
			{
				return this._tvWallID;
			}
			set
			{
				this._tvWallID = value;
			}
		}

		[XmlIgnore]
		public bool IsTmpPuased { get; set; }

		/// <summary>是否定时启动了播放序列，如果定时启动了，返回true，timeInfo表示启动的时间信息</summary>
		public bool IsToStarted(DateTime dt, out TimeInfo timeInfo)
		{
			// A disabled plan never starts, whatever the timetable says.
			if (SequencePlanEn.IsEnable)
			{
				// A daily plan reads only the first PlanInfo entry and returns its first time slot
				// that contains dt.
				if (SequencePlanEn.PlanType == JALLATIX.CU.Entity.Enums.PlanTimeType.DailyPlan)
				{
					timeInfo = SequencePlanEn.PlanInfoList.FirstOrDefault().TimeList.FirstOrDefault(p => p.IsInTime(dt));
					return timeInfo != null;
				}
				else if (SequencePlanEn.PlanType == JALLATIX.CU.Entity.Enums.PlanTimeType.WeeklyPlan)
				{
					// A weekly plan takes two steps: it finds the first PlanInfo entry matching
					// dt, then the first time slot in that entry that matches too.
					var info = SequencePlanEn.PlanInfoList.FirstOrDefault(p => p.IsInTime(dt));
					if (info == null)
						timeInfo = null;
					else
						timeInfo = info.TimeList.FirstOrDefault(p => p.IsInTime(dt));
					return timeInfo != null;
				}
				else
				{
					// Any plan type other than daily or weekly throws, so callers must handle new
					// enum values.
					throw new ArgumentException(string.Format("No sequence plane type,{0}", SequencePlanEn.PlanType));
				}
			}
			else
			{
				timeInfo = null;
				return false;
			}
		}

		[XmlElement(ElementName = "Plan")]
		public SequencePlanEntity SequencePlanEn;
	}
}
