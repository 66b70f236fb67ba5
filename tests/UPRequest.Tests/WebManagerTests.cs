/*
 * Tests the web manager, which answers each call by filling the XmlDocument handed out through
 * Web. Each test builds a fresh manager, calls one operation with a company, user or key, and
 * checks the response with XPath, often against rows written by the TestBase helpers or read back
 * with Select and Row.
 */
using System;
using System.Linq;
using System.Xml;
using Xunit;

namespace UPRequest.Tests
{
	public class WebManagerTests : TestBase
	{
		public WebManagerTests(Database Db) : base(Db) {}

		private static string[] Attributes(XmlDocument xmlResponse, string XPath, string Name)
		{
			// Attribute values in document order; an empty array when nothing matches, and "" for
			// an element lacking the attribute.
			return xmlResponse.SelectNodes(XPath).Cast<XmlElement>().Select(e => e.GetAttribute(Name)).ToArray();
		}

		/// <summary>
		/// P and O are pending for admin and for other, S succeeded and F failed; User "*" adds
		/// other users' requests, and done ones appear only when asked for.
		/// </summary>
		[Theory]
		[InlineData(false, false, "admin", "P")]
		[InlineData(true, false, "admin", "P,S")]
		[InlineData(false, true, "admin", "P,F")]
		[InlineData(true, true, "*", "O,P,S,F")]
		public void EnumRequestsListsPendingAndTheDoneOnesAsked(bool SuccessAlso, bool FailedAlso, string User, string GUIDs)
		{
			Request("P", "IMP", Later);
			Request("O", "IMP", Later, "other");
			Insert("UP_OnLine_Requests", new { RequestDate= Past.AddHours(1), RequestGUID= "S", Login= "admin", Job= "IMP", ResponseDone= "1", ResponseFailed= "0" });
			Insert("UP_OnLine_Requests", new { RequestDate= Past.AddHours(2), RequestGUID= "F", Login= "admin", Job= "IMP", ResponseDone= "1", ResponseFailed= "1", ResponseMessage= "no records" });
			XmlDocument xmlResponse;
			Web(out xmlResponse).EnumRequests(ref xmlResponse, "ACME", User, SuccessAlso, FailedAlso);
			Assert.Equal(GUIDs.Split(','), Attributes(xmlResponse, "/UP_OnLineWS/Company[@name='ACME']/Request", "guid"));
			// A failed response carries its message as an attribute.
			if(FailedAlso) Assert.Equal("no records", xmlResponse.SelectSingleNode("//Request[@guid='F']/Response[@failed='True']/@message").Value);
		}

		[Fact]
		public void EnumRequestsDescribesFiltersSettingsAndTriggers()
		{
			Insert("UP_OnLine_Requests", new { RequestDate= Past, RequestGUID= "G1", Login= "admin", Job= "IMP", RunAtDate= Later, Flt_UseDefault= "0", Flt_ViewNameLike= "V%", Flt_Category= "1", Flt_FromCategory= "C1", Flt_ToCategory= "C9",
				Set_UseDefault= "0", Set_SkipExistingDocuments= "1", Set_MaxRecords= 5, Parameters= "x=1", JobFailTask= "T1", JobFailTaskStep= 2, JobSuccessTask= "T1", JobSuccessTaskStep= -1 });
			XmlDocument xmlResponse;
			// An empty company still finds ACME's request.
			Web(out xmlResponse).EnumRequests(ref xmlResponse, "", "admin", false, false);
			XmlNode Request= xmlResponse.SelectSingleNode("//Request[@guid='G1']");
			Assert.Equal("V%", Request.SelectSingleNode("Filters/@viewlike").Value);
			Assert.Equal("C9", Request.SelectSingleNode("Filters/Category/@to").Value);
			// No UniqueID element is written when Flt_UniqueID is left unset.
			Assert.Null(Request.SelectSingleNode("Filters/UniqueID"));
			// A flag column holding "1" comes out as "True".
			Assert.Equal("True", Request.SelectSingleNode("Settings/@skipexisting").Value);
			Assert.Equal("5", Request.SelectSingleNode("Settings/@maxrecords").Value);
			Assert.Equal("x=1", Request.SelectSingleNode("Parameters").InnerText);
			Assert.Equal("2", Request.SelectSingleNode("Job/OnFailure[@task='T1']/@step").Value);
			// The mail address comes from the job row, not from the request.
			Assert.Equal("ko@example.com", Request.SelectSingleNode("Job/OnFailure/@emailto").Value);
			Assert.Equal("-1", Request.SelectSingleNode("Job/OnSuccess/@step").Value);
			Assert.Equal(Import.ToString(), Request.SelectSingleNode("Job/@type").Value);
		}

