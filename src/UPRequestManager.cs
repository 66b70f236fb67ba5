/*
 * On each ExecuteService call, scans the loaded companies in round-robin order for the earliest
 * pending on-line request or due scheduled task, and handles whichever comes first. A request has
 * its job row looked up and checked against the company's allowed job types. It then goes through
 * a login, a lock keyed on the request and a remote UP_OnLine call, made sync or async per
 * setting. The response is then written back and drives notifications and a follow-up task, step,
 * disable or end. A task is started through the requests adapter's StartTask and has its run date
 * stamped. The shared index m_CurrentCompany is reset by LoadCompanies, advanced by GetFirst and
 * read by DoFirst to know which company's rows it holds; the class also builds log and schedule
 * text, lists tasks and steps, and reads and writes service settings.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using UPRequest.M4GOUPRequestTableAdapters;
using UPService;
using UPService.UPOnLineComponents;
using K2Service;

namespace UPRequest
{
	/// <summary>
	/// Request and task service built on UPServiceManager; it overrides the base timer settings and
	/// hooks, and adds only the static log source to the state it inherits.
	/// </summary>
	public class UPRequestManager : UPServiceManager
	{
		#region Variables
		/// <summary>
		/// Event-log source name, returned by LogSource; being public and static it can be read
		/// without an instance.
		/// </summary>
		public static string m_LogSource= "SpeedUP request service";
		#endregion

		#region Public methods
		public UPRequestManager(string Name, bool Verbose) : base(Name, Verbose)
		{
		}
		
		public override void LoadCompanies(ref ArrayList aBadCompanies) 
		{
			// Resets the round-robin index to -1 so that the next GetFirst starts its scan with
			// company 0.
			m_CurrentCompany= -1;
			base.LoadCompanies(ref aBadCompanies, false, true);
		}

		/// <summary>
		/// Always reports the service as working and leaves AuxInfo untouched.
		/// </summary>
		protected override bool ServiceIsWorking(ref StringBuilder AuxInfo)
		{
			return true;
		}

		/// <summary>
		/// Always reports the service as waiting.
		/// </summary>
		protected override bool ServiceIsWaiting()
		{
			return true;
		}

		/// <summary>
		/// One pass of the service: DoFirst runs the first runnable request or task found across
		/// the companies. Any exception escaping it is reported as RequestExecutionFailed rather
		/// than rethrown.
		/// </summary>
		protected override void ExecuteService()
		{
			try
			{
				DoFirst(true, true);
			}
			catch(Exception ex)
			{
				ReportException(ex, (int)UPEventID.RequestExecutionFailed);
			}
		}

		/// <summary>
		/// Timer values are seconds read by setting name through GetApplicationSetting; the first
		/// wait defaults to 60 and later ones to 10.
		/// </summary>
		protected override string FirstTimerSetting {get{return "FirstRequestTimerSeconds";}}
		protected override string FirstTimerDefault {get{return "60";}}
		protected override string NormalTimerSetting {get{return "RequestTimerSeconds";}}
		protected override string NormalTimerDefault {get{return "10";}}
		/// <summary>
		/// Recovery reuses the normal timer setting and default, and IsRecovering is always false.
		/// </summary>
		protected override string RecoverTimerSetting {get{return this.NormalTimerSetting;}}
		protected override string RecoverTimerDefault {get{return this.NormalTimerDefault;}}
		protected override bool IsRecovering {get{return false;}}
		protected override string TimerTick {get {return Properties.Resources.requestTick;}}
		public override string LogSource { get { return m_LogSource; } }

		/// <summary>
		/// Public form of the company scan that also returns the job row of a chosen request. The
		/// adapters from the internal overload are used only to reuse the request's connection for
		/// the job lookup.
		/// </summary>
		public void GetFirst(bool bRequest, out M4GOUPRequest.UP_OnLine_RequestsRow drUPrequest, out M4GOUPRequest.UP_JobsRow drUPjob, bool bTask, out M4GOUPRequest.UP_TasksRow drUPtask)
		{
			M4GOUPRequestTableAdapters.UP_OnLine_RequestsTableAdapter daUPrequest= null;
			M4GOUPRequestTableAdapters.UP_TasksTableAdapter daUPtask= null;
			this.GetFirst(bRequest, out daUPrequest, out drUPrequest, bTask, out daUPtask, out drUPtask);
			drUPjob= null;
			// The job row is looked up only when a request, not a task, was chosen and it names a
			// non-blank job; otherwise drUPjob stays null.
			if(daUPrequest != null && drUPrequest != null && drUPrequest.IsJobNull() == false && string.IsNullOrWhiteSpace(drUPrequest.Job) == false)
			{
				M4GOUPRequestTableAdapters.UP_JobsTableAdapter daUPjob= new M4GOUPRequestTableAdapters.UP_JobsTableAdapter();
				daUPjob.Connection= daUPrequest.Connection;
				M4GOUPRequest.UP_JobsDataTable dtUPjob= daUPjob.Get(drUPrequest.Job);
				// Only the first returned job row is used; with no rows drUPjob remains null.
				if(dtUPjob.Count > 0 && dtUPjob[0] != null) drUPjob= dtUPjob[0];
			}
		}
		#endregion

		#region Private methods (first)
		/// <summary>
		/// Scans companies from the one after m_CurrentCompany for the first pending request and/or
		/// task, and leaves m_CurrentCompany on the company where one was found. At most one of the
		/// request and task outputs is non-null on return, and each returned row comes with its
		/// adapter on that company's connection.
		/// </summary>
		internal void GetFirst(bool bRequest, out M4GOUPRequestTableAdapters.UP_OnLine_RequestsTableAdapter daUPRequest, out M4GOUPRequest.UP_OnLine_RequestsRow drUPRequest, bool bTask, out M4GOUPRequestTableAdapters.UP_TasksTableAdapter daUPTask, out M4GOUPRequest.UP_TasksRow drUPTask)
		{
			daUPRequest= null;
			drUPRequest= null;
			daUPTask= null;
			drUPTask= null;
			// With no companies loaded, all four outputs stay null and m_CurrentCompany is
			// unchanged.
			if(m_aCompanies.Count > 0)
			{
				// The start index is the stop point, so each company is checked at most once per
				// call. Trace with 3 companies and a start of 1: it checks 2, then -1 (no query),
				// then 0, then 1, and stops. If nothing is found the index ends back at its start
				// value.
				int CurrentCompany= m_CurrentCompany;
				do
				{
					m_CurrentCompany++;
					// Wrapping to -1 rather than 0 makes -1, the value LoadCompanies sets, a real
					// position in the cycle; that iteration runs no query.
					if(m_CurrentCompany >= m_aCompanies.Count) m_CurrentCompany= -1;
					if(m_CurrentCompany >= 0)
					{
						// Request and task adapters in this iteration share one new connection to
						// the current company's database.
						SqlConnection sqlConn= ((M4GOCompany)m_aCompanies[m_CurrentCompany]).NewSqlConnection();
						if(bRequest==true)
						{
							daUPRequest= new M4GOUPRequestTableAdapters.UP_OnLine_RequestsTableAdapter();
							daUPRequest.Connection= sqlConn;
							M4GOUPRequest.UP_OnLine_RequestsDataTable dtUPRequest= new M4GOUPRequest.UP_OnLine_RequestsDataTable();
							// First fills the table; with no rows the adapter output is reset to
							// null as well as the row, so callers may test either.
							daUPRequest.First(dtUPRequest);
							if(dtUPRequest.Count > 0) drUPRequest= dtUPRequest[0];
							else daUPRequest= null;
						}
						if(bTask == true)
						{
							daUPTask= new M4GOUPRequestTableAdapters.UP_TasksTableAdapter();
							daUPTask.Connection= sqlConn;
							M4GOUPRequest.UP_TasksDataTable dtUPTask= new M4GOUPRequest.UP_TasksDataTable();
							daUPTask.First(dtUPTask);
							if(dtUPTask.Count > 0) drUPTask= dtUPTask[0];
							else daUPTask= null;
						}
						// When both exist, the one due earlier wins and the other's row and
						// adapter are cleared. A request whose RunAtDate equals the task's NextRun
						// loses to the task.
						if((drUPRequest != null) && (drUPTask != null))
						{
							if(drUPRequest.RunAtDate < drUPTask.NextRun)
							{
								drUPTask= null;
								daUPTask= null;
							}
							else
							{
								drUPRequest= null;
								daUPRequest= null;
							}
						}
					}
				} while(drUPRequest==null && drUPTask==null && m_CurrentCompany!=CurrentCompany);
			}
		}

		/// <summary>
		/// Handles the first runnable item found by GetFirst and, when it fails before being
		/// claimed, moves on to later companies. Returns true only when a request's job ran or a
		/// task was started.
		/// </summary>
		private bool DoFirst(bool bRequest, bool bTask)
		{
			M4GOUPRequestTableAdapters.UP_OnLine_RequestsTableAdapter daUPrequest= null;
			M4GOUPRequest.UP_OnLine_RequestsRow drUPrequest= null;
			M4GOUPRequestTableAdapters.UP_TasksTableAdapter daUPtask= null;
			M4GOUPRequest.UP_TasksRow drUPtask= null;
			this.GetFirst(bRequest, out daUPrequest, out drUPrequest, bTask, out daUPtask, out drUPtask);

			// Companies attempted in this call, so that retries stop before revisiting one.
			ArrayList aTriedCompanies= new ArrayList();
			// If GetFirst found nothing and the index is back at -1, this returns false at once.
			// If the index is back at a valid company, the attempt below gets null rows and Start
			// returns false.
			if(m_CurrentCompany >= 0 && m_CurrentCompany < m_aCompanies.Count)
			{
				bool bTryNextCompany;
				bool bDone;
				do
				{
					bDone= false;
					aTriedCompanies.Add(m_CurrentCompany);
					bool bResult;
					// A non-null request row means GetFirst preferred the request; otherwise the
					// task row, which may be null, is passed to Start.
					if(drUPrequest != null) 
					{
						bResult= Execute((M4GOCompany)(m_aCompanies[m_CurrentCompany]), daUPrequest, drUPrequest, out bTryNextCompany, false);
					}
					else 
					{
						bResult= Start((M4GOCompany)(m_aCompanies[m_CurrentCompany]), daUPtask, drUPtask, out bTryNextCompany);
					}
					// Only a failure before the work was claimed (bTryNextCompany still true)
					// moves on. GetFirst advances to the next company with work, and the loop
					// repeats only if that company has not been tried yet; otherwise the last
					// result is returned.
					if(bResult == false && bTryNextCompany == true)
					{
						GetFirst(bRequest, out daUPrequest, out drUPrequest, bTask, out daUPtask, out drUPtask);
						if(aTriedCompanies.Contains(m_CurrentCompany) == false) bDone= true;
					}
					if(bDone == false) return bResult;
				} while(bDone == true);
			}
			return false;
		}
		#endregion

		#region Private methods (M4GO)
		/// <summary>
		/// Logs in to the named company as User with the password GetUserPassword returns for that
		/// user. A null password is reported as LoginFailed and returns false without trying the
		/// login.
		/// </summary>
		private bool DoLogin(string Company, string User)
		{
			string Password= GetUserPassword(true, "", User, null);
			if(Password != null)
			{
				return base.DoLogin(Company, User, Password, "UPie", "fnUP_OnLine");
			}
			StringBuilder Error= new StringBuilder(200);
			// The resource text takes the user name as its only placeholder.
			Error.AppendFormat(Properties.Resources.noM4GOpassword, User);
			ReportError(Error.ToString(), (int)UPEventID.LoginFailed);
			return false;
		}

		/// <summary>
		/// The lock key is the request GUID in upper case, a colon and the request date in
		/// invariant sortable form (yyyy-MM-ddTHH:mm:ss, no milliseconds), so GUIDs differing only
		/// in case share a key. MyLock comes from the base DoLock.
		/// </summary>
		private bool DoLockRequest(string User, string DBName, string TableName, string RequestGUID, DateTime RequestDate, out bool MyLock)
		{
			string LockKey= RequestGUID.ToUpper()+":"+RequestDate.ToString("s", DateTimeFormatInfo.InvariantInfo);
			return DoLock(User, DBName, TableName, LockKey, out MyLock);
		}

		/// <summary>
		/// Must build the key exactly as DoLockRequest does, or the lock released here is not the
		/// one taken there.
		/// </summary>
		private void DoUnlockRequest(string DBName, string TableName, string RequestGUID, DateTime RequestDate)
		{
			string LockKey= RequestGUID.ToUpper()+":"+RequestDate.ToString("s", DateTimeFormatInfo.InvariantInfo);
			DoUnlock(DBName, TableName, LockKey);
		}

		/// <summary>
		/// Chooses the sync or async remote call; both fill the row's response fields the same way.
		/// </summary>
		private bool DoRequest(ref M4GOUPRequest.UP_OnLine_RequestsRow drUPrequest, M4GOUPRequest.UP_JobsRow drUPjob, string Company)
		{
			bool bAsync= false;
			// The default when the setting is absent is "True". bool.TryParse yields false for
			// unparseable text, so a bad UPOnLineAsync value selects the synchronous path.
			bool.TryParse(GetApplicationSetting("UPOnLineAsync", false, "True", null), out bAsync);
			if(bAsync == true)
			{
				return DoRequestAsync(ref drUPrequest, drUPjob, Company);
			}
			return DoRequestSync(ref drUPrequest, drUPjob, Company);
		}

		/// <summary>
		/// Calls the remote UP_OnLine request for one request row and stores the outcome in the
		/// row's Response fields without saving them; UpdateRequest writes them later. Returns
		/// false when no client is available or the call throws. It returns true otherwise,
		/// including when a FailOnFile or FailOnFileMiss check skipped the call.
		/// </summary>
		private bool DoRequestSync(ref M4GOUPRequest.UP_OnLine_RequestsRow drUPrequest, M4GOUPRequest.UP_JobsRow drUPjob, string Company)
		{
			UP_OnLineComponentsClient UPOnLine= GetUPOnLineComponents();
			if(UPOnLine != null)
			{
				TBHeaderInfo HeaderInfo= new TBHeaderInfo();
				HeaderInfo.AuthToken= TBToken;
				// ResponseDone "1" is the mark UpdateRequest checks before writing. The response
				// date is cut to whole seconds, e.g. 10:15:30.742 becomes 10:15:30.
				drUPrequest.ResponseDone= "1";
				drUPrequest.ResponseDate= DateTime.Now;
				drUPrequest.ResponseDate= drUPrequest.ResponseDate.AddMilliseconds(-drUPrequest.ResponseDate.Millisecond);
				string ResponseMessage= string.Empty;
				// The service returns its results through these ref locals. They start at zero or
				// empty and are copied to the row first, so a skipped call still leaves defined
				// values.
				int ResponseRecordCount= 0;
				int ResponseDoneRecord= 0;
				int ResponseBadRecord= 0;
				string ResponseLogFile= string.Empty;
				int ResponseLogErrors= 0;
				int ResponseLogWarnings= 0;
				int ResponseLogMessages= 0;
				drUPrequest.ResponseMessage= ResponseMessage;
				drUPrequest.ResponseRecordCount= ResponseRecordCount;
				drUPrequest.ResponseDoneRecord= ResponseDoneRecord;
				drUPrequest.ResponseBadRecord= ResponseBadRecord;
				drUPrequest.ResponseLogFile= ResponseLogFile;
				drUPrequest.ResponseLogErrors= ResponseLogErrors;
				drUPrequest.ResponseLogWarnings= ResponseLogWarnings;
				drUPrequest.ResponseLogMessages= ResponseLogMessages;
				// A job may name a file whose presence blocks the run. When that file exists the
				// remote call is skipped and the warning text becomes the response message.
				if(string.IsNullOrWhiteSpace(drUPjob.FailOnFile) == false && File.Exists(drUPjob.FailOnFile) == true)
				{
					StringBuilder Warning= new StringBuilder(50);
					Warning.AppendFormat(Properties.Resources.failOnFile, drUPjob.FailOnFile);
					drUPrequest.ResponseMessage= Warning.ToString();
					// The full request description is appended only when Verbose is false.
					if(this.Verbose == false)
					{
						Warning.AppendLine();
						Warning.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company));
					}
					ReportWarning(Warning.ToString(), (int)UPEventID.RequestExecuted);
				}
				else if(string.IsNullOrWhiteSpace(drUPjob.FailOnFileMiss) == false && File.Exists(drUPjob.FailOnFileMiss) == false)
				{
					// The opposite check: the job names a file that must exist. When it is
					// missing, the call is skipped in the same way.
					StringBuilder Warning= new StringBuilder(50);
					Warning.AppendFormat(Properties.Resources.failOnFileMiss, drUPjob.FailOnFileMiss);
					drUPrequest.ResponseMessage= Warning.ToString();
					if(this.Verbose == false)
					{
						Warning.AppendLine();
						Warning.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company));
					}
					ReportWarning(Warning.ToString(), (int)UPEventID.RequestExecuted);
				}
				else
				{
					try
					{
						// RequestDate is sent as an invariant sortable string without
						// milliseconds, the same form used in the lock key.
						string RequestDate= drUPrequest.RequestDate.ToString("s", DateTimeFormatInfo.InvariantInfo);
						UPOnLine.UP_OnLineRequest_DoRequest(ref HeaderInfo, drUPrequest.RequestGUID, RequestDate, ref ResponseDoneRecord, ref ResponseRecordCount, ref ResponseBadRecord, ref ResponseMessage, ref ResponseLogFile, ref ResponseLogErrors, ref ResponseLogWarnings, ref ResponseLogMessages);
					}
					catch(FaultException<TBSoapFault> ex)
					{
						// Catch clauses go from most to least specific, as C# requires for
						// FaultException<TBSoapFault> before FaultException. Each reports
						// RequestFailed and returns false, so Execute neither writes the response
						// nor counts the job as run, though it still unlocks.
						ReportException(ex, (int)UPEventID.RequestFailed);
						return false;
					}
					catch(FaultException ex)
					{
						ReportException(ex, (int)UPEventID.RequestFailed);
						return false;
					}
					catch(AggregateException ex)
					{
						ReportException(ex, (int)UPEventID.RequestFailed);
						return false;
					}
					catch(Exception ex)
					{
						ReportException(ex, (int)UPEventID.RequestFailed);
						return false;
					}
					// Reached only after a call that returned normally; copies the values the
					// service returned by ref.
					drUPrequest.ResponseMessage= ResponseMessage;
					drUPrequest.ResponseRecordCount= ResponseRecordCount;
					drUPrequest.ResponseDoneRecord= ResponseDoneRecord;
					drUPrequest.ResponseBadRecord= ResponseBadRecord;
					drUPrequest.ResponseLogFile= ResponseLogFile;
					drUPrequest.ResponseLogErrors= ResponseLogErrors;
					drUPrequest.ResponseLogWarnings= ResponseLogWarnings;
					drUPrequest.ResponseLogMessages= ResponseLogMessages;
				}
			}
			return UPOnLine != null;
		}

		/// <summary>
		/// Same contract and pre-checks as DoRequestSync, but the call is sent as a request message
		/// object and the caller blocks on the returned task.
		/// </summary>
		private bool DoRequestAsync(ref M4GOUPRequest.UP_OnLine_RequestsRow drUPrequest, M4GOUPRequest.UP_JobsRow drUPjob, string Company)
		{
			UP_OnLineComponentsClient UPOnLine= GetUPOnLineComponents();
			if(UPOnLine != null)
			{
				TBHeaderInfo HeaderInfo= new TBHeaderInfo();
				HeaderInfo.AuthToken= TBToken;
				drUPrequest.ResponseDone= "1";
				drUPrequest.ResponseDate= DateTime.Now;
				drUPrequest.ResponseDate= drUPrequest.ResponseDate.AddMilliseconds(-drUPrequest.ResponseDate.Millisecond);
				drUPrequest.ResponseMessage= string.Empty;
				drUPrequest.ResponseRecordCount= 0;
				drUPrequest.ResponseDoneRecord= 0;
				drUPrequest.ResponseBadRecord= 0;
				drUPrequest.ResponseLogFile= string.Empty;
				drUPrequest.ResponseLogErrors= 0;
				drUPrequest.ResponseLogWarnings= 0;
				drUPrequest.ResponseLogMessages= 0;
				if(string.IsNullOrWhiteSpace(drUPjob.FailOnFile) == false && File.Exists(drUPjob.FailOnFile) == true)
				{
					StringBuilder Warning= new StringBuilder(50);
					Warning.AppendFormat(Properties.Resources.failOnFile, drUPjob.FailOnFile);
					drUPrequest.ResponseMessage= Warning.ToString();
					if(this.Verbose == false)
					{
						Warning.AppendLine();
						Warning.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company));
					}
					ReportWarning(Warning.ToString(), (int)UPEventID.RequestExecuted);
				}
				else if(string.IsNullOrWhiteSpace(drUPjob.FailOnFileMiss) == false && File.Exists(drUPjob.FailOnFileMiss) == false)
				{
					StringBuilder Warning= new StringBuilder(50);
					Warning.AppendFormat(Properties.Resources.failOnFileMiss, drUPjob.FailOnFileMiss);
					drUPrequest.ResponseMessage= Warning.ToString();
					if(this.Verbose == false)
					{
						Warning.AppendLine();
						Warning.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company));
					}
					ReportWarning(Warning.ToString(), (int)UPEventID.RequestExecuted);
				}
				else
				{
					try
					{
						// The header, GUID and sortable request date travel in the message object
						// instead of as ref parameters.
						UP_OnLineRequest_DoRequestIn RequestIn= new UP_OnLineRequest_DoRequestIn();
						RequestIn.HeaderInfo= HeaderInfo;
						RequestIn.RequestGUID= drUPrequest.RequestGUID;
						RequestIn.RequestDate= drUPrequest.RequestDate.ToString("s", DateTimeFormatInfo.InvariantInfo);
						Task<UP_OnLineRequest_DoRequestOut> RequestTask= UPOnLine.UP_OnLineRequest_DoRequestAsync(RequestIn);
						RequestTask.ConfigureAwait(false);
						// Wait blocks the service thread until the call finishes. A faulted or
						// cancelled task makes Wait throw AggregateException, which is caught
						// below.
						RequestTask.Wait();
						if(RequestTask.IsCompleted == true)
						{
							// The result fields are copied one by one into the row; nothing is
							// saved here.
							drUPrequest.ResponseMessage= RequestTask.Result.ResponseMessage;
							drUPrequest.ResponseRecordCount= RequestTask.Result.ResponseRecordCount;
							drUPrequest.ResponseDoneRecord= RequestTask.Result.ResponseDoneRecord;
							drUPrequest.ResponseBadRecord= RequestTask.Result.ResponseBadRecord;
							drUPrequest.ResponseLogFile= RequestTask.Result.ResponseLogFile;
							drUPrequest.ResponseLogErrors= RequestTask.Result.ResponseLogErrors;
							drUPrequest.ResponseLogWarnings= RequestTask.Result.ResponseLogWarnings;
							drUPrequest.ResponseLogMessages= RequestTask.Result.ResponseLogMessages;
						}
						else
						{
							ReportTaskNotCompleted(RequestTask, "UP_OnLineRequest_RunObjectAsync", (int)UPEventID.RequestFailed);
							return false;
						}
					}
					catch(FaultException<TBSoapFault> ex)
					{
						ReportException(ex, (int)UPEventID.RequestFailed);
						return false;
					}
					catch(FaultException ex)
					{
						ReportException(ex, (int)UPEventID.RequestFailed);
						return false;
					}
					catch(AggregateException ex)
					{
						ReportException(ex, (int)UPEventID.RequestFailed);
						return false;
					}
					catch(Exception ex)
					{
						ReportException(ex, (int)UPEventID.RequestFailed);
						return false;
					}
				}
			}
			return UPOnLine != null;
		}
		#endregion

		#region Private methods (request)
		/// <summary>
		/// Runs one named request on demand: finds the company by name, loads the row by GUID and
		/// date, and runs it with bSingleRequest true. Returns true only when the job ran. If no
		/// company with that name holds the row, it reports requestNotFound and returns false.
		/// </summary>
		public bool Execute(string Company, string RequestGUID, DateTime RequestDate)
		{
			foreach (M4GOCompany Comp in m_aCompanies)
			{
				if(Comp.Company==Company)
				{
					M4GOUPRequestTableAdapters.UP_OnLine_RequestsTableAdapter daUPrequest= new M4GOUPRequestTableAdapters.UP_OnLine_RequestsTableAdapter();
					daUPrequest.Connection= Comp.NewSqlConnection();
					M4GOUPRequest.UP_OnLine_RequestsDataTable dtUPrequest= daUPrequest.Get(RequestGUID, RequestDate, false);
					// A company that matches by name but lacks the row does not end the search;
					// later entries in the list are still scanned.
					if(dtUPrequest != null && dtUPrequest.Count > 0)
					{
						bool bTryNextCompany;
						return Execute(Comp, daUPrequest, dtUPrequest[0], out bTryNextCompany, true);
					}
				}
			}
			StringBuilder Error= new StringBuilder(50);
			Error.AppendFormat(Properties.Resources.requestNotFound, RequestGUID, RequestDate, Company);
			ReportError(Error.ToString(), (int)UPEventID.RequestExecutionFailed);
			return false;
		}

		/// <summary>
		/// Runs one request row end to end: login update, job lookup, type check, login, create,
		/// lock, remote call, response write, unlock, close and logout. Returns true only when
		/// DoRequest succeeded.
		/// </summary>
		private bool Execute(M4GOCompany Comp, M4GOUPRequestTableAdapters.UP_OnLine_RequestsTableAdapter daUPrequest, M4GOUPRequest.UP_OnLine_RequestsRow drUPrequest, out bool bTryNextCompany, bool bSingleRequest)
		{
			// Stays true until the request lock is held. A failure before that (missing job,
			// unhandled type, login, create or lock) lets DoFirst try another company.
			bTryNextCompany= true;
			bool bRunJob= false;
			if(daUPrequest != null && drUPrequest != null)
			{
				string RequestLogin= drUPrequest.Login;
				// UpdateParameters works over a fresh service connection and may rewrite the login
				// passed by ref. The row keeps the result, so the later login, lock and notify
				// calls use it.
				Comp.UpdateParameters(this.NewSQLConnection(true), ref RequestLogin, false, true);
				drUPrequest.Login= RequestLogin;
				M4GOUPRequest.UP_JobsRow drUPjob= null;
				if(drUPrequest.IsJobNull() == false && string.IsNullOrWhiteSpace(drUPrequest.Job) == false)
				{
					M4GOUPRequestTableAdapters.UP_JobsTableAdapter daUPjob= new M4GOUPRequestTableAdapters.UP_JobsTableAdapter();
					daUPjob.Connection= daUPrequest.Connection;
					M4GOUPRequest.UP_JobsDataTable dtUPjob= daUPjob.Get(drUPrequest.Job);
					if(dtUPjob.Count > 0 && dtUPjob[0] != null) drUPjob= dtUPjob[0];
				}
				// Logged before any check, so rejected requests and requests with a missing job
				// still appear in the log.
				ReportInformation(this.GetRequestLogDescription(drUPrequest, drUPjob, Comp.Company), (int)UPEventID.RequestExecuted, true);
				if(drUPjob != null)
				{
					bool bHandled= false;
					// Each known job type is allowed only when the company's matching flag is set.
					// An unknown RequestType leaves bHandled false and the request is rejected
					// with a warning.
					switch(drUPjob.RequestType)
					{
						case 0x4E610000: // UPRequestJobType.RequestOnObject
							bHandled= Comp.ObjectRquest;
						break;
						case 0x4E610001: // UPRequestJobType.RequestOnImport
							bHandled= Comp.ImportRquest;
						break;
						case 0x4E610002: // UPRequestJobType.RequestOnExport
							bHandled= Comp.ExportRquest;
						break;
						case 0x4E610003: // UPRequestJobType.RequestOnShell
							bHandled= Comp.ShellRquest;
						break;
						case 0x4E610004: // UPRequestJobType.RequestOnSQLExecuteNonQuery
							bHandled= Comp.SQLRquest;
						break;
					}
					if(bHandled == false)
					{
						StringBuilder Warning= new StringBuilder(200);
						Warning.AppendLine(Properties.Resources.notHandledRequest);
						if(this.Verbose == false)
						{
							Warning.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Comp.Company));
						}
						ReportWarning(Warning.ToString(), (int)UPEventID.RequestRejected);
					}
					else if(DoLogin(Comp.Company, drUPrequest.Login))
					{
						bool MyLock;
						// && short-circuits, so the lock is tried only after DoCreateTb succeeds;
						// with both true the request is claimed. The RunAtDate of the request is
						// what DoCreateTb receives.
						if(DoCreateTb(drUPrequest.RunAtDate) && DoLockRequest(drUPrequest.Login, Comp.DBName, drUPrequest.Table.TableName, drUPrequest.RequestGUID, drUPrequest.RequestDate, out MyLock))
						{
							ReportInformation(Properties.Resources.requestLocked, (int)UPEventID.RequestTreatmentStarted, true);
							// From here on a failure is final for this pass; DoFirst will not move
							// on to another company.
							bTryNextCompany= false;
							if(DoRequest(ref drUPrequest, drUPjob, Comp.Company))
							{
								bRunJob= true;
								// UpdateRequest errors are reported as ResponseFailed but do not
								// stop the unlock below or change the result, since bRunJob is
								// already true.
								try
								{
									UpdateRequest(Comp, daUPrequest, drUPrequest, drUPjob);
								}
								catch(Exception ex)
								{
									ReportException(ex, (int)UPEventID.ResponseFailed);
								}
								StringBuilder Infomation= new StringBuilder(200);
								Infomation.AppendLine(Properties.Resources.requestExecuted);
								if(this.Verbose == false)
								{
									Infomation.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Comp.Company));
								}
								ReportInformation(Infomation.ToString(), (int)UPEventID.RequestExecuted, false);
							}
							// Released whether DoRequest succeeded or not, with the same GUID and
							// date that formed the lock key.
							DoUnlockRequest(Comp.DBName, drUPrequest.Table.TableName, drUPrequest.RequestGUID, drUPrequest.RequestDate);
						}
						// Close and logout follow every successful login, even when create or lock
						// failed; both receive bSingleRequest.
						DoCloseTb(bSingleRequest);
						DoLogout(bSingleRequest);
					}
				}
				else
				{
					// Reached when the row names no job or names one the jobs table does not
					// return; the error carries the job code as stored on the request.
					StringBuilder Error= new StringBuilder(200);
					Error.AppendFormat(Properties.Resources.missJob, drUPrequest.Job);
					Error.AppendLine();
					if(this.Verbose == false)
					{
						Error.Append(this.GetRequestLogDescription(drUPrequest, null, Comp.Company));
					}
					ReportError(Error.ToString(), (int)UPEventID.JobNotFound);
				}
			}
			return bRunJob;
		}

		/// <summary>
		/// Starts a task on demand at a given step for the named company. Returns false with
		/// taskNotFound when no company of that name returns the task.
		/// </summary>
		public bool Start(string Company, string Task, int Step)
		{
			foreach (M4GOCompany Comp in m_aCompanies)
			{
				if(Comp.Company==Company)
				{
					M4GOUPRequestTableAdapters.UP_TasksTableAdapter daUPtask= new M4GOUPRequestTableAdapters.UP_TasksTableAdapter();
					daUPtask.Connection= Comp.NewSqlConnection();
					M4GOUPRequest.UP_TasksDataTable dtUPtask= daUPtask.Get(Task);
					if(dtUPtask != null && dtUPtask.Count > 0)
					{
						M4GOUPRequest.UP_TasksRow drUPtask= dtUPtask[0];
						M4GOUPRequestTableAdapters.UP_OnLine_RequestsTableAdapter daUPrequest= new M4GOUPRequestTableAdapters.UP_OnLine_RequestsTableAdapter();
						daUPrequest.Connection= daUPtask.Connection;
						// NextRun is cut to whole seconds. A MinValue or pre-1900 NextRun, e.g.
						// year 1753, is replaced by the current time, which is also cut to whole
						// seconds.
						drUPtask.NextRun= drUPtask.NextRun.AddMilliseconds(-drUPtask.NextRun.Millisecond);
						DateTime CurrentDate= DateTime.Now;
						CurrentDate= CurrentDate.AddMilliseconds(-CurrentDate.Millisecond);
						if(drUPtask.NextRun == DateTime.MinValue || drUPtask.NextRun.Year < 1900) drUPtask.NextRun= CurrentDate;
						// Succeeds only when StartTask and then RunDate each report exactly one
						// row; RunDate is not called if StartTask did not return 1.
						return(daUPrequest.StartTask(drUPtask.NextRun, CurrentDate, null, drUPtask.Code, Step, null) == 1 && daUPtask.RunDate(CurrentDate, drUPtask.Code) == 1);
					}
				}
			}
			StringBuilder Error= new StringBuilder(50);
			Error.AppendFormat(Properties.Resources.taskNotFound, Task, Company);
			ReportError(Error.ToString(), (int)UPEventID.RequestExecutionFailed);
			return false;
		}

		/// <summary>
		/// Starts a due task found by GetFirst and stamps its run date. Returns true once StartTask
		/// affected one row, even if the run-date update then fails.
		/// </summary>
		private bool Start(M4GOCompany Comp, M4GOUPRequestTableAdapters.UP_TasksTableAdapter daUPtask, M4GOUPRequest.UP_TasksRow drUPtask, out bool bTryNextCompany)
		{
			bTryNextCompany= true;
			bool bStarted= false;
			if(daUPtask != null && drUPtask != null)
			{
				ReportInformation(this.GetTaskLogDescription(drUPtask, Comp.Company), (int)UPEventID.StartingRequest, true);
				// Once a task row exists, its failures end this pass; DoFirst will not try another
				// company.
				bTryNextCompany= false;
				M4GOUPRequestTableAdapters.UP_OnLine_RequestsTableAdapter daUPrequest= new M4GOUPRequestTableAdapters.UP_OnLine_RequestsTableAdapter();
				daUPrequest.Connection= daUPtask.Connection;
				drUPtask.NextRun= drUPtask.NextRun.AddMilliseconds(-drUPtask.NextRun.Millisecond);
				DateTime CurrentDate= DateTime.Now;
				CurrentDate= CurrentDate.AddMilliseconds(-CurrentDate.Millisecond);
				if(drUPtask.NextRun == DateTime.MinValue || drUPtask.NextRun.Year < 1900) drUPtask.NextRun= CurrentDate;
				// The step is null here, unlike the public Start; any result other than 1 is
				// reported as StartTaskFailed.
				if(daUPrequest.StartTask(drUPtask.NextRun, CurrentDate, null, drUPtask.Code, null, null) != 1)
				{
					StringBuilder Error= new StringBuilder(200);
					Error.AppendFormat(Properties.Resources.startTaskFailed, drUPtask.Code);
					if(this.Verbose == false)
					{
						Error.AppendLine();
						Error.Append(this.GetTaskLogDescription(drUPtask, Comp.Company));
					}
					ReportError(Error.ToString(), (int)UPEventID.StartTaskFailed);
				}
				else
				{
					// Counts as started before the run-date update; a failed update below is only
					// reported.
					bStarted= true;
					if(daUPtask.RunDate(CurrentDate, drUPtask.Code) != 1)
					{
						StringBuilder Error= new StringBuilder(200);
						Error.AppendFormat(Properties.Resources.updateTaskDateFailed, drUPtask.Code);
						if(this.Verbose == false)
						{
							Error.AppendLine();
							Error.Append(this.GetTaskLogDescription(drUPtask, Comp.Company));
						}
						ReportError(Error.ToString(), (int)UPEventID.StartTaskFailed);
					}
					else
					{
						StringBuilder Information= new StringBuilder(200);
						Information.AppendFormat(Properties.Resources.taskStarted, drUPtask.Code);
						if(this.Verbose == false)
						{
							Information.AppendLine();
							Information.Append(this.GetTaskLogDescription(drUPtask, Comp.Company));
						}
						ReportInformation(Information.ToString(), (int)UPEventID.StartingRequest, false);
					}
				}
			}
			return bStarted;
		}

		#region Response
		/// <summary>
		/// Saves the response held in the row and then acts on the stored outcome. It adds a
		/// notification when the company asks for one and runs the job's follow-up action for
		/// failure or success. If the request failed or a follow-up step failed, it rewrites the
		/// response with the gathered messages.
		/// </summary>
		private void UpdateRequest(M4GOCompany Company, M4GOUPRequestTableAdapters.UP_OnLine_RequestsTableAdapter daUPrequest, M4GOUPRequest.UP_OnLine_RequestsRow drUPrequest, M4GOUPRequest.UP_JobsRow drUPjob)
		{
			// DoRequestSync and DoRequestAsync set "1" before returning true, so this guard holds
			// on calls from Execute.
			if(drUPrequest.ResponseDone == "1")
			{
				// Writes the response fields to the row keyed by GUID and RequestDate; any count
				// other than one updated row is reported.
				int iUpdatedRows= daUPrequest.Response(drUPrequest.ResponseDone, drUPrequest.ResponseDate, drUPrequest.ResponseDoneRecord, drUPrequest.ResponseRecordCount, drUPrequest.ResponseBadRecord, drUPrequest.ResponseMessage, drUPrequest.ResponseLogFile, drUPrequest.ResponseLogErrors, drUPrequest.ResponseLogWarnings, drUPrequest.ResponseLogMessages, drUPrequest.RequestGUID, drUPrequest.RequestDate);
				if(iUpdatedRows != 1)
				{
					StringBuilder Error= new StringBuilder(200);
					Error.AppendLine(Properties.Resources.updateResponseFailed);
					if(this.Verbose == false)
					{
						Error.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company.Company));
					}
					ReportError(Error.ToString(), (int)UPEventID.ResponseFailed);
				}
				else
				{
					ReportInformation(Properties.Resources.responseUpdated, (int)UPEventID.RequestNoticed, true);
				}

				// The outcome comes from the database query Failed, made after the response is
				// written; a result of "1" means failed.
				bool bFailed= daUPrequest.Failed(drUPrequest.RequestDate, drUPrequest.RequestGUID) == "1";
				string TaskOnEnd= string.Empty;
				string TaskOnEndStep= string.Empty;
				int StepEnded= 0;
				int StepOfEnd= 0;
				// A GUID of the form §name§number marks a request made by a task step. For
				// example, "§T1§3" gives TaskOnEndStep "T1" and StepEnded 3. LastIndexOf > 1 needs
				// a name of at least one character; other GUIDs leave TaskOnEndStep empty and
				// StepEnded 0.
				if(drUPjob != null && drUPrequest.RequestGUID[0] == '§' && drUPrequest.RequestGUID.LastIndexOf('§') > 1 && int.TryParse(drUPrequest.RequestGUID.Substring(drUPrequest.RequestGUID.LastIndexOf('§')+1), out StepEnded) == true)
				{
					TaskOnEndStep= drUPrequest.RequestGUID.Substring(1, drUPrequest.RequestGUID.LastIndexOf('§')-1);
				}
				if(bFailed == true)
				{
					// On failure the follow-up comes from JobFailTask and its step; without one,
					// TaskOnEnd stays empty and no follow-up runs.
					if(drUPrequest.IsJobFailTaskNull() == false && string.IsNullOrWhiteSpace(drUPrequest.JobFailTask) == false)
					{
						TaskOnEnd= drUPrequest.JobFailTask;
						StepOfEnd= drUPrequest.JobFailTaskStep;
					}
					if(Company.NotifyFailure == true)
					{
						// Notification rows share the request's connection. The kind code passed
						// is 4 here and 3 on success, together with the job's failure or success
						// mail fields and the parsed step data.
						M4GOUPRequestTableAdapters.UP_OnLine_NotifyTableAdapter daUPnotify= new M4GOUPRequestTableAdapters.UP_OnLine_NotifyTableAdapter();
						daUPnotify.Connection= daUPrequest.Connection;
						if(daUPnotify.AddNotify(drUPrequest.Login, 4, drUPrequest.RequestDate, drUPrequest.RequestGUID, drUPrequest.RunAtDate, this.GetRequestDescription(drUPrequest, drUPjob)+": "+(drUPjob != null ? drUPjob.Description: drUPrequest.Description), TaskOnEndStep, StepEnded, drUPjob.OnFailEMailTo, drUPjob.OnFailEMailCC, drUPjob.OnFailEMailBCC, drUPrequest.ResponseDate, drUPrequest.ResponseMessage, drUPrequest.ResponseRecordCount, drUPrequest.ResponseBadRecord, drUPrequest.ResponseDoneRecord, drUPrequest.ResponseLogFile, drUPrequest.ResponseLogErrors, drUPrequest.ResponseLogWarnings, drUPrequest.ResponseLogMessages) != 1)
						{
							StringBuilder Error= new StringBuilder(200);
							Error.AppendLine(Properties.Resources.notifyFailureFailed);
							if(this.Verbose == false)
							{
								Error.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company.Company));
							}
							ReportError(Error.ToString(), (int)UPEventID.ResponseFailed);
						}
						else
						{
							StringBuilder Warning= new StringBuilder(200);
							Warning.AppendFormat(Properties.Resources.failureNotified, drUPrequest.RequestGUID);
							Warning.AppendLine();
							if(this.Verbose == false)
							{
								Warning.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company.Company));
							}
							ReportWarning(Warning.ToString(), (int)UPEventID.RequestNoticed);
						}
					}
				}
				else
				{
					// On success the follow-up comes from JobSuccessTask and its step.
					if(drUPrequest.IsJobSuccessTaskNull() == false && string.IsNullOrWhiteSpace(drUPrequest.JobSuccessTask) == false)
					{
						TaskOnEnd= drUPrequest.JobSuccessTask;
						StepOfEnd= drUPrequest.JobSuccessTaskStep;
					}
					if(Company.NotifySuccess == true)
					{
						M4GOUPRequestTableAdapters.UP_OnLine_NotifyTableAdapter daUPnotify= new M4GOUPRequestTableAdapters.UP_OnLine_NotifyTableAdapter();
						daUPnotify.Connection= daUPrequest.Connection;
						if(daUPnotify.AddNotify(drUPrequest.Login, 3, drUPrequest.RequestDate, drUPrequest.RequestGUID, drUPrequest.RunAtDate, this.GetRequestDescription(drUPrequest, drUPjob)+": "+(drUPjob != null ? drUPjob.Description: drUPrequest.Description), TaskOnEndStep, StepEnded, drUPjob.OnSuccessEMailTo, drUPjob.OnSuccessEMailCC, drUPjob.OnSuccessEMailBCC, drUPrequest.ResponseDate, drUPrequest.ResponseMessage, drUPrequest.ResponseRecordCount, drUPrequest.ResponseBadRecord, drUPrequest.ResponseDoneRecord, drUPrequest.ResponseLogFile, drUPrequest.ResponseLogErrors, drUPrequest.ResponseLogWarnings, drUPrequest.ResponseLogMessages) != 1)
						{
							StringBuilder Error= new StringBuilder(200);
							Error.AppendLine(Properties.Resources.notifySuccessFailed);
							if(this.Verbose == false)
							{
								Error.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company.Company));
							}
							ReportError(Error.ToString(), (int)UPEventID.ResponseFailed);
						}
						else
						{
							StringBuilder Warning= new StringBuilder(200);
							Warning.AppendLine(Properties.Resources.successNotified);
							if(this.Verbose == false)
							{
								Warning.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company.Company));
							}
							ReportWarning(Warning.ToString(), (int)UPEventID.RequestNoticed);
						}
					}
				}

				// Only a configured follow-up task runs the steps below. Error gathers every
				// message, warnings included, for the response rewrite at the end.
				if(string.IsNullOrWhiteSpace(TaskOnEnd) == false)
				{
					M4GOUPRequestTableAdapters.UP_TasksTableAdapter daUPtask= new M4GOUPRequestTableAdapters.UP_TasksTableAdapter();
					daUPtask.Connection= daUPrequest.Connection;
					StringBuilder Error= new StringBuilder(50);
					bool bTryNextStep= false;
					DateTime CurrentDate= DateTime.Now;
					CurrentDate= CurrentDate.AddMilliseconds(-CurrentDate.Millisecond);
					// StepOfEnd chooses the action: one of the named UPRequestNextStep values, or
					// any other value taken as a step number of TaskOnEnd.
					switch(StepOfEnd)
					{
						case (int)UPRequestNextStep.Disable: // Disable task
						{
							// Disable counts as done when at least one row changed; a failure sets
							// bTryNextStep so the error joins the response.
							if(daUPtask.Disable(TaskOnEnd) > 0)
							{
								Error.AppendFormat(Properties.Resources.taskDisabled, TaskOnEnd, TaskOnEndStep, StepEnded);
								ReportWarning(Error.ToString(), (int)UPEventID.RequestNoticed);
							}
							else
							{
								Error.AppendLine(Properties.Resources.taskDisabledFailed);
								if(this.Verbose == false)
								{
									Error.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company.Company));
								}
								ReportError(Error.ToString(), (int)UPEventID.ResponseFailed);
								bTryNextStep= true;
							}
							break;
						}
						case (int)UPRequestNextStep.EndTask: // End task
						{
							Error.AppendFormat(Properties.Resources.taskEnded, TaskOnEnd, TaskOnEndStep, StepEnded);
							ReportWarning(Error.ToString(), (int)UPEventID.RequestNoticed);
							break;
						}
						case (int)UPRequestNextStep.NextTask: // Next task
						{
							// When the follow-up task is the very task whose step just ended,
							// StartTask gets StepEnded as its last argument and the current date
							// without its time. A result of 0 is reported as the task having
							// ended; any other as its next step started.
							if(TaskOnEndStep == TaskOnEnd)
							{
								if(daUPrequest.StartTask(drUPrequest.RequestDate, CurrentDate.Date, null, TaskOnEndStep, null, StepEnded) == 0)
								{
									Error.AppendFormat(Properties.Resources.taskEnded, TaskOnEnd, TaskOnEndStep, StepEnded);
								}
								else
								{
									Error.AppendFormat(Properties.Resources.taskNextStepStarted, TaskOnEndStep, StepEnded);
								}
								ReportWarning(Error.ToString(), (int)UPEventID.RequestNoticed);
							}
							else if(daUPrequest.StartTask(drUPrequest.RequestDate, CurrentDate, null, TaskOnEnd, null, null) != 1)
							{
								// Otherwise TaskOnEnd is started with no step; any result other
								// than 1 is an error and sets bTryNextStep.
								Error.AppendFormat(Properties.Resources.startTaskFailed, TaskOnEnd);
								if(this.Verbose == false)
								{
									Error.AppendLine();
									Error.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company.Company));
								}
								ReportError(Error.ToString(), (int)UPEventID.StartTaskFailed);
								bTryNextStep= true;
							}
							break;
						}
						default: // Go to step of the next task
						{
							// StepOfEnd is passed as the step, so a value that is not one of the
							// named actions starts that step of TaskOnEnd.
							if(daUPrequest.StartTask(drUPrequest.RequestDate, CurrentDate, null, TaskOnEnd, StepOfEnd, null) == 1)
							{
								Error.AppendFormat(Properties.Resources.taskStepStarted, TaskOnEnd, StepOfEnd);
								ReportWarning(Error.ToString(), (int)UPEventID.RequestNoticed);
							}
							else
							{
								Error.AppendFormat(Properties.Resources.startTaskStepFailed, TaskOnEnd, StepOfEnd);
								if(this.Verbose == false)
								{
									Error.AppendLine();
									Error.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company.Company));
								}
								ReportError(Error.ToString(), (int)UPEventID.StartTaskFailed);
								bTryNextStep= true;
							}
							break;
						}
					}
					// When the same task continues, its run date is set to null. A different
					// follow-up task is stamped with the current time; either update must touch
					// exactly one row.
					if(TaskOnEndStep == TaskOnEnd)
					{
						int iUpdatedTask= daUPtask.RunDate(null, TaskOnEndStep);
						if(iUpdatedTask != 1)
						{
							Error.AppendFormat(Properties.Resources.updateTaskDateFailed, TaskOnEndStep);
							if(this.Verbose == false)
							{
								Error.AppendLine();
								Error.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company.Company));
							}
							ReportError(Error.ToString(), (int)UPEventID.StartTaskFailed);
							bTryNextStep= true;
						}
					}
					else
					{
						int iUpdatedTask= daUPtask.RunDate(CurrentDate, TaskOnEnd);
						if(iUpdatedTask != 1)
						{
							Error.AppendFormat(Properties.Resources.updateTaskDateFailed, TaskOnEnd);
							if(this.Verbose == false)
							{
								Error.AppendLine();
								Error.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company.Company));
							}
							ReportError(Error.ToString(), (int)UPEventID.StartTaskFailed);
							bTryNextStep= true;
						}
					}
					// The response is rewritten only when the request failed or a follow-up step
					// failed. The gathered text is appended after a CRLF when a message already
					// exists.
					if(bFailed == true || bTryNextStep == true)
					{
						if(string.IsNullOrWhiteSpace(drUPrequest.ResponseMessage) == false) drUPrequest.ResponseMessage += "\r\n";
						drUPrequest.ResponseMessage += Error.ToString();
						iUpdatedRows= daUPrequest.Response(drUPrequest.ResponseDone, drUPrequest.ResponseDate, drUPrequest.ResponseDoneRecord, drUPrequest.ResponseRecordCount, drUPrequest.ResponseBadRecord, drUPrequest.ResponseMessage, drUPrequest.ResponseLogFile, drUPrequest.ResponseLogErrors, drUPrequest.ResponseLogWarnings, drUPrequest.ResponseLogMessages, drUPrequest.RequestGUID, drUPrequest.RequestDate);
						if(iUpdatedRows != 1)
						{
							StringBuilder ErrorR= new StringBuilder(200);
							ErrorR.AppendLine(Properties.Resources.updateResponseFailed);
							if(this.Verbose == false)
							{
								ErrorR.Append(this.GetRequestLogDescription(drUPrequest, drUPjob, Company.Company));
							}
							ReportError(ErrorR.ToString(), (int)UPEventID.ResponseFailed);
							return;
						}
						else
						{
							ReportInformation(Properties.Resources.responseUpdated, (int)UPEventID.RequestNoticed, true);
						}
					}
				}
			}
		}

		#endregion

		#endregion

		#region Public methods for loging
		/// <summary>
		/// Builds the short text used in logs and notifications: the job code, then details for the
		/// five known request types. Without a job row but with a job code it gives only the code;
		/// with neither it gives an empty string.
		/// </summary>
		public string GetRequestDescription(M4GOUPRequest.UP_OnLine_RequestsRow drUPrequest, M4GOUPRequest.UP_JobsRow drUPjob)
		{
			StringBuilder Description= new StringBuilder(200);
			if(drUPjob != null)
			{
				Description.AppendFormat(Properties.Resources.runJob, drUPjob.Code);
				Description.Append(" - ");
				switch(drUPjob.RequestType)
				{
					case 0x4E610000: // UPRequestJobType.RequestOnObject
						Description.AppendFormat(Properties.Resources.runObject, drUPjob.Object);
					break;
					case 0x4E610001: // UPRequestJobType.RequestOnImport
						Description.AppendFormat(Properties.Resources.runImport, drUPjob.FromSource, drUPjob.ToSource);
					break;
					case 0x4E610002: // UPRequestJobType.RequestOnExport
						Description.AppendFormat(Properties.Resources.runExport, drUPjob.FromDestination, drUPjob.ToDestination);
					break;
					case 0x4E610003: // UPRequestJobType.RequestOnShell
						Description.Append(Properties.Resources.runShell);
					break;
					case 0x4E610004: // UPRequestJobType.RequestOnSQLExecuteNonQuery
						Description.Append(Properties.Resources.runSQL);
					break;
				}
			}
			else if(drUPrequest.IsJobNull() == false && string.IsNullOrWhiteSpace(drUPrequest.Job) == false)
			{
				Description.AppendFormat(Properties.Resources.runJob, drUPrequest.Job);
			}
			return Description.ToString();
		}

		private string GetRequestLogDescription(M4GOUPRequest.UP_OnLine_RequestsRow drUPRequest, M4GOUPRequest.UP_JobsRow drUPjob, string Company)
		{
			StringBuilder LogDescription= new StringBuilder(200);
			// The request resource is filled with description, GUID, request date, company and
			// login, in that order.
			LogDescription.AppendFormat(Properties.Resources.request, GetRequestDescription(drUPRequest, drUPjob), drUPRequest.RequestGUID, drUPRequest.RequestDate, Company, drUPRequest.Login);
			return LogDescription.ToString();
		}

		private string GetTaskLogDescription(M4GOUPRequest.UP_TasksRow drUPTask, string Company)
		{
			StringBuilder LogDescription= new StringBuilder(200);
			// The task resource is filled with task code, description, company and task user, in
			// that order.
			LogDescription.AppendFormat(Properties.Resources.task, drUPTask.Code, drUPTask.Description, Company, drUPTask.TaskUser);
			return LogDescription.ToString();
		}

		/// <summary>
		/// A blank Company merges every company's tasks into the first matching company's table; a
		/// name keeps only companies with that name. Returns null when no company matches or none
		/// are loaded.
		/// </summary>
		public M4GOUPRequest.UP_TasksDataTable GetTasks(string Company)
		{
			M4GOUPRequest.UP_TasksDataTable dtUPTasks= null;
			foreach (M4GOCompany Comp in m_aCompanies)
			{
				if(Comp.Company==Company || string.IsNullOrWhiteSpace(Company)==true)
				{
					M4GOUPRequestTableAdapters.UP_TasksTableAdapter daUPTask= new M4GOUPRequestTableAdapters.UP_TasksTableAdapter();
					daUPTask.Connection= Comp.NewSqlConnection();
					M4GOUPRequest.UP_TasksDataTable dtCompanyTasks= new M4GOUPRequest.UP_TasksDataTable();
					// Enum is called here with an empty second argument, while GetTaskSteps passes
					// the task code.
					daUPTask.Enum(dtCompanyTasks, "");
					if(dtUPTasks == null) dtUPTasks= dtCompanyTasks;
					else dtUPTasks.Merge(dtCompanyTasks);
				}
			}
			return dtUPTasks;
		}

		/// <summary>
		/// Lists the flagged months as resource names joined by commas; e.g. January and March
		/// flagged give January,March. Only "1" counts, so null, "0" or any other value skips a
		/// month. A null row gives an empty string.
		/// </summary>
		public static string GetMonths(M4GOUPRequest.UP_TasksRow drUPtask)
		{
			string sMonths= string.Empty;
			if(drUPtask != null)
			{
				if(!drUPtask.IsRunJanuaryNull() && drUPtask.RunJanuary == "1") 
				{
					sMonths= Properties.Resources.January+",";
				}
				if(!drUPtask.IsRunFebruaryNull() && drUPtask.RunFebruary == "1") 
				{
					sMonths+= Properties.Resources.February+",";
				}
				if(!drUPtask.IsRunMarchNull() && drUPtask.RunMarch == "1") 
				{
					sMonths+= Properties.Resources.March+",";
				}
				if(!drUPtask.IsRunAprilNull() && drUPtask.RunApril == "1") 
				{
					sMonths+= Properties.Resources.April+",";
				}
				if(!drUPtask.IsRunMayNull() && drUPtask.RunMay == "1") 
				{
					sMonths+= Properties.Resources.May+",";
				}
				if(!drUPtask.IsRunJuneNull() && drUPtask.RunJune == "1") 
				{
					sMonths+= Properties.Resources.June+",";
				}
				if(!drUPtask.IsRunJulyNull() && drUPtask.RunJuly == "1") 
				{
					sMonths+= Properties.Resources.July+",";
				}
				if(!drUPtask.IsRunAugustNull() && drUPtask.RunAugust == "1") 
				{
					sMonths+= Properties.Resources.August+",";
				}
				if(!drUPtask.IsRunSeptemberNull() && drUPtask.RunSeptember == "1") 
				{
					sMonths+= Properties.Resources.September+",";
				}
				if(!drUPtask.IsRunOctoberNull() && drUPtask.RunOctober == "1") 
				{
					sMonths+= Properties.Resources.October+",";
				}
				if(!drUPtask.IsRunNovemberNull() && drUPtask.RunNovember == "1") 
				{
					sMonths+= Properties.Resources.November+",";
				}
				if(!drUPtask.IsRunDecemberNull() && drUPtask.RunDecember == "1") 
				{
					sMonths+= Properties.Resources.December;
				}
				// Every name but December carries a trailing comma; trimming removes the one left
				// when December is not flagged.
				sMonths= sMonths.TrimEnd(',');
			}
			return sMonths;
		}

		/// <summary>
		/// Lists the flagged days 1 to 31 in order, then the LastDay text. For example, days 1 and
		/// 15 plus the last-day flag give "1,15," followed by LastDay, with no trailing comma.
		/// </summary>
		public static string GetMonthDays(M4GOUPRequest.UP_TasksRow drUPtask)
		{
			string sDays= string.Empty;
			if(drUPtask != null)
			{
				if(!drUPtask.IsRunDay1Null() && drUPtask.RunDay1 == "1") 
				{
					sDays= "1,";
				}
				if(!drUPtask.IsRunDay2Null() && drUPtask.RunDay2 == "1") 
				{
					sDays+= "2,";
				}
				if(!drUPtask.IsRunDay3Null() && drUPtask.RunDay3 == "1") 
				{
					sDays+= "3,";
				}
				if(!drUPtask.IsRunDay4Null() && drUPtask.RunDay4 == "1") 
				{
					sDays+= "4,";
				}
				if(!drUPtask.IsRunDay5Null() && drUPtask.RunDay5 == "1") 
				{
					sDays+= "5,";
				}
				if(!drUPtask.IsRunDay6Null() && drUPtask.RunDay6 == "1") 
				{
					sDays+= "6,";
				}
				if(!drUPtask.IsRunDay7Null() && drUPtask.RunDay7 == "1") 
				{
					sDays+= "7,";
				}
				if(!drUPtask.IsRunDay8Null() && drUPtask.RunDay8 == "1") 
				{
					sDays+= "8,";
				}
				if(!drUPtask.IsRunDay9Null() && drUPtask.RunDay9 == "1") 
				{
					sDays+= "9,";
				}
				if(!drUPtask.IsRunDay10Null() && drUPtask.RunDay10 == "1") 
				{
					sDays+= "10,";
				}
				if(!drUPtask.IsRunDay11Null() && drUPtask.RunDay11 == "1") 
				{
					sDays+= "11,";
				}
				if(!drUPtask.IsRunDay12Null() && drUPtask.RunDay12 == "1") 
				{
					sDays+= "12,";
				}
				if(!drUPtask.IsRunDay13Null() && drUPtask.RunDay13 == "1") 
				{
					sDays+= "13,";
				}
				if(!drUPtask.IsRunDay14Null() && drUPtask.RunDay14 == "1") 
				{
					sDays+= "14,";
				}
				if(!drUPtask.IsRunDay15Null() && drUPtask.RunDay15 == "1") 
				{
					sDays+= "15,";
				}
				if(!drUPtask.IsRunDay16Null() && drUPtask.RunDay16 == "1") 
				{
					sDays+= "16,";
				}
				if(!drUPtask.IsRunDay17Null() && drUPtask.RunDay17 == "1") 
				{
					sDays+= "17,";
				}
				if(!drUPtask.IsRunDay18Null() && drUPtask.RunDay18 == "1") 
				{
					sDays+= "18,";
				}
				if(!drUPtask.IsRunDay19Null() && drUPtask.RunDay19 == "1") 
				{
					sDays+= "19,";
				}
				if(!drUPtask.IsRunDay20Null() && drUPtask.RunDay20 == "1") 
				{
					sDays+= "20,";
				}
				if(!drUPtask.IsRunDay21Null() && drUPtask.RunDay21 == "1") 
				{
					sDays+= "21,";
				}
				if(!drUPtask.IsRunDay22Null() && drUPtask.RunDay22 == "1") 
				{
					sDays+= "22,";
				}
				if(!drUPtask.IsRunDay23Null() && drUPtask.RunDay23 == "1") 
				{
					sDays+= "23,";
				}
				if(!drUPtask.IsRunDay24Null() && drUPtask.RunDay24 == "1") 
				{
					sDays+= "24,";
				}
				if(!drUPtask.IsRunDay25Null() && drUPtask.RunDay25 == "1") 
				{
					sDays+= "25,";
				}
				if(!drUPtask.IsRunDay26Null() && drUPtask.RunDay26 == "1") 
				{
					sDays+= "26,";
				}
				if(!drUPtask.IsRunDay27Null() && drUPtask.RunDay27 == "1") 
				{
					sDays+= "27,";
				}
				if(!drUPtask.IsRunDay28Null() && drUPtask.RunDay28 == "1") 
				{
					sDays+= "28,";
				}
				if(!drUPtask.IsRunDay29Null() && drUPtask.RunDay29 == "1") 
				{
					sDays+= "29,";
				}
				if(!drUPtask.IsRunDay30Null() && drUPtask.RunDay30 == "1") 
				{
					sDays+= "30,";
				}
				if(!drUPtask.IsRunDay31Null() && drUPtask.RunDay31 == "1") 
				{
					sDays+= "31,";
				}
				if(!drUPtask.IsRunDayLastNull() && drUPtask.RunDayLast == "1") 
				{
					sDays+= Properties.Resources.LastDay;
				}
			}
			// Trimming sits outside the null check; an empty string trims to itself.
			sDays= sDays.TrimEnd(',');
			return sDays;
		}

		/// <summary>
		/// Lists the flagged weeks, first to fourth and then last, as resource names joined by
		/// commas. Only "1" counts, and a null row gives an empty string.
		/// </summary>
		public static string GetMonthWeeks(M4GOUPRequest.UP_TasksRow drUPtask)
		{
			string sWeeks= string.Empty;
			if(drUPtask != null)
			{
				if(!drUPtask.IsRunWeekFirstNull() && drUPtask.RunWeekFirst == "1") 
				{
					sWeeks= Properties.Resources.FirstWeek+",";
				}
				if(!drUPtask.IsRunWeekSecondNull() && drUPtask.RunWeekSecond == "1") 
				{
					sWeeks+= Properties.Resources.SecondWeek+",";
				}
				if(!drUPtask.IsRunWeekThirdNull() && drUPtask.RunWeekThird == "1") 
				{
					sWeeks+= Properties.Resources.ThirdWeek+",";
				}
				if(!drUPtask.IsRunWeekFourthNull() && drUPtask.RunWeekFourth == "1") 
				{
					sWeeks+= Properties.Resources.FourthWeek+",";
				}
				if(!drUPtask.IsRunWeekLastNull() && drUPtask.RunWeekLast == "1") 
				{
					sWeeks+= Properties.Resources.LastWeek;
				}
			}
			sWeeks= sWeeks.TrimEnd(',');
			return sWeeks;
		}

		/// <summary>
		/// Lists the flagged weekdays, Monday through Sunday, as resource names joined by commas.
		/// Only "1" counts, and a null row gives an empty string.
		/// </summary>
		public static string GetWeekDays(M4GOUPRequest.UP_TasksRow drUPtask)
		{
			string sDays= string.Empty;
			if(drUPtask != null)
			{
				if(!drUPtask.IsRunMondayNull() && drUPtask.RunMonday == "1") 
				{
					sDays= Properties.Resources.Monday+",";
				}
				if(!drUPtask.IsRunTuesdayNull() && drUPtask.RunTuesday == "1") 
				{
					sDays+= Properties.Resources.Tuesday+",";
				}
				if(!drUPtask.IsRunWednesdayNull() && drUPtask.RunWednesday == "1") 
				{
					sDays+= Properties.Resources.Wednesday+",";
				}
				if(!drUPtask.IsRunThursdayNull() && drUPtask.RunThursday == "1") 
				{
					sDays+= Properties.Resources.Thursday+",";
				}
				if(!drUPtask.IsRunFridayNull() && drUPtask.RunFriday == "1") 
				{
					sDays+= Properties.Resources.Friday+",";
				}
				if(!drUPtask.IsRunSaturdayNull() && drUPtask.RunSaturday == "1") 
				{
					sDays+= Properties.Resources.Saturday+",";
				}
				if(!drUPtask.IsRunSundayNull() && drUPtask.RunSunday == "1") 
				{
					sDays+= Properties.Resources.Sunday;
				}
			}
			sDays= sDays.TrimEnd(',');
			return sDays;
		}

		/// <summary>
		/// Works like GetTasks but lists the steps of Task; when several companies match, their
		/// steps are merged into one table.
		/// </summary>
		public M4GOUPRequest.UP_TasksStepsDataTable GetTaskSteps(string Company, string Task)
		{
			M4GOUPRequest.UP_TasksStepsDataTable dtTaskStep= null;
			foreach (M4GOCompany Comp in m_aCompanies)
			{
				if(Comp.Company==Company || string.IsNullOrWhiteSpace(Company)==true)
				{
					M4GOUPRequestTableAdapters.UP_TasksStepsTableAdapter daTaskStep= new M4GOUPRequestTableAdapters.UP_TasksStepsTableAdapter();
					daTaskStep.Connection= Comp.NewSqlConnection();
					M4GOUPRequest.UP_TasksStepsDataTable dtCompanyTaskStep= new M4GOUPRequest.UP_TasksStepsDataTable();
					daTaskStep.Enum(dtCompanyTaskStep, Task);
					if(dtTaskStep == null) dtTaskStep= dtCompanyTaskStep;
					else dtTaskStep.Merge(dtCompanyTaskStep);
				}
			}
			return dtTaskStep;
		}
		#endregion

		#region Public methods for service settings
		/// <summary>
		/// Reads each service setting with its default from sUseConfigFile. A value that TryParse
		/// cannot read yields 0 or false rather than the default; e.g. a RequestTimerSeconds of
		/// "ten" reads as 0.
		/// </summary>
		public void GetServiceSettings(out int FirstRequestTimerSeconds, out int RequestTimerSeconds, out string M4GOHost, out string M4GOInstance, out int LoginManagerTimeoutMinutes, out bool LoginManagerAsync, out int TBLoaderTimeoutMinutes, out bool TBLoaderAsync, out int LockManagerTimeoutMinutes, out bool LockManagerAsync, out int UPOnLineTimeoutMinutes, out bool UPOnLineAsync, out bool SingleJobLogin, out bool PauseServiceOnFaultException, out bool StopServiceOnFaultException, out int CheckOtherServicesTimerMinutes, string sUseConfigFile= null)
		{
			int.TryParse(GetApplicationSetting(this.FirstTimerSetting, false, this.FirstTimerDefault, sUseConfigFile), out FirstRequestTimerSeconds);
			int.TryParse(GetApplicationSetting(this.NormalTimerSetting, false, this.NormalTimerDefault, sUseConfigFile), out RequestTimerSeconds);
			M4GOHost= GetApplicationSetting("M4GOHost", false, "localhost", sUseConfigFile);
			M4GOInstance= GetApplicationSetting("M4GOInstance", false, "", sUseConfigFile);
			int.TryParse(GetApplicationSetting("LoginManagerTimeoutMinutes", false, "5", sUseConfigFile), out LoginManagerTimeoutMinutes);
			bool.TryParse(GetApplicationSetting("LoginManagerAsync", false, "True", sUseConfigFile), out LoginManagerAsync);
			int.TryParse(GetApplicationSetting("TBLoaderTimeoutMinutes", false, "20", sUseConfigFile), out TBLoaderTimeoutMinutes);
			bool.TryParse(GetApplicationSetting("TBLoaderAsync", false, "True", sUseConfigFile), out TBLoaderAsync);
			int.TryParse(GetApplicationSetting("LockManagerTimeoutMinutes", false, "5", sUseConfigFile), out LockManagerTimeoutMinutes);
			bool.TryParse(GetApplicationSetting("LockManagerAsync", false, "True", sUseConfigFile), out LockManagerAsync);
			int.TryParse(GetApplicationSetting("UPOnLineTimeoutMinutes", false, "10", sUseConfigFile), out UPOnLineTimeoutMinutes);
			bool.TryParse(GetApplicationSetting("UPOnLineAsync", false, "True", sUseConfigFile), out UPOnLineAsync);
			bool.TryParse(GetApplicationSetting("SingleJobLogin", false, "True", sUseConfigFile), out SingleJobLogin);
			bool.TryParse(GetApplicationSetting("PauseServiceOnFaultException", false, "True", sUseConfigFile), out PauseServiceOnFaultException);
			bool.TryParse(GetApplicationSetting("StopServiceOnFaultException", false, "False", sUseConfigFile), out StopServiceOnFaultException);
			int.TryParse(GetApplicationSetting("CheckOtherServicesTimerMinutes", false, "5", sUseConfigFile), out CheckOtherServicesTimerMinutes);
		}

		/// <summary>
		/// Writes the same keys GetServiceSettings reads. bool.ToString writes True or False, which
		/// bool.TryParse reads back.
		/// </summary>
		public void SetServiceSettings(int FirstRequestTimerSeconds, int RequestTimerSeconds, string M4GOHost, string M4GOInstance, int LoginManagerTimeoutMinutes, bool LoginManagerAsync, int TBLoaderTimeoutMinutes, bool TBLoaderAsync, int LockManagerTimeoutMinutes, bool LockManagerAsync, int UPOnLineTimeoutMinutes, bool UPOnLineAsync, bool SingleJobLogin, bool PauseServiceOnFaultException, bool StopServiceOnFaultException, int CheckOtherServicesTimerMinutes, string sUseConfigFile= null)
		{
			SetApplicationSetting(this.FirstTimerSetting, FirstRequestTimerSeconds.ToString(), false, sUseConfigFile);
			SetApplicationSetting(this.NormalTimerSetting, RequestTimerSeconds.ToString(), false, sUseConfigFile);
			SetApplicationSetting("M4GOHost", M4GOHost, false, sUseConfigFile);
			SetApplicationSetting("M4GOInstance", M4GOInstance, false, sUseConfigFile);
			SetApplicationSetting("LoginManagerTimeoutMinutes", LoginManagerTimeoutMinutes.ToString(), false, sUseConfigFile);
			SetApplicationSetting("LoginManagerAsync", LoginManagerAsync.ToString(), false, sUseConfigFile);
			SetApplicationSetting("TBLoaderTimeoutMinutes", TBLoaderTimeoutMinutes.ToString(), false, sUseConfigFile);
			SetApplicationSetting("TBLoaderAsync", TBLoaderAsync.ToString(), false, sUseConfigFile);
			SetApplicationSetting("LockManagerTimeoutMinutes", LockManagerTimeoutMinutes.ToString(), false, sUseConfigFile);
			SetApplicationSetting("LockManagerAsync", LockManagerAsync.ToString(), false, sUseConfigFile);
			SetApplicationSetting("UPOnLineTimeoutMinutes", UPOnLineTimeoutMinutes.ToString(), false, sUseConfigFile);
			SetApplicationSetting("UPOnLineAsync", UPOnLineAsync.ToString(), false, sUseConfigFile);
			SetApplicationSetting("SingleJobLogin", SingleJobLogin.ToString(), false, sUseConfigFile);
			SetApplicationSetting("PauseServiceOnFaultException", PauseServiceOnFaultException.ToString(), false, sUseConfigFile);
			SetApplicationSetting("StopServiceOnFaultException", StopServiceOnFaultException.ToString(), false, sUseConfigFile);
			SetApplicationSetting("CheckOtherServicesTimerMinutes", CheckOtherServicesTimerMinutes.ToString(), false, sUseConfigFile);
		}
		#endregion

		#region Public methods for Settings Manager
		/// <summary>
		/// Reads the config file at PathConfig and adds one entry for each userSettings setting
		/// whose name starts with the prefix. The key is the rest of the name, and the value is the
		/// value element passed through DecryptConfigValue. Existing entries in Users are kept, and
		/// NameValueCollection.Add appends to an existing key rather than replacing it.
		/// </summary>
		public void GetM4GOUsers(ref NameValueCollection Users)
		{
			XDocument xdUPService= null;
			// The stream is closed right after loading; the document is then held in memory.
			using (Stream stream= File.OpenRead(this.PathConfig))
			{
				xdUPService = XDocument.Load(stream);
			}

			string UserPrefix= "M4GO@";
			// The prefix goes through AlphaNum with '_' before matching, so names are matched
			// against that result, not the literal text.
			K2ServiceManager.AlphaNum(ref UserPrefix, '_');
			// Only the userSettings group for UPService.Properties.Settings is searched; when that
			// group is absent nothing is added.
			var UsersGroup= xdUPService.Element("configuration").Element("userSettings").Element("UPService.Properties.Settings");
			if(UsersGroup != null)
			{
				foreach(var setting in UsersGroup.Elements("setting"))
				{
					if(setting.Attribute("name").Value.StartsWith(UserPrefix))
					{
						Users.Add(setting.Attribute("name").Value.Substring(UserPrefix.Length), K2ServiceManager.DecryptConfigValue(setting.Element("value").Value));
					}
				}
			}
		}
		#endregion
	}
}
