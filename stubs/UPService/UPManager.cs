// Stand-in for the UPService framework (the maker's, not to be had): the bases that UPRequestManager and
// UPRequestWebManager derive from, with only the members they call or override. Settings come from one
// .NET-shaped settings file (configuration/userSettings/UPService.Properties.Settings); the M4GO ERP server
// calls go to its plain stand-in in M4GOServer.cs; the log goes to the console.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using K2Service;
using UPService.UPOnLineComponents;

namespace UPService
{
	public enum UPEventID
	{
		StartingRequest= 260, RequestExecuted, RequestTreatmentStarted, RequestRejected, RequestNoticed, RequestFailed,
		RequestExecutionFailed, ResponseFailed, JobNotFound, LoginFailed, StartTaskFailed, CompanyFailed
	}

	/// <summary>
	/// UPManager: what the service and the web managers share
	/// </summary>
	public abstract class UPManager
	{
		/// <summary>
		/// The settings file (the host program's own .config file unless set)
		/// </summary>
		public static string ConfigFile= AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
		protected internal ArrayList m_aCompanies= new ArrayList();
		protected int m_CurrentCompany= -1;
		private readonly string m_Name;
		private string m_Token;

		protected UPManager(string Name, bool Verbose)
		{
			m_Name= Name;
			this.Verbose= Verbose;
		}

		public bool Verbose { get; private set; }
		public string PathConfig { get { return ConfigFile; } }
		protected string TBToken { get { return m_Token; } }

		protected abstract string FirstTimerSetting {get;}
		protected abstract string FirstTimerDefault {get;}
		protected abstract string NormalTimerSetting {get;}
		protected abstract string NormalTimerDefault {get;}
		protected abstract string RecoverTimerSetting {get;}
		protected abstract string RecoverTimerDefault {get;}
		protected abstract bool IsRecovering {get;}
		protected abstract string TimerTick {get;}
		public abstract string LogSource {get;}
		public abstract void LoadCompanies(ref ArrayList aBadCompanies);

		/// <summary>
		/// Loads the companies of the settings (Company_NAME); one whose database can't be opened is a bad one
		/// </summary>
		protected void LoadCompanies(ref ArrayList aBadCompanies, bool bKeepBad, bool bCheckDatabase)
		{
			m_aCompanies.Clear();
			if(aBadCompanies == null) aBadCompanies= new ArrayList();
			XDocument xdConfig;
			foreach(XElement setting in Settings(null, out xdConfig).Elements("setting").Where(s => ((string)s.Attribute("name")).StartsWith("Company_")))
			{
				M4GOCompany Comp= new M4GOCompany(((string)setting.Attribute("name")).Substring(8), (string)setting.Element("value"));
				bool bGood= true;
				if(bCheckDatabase)
				{
					try
					{
						using(SqlConnection sqlConn= Comp.NewSqlConnection()) sqlConn.Open();
					}
					catch(Exception ex)
					{
						bGood= false;
						ReportException(ex, (int)UPEventID.CompanyFailed);
					}
				}
				if(bGood == false) aBadCompanies.Add(Comp);
				if(bGood == true || bKeepBad == true) m_aCompanies.Add(Comp);
			}
		}

		#region Settings
		private XElement Settings(string sUseConfigFile, out XDocument xdConfig)
		{
			xdConfig= XDocument.Load(sUseConfigFile ?? PathConfig);
			return xdConfig.Element("configuration").Element("userSettings").Element("UPService.Properties.Settings");
		}

		public string GetApplicationSetting(string Name, bool bDecrypt, string Default, string sUseConfigFile)
		{
			XDocument xdConfig;
			XElement setting= Settings(sUseConfigFile, out xdConfig).Elements("setting").FirstOrDefault(s => (string)s.Attribute("name") == Name);
			if(setting == null) return Default;
			return bDecrypt ? K2ServiceManager.DecryptConfigValue((string)setting.Element("value")) : (string)setting.Element("value");
		}

		/// <summary>
		/// Writes a setting into the settings file (bEncrypted: Value is already encrypted; it is written as given)
		/// </summary>
		public void SetApplicationSetting(string Name, string Value, bool bEncrypted, string sUseConfigFile)
		{
			XDocument xdConfig;
			XElement settings= Settings(sUseConfigFile, out xdConfig);
			XElement setting= settings.Elements("setting").FirstOrDefault(s => (string)s.Attribute("name") == Name);
			if(setting == null) settings.Add(setting= new XElement("setting", new XAttribute("name", Name), new XAttribute("serializeAs", "String"), new XElement("value")));
			setting.SetElementValue("value", Value);
			xdConfig.Save(sUseConfigFile ?? PathConfig);
		}

		/// <summary>
		/// The password of a M4GO user (setting M4GO_USER), null when none is set
		/// </summary>
		public string GetUserPassword(bool bDecrypt, string Company, string User, string sUseConfigFile)
		{
			string Name= "M4GO@"+Company+User;
			K2ServiceManager.AlphaNum(ref Name, '_');
			return GetApplicationSetting(Name, bDecrypt, null, sUseConfigFile);
		}

		/// <summary>
		/// A connection to the service's own database (setting ConnectionString), not opened
		/// </summary>
		public SqlConnection NewSQLConnection(bool bPooling)
		{
			return new SqlConnection(new SqlConnectionStringBuilder(GetApplicationSetting("ConnectionString", false, "", null)) { Pooling= bPooling }.ConnectionString);
		}
		#endregion

