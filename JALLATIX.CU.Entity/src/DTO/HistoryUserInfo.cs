/*
 * Holds one saved login's role, user name and id, password, server address, TLS flag, port, login
 * time and check state as an XML-serializable record. Each property passes values straight to its
 * backing field, so nulls and any strings are kept unchanged. Port and LoginTime are stored as
 * strings, so callers must parse them.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using JALLATIX.CU.Entity.Enums;
namespace JALLATIX.CU.Entity.DTO
{
	/// <summary>
	/// XmlRoot sets the root element name, and each XmlElement attribute gives its property an
	/// element of the same name.
	/// </summary>
	[Serializable]
	[XmlRoot("HistoryUserInfo")]
	public class HistoryUserInfo
	{
		private LoginRole userRole;

		private string userName;

		private string userId;

		private string password;

		private string serverIP;

		private bool isEnableTLS;

		private string port;

		private string loginTime;

		private LoginCheck userCheck;

		[XmlElement("UserRole")]
		public LoginRole UserRole
		{
			get
			{
				return userRole;
			}
			set
			{
				userRole = value;
			}
		}

		[XmlElement("UserName")]
		public string UserName
		{
			get
			{
				return userName;
			}
			set
			{
				userName = value;
			}
		}

		[XmlElement("UserId")]
		public string UserId
		{
			get
			{
				return userId;
			}
			set
			{
				userId = value;
			}
		}

		[XmlElement("Password")]
		public string Password
		{
			get
			{
				return password;
			}
			set
			{
				password = value;
			}
		}

		[XmlElement("ServerIP")]
		public string ServerIP
		{
			get
			{
				return serverIP;
			}
			set
			{
				serverIP = value;
			}
		}

		[XmlElement("IsEnableTLS")]
		public bool IsEnableTLS
		{
			get
			{
				return isEnableTLS;
			}
			set
			{
				isEnableTLS = value;
			}
		}

		[XmlElement(ElementName = "Port")]
		public string Port
		{
			get
			{
				return port;
			}
			set
			{
				port = value;
			}
		}

		[XmlElement("LoginTime")]
		public string LoginTime
		{
			get
			{
				return loginTime;
			}
			set
			{
				loginTime = value;
			}
		}

		[XmlElement("UserCheck")]
		public LoginCheck UserCheck
		{
			get
			{
				return userCheck;
			}
			set
			{
				userCheck = value;
			}
		}

		/// <summary>
		/// Returns UserName, so string formatting shows the user name, or null if it was never set.
		/// </summary>
		public override string ToString()
		{
			return UserName;
		}
	}
}
