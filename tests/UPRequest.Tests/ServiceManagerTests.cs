/*
 * Tests the request manager against the seeded ACME database, and against a second BETA database
 * where several companies matter. Most tests seed requests or a task through TestBase, then run
 * the service loop on its own thread, tick it once, or call Execute, Start and the Get methods
 * directly, and read the outcome back from the tables. Task steps show up as requests whose GUID
 * is "§T1§" followed by the step number.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using UPRequest.M4GOUPRequestTableAdapters;
using Xunit;

namespace UPRequest.Tests
{
	public class ServiceManagerTests : TestBase
	{
		public ServiceManagerTests(Database Db) : base(Db) {}

		[Fact]
		public void ServiceLoopRunsTheDueRequest()
		{
			Request("G1", "IMP", Past);
			RunService(() => (string)Row("G1")["ResponseDone"] == "1");
			Assert.Equal("1", Row("G1")["ResponseDone"]);
			Assert.Equal("0", Row("G1")["ResponseFailed"]);
			Assert.Equal(1, Row("G1")["ResponseRecordCount"]);
		}

		/// <summary>
		/// The service manager with its timer tick at hand: calls FirstError at its first error, and gives up past five
		/// </summary>
		private class TickingManager : UPRequestManager
		{
			public int Errors;
			private readonly Action m_FirstError;

			public TickingManager(Action FirstError) : base("test", true)
			{
				m_FirstError= FirstError;
				ArrayList aBadCompanies= new ArrayList();
				LoadCompanies(ref aBadCompanies);
			}

			public void Tick()
			{
				ExecuteService();
			}

			/// <summary>
			/// Counts only "Error" entries: the first runs the callback, and a sixth throws, so a
			/// service that keeps retrying ends the test instead of looping.
			/// </summary>
			protected override void WriteLog(string Kind, string Message, int EventID)
			{
				base.WriteLog(Kind, Message, EventID);
				if(Kind == "Error" && ++Errors == 1) m_FirstError();
				if(Kind == "Error" && Errors > 5) throw new InvalidOperationException("The service keeps trying");
			}
		}

		[Fact]
		public void ServiceTriesEachOtherCompanyOnceWhenARequestCantRun()
		{
			using(Database Beta= new Database("BETA"))
			{
				// This instance's constructor seeds BETA but also writes settings naming BETA as
				// ACME, so Settings on the next line must run after it to restore ACME and add
				// BETA.
				new ServiceManagerTests(Beta).Request("G2", "NOJOB", Past);
				Settings(Other: Beta);
				Request("G1", "NOJOB", Past);
				// The first error deletes ACME's request, so exactly two errors mean each
				// company's failing request was tried once.
				TickingManager Manager= new TickingManager(() => Sql("DELETE FROM UP_OnLine_Requests"));
				Manager.Tick();
				Assert.Equal(2, Manager.Errors);
			}
		}

		[Fact]
		public void ServiceStartsTheDueTaskAndRunsItsStepsInTurn()
		{
			// Step 1 IMP moves to the next step on success (0); step 2 EXP ends the task with -1.
			Task("IMP", 0, -1, "EXP", -1, -1);
			RunService(() => Row("§T1§2") != null && (string)Row("§T1§2")["ResponseDone"] == "1");
			Assert.Equal("1", Row("§T1§1")["ResponseDone"]);
			Assert.Equal("EXP", Row("§T1§2")["Job"]);
			Assert.Equal("1", Row("§T1§2")["ResponseDone"]);
			Assert.True((DateTime)Scalar("SELECT PrevRun FROM UP_Tasks WHERE Code = 'T1'") > Past);
			// One success notification for each of the two steps.
			Assert.Equal(2, Select("SELECT * FROM UP_OnLine_Notify WHERE NotifyType = 3").Rows.Count);
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void ExecuteRunsOneRequestAndWritesItsResponseAndNotification(bool Async)
		{
			Settings(Async: Async);
			Request("G1", "IMP", Later);
			UPRequestManager Manager= Service();
			// The request is dated Later, yet Execute runs it; a second call returns false, as
			// does an unknown company.
			Assert.True(Manager.Execute("ACME", "G1", Past));
			string LogFile= (string)Row("G1")["ResponseLogFile"];
			Assert.Contains("G1", File.ReadAllText(LogFile));
			Assert.Equal("ok@example.com", Scalar("SELECT EMailTo FROM UP_OnLine_Notify WHERE NotifyType = 3 AND RequestGUID = 'G1'"));
			Assert.False(Manager.Execute("ACME", "G1", Past));
			Assert.False(Manager.Execute("NONE", "G1", Past));
		}

		[Fact]
		public void StartStartsATaskAtAStep()
		{
			Task("IMP", 0, 0, "EXP", 0, 0);
			UPRequestManager Manager= Service();
			// Only step 2 is queued, as "§T1§2" under the task user; a step past the last or an
			// unknown task gives false.
			Assert.True(Manager.Start("ACME", "T1", 2));
			Assert.Equal("EXP", Row("§T1§2")["Job"]);
			Assert.Equal("admin", Row("§T1§2")["Login"]);
			Assert.Null(Row("§T1§1"));
			Assert.True((DateTime)Scalar("SELECT PrevRun FROM UP_Tasks WHERE Code = 'T1'") > Past);
			Assert.False(Manager.Start("ACME", "T1", 9));
			Assert.False(Manager.Start("ACME", "NONE", 1));
		}

		[Fact]
		public void GetFirstGivesTheEarlierOfTheRequestWithItsJobAndTheTask()
		{
			// The task, due yesterday 00:00, beats the request at yesterday 23:00; once NextRun
			// moves to 23:59 the request is earlier, and only the earlier one comes back, with its
			// job.
			Task("IMP", 0, 0);
			Request("G1", "IMP", DateTime.Today.AddHours(-1));
			M4GOUPRequest.UP_OnLine_RequestsRow drRequest;
			M4GOUPRequest.UP_JobsRow drJob;
			M4GOUPRequest.UP_TasksRow drTask;
			Service().GetFirst(true, out drRequest, out drJob, true, out drTask);
			Assert.Null(drRequest);
			Assert.Equal("T1", drTask.Code);
			Sql("UPDATE UP_Tasks SET NextRun = @p0", DateTime.Today.AddMinutes(-1));
			Service().GetFirst(true, out drRequest, out drJob, true, out drTask);
			Assert.Null(drTask);
			Assert.Equal("G1", drRequest.RequestGUID);
			Assert.Equal("Import orders", drJob.Description);
		}

		[Fact]
		public void GetTasksDescribesTheSchedule()
		{
			// Each flag set to "1" becomes one entry of the comma lists checked below.
			Insert("UP_Tasks", new { Code= "T2", RunJanuary= "1", RunJuly= "1", RunDay1= "1", RunDay15= "1", RunDayLast= "1", RunWeekFirst= "1", RunWeekLast= "1", RunMonday= "1", RunFriday= "1" });
			M4GOUPRequest.UP_TasksRow drTask= Service().GetTasks("ACME")[0];
			Assert.Equal("January,July", UPRequestManager.GetMonths(drTask));
			Assert.Equal("1,15,last day", UPRequestManager.GetMonthDays(drTask));
			Assert.Equal("first week,last week", UPRequestManager.GetMonthWeeks(drTask));
			Assert.Equal("Monday,Friday", UPRequestManager.GetWeekDays(drTask));
			Assert.Null(Service().GetTasks("NONE"));
			using(Database Beta= new Database("BETA"))
			{
				new ServiceManagerTests(Beta).Task("IMP", 0, 0);
				Settings(Other: Beta);
				// An empty company merges all companies, ACME's T2 before BETA's T1, while an
				// unknown company gives null.
				Assert.Equal(new[] { "T2", "T1" }, Service().GetTasks("").Select(t => t.Code));
			}
		}

		[Fact]
		public void GetTaskStepsListsTheStepsInOrder()
		{
			// Inserted out of order yet returned by Step; with an empty company BETA's step 3
			// joins ACME's 1 and 2.
			Insert("UP_TasksSteps", new { Task= "T1", Step= 2, Job= "EXP" });
			Insert("UP_TasksSteps", new { Task= "T1", Step= 1, Job= "IMP" });
			Assert.Equal(new[] { "IMP", "EXP" }, Service().GetTaskSteps("ACME", "T1").Select(s => s.Job));
			using(Database Beta= new Database("BETA"))
			{
				new ServiceManagerTests(Beta).Insert("UP_TasksSteps", new { Task= "T1", Step= 3, Job= "IMP" });
				Settings(Other: Beta);
				Assert.Equal(new[] { 1, 2, 3 }, Service().GetTaskSteps("", "T1").Select(s => s.Step));
			}
		}

		[Fact]
		public void ServiceSettingsAreWrittenAndReadBack()
		{
			UPRequestManager Manager= Service();
			int First, Normal, LoginTimeout, TBTimeout, LockTimeout, OnLineTimeout, CheckMinutes;
			string Host, Instance;
			bool LoginAsync, TBAsync, LockAsync, OnLineAsync, SingleLogin, Pause, Stop;
			Manager.GetServiceSettings(out First, out Normal, out Host, out Instance, out LoginTimeout, out LoginAsync, out TBTimeout, out TBAsync, out LockTimeout, out LockAsync, out OnLineTimeout, out OnLineAsync, out SingleLogin, out Pause, out Stop, out CheckMinutes);
			Assert.Equal("localhost", Host);
			// Sixteen values round-trip through the settings file, which keeps the timer settings
			// it already held.
			Manager.SetServiceSettings(5, 7, "m4go", "prod", 1, false, 2, false, 3, false, 4, false, false, false, true, 9);
			Manager.GetServiceSettings(out First, out Normal, out Host, out Instance, out LoginTimeout, out LoginAsync, out TBTimeout, out TBAsync, out LockTimeout, out LockAsync, out OnLineTimeout, out OnLineAsync, out SingleLogin, out Pause, out Stop, out CheckMinutes);
			Assert.Equal(new object[] { 5, 7, "m4go", "prod", 1, false, 2, false, 3, false, 4, false, false, false, true, 9 },
				new object[] { First, Normal, Host, Instance, LoginTimeout, LoginAsync, TBTimeout, TBAsync, LockTimeout, LockAsync, OnLineTimeout, OnLineAsync, SingleLogin, Pause, Stop, CheckMinutes });
			Assert.Contains("RequestTimerSeconds", File.ReadAllText(ConfigFile));
		}

		[Fact]
		public void GetM4GOUsersDecryptsTheirPasswords()
		{
			NameValueCollection Users= new NameValueCollection();
			Service().GetM4GOUsers(ref Users);
			// The stored M4GO_admin value comes back decrypted.
			Assert.Equal("m4go-admin", Users["admin"]);
		}

		/// <summary>
		/// OnSuccess rule: 0 queues the following step (from step 1 that is §T1§2, from the last
		/// step 3 nothing), -1 stops with the task enabled, -2 stops and disables it, and a
		/// positive n queues step n.
		/// </summary>
		[Theory]
		[InlineData(1, 0, "§T1§2", "0")]
		[InlineData(3, 0, null, "0")]
		[InlineData(1, -1, null, "0")]
		[InlineData(1, -2, null, "1")]
		[InlineData(1, 3, "§T1§3", "0")]
		public void NextStepFollowsOnSuccess(int Step, int OnSuccess, string NextGUID, string Disabled)
		{
			Task("IMP", 0, 0, "IMP", 0, 0, "IMP", 0, 0);
			Sql("UPDATE UP_TasksSteps SET OnSuccess = @p0 WHERE Step = @p1", OnSuccess, Step);
			UPRequestManager Manager= Service();
			Manager.Start("ACME", "T1", Step);
			Assert.True(Manager.Execute("ACME", "§T1§"+Step, Past));
			// The executed step's request stays in the table, so one row means no next step was
			// queued.
			Assert.Equal(NextGUID == null ? 1 : 2, Select("SELECT * FROM UP_OnLine_Requests").Rows.Count);
			if(NextGUID != null) Assert.Equal("0", Row(NextGUID)["ResponseDone"]);
			Assert.Equal(Disabled, Scalar("SELECT IsDisabled FROM UP_Tasks"));
		}

		/// <summary>
		/// Row 1 fails on one error; rows 2 and 3 differ only in OkWhenNoErrors, so a bad record
		/// fails unless it is "1"; rows 4 and 5 show that zero records fail unless OkWhenNoRecords
		/// is "1".
		/// </summary>
		[Theory]
		[InlineData(1, 0, 1, "1", "1", "1")]
		[InlineData(0, 1, 1, "0", "1", "1")]
		[InlineData(0, 1, 1, "1", "1", "0")]
		[InlineData(0, 0, 0, "1", "0", "1")]
		[InlineData(0, 0, 0, "1", "1", "0")]
		public void ResponseFailsOnErrorsBadRecordsOrNoRecords(int Errors, int Bad, int Records, string OkWhenNoErrors, string OkWhenNoRecords, string Failed)
		{
			Sql("UPDATE UP_Jobs SET OkWhenNoErrors = @p0, OkWhenNoRecords = @p1 WHERE Code = 'IMP'", OkWhenNoErrors, OkWhenNoRecords);
			Request("G1", "IMP", Past);
			using(UP_OnLine_RequestsTableAdapter Adapter= new UP_OnLine_RequestsTableAdapter { Connection= Connection() })
			{
				// The good count passed is Records − Bad, so row 2 passes 0 good out of 1 with 1
				// bad.
				Assert.Equal(1, Adapter.Response("1", DateTime.Today, Records - Bad, Records, Bad, "", "", Errors, 0, 0, "G1", Past));
				Assert.Equal(Failed, Adapter.Failed(Past, "G1"));
			}
		}

		/// <summary>
		/// Type 3 follows a success and 4 a failure, each only when its company flag is on; 0 means
		/// no notify row.
		/// </summary>
		[Theory]
		[InlineData(false, true, false, 0)]
		[InlineData(true, true, false, 3)]
		[InlineData(true, false, true, 0)]
		[InlineData(false, true, true, 4)]
		public void NotificationFollowsTheCompanyFlags(bool NotifySuccess, bool NotifyFailure, bool bFail, int NotifyType)
		{
			Settings(NotifySuccess: NotifySuccess, NotifyFailure: NotifyFailure);
			// A missing file in FailOnFileMiss makes the request fail, while an empty value lets
			// it succeed.
			Sql("UPDATE UP_Jobs SET FailOnFileMiss = @p0", bFail ? "/no/such/file" : "");
			Request("G1", "IMP", Later);
			Service().Execute("ACME", "G1", Past);
			Assert.Equal(NotifyType, Select("SELECT NotifyType FROM UP_OnLine_Notify").Rows.Cast<System.Data.DataRow>().Select(r => (int)r[0]).SingleOrDefault());
		}

		[Theory]
		[InlineData("FailOnFile")]
		[InlineData("FailOnFileMiss")]
		public void FailOnFileFailsTheRequestWithoutRunningItAndFollowsOnFail(string Column)
		{
			// An existing file under FailOnFile and a missing one under FailOnFileMiss both fail
			// the step.
			string Path= Column == "FailOnFile" ? ConfigFile : ConfigFile+".missing";
			Sql("UPDATE UP_Jobs SET "+Column+" = @p0", Path);
			// Step 1 goes to step 2 on failure, so §T1§2 must be queued but not yet done.
			Task("IMP", -1, 2, "EXP", -1, -1);
			UPRequestManager Manager= Service();
			Manager.Start("ACME", "T1", 1);
			Assert.True(Manager.Execute("ACME", "§T1§1", Past));
			Assert.Equal("1", Row("§T1§1")["ResponseFailed"]);
			Assert.Contains(Path, (string)Row("§T1§1")["ResponseMessage"]);
			// The job never ran, so no log file is recorded.
			Assert.Equal("", Row("§T1§1")["ResponseLogFile"]);
			Assert.Equal("0", Row("§T1§2")["ResponseDone"]);
			Assert.Equal("ko@example.com", Scalar("SELECT EMailTo FROM UP_OnLine_Notify WHERE NotifyType = 4"));
		}

		/// <summary>
		/// A missing job, a request kind left out of Requests, or no stored password each leave the
		/// request pending and make Execute return false.
		/// </summary>
		[Theory]
		[InlineData("NOJOB", "Object,Import,Export,Shell,SQL", true)]
		[InlineData("IMP", "Object,Export", true)]
		[InlineData("IMP", "Object,Import,Export,Shell,SQL", false)]
		public void RequestStaysPendingWithoutItsJobItsKindOrAPassword(string Job, string Requests, bool Password)
		{
			Settings(Requests: Requests, Password: Password);
			Request("G1", Job, Past);
			Assert.False(Service().Execute("ACME", "G1", Past));
			Assert.Equal("0", Row("G1")["ResponseDone"]);
		}
	}
}