		#region Log
		protected internal void ReportException(Exception ex, int EventID) { WriteLog("Exception", ex.GetType().Name+": "+ex.Message, EventID); }
		protected internal void ReportError(string Error, int EventID) { WriteLog("Error", Error, EventID); }
		protected internal void ReportWarning(string Warning, int EventID) { WriteLog("Warning", Warning, EventID); }
		protected internal void ReportInformation(string Information, int EventID, bool bVerboseOnly)
		{
			if(bVerboseOnly == false || Verbose == true) WriteLog("Information", Information, EventID);
		}
		protected internal void ReportTaskNotCompleted(Task task, string Method, int EventID) { ReportError(Method+": "+task.Status, EventID); }

		protected virtual void WriteLog(string Kind, string Message, int EventID)
		{
			(Kind == "Information" ? Console.Out : Console.Error).WriteLine("{0} [{1}] {2} {3}: {4}", m_Name, LogSource, Kind, EventID, Message);
		}
		#endregion

		#region M4GO
		protected bool DoLogin(string Company, string User, string Password, string Application, string Function)
		{
			m_Token= M4GOServer.Login(Company, User, Password);
			return m_Token != null;
		}
		protected bool DoCreateTb(DateTime ApplicationDate) { return M4GOServer.IsLoggedIn(m_Token); }
		protected bool DoLock(string User, string DBName, string TableName, string LockKey, out bool MyLock) { return M4GOServer.Lock(m_Token, User, DBName, TableName, LockKey, out MyLock); }
		protected void DoUnlock(string DBName, string TableName, string LockKey) { M4GOServer.Unlock(DBName, TableName, LockKey); }
		protected bool DoCloseTb(bool bForce) { return M4GOServer.IsLoggedIn(m_Token); }
		protected void DoLogout(bool bForce)
		{
			M4GOServer.Logout(m_Token);
			m_Token= null;
		}
		protected XmlDocument EnumLocks() { return M4GOServer.EnumLocks(); }
		protected UP_OnLineComponentsClient GetUPOnLineComponents()
		{
			return new UP_OnLineComponentsClient(GetApplicationSetting("M4GOLogFolder", false, Path.GetTempPath(), null));
		}
		#endregion
	}

	/// <summary>
	/// The Windows service's manager: Run calls ExecuteService on its timer
	/// </summary>
	public abstract class UPServiceManager : UPManager
	{
		protected UPServiceManager(string Name, bool Verbose) : base(Name, Verbose) {}

		protected abstract bool ServiceIsWorking(ref System.Text.StringBuilder AuxInfo);
		protected abstract bool ServiceIsWaiting();
		protected abstract void ExecuteService();

		/// <summary>
		/// Waits the first timer's seconds, then runs a tick every normal (or recover) timer's seconds until Stop is set
		/// </summary>
		public void Run(WaitHandle Stop)
		{
			int Seconds;
			int.TryParse(GetApplicationSetting(FirstTimerSetting, false, FirstTimerDefault, null), out Seconds);
			while(Stop.WaitOne(Seconds*1000) == false)
			{
				ReportInformation(TimerTick, (int)UPEventID.StartingRequest, true);
				if(ServiceIsWaiting() == true) ExecuteService();
				int.TryParse(IsRecovering ? GetApplicationSetting(RecoverTimerSetting, false, RecoverTimerDefault, null) : GetApplicationSetting(NormalTimerSetting, false, NormalTimerDefault, null), out Seconds);
			}
		}
	}

	/// <summary>
	/// The web service's manager: builds the response document and keeps the log for it
	/// </summary>
	public abstract class UPWebServiceManager : UPManager
	{
		private readonly List<Tuple<string, int, string>> m_aWebLog= new List<Tuple<string, int, string>>();

		protected UPWebServiceManager(string Name, bool Verbose, HttpRequest Request, out XmlDocument xmlResponse) : base(Name, Verbose)
		{
			xmlResponse= new XmlDocument();
			XmlElement rootXml= xmlResponse.CreateElement(WSFolder);
			rootXml.SetAttribute("request", Request.Url.PathAndQuery);
			xmlResponse.AppendChild(rootXml);
			ArrayList aBadCompanies= new ArrayList();
			LoadCompanies(ref aBadCompanies);
		}

		public abstract string WSFolder {get;}
		public abstract string Log {get;}

		protected override void WriteLog(string Kind, string Message, int EventID)
		{
			base.WriteLog(Kind, Message, EventID);
			m_aWebLog.Add(Tuple.Create(Kind, EventID, Message));
		}

		protected void AddWebLogToXml(ref XmlDocument xmlResponse)
		{
			XmlElement logXml= xmlResponse.CreateElement("WebLog");
			foreach(Tuple<string, int, string> Entry in m_aWebLog)
			{
				XmlElement entryXml= xmlResponse.CreateElement(Entry.Item1);
				entryXml.SetAttribute("id", Entry.Item2.ToString());
				entryXml.InnerText= Entry.Item3;
				logXml.AppendChild(entryXml);
			}
			xmlResponse.DocumentElement.AppendChild(logXml);
		}
	}

	public static class WebServiceManager
	{
		/// <summary>
		/// Refuses (and logs why) a request that needs companies when none loaded
		/// </summary>
		public static bool IsRequestAllowed(bool bNeedCompanies, UPWebServiceManager Manager)
		{
			if(bNeedCompanies == true && Manager.m_aCompanies.Count == 0)
			{
				Manager.ReportError("No company loaded: the request is refused", (int)UPEventID.CompanyFailed);
				return false;
			}
			return true;
		}
	}
}
