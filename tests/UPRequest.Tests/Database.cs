// The tests' fixture: starts the SQL Server stand-in on a free port with a new company database from
// src/M4GOUPRequest.sql, writes the settings file the managers read, and empties the tables before each test.
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web;
using System.Xml;
using System.Xml.Linq;
using UPService;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization= true)]

namespace UPRequest.Tests
{
	/// <summary>
	/// Owns one server process and its connection string; as the collection fixture it is built
	/// once for every class in the "Database" collection, while tests needing a second company
	/// build and dispose their own. Parallel runs are off, so no two tests clear the shared tables
	/// at once.
	/// </summary>
	public sealed class Database : IDisposable
	{
		/// <summary>
		/// Static, so every instance and the settings file share one folder per run; database files
		/// are named after the company, so ACME.db and BETA.db do not clash.
		/// </summary>
		public static readonly string Folder= Path.Combine(Path.GetTempPath(), "uprequest-tests-"+Guid.NewGuid().ToString("N"));
		public readonly string ConnectionString;
		private readonly Process m_Server;

		public Database() : this("ACME") {}

		/// <summary>
		/// A company database of its own (the tests of several companies start a second one)
		/// </summary>
		internal Database(string Name)
		{
			// Climbs one directory per pass until one holds "stubs"; trimming '/' makes
			// GetDirectoryName drop a folder rather than only the trailing slash.
			string Root= AppDomain.CurrentDomain.BaseDirectory;
			while(Directory.Exists(Path.Combine(Root, "stubs")) == false) Root= Path.GetDirectoryName(Root.TrimEnd('/'));
			// First throws when no SqlServer.dll is found anywhere under bin.
			string Server= Directory.GetFiles(Path.Combine(Root, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories).First();
			// Port 0 lets the system pick an unused port; the listener stops at once so the server
			// process can bind that port.
			TcpListener Free= new TcpListener(IPAddress.Loopback, 0);
			Free.Start();
			int Port= ((IPEndPoint)Free.LocalEndpoint).Port;
			Free.Stop();
			Directory.CreateDirectory(Folder);
			m_Server= Process.Start(new ProcessStartInfo("dotnet", string.Format("\"{0}\" {1} \"{2}\" \"{3}\"", Server, Port, Path.Combine(Folder, Name+".db"), Path.Combine(Root, "src", "M4GOUPRequest.sql"))) { UseShellExecute= false, RedirectStandardOutput= true });
			// Blocks until the server prints its first line, before the connection string is
			// handed out.
			m_Server.StandardOutput.ReadLine();
			ConnectionString= "Data Source=127.0.0.1,"+Port+";Initial Catalog="+Name+";User ID=sa;Password=sa";
		}

		public void Dispose()
		{
			// Kills the process without waiting for it to exit.
			m_Server.Kill();
		}
	}

	/// <summary>
	/// Ties the collection name used on TestBase to this fixture, which is how each test class
	/// receives the shared ACME Database in its constructor.
	/// </summary>
	[CollectionDefinition("Database")]
	public class DatabaseCollection : ICollectionFixture<Database>
	{
	}

	[Collection("Database")]
	public abstract class TestBase
	{
		protected const int Import= 0x4E610001, Export= 0x4E610002;
		/// <summary>
		/// Fixed when the class is first used: Past is yesterday at midnight and Later lies two
		/// days ahead.
		/// </summary>
		protected static readonly DateTime Past= DateTime.Today.AddDays(-1), Later= DateTime.Today.AddDays(2);
		protected readonly string ConfigFile= Path.Combine(Database.Folder, "UPService.config");
		private readonly Database m_Db;

		protected TestBase(Database Db)
		{
			m_Db= Db;
			// xUnit builds a new instance per test, so the tables are emptied, the settings
			// rewritten and both jobs seeded before every test.
			foreach(string Table in new[] { "UP_OnLine_Requests", "UP_Jobs", "UP_Tasks", "UP_TasksSteps", "UP_OnLine_Notify" }) Sql("DELETE FROM "+Table);
			Settings();
			Insert("UP_Jobs", new { Code= "IMP", Description= "Import orders", RequestType= Import, FromSource= "A", ToSource= "Z", OnSuccessEMailTo= "ok@example.com", OnFailEMailTo= "ko@example.com" });
			Insert("UP_Jobs", new { Code= "EXP", Description= "Export invoices", RequestType= Export, OkWhenNoRecords= "1" });
		}

		/// <summary>
		/// Each call rewrites the whole file, so flags not passed fall back to their defaults;
		/// Other adds company BETA with the same flags and its own connection string.
		/// </summary>
		protected void Settings(string Requests= "Object,Import,Export,Shell,SQL", bool NotifySuccess= true, bool NotifyFailure= true, bool Async= true, bool Password= true, Database Other= null)
		{
			string Company= string.Format("ConnectionString=\"{0}\";Requests={1};NotifySuccess={2};NotifyFailure={3};DefaultUser=admin", m_Db.ConnectionString, Requests, NotifySuccess, NotifyFailure);
			// XElement skips null children, which is how BETA or the admin password are left out;
			// a zero first delay and a one-second timer keep the service loop quick.
			new XDocument(new XElement("configuration", new XElement("userSettings", new XElement("UPService.Properties.Settings",
				Setting("FirstRequestTimerSeconds", "0"), Setting("RequestTimerSeconds", "1"), Setting("UPOnLineAsync", Async.ToString()),
				Setting("M4GOLogFolder", Path.Combine(Database.Folder, "m4go")), Setting("Company_ACME", Company), Other != null ? Setting("Company_BETA", Company.Replace(m_Db.ConnectionString, Other.ConnectionString)) : null,
				Password ? Setting("M4GO_admin", "AIW2bwDpW1h6AcP04+A5wq==") : null)))).Save(ConfigFile);
			// Only managers built after this point read the new file.
			UPManager.ConfigFile= ConfigFile;
		}

