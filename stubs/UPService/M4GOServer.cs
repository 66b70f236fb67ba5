// Plain stand-in for the M4GO ERP server (a host program, not rebuilt): its login manager hands out fresh
// tokens, its lock manager keeps a real lock table, and its UP_OnLine web service refuses a token that login
// did not hand out, else writes a small XML log naming the request into the M4GOLogFolder setting's folder
// and answers with it: one record read and done, no bad records, no errors.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using K2Service;

namespace UPService
{
	internal static class M4GOServer
	{
		private static readonly HashSet<string> m_Tokens= new HashSet<string>();
		private static readonly Dictionary<Tuple<string, string, string>, string> m_Locks= new Dictionary<Tuple<string, string, string>, string>();

		public static string Login(string Company, string User, string Password)
		{
			string Token= Guid.NewGuid().ToString("N");
			lock(m_Tokens) m_Tokens.Add(Token);
			return Token;
		}

		public static bool IsLoggedIn(string Token)
		{
			lock(m_Tokens) return Token != null && m_Tokens.Contains(Token);
		}

		public static void Logout(string Token)
		{
			lock(m_Tokens) m_Tokens.Remove(Token);
		}

		public static bool Lock(string Token, string User, string DBName, string TableName, string LockKey, out bool MyLock)
		{
			MyLock= false;
			if(IsLoggedIn(Token) == false) return false;
			Tuple<string, string, string> Key= Tuple.Create(DBName, TableName, LockKey);
			lock(m_Locks)
			{
				string Owner;
				if(m_Locks.TryGetValue(Key, out Owner)) return MyLock= Owner == User;
				m_Locks.Add(Key, User);
			}
			return true;
		}

		public static void Unlock(string DBName, string TableName, string LockKey)
		{
			lock(m_Locks) m_Locks.Remove(Tuple.Create(DBName, TableName, LockKey));
		}

		/// <summary>
		/// Companies/Company[@companyDBName]/Table[@name]/Lock[@lockkey, @user]
		/// </summary>
		public static XmlDocument EnumLocks()
		{
			XElement Companies;
			lock(m_Locks)
			{
				Companies= new XElement("Companies", m_Locks.GroupBy(l => l.Key.Item1).Select(c => new XElement("Company", new XAttribute("companyDBName", c.Key),
					c.GroupBy(l => l.Key.Item2).Select(t => new XElement("Table", new XAttribute("name", t.Key),
						t.Select(l => new XElement("Lock", new XAttribute("lockkey", l.Key.Item3), new XAttribute("user", l.Value))))))));
			}
			XmlDocument xmlLocks= new XmlDocument();
			xmlLocks.LoadXml(Companies.ToString());
			return xmlLocks;
		}
	}
}

namespace UPService.UPOnLineComponents
{
	public class TBHeaderInfo
	{
		public string AuthToken { get; set; }
	}

	public class TBSoapFault
	{
	}

	public class UP_OnLineRequest_DoRequestIn
	{
		public TBHeaderInfo HeaderInfo { get; set; }
		public string RequestGUID { get; set; }
		public string RequestDate { get; set; }
	}

	public class UP_OnLineRequest_DoRequestOut
	{
		public int ResponseDoneRecord { get; set; }
		public int ResponseRecordCount { get; set; }
		public int ResponseBadRecord { get; set; }
		public string ResponseMessage { get; set; }
		public string ResponseLogFile { get; set; }
		public int ResponseLogErrors { get; set; }
		public int ResponseLogWarnings { get; set; }
		public int ResponseLogMessages { get; set; }
	}

	public class UP_OnLineComponentsClient
	{
		private readonly string m_LogFolder;

		public UP_OnLineComponentsClient(string LogFolder)
		{
			m_LogFolder= LogFolder;
		}

		public void UP_OnLineRequest_DoRequest(ref TBHeaderInfo HeaderInfo, string RequestGUID, string RequestDate, ref int ResponseDoneRecord, ref int ResponseRecordCount, ref int ResponseBadRecord, ref string ResponseMessage, ref string ResponseLogFile, ref int ResponseLogErrors, ref int ResponseLogWarnings, ref int ResponseLogMessages)
		{
			UP_OnLineRequest_DoRequestOut RequestOut= DoRequest(new UP_OnLineRequest_DoRequestIn { HeaderInfo= HeaderInfo, RequestGUID= RequestGUID, RequestDate= RequestDate });
			ResponseDoneRecord= RequestOut.ResponseDoneRecord;
			ResponseRecordCount= RequestOut.ResponseRecordCount;
			ResponseBadRecord= RequestOut.ResponseBadRecord;
			ResponseMessage= RequestOut.ResponseMessage;
			ResponseLogFile= RequestOut.ResponseLogFile;
			ResponseLogErrors= RequestOut.ResponseLogErrors;
			ResponseLogWarnings= RequestOut.ResponseLogWarnings;
			ResponseLogMessages= RequestOut.ResponseLogMessages;
		}

		public Task<UP_OnLineRequest_DoRequestOut> UP_OnLineRequest_DoRequestAsync(UP_OnLineRequest_DoRequestIn RequestIn)
		{
			return Task.Run(() => DoRequest(RequestIn));
		}

		private UP_OnLineRequest_DoRequestOut DoRequest(UP_OnLineRequest_DoRequestIn RequestIn)
		{
			if(M4GOServer.IsLoggedIn(RequestIn.HeaderInfo.AuthToken) == false) throw new FaultException<TBSoapFault>(new TBSoapFault(), "The authentication token is not valid");
			string Name= RequestIn.RequestGUID+"_"+RequestIn.RequestDate;
			K2ServiceManager.AlphaNum(ref Name, '_');
			Directory.CreateDirectory(m_LogFolder);
			string LogFile= Path.Combine(m_LogFolder, Name+".xml");
			new XElement("Log", new XAttribute("guid", RequestIn.RequestGUID), new XAttribute("date", RequestIn.RequestDate),
				new XElement("Message", "1 record read, 1 record done")).Save(LogFile);
			return new UP_OnLineRequest_DoRequestOut { ResponseRecordCount= 1, ResponseDoneRecord= 1, ResponseMessage= "", ResponseLogFile= LogFile, ResponseLogMessages= 1 };
		}
	}
}