		[Fact]
		public void EnumJobsListsOneOrAllJobs()
		{
			XmlDocument xmlResponse;
			Web(out xmlResponse).EnumJobs(ref xmlResponse, "ACME", "*");
			// "*" lists every job, here EXP before IMP; a code lists only that job with its
			// sources and mail addresses.
			Assert.Equal(new[] { "EXP", "IMP" }, Attributes(xmlResponse, "//Job", "code"));
			Web(out xmlResponse).EnumJobs(ref xmlResponse, "ACME", "IMP");
			Assert.Equal(new[] { "A" }, Attributes(xmlResponse, "//Job", "fromsource"));
			Assert.Equal("ko@example.com", xmlResponse.SelectSingleNode("//Job/OnFailure/@emailto").Value);
			Assert.Equal("ok@example.com", xmlResponse.SelectSingleNode("//Job/OnSuccess/@emailto").Value);
		}

		[Fact]
		public void EnumTasksListsTasksWithTheirStepsAndJobs()
		{
			Task("IMP", 0, -1, "EXP", -1, -2);
			Sql("UPDATE UP_Tasks SET RunMonday = '1', RunMarch = '1'");
			XmlDocument xmlResponse;
			Web(out xmlResponse).EnumTasks(ref xmlResponse, "ACME", "*");
			XmlNode TaskXml= xmlResponse.SelectSingleNode("//Task[@code='T1']");
			Assert.Equal("March", TaskXml.Attributes["months"].Value);
			Assert.Equal("Monday", TaskXml.Attributes["weekdays"].Value);
			Assert.Equal(new[] { "1", "2" }, Attributes(xmlResponse, "//Task/Step", "no"));
			Assert.Equal("Export invoices", TaskXml.SelectSingleNode("Step[@no='2']/Job/@description").Value);
			Assert.Equal("-2", TaskXml.SelectSingleNode("Step[@no='2']/OnFailure/@step").Value);
			Assert.Equal("ok@example.com", TaskXml.SelectSingleNode("Step[@no='1']/OnSuccess/@emailto").Value);
			// A code that names no task yields no Task element.
			Web(out xmlResponse).EnumTasks(ref xmlResponse, "ACME", "other");
			Assert.Null(xmlResponse.SelectSingleNode("//Task"));
		}

		[Fact]
		public void NewRequestMapsItsFlags()
		{
			XmlDocument xmlResponse;
			Web(out xmlResponse).NewRequest(ref xmlResponse, "ACME", "admin", "first", "IMP", false, "V%", "C1", "", "", "", "", true, true, false, false, false, 5, true, "p");
			Assert.Equal("True", xmlResponse.SelectSingleNode("//Created").InnerText);
			Web(out xmlResponse).NewRequest(ref xmlResponse, "ACME", "admin", "second", "IMP", true, "V%", "C1", "", "U1", "", "", false, true, false, false, false, 5, true, "");
			System.Data.DataRow First= Select("SELECT * FROM UP_OnLine_Requests WHERE Description = 'first'").Rows[0], Second= Select("SELECT * FROM UP_OnLine_Requests WHERE Description = 'second'").Rows[0];
			// First call: the filter columns keep their values and Set_UseDefault is "1", which
			// stores MaxRecords 0 and ContinuousRun "0" although 5 and true were passed.
			Assert.Equal(new object[] { "0", "V%", "1", "C1", "0", "1", "0", 0, "0", "p", "0" },
				new[] { "Flt_UseDefault", "Flt_ViewNameLike", "Flt_Category", "Flt_FromCategory", "Flt_UniqueID", "Set_UseDefault", "Set_HideExistingDocuments", "Set_MaxRecords", "Set_ContinuousRun", "Parameters", "ResponseDone" }.Select(c => First[c]));
			// Second call: Flt_UseDefault "1" blanks the filter values, while Set_UseDefault "0"
			// keeps MaxRecords 5 and ContinuousRun "1".
			Assert.Equal(new object[] { "1", "", "0", "", "0", "0", "1", 5, "1" },
				new[] { "Flt_UseDefault", "Flt_ViewNameLike", "Flt_Category", "Flt_FromCategory", "Flt_UniqueID", "Set_UseDefault", "Set_HideExistingDocuments", "Set_MaxRecords", "Set_ContinuousRun" }.Select(c => Second[c]));
			Web(out xmlResponse).EnumRequests(ref xmlResponse, "ACME", "admin", false, false);
			XmlNode Listed= xmlResponse.SelectSingleNode("//Request[@description='first']");
			// The date attribute written by EnumRequests parses back into the key DeleteRequest
			// needs.
			Web(out xmlResponse).DeleteRequest(ref xmlResponse, "ACME", DateTime.Parse(Listed.Attributes["date"].Value), Listed.Attributes["guid"].Value);
			Assert.Equal("True", xmlResponse.SelectSingleNode("//Deleted").InnerText);
		}

