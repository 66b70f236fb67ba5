// The start: does the UPService host programs' part (the Windows service, the settings manager and the
// UP_OnLineWS web service) for each job of the request back end, with App.config as the settings file.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Xml;
using UPRequest;

namespace Example
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if(args.Length == 0)
			{
				Console.Error.WriteLine("usage: service [seconds] | execute COMPANY GUID DATE | start COMPANY TASK STEP | first | tasks [COMPANY] | steps COMPANY TASK | settings [Name=Value ...] | users\n"
					+"       requests COMPANY USER [success] [failed] | jobs COMPANY JOB | webtasks COMPANY USER | new COMPANY LOGIN DESCRIPTION JOB [Name=Value ...]\n"
					+"       retry COMPANY GUID DATE RUNAT | schedule COMPANY TASK RUNAT [AUX] | log COMPANY GUID DATE | delete COMPANY DATE GUID");
				// Exit code 2 marks wrong usage (no arguments here, an unknown verb at the end); 0
				// is success, and 1 is an execute or start that returned false.
				return 2;
			}
			string Verb= args[0];
			// The web verbs are routed to Web before the service manager is built, so for them no
			// UPRequestManager is made and its companies are not loaded.
			if(new[] { "requests", "jobs", "webtasks", "new", "retry", "schedule", "log", "delete" }.Contains(Verb)) return Web(args);
			UPRequestManager Manager= new UPRequestManager(Environment.MachineName, false);
			ArrayList aBadCompanies= new ArrayList();
			Manager.LoadCompanies(ref aBadCompanies);
			switch(Verb)
			{
				case "service":
					using(ManualResetEvent Stop= new ManualResetEvent(false))
					{
						// With a seconds argument, a one-shot timer sets Stop after that many
						// seconds ("service 60" fires after 60000 ms). Without one, a background
						// thread sets Stop once a line is read from the console, and being a
						// background thread it cannot keep the process alive.
						if(args.Length > 1) new Timer(s => Stop.Set(), null, int.Parse(args[1])*1000, Timeout.Infinite);
						else new Thread(() => { Console.ReadLine(); Stop.Set(); }) { IsBackground= true }.Start();
						// Run blocks until Stop is set, so the using disposes the event only after
						// the service loop has ended.
						Manager.Run(Stop);
					}
					return 0;
				case "execute":
					return Manager.Execute(args[1], args[2], Date(args[3])) ? 0 : 1;
				case "start":
					return Manager.Start(args[1], args[2], int.Parse(args[3])) ? 0 : 1;
				case "first":
				{
					M4GOUPRequest.UP_OnLine_RequestsRow drRequest;
					M4GOUPRequest.UP_JobsRow drJob;
					M4GOUPRequest.UP_TasksRow drTask;
					Manager.GetFirst(true, out drRequest, out drJob, true, out drTask);
					// When GetFirst gives both a request and a task, only the request is printed.
					// A request whose job row came back null prints (none) instead of calling
					// GetRequestDescription.
					if(drRequest != null) Console.WriteLine("request {0} {1:s} {2} job {3}", drRequest.RequestGUID, drRequest.RequestDate, drRequest.Description, drJob != null ? Manager.GetRequestDescription(drRequest, drJob) : "(none)");
					else if(drTask != null) Console.WriteLine("task {0} {1} next run {2:s}", drTask.Code, drTask.Description, drTask.NextRun);
					else Console.WriteLine("nothing due");
					return 0;
				}
				case "tasks":
					// The cast to IEnumerable lets a null result fall back to an empty array, so
					// the loop prints nothing. Without a company argument, an empty string is
					// passed.
					foreach(M4GOUPRequest.UP_TasksRow drTask in (IEnumerable)Manager.GetTasks(args.Length > 1 ? args[1] : "") ?? new object[0])
					{
						Console.WriteLine("{0} {1} next run {2:s}; months: {3}; days: {4}; weeks: {5}; week days: {6}", drTask.Code, drTask.Description, drTask.NextRun,
							UPRequestManager.GetMonths(drTask), UPRequestManager.GetMonthDays(drTask), UPRequestManager.GetMonthWeeks(drTask), UPRequestManager.GetWeekDays(drTask));
					}
					return 0;
				case "steps":
					foreach(M4GOUPRequest.UP_TasksStepsRow drStep in (IEnumerable)Manager.GetTaskSteps(args[1], args[2]) ?? new object[0])
					{
						Console.WriteLine("step {0}: job {1}, on success {2}, on fail {3}", drStep.Step, drStep.Job, drStep.OnSuccess, drStep.OnFail);
					}
					return 0;
				case "settings":
				{
					// GetServiceSettings is called by reflection with every argument null. Its
					// by-ref parameters come back filled in Values, and their parameter names
					// serve as the setting names that are matched and printed below.
					MethodInfo Get= typeof(UPRequestManager).GetMethod("GetServiceSettings");
					ParameterInfo[] Names= Get.GetParameters();
					object[] Values= new object[Names.Length];
					Get.Invoke(Manager, Values);
					if(args.Length > 1)
					{
						foreach(string Pair in args.Skip(1))
						{
							// A name that is not one of the parameters gives index -1, and the
							// next line then throws. The value is everything after the first '=',
							// so "A=B=C" sets A to "B=C".
							int i= Array.FindIndex(Names, p => p.Name == Pair.Split('=')[0]);
							// GetElementType turns a by-ref parameter type into its value type
							// (Int32& to Int32), so "Name=30" becomes the int 30, parsed with the
							// invariant culture.
							Values[i]= Convert.ChangeType(Pair.Substring(Pair.IndexOf('=')+1), Names[i].ParameterType.GetElementType(), CultureInfo.InvariantCulture);
						}
						// Values is passed whole and in order, changed or not, so
						// SetServiceSettings must take the same parameters as GetServiceSettings.
						typeof(UPRequestManager).GetMethod("SetServiceSettings").Invoke(Manager, Values);
					}
					// The loop stops one short, so the last parameter is never printed.
					for(int i= 0; i < Names.Length - 1; i++) Console.WriteLine("{0}={1}", Names[i].Name, Values[i]);
					return 0;
				}
				case "users":
				{
					NameValueCollection Users= new NameValueCollection();
					Manager.GetM4GOUsers(ref Users);
					// A user with several values prints them joined by commas, as
					// NameValueCollection's indexer returns them.
					foreach(string User in Users) Console.WriteLine("{0}: {1}", User, Users[User]);
					return 0;
				}
			}
			Console.Error.WriteLine("unknown verb {0}", Verb);
			return 2;
		}

		/// <summary>
		/// The UP_OnLineWS web service's part: one web manager a call, its XML document printed
		/// </summary>
		private static int Web(string[] args)
		{
			XmlDocument xmlResponse;
			// The HttpRequest exists only to give the constructor a URL whose path ends in the
			// verb. The constructor hands back the response document through xmlResponse.
			UPRequestWebManager Manager= new UPRequestWebManager(Environment.MachineName, false, new HttpRequest("", "http://localhost/UP_OnLineWS/"+args[0], ""), out xmlResponse);
			switch(args[0])
			{
				// args.Contains checks every argument, so "success" or "failed" in any position,
				// even as the company or user, turns that filter on.
				case "requests": Manager.EnumRequests(ref xmlResponse, args[1], args[2], args.Contains("success"), args.Contains("failed")); break;
				case "jobs": Manager.EnumJobs(ref xmlResponse, args[1], args[2]); break;
				case "webtasks": Manager.EnumTasks(ref xmlResponse, args[1], args[2]); break;
				case "retry": Manager.RetryRequest(ref xmlResponse, args[1], args[2], Date(args[3]), Date(args[4])); break;
				// AUX is optional and is passed as null when it is not given.
				case "schedule": Manager.ScheduleTask(ref xmlResponse, args[1], args[2], Date(args[3]), args.Length > 4 ? args[4] : null); break;
				case "log": Manager.GetRequestLog(ref xmlResponse, args[1], args[2], Date(args[3])); break;
				case "delete": Manager.DeleteRequest(ref xmlResponse, args[1], Date(args[2]), args[3]); break;
				case "new":
				{
					MethodInfo New= typeof(UPRequestWebManager).GetMethod("NewRequest", BindingFlags.Public | BindingFlags.Instance);
					ParameterInfo[] Names= New.GetParameters();
					// Each bool starts true only if its name ends in UseDefault, each int starts
					// at 0, and every other parameter starts as an empty string. Only parameters
					// named on the command line differ from these defaults.
					object[] Values= Names.Select(p => p.ParameterType == typeof(bool) ? (object)p.Name.EndsWith("UseDefault") : p.ParameterType == typeof(int) ? (object)0 : "").ToArray();
					Values[0]= xmlResponse;
					// Values 1 to 4 take COMPANY, LOGIN, DESCRIPTION and JOB in the order given in
					// the usage text.
					for(int i= 1; i < 5; i++) Values[i]= args[i];
					foreach(string Pair in args.Skip(5))
					{
						int i= Array.FindIndex(Names, p => p.Name == Pair.Split('=')[0]);
						// Unlike settings, these parameters are not by-ref, so ParameterType is
						// used as is. A bool is given as True or False.
						Values[i]= Convert.ChangeType(Pair.Substring(Pair.IndexOf('=')+1), Names[i].ParameterType, CultureInfo.InvariantCulture);
					}
					New.Invoke(Manager, Values);
					break;
				}
			}
			XmlWriterSettings Settings= new XmlWriterSettings { Indent= true, OmitXmlDeclaration= true };
			using(XmlWriter Writer= XmlWriter.Create(Console.Out, Settings)) xmlResponse.Save(Writer);
			Console.WriteLine();
			return 0;
		}

		private static DateTime Date(string Text)
		{
			// Parsing with the invariant culture makes a text such as yyyy-MM-ddTHH:mm:ss mean the
			// same on every machine; text that cannot be parsed throws FormatException.
			return DateTime.Parse(Text, CultureInfo.InvariantCulture);
		}
	}
}
