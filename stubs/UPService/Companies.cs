// Stand-in for the UPService framework's companies (the maker's, not to be had): each company is one setting
// Company_NAME of the settings file whose value lists, as Key=Value pairs, its ConnectionString, the
// Requests it handles (Object,Import,Export,Shell,SQL), NotifySuccess, NotifyFailure and DefaultUser.
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;

namespace UPService
{
	public class MIVANOCompany
	{
		private readonly DbConnectionStringBuilder m_Settings;

		public MIVANOCompany(string Company, string Settings)
		{
			this.Company= Company;
			m_Settings= new DbConnectionStringBuilder { ConnectionString= Settings };
		}

		public string Company { get; private set; }
		public string DBName { get { return new SqlConnectionStringBuilder(Setting("ConnectionString")).InitialCatalog; } }

		public SqlConnection NewSqlConnection()
		{
			return new SqlConnection(Setting("ConnectionString"));
		}

		protected string Setting(string Name)
		{
			object Value;
			return m_Settings.TryGetValue(Name, out Value) ? (string)Value : "";
		}
	}

	public class M4GOCompany : MIVANOCompany
	{
		public M4GOCompany(string Company, string Settings) : base(Company, Settings) {}

		public bool ObjectRquest { get { return Handles("Object"); } }
		public bool ImportRquest { get { return Handles("Import"); } }
		public bool ExportRquest { get { return Handles("Export"); } }
		public bool ShellRquest { get { return Handles("Shell"); } }
		public bool SQLRquest { get { return Handles("SQL"); } }
		public bool NotifySuccess { get { return Setting("NotifySuccess") == "True"; } }
		public bool NotifyFailure { get { return Setting("NotifyFailure") == "True"; } }

		private bool Handles(string Kind)
		{
			return Setting("Requests").Split(',').Contains(Kind);
		}

		/// <summary>
		/// Completes a request's parameters from the company's: an empty login becomes the default user
		/// </summary>
		public void UpdateParameters(SqlConnection sqlConn, ref string Login, bool bReadOnly, bool bDefaultLogin)
		{
			sqlConn.Dispose();
			if(bDefaultLogin == true && string.IsNullOrWhiteSpace(Login) == true) Login= Setting("DefaultUser");
		}
	}
}