		[Fact]
		public void RetryRequestClearsTheResponse()
		{
			Insert("UP_OnLine_Requests", new { RequestDate= Past, RequestGUID= "G1", Login= "admin", Job= "IMP", ResponseDone= "1", ResponseFailed= "1", ResponseRecordCount= 3, ResponseMessage= "failed" });
			XmlDocument xmlResponse;
			Web(out xmlResponse).RetryRequest(ref xmlResponse, "ACME", "G1", Past, Later);
			Assert.Equal("True", xmlResponse.SelectSingleNode("//Retried").InnerText);
			// The response columns are reset and RunAtDate takes the new date; an unknown company
			// answers False.
			Assert.Equal(new object[] { "0", "0", 0, "", Later }, new[] { "ResponseDone", "ResponseFailed", "ResponseRecordCount", "ResponseMessage", "RunAtDate" }.Select(c => Row("G1")[c]));
			Web(out xmlResponse).RetryRequest(ref xmlResponse, "NONE", "G1", Past, Later);
			Assert.Equal("False", xmlResponse.SelectSingleNode("//Retried").InnerText);
		}

		[Fact]
		public void ScheduleTaskInsertsItsFirstStepWithTheAuxParameters()
		{
			Task("EXP", 0, 0, "IMP", 0, 0);
			XmlDocument xmlResponse;
			Web(out xmlResponse).ScheduleTask(ref xmlResponse, "ACME", "T1", Later, "aux=1");
			Assert.Equal("True", xmlResponse.SelectSingleNode("//Scheduled").InnerText);
			// Only step 1 is queued, with the aux parameters, the task user and the task
			// description.
			Assert.Equal(new object[] { "EXP", "aux=1", Later, "admin", "Nightly" }, new[] { "Job", "Parameters", "RunAtDate", "Login", "Description" }.Select(c => Row("§T1§1")[c]));
		}

		[Fact]
		public void GetRequestLogReadsTheResponseLogFile()
		{
			Request("G1", "IMP", Later);
			// Executing first creates the log file the web call reads.
			Service().Execute("ACME", "G1", Past);
			XmlDocument xmlResponse;
			Web(out xmlResponse).GetRequestLog(ref xmlResponse, "ACME", "G1", Past);
			// The outer Log element names the file, and the inner one carries the request's GUID.
			Assert.Equal(Row("G1")["ResponseLogFile"], xmlResponse.SelectSingleNode("/UP_OnLineWS/Log/@file").Value);
			Assert.Equal("G1", xmlResponse.SelectSingleNode("/UP_OnLineWS/Log/Log/@guid").Value);
		}

		[Fact]
		public void DeleteRequestDropsIt()
		{
			Request("G1", "IMP", Later);
			XmlDocument xmlResponse;
			Web(out xmlResponse).DeleteRequest(ref xmlResponse, "ACME", Past, "G1");
			Assert.Equal("True", xmlResponse.SelectSingleNode("//Deleted").InnerText);
			Assert.Null(Row("G1"));
			// Deleting again answers False because the row is gone.
			Web(out xmlResponse).DeleteRequest(ref xmlResponse, "ACME", Past, "G1");
			Assert.Equal("False", xmlResponse.SelectSingleNode("//Deleted").InnerText);
		}
	}
}