		private static XElement Setting(string Name, string Value)
		{
			return new XElement("setting", new XAttribute("name", Name), new XElement("value", Value));
		}

		#region Data
		protected SqlConnection Connection()
		{
			return new SqlConnection(m_Db.ConnectionString);
		}

		protected DataTable Select(string Text, params object[] Values)
		{
			using(SqlCommand Command= NewCommand(Text, Values))
			{
				DataTable Table= new DataTable();
				new SqlDataAdapter(Command).Fill(Table);
				return Table;
			}
		}

		protected object Scalar(string Text, params object[] Values)
		{
			using(SqlCommand Command= NewCommand(Text, Values))
			{
				Command.Connection.Open();
				return Command.ExecuteScalar();
			}
		}

		protected int Sql(string Text, params object[] Values)
		{
			using(SqlCommand Command= NewCommand(Text, Values))
			{
				Command.Connection.Open();
				return Command.ExecuteNonQuery();
			}
		}

		protected void Insert(string Table, object Row)
		{
			string[] Columns= Row.GetType().GetProperties().Select(p => p.Name).ToArray();
			// Names and values come from the same property order, so the n-th property binds to
			// @pn: new { Code= "IMP", Description= "x" } gives INSERT INTO UP_Jobs (Code,
			// Description) VALUES (@p0, @p1).
			Sql("INSERT INTO "+Table+" ("+string.Join(", ", Columns)+") VALUES ("+string.Join(", ", Columns.Select((c, i) => "@p"+i))+")", Row.GetType().GetProperties().Select(p => p.GetValue(Row)).ToArray());
		}

		private SqlCommand NewCommand(string Text, object[] Values)
		{
			SqlCommand Command= new SqlCommand(Text, Connection());
			// The i-th value becomes @pi, so SQL text must name @p0, @p1 and so on in argument
			// order.
			for(int i= 0; i < Values.Length; i++) Command.Parameters.AddWithValue("@p"+i, Values[i]);
			return Command;
		}

		protected void Request(string GUID, string Job, DateTime RunAt, string Login= "admin")
		{
			Insert("UP_OnLine_Requests", new { RequestDate= Past, RequestGUID= GUID, Login, Description= "Request "+GUID, Job, RunAtDate= RunAt });
		}

		/// <summary>
		/// Task T1, due since yesterday, with its steps (job, on success, on fail)
		/// </summary>
		protected void Task(params object[] Steps)
		{
			Insert("UP_Tasks", new { Code= "T1", Description= "Nightly", TaskUser= "admin", NextRun= Past });
			// Triples of job, OnSuccess and OnFail: Task("IMP", 0, -1, "EXP", -1, -1) gives step 1
			// IMP 0/-1 and step 2 EXP -1/-1; a count not divisible by three reads past the array
			// and throws.
			for(int i= 0; i < Steps.Length; i+= 3) Insert("UP_TasksSteps", new { Task= "T1", Step= i/3+1, Job= Steps[i], OnSuccess= Steps[i+1], OnFail= Steps[i+2] });
		}

		protected DataRow Row(string GUID)
		{
			DataTable Table= Select("SELECT * FROM UP_OnLine_Requests WHERE RequestGUID = @p0", GUID);
			// Null when no request has that GUID, which tests use to check a deletion or a step
			// never queued.
			return Table.Rows.Count > 0 ? Table.Rows[0] : null;
		}
		#endregion

		#region Managers
		protected UPRequestManager Service()
		{
			UPRequestManager Manager= new UPRequestManager("test", true);
			ArrayList aBadCompanies= new ArrayList();
			Manager.LoadCompanies(ref aBadCompanies);
			return Manager;
		}

		/// <summary>
		/// Runs the service until the condition holds (20 s at most)
		/// </summary>
		protected void RunService(Func<bool> Until)
		{
			UPRequestManager Manager= Service();
			using(ManualResetEvent Stop= new ManualResetEvent(false))
			{
				Thread Service= new Thread(() => Manager.Run(Stop));
				Service.Start();
				// Polls the condition every 100 ms while the service thread runs, then sets Stop
				// and joins, so the manager has stopped before any assertion even when the
				// condition never held.
				for(int i= 0; i < 200 && Until() == false; i++) Thread.Sleep(100);
				Stop.Set();
				Service.Join();
			}
		}

		protected UPRequestWebManager Web(out XmlDocument xmlResponse)
		{
			return new UPRequestWebManager("test", true, new HttpRequest("", "http://localhost/UP_OnLineWS", ""), out xmlResponse);
		}
		#endregion
	}
}
