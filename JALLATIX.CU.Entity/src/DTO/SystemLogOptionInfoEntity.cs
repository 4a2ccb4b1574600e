/*
 * Carries one system log record for XML exchange, together with fields used for querying and
 * display. Properties marked XmlElement map to the given element names, such as ClientIp to
 * ClientIP, OptionGrade to Grade and ErrCode to ErrorCode. Properties marked XmlIgnore stay out of
 * the XML: the time range, the checked flag, OpreaFunction and the four name lists.
 * OperationFunctionAndName and AccountAndIP have no attribute, so XmlSerializer writes them under
 * their own property names. Every property is virtual, so a subclass can override it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// 系统日志数据实体
	/// </summary>
    [Serializable]
    public class SystemLogOptionInfoEntity
	{
		/// <summary>
		/// Only these six properties get initial values; the other strings start null, and
		/// XmlSerializer omits null string elements.
		/// </summary>
		public SystemLogOptionInfoEntity()
		{
			// New entries start unchecked in any list that shows them.
			this.IsItemChecked = false;
            // An empty string, unlike null, is still written as an empty AdditionalInfo element.
            this.AdditionalInfo = string.Empty;
            // Each list is its own empty instance, so callers can add names without null checks,
            // and entries are never shared between records.
            this.ResultName = new List<string>();
            this.ObjectCodeName = new List<string>();
            this.OpreaFunctionName = new List<string>();
            // The four lists are XmlIgnore, so their contents are lost in an XML round trip and a
            // deserialized record keeps these empty lists.
            this.OperationCodeName = new List<string>();
		}

		#region 日志查询公共部分

        /// <summary>
        /// 开始时间
        /// </summary>
        [XmlIgnore]
        public virtual string StartTime { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        [XmlIgnore]
        public virtual string EndTime { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
		[XmlIgnore]
        public virtual bool IsItemChecked { get; set; }
		
		#endregion
        
        #region 业务接口使用

        /// <summary>
        /// 操作员账户
        /// </summary>
        [XmlElement("Account")]
        public virtual string Account { get; set; }

        /// <summary>
        /// 客户端的IP
        /// </summary>
        [XmlElement("ClientIP")]
        public virtual string ClientIp { get; set; }

        /// <summary>
        /// 日志等级
        /// </summary>
        [XmlElement("Grade")]
        public virtual string OptionGrade { get; set; }

        /// <summary>
        /// 服务代码
        /// </summary>
        [XmlElement("ServiceCode")]
        public virtual string ServiceCode { get; set; }

        /// <summary>
        /// 模块类型
        /// </summary>
        [XmlElement("ModuleType")]
        public virtual string OptionModuleType { get; set; }

        /// <summary>
        /// 模块代码
        /// </summary>
        [XmlElement("ModuleCode")]
        public virtual string OptionModuleCode { get; set; }

        /// <summary>
        /// 操作代码
        /// </summary>
        [XmlElement("OperationCode")]
        public virtual string OperationCode { get; set; }

        /// <summary>
        /// 操作代码名称
        /// </summary>
        [XmlIgnore]
        public virtual List<string> OperationCodeName { get; set; }
        
        /// <summary>
        /// 操作功能
        /// </summary>
        [XmlIgnore]
        public virtual string OpreaFunction { get; set; }

        /// <summary>
        /// 操作功能名称
        /// </summary>
        [XmlIgnore]
        public virtual List<string> OpreaFunctionName { get; set; }

        /// <summary>
        /// 操作对象代码
        /// </summary>
        [XmlElement("OperationObjectCode")]
        public virtual string ObjectCode { get; set; }

        /// <summary>
        /// 操作对象名称
        /// </summary>
        [XmlIgnore]
        public virtual List<string> ObjectCodeName { get; set; }

        /// <summary>
        /// 发生时间
        /// </summary>
        [XmlElement("OccurTime")]
        public virtual string OccurTime { get; set; }

        /// <summary>
        /// 错误代码
        /// </summary>
        [XmlElement("ErrorCode")]
        public virtual string ErrCode { get; set; }

        /// <summary>
        /// 操作结果
        /// </summary>
        [XmlElement("Result")]
        public virtual string Result { get; set; }

        /// <summary>
        /// 操作结果名称
        /// </summary>
        [XmlIgnore]
        public virtual List<string> ResultName { get; set; }

        /// <summary>
        /// 附加信息
        /// </summary>
        [XmlElement("AdditionalInfo")]
        public virtual string AdditionalInfo { get; set; }

        /// <summary>
        /// 操作功能和操作功能名称
        /// </summary>
        public virtual string OperationFunctionAndName { get; set; }

        /// <summary>
        /// 账户和IP地址
        /// </summary>
        public virtual string AccountAndIP { get; set; }
        #endregion
		
	}
}
