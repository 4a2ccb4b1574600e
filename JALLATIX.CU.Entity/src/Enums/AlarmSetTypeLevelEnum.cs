namespace JALLATIX.CU.Entity.Enums
{
   /// <summary>
    /// 策略增加,枚举类型，方便使用，涉及，"电视墙入口"
    /// </summary> 
public enum AlarmSetTypeLevelEnum
{
    /// <summary>
    /// No XmlEnum codes, so XML carries the member names.
    /// </summary>
    Normal = 0,  // 正常
    Add = 1,     // 增加告警等级
    Remove = 2   // 消除告警等级
}
}
