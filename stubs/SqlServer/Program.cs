// Replacement of Microsoft SQL Server (outside code that does not run here) for System.Data.SqlClient:
// a TDS 7.4 server on 127.0.0.1 that hands every statement to SQLite (Microsoft.Data.Sqlite).
// Started as: dotnet SqlServer.dll <port> <database file> [<init script> ...]; the init scripts run on a new
// database. It answers PRELOGIN (no encryption), LOGIN7, SQL batches and RPC sp_executesql with NVARCHAR,
// NTEXT, INT, DATETIME and BIT parameters; result sets come back typed by the declared column types.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
	public static class Program
	{
		private static string m_ConnectionString;
		private static readonly DateTime m_BaseDate= new DateTime(1900, 1, 1);
		private static readonly byte[] m_Collation= { 0x09, 0x04, 0xD0, 0x00, 0x34 };

		public static void Main(string[] args)
		{
			bool bNew= File.Exists(args[1]) == false;
			m_ConnectionString= new SqliteConnectionStringBuilder { DataSource= args[1], DefaultTimeout= 30 }.ToString();
			if(bNew == true)
			{
				using(SqliteConnection sqlConn= Open())
				{
					foreach(string Script in args.Skip(2))
					{
						foreach(string Statement in Split(File.ReadAllText(Script)))
						{
							using(SqliteCommand Command= new SqliteCommand(Statement, sqlConn)) Command.ExecuteNonQuery();
						}
					}
				}
			}
			TcpListener Listener= new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
			Listener.Start();
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:{0} ({1})", args[0], args[1]);
			while(true)
			{
				TcpClient Client= Listener.AcceptTcpClient();
				new Thread(() => Serve(Client)) { IsBackground= true }.Start();
			}
		}

		private static SqliteConnection Open()
		{
			SqliteConnection sqlConn= new SqliteConnection(m_ConnectionString);
			sqlConn.Open();
			sqlConn.CreateFunction("GETDATE", () => DateText(DateTime.Now), false);
			sqlConn.CreateFunction("NEWID", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
			return sqlConn;
		}

		/// <summary>
		/// The statements of a batch, split at the semicolons outside quotes
		/// </summary>
		private static IEnumerable<string> Split(string Batch)
		{
			StringBuilder Statement= new StringBuilder();
			bool bQuoted= false;
			// The batch is cut at semicolons into statements that run one at a time, and lines
			// starting with -- are dropped. SQL Server instead runs a batch as one unit and never
			// splits it at semicolons.
			foreach(char c in Batch + ";")
			{
				if(c == '\'') bQuoted= !bQuoted;
				if(c == ';' && bQuoted == false)
				{
					string Text= string.Join("\n", Statement.ToString().Split('\n').Where(l => l.TrimStart().StartsWith("--") == false)).Trim();
					if(Text.Length > 0) yield return Text;
					Statement.Clear();
				}
				else Statement.Append(c);
			}
		}

		private static string DateText(DateTime Date)
		{
			return Date.ToString("yyyy-MM-dd HH:mm:ss.fff");
		}

		#region TDS
		private static void Serve(TcpClient Client)
		{
			using(Client)
			using(NetworkStream Stream= Client.GetStream())
			using(SqliteConnection sqlConn= Open())
			{
				try
				{
					byte Type;
					byte[] Message;
					while((Message= Read(Stream, out Type)) != null)
					{
						MemoryStream Reply= new MemoryStream();
						BinaryWriter Writer= new BinaryWriter(Reply, Encoding.Unicode);
						switch(Type)
						{
							case 0x12: PreLogin(Writer); break;
							case 0x10: Login(Writer); break;
							case 0x01: Run(Writer, sqlConn, Encoding.Unicode.GetString(Message, Skip(Message), Message.Length - Skip(Message)), null, false); break;
							case 0x03: Rpc(Writer, sqlConn, Message); break;
							default: Done(Writer, 0xFD, Type == 0x06 ? 0x20 : 0, 0); break;
						}
						Send(Stream, Reply.ToArray());
					}
				}
				catch(IOException)
				{
				}
			}
		}

		private static byte[] Read(Stream Stream, out byte Type)
		{
			MemoryStream Message= new MemoryStream();
			byte[] Header= new byte[8];
			Type= 0;
			do
			{
				if(Fill(Stream, Header) == false) return null;
				Type= Header[0];
				byte[] Data= new byte[(Header[2] << 8 | Header[3]) - 8];
				if(Fill(Stream, Data) == false) return null;
				Message.Write(Data, 0, Data.Length);
			} while((Header[1] & 0x01) == 0);
			return Message.ToArray();
		}

		private static bool Fill(Stream Stream, byte[] Buffer)
		{
			for(int Done= 0, Count; Done < Buffer.Length; Done+= Count)
			{
				if((Count= Stream.Read(Buffer, Done, Buffer.Length - Done)) == 0) return false;
			}
			return true;
		}

		private static void Send(Stream Stream, byte[] Reply)
		{
			const int Size= 4096 - 8;
			for(int Offset= 0; Offset < Reply.Length || Offset == 0; Offset+= Size)
			{
				int Length= Math.Min(Size, Reply.Length - Offset);
				bool bLast= Offset + Size >= Reply.Length;
				Stream.Write(new byte[] { 0x04, (byte)(bLast ? 0x01 : 0x00), (byte)((Length + 8) >> 8), (byte)(Length + 8), 0, 0, 1, 0 }, 0, 8);
				Stream.Write(Reply, Offset, Length);
				if(bLast == true) break;
			}
		}

		/// <summary>
		/// Length of ALL_HEADERS at the start of a batch or RPC
		/// </summary>
		private static int Skip(byte[] Message)
		{
			return BitConverter.ToInt32(Message, 0);
		}

		private static void PreLogin(BinaryWriter Writer)
		{
			byte[][] Options= { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
			int Offset= Options.Length * 5 + 1;
			for(int i= 0; i < Options.Length; i++)
			{
				Writer.Write(new byte[] { (byte)i, (byte)(Offset >> 8), (byte)Offset, 0, (byte)Options[i].Length });
				Offset+= Options[i].Length;
			}
			Writer.Write((byte)0xFF);
			foreach(byte[] Option in Options) Writer.Write(Option);
		}

		private static void Login(BinaryWriter Writer)
		{
			// The LOGIN7 message is never read, so any user name and password is accepted, whereas
			// SQL Server checks them.
			string Program= "SQL Server stand-in";
			Writer.Write((byte)0xAD);
			Writer.Write((short)(1 + 4 + 1 + Program.Length * 2 + 4));
			Writer.Write(new byte[] { 1, 0x74, 0, 0, 0x04, (byte)Program.Length });
			Writer.Write(Encoding.Unicode.GetBytes(Program));
			Writer.Write(new byte[] { 15, 0, 0x07, 0xD0 });
			Writer.Write((byte)0xE3);
			Writer.Write((short)(1 + 1 + m_Collation.Length + 1));
			Writer.Write(new byte[] { 7, (byte)m_Collation.Length });
			Writer.Write(m_Collation);
			Writer.Write((byte)0);
			Done(Writer, 0xFD, 0, 0);
		}

		/// <summary>
		/// DONE or DONEPROC; the client takes the count of a command other than SELECT (0xC1) as rows changed
		/// </summary>
		private static void Done(BinaryWriter Writer, byte Token, int Status, long Count, short Command= 0xC1)
		{
			Writer.Write(Token);
			Writer.Write((short)Status);
			Writer.Write(Command);
			Writer.Write(Count);
		}

		/// <summary>
		/// RPC sp_executesql: the statement, the parameters' definition, then the named values
		/// </summary>
		private static void Rpc(BinaryWriter Writer, SqliteConnection sqlConn, byte[] Message)
		{
			BinaryReader Reader= new BinaryReader(new MemoryStream(Message), Encoding.Unicode);
			Reader.BaseStream.Position= Skip(Message);
			// Only an RPC by procedure id is served, and the id is not checked, so every such RPC
			// runs as sp_executesql. SQL Server runs the procedure that the id or name asks for.
			if(Reader.ReadUInt16() == 0xFFFF) Reader.ReadUInt16();
			else throw new IOException("RPC by name is not served");
			Reader.ReadUInt16();
			string Statement= null;
			List<SqliteParameter> Parameters= new List<SqliteParameter>();
			for(int i= 0; Reader.BaseStream.Position < Message.Length; i++)
			{
				string Name= new string(Reader.ReadChars(Reader.ReadByte()));
				Reader.ReadByte();
				object Value= ReadValue(Reader);
				// Parameter 1, the definition list, is read and dropped, and values are bound by
				// name alone, unlike SQL Server, which types the values by that list.
				if(i == 0) Statement= (string)Value;
				else if(i > 1) Parameters.Add(new SqliteParameter(Name, Value));
			}
			Run(Writer, sqlConn, Statement, Parameters, true);
		}

		private static object ReadValue(BinaryReader Reader)
		{
			byte Type= Reader.ReadByte();
			switch(Type)
			{
				case 0xE7:
				{
					int MaxLength= Reader.ReadUInt16();
					Reader.ReadBytes(5);
					if(MaxLength != 0xFFFF)
					{
						int Length= Reader.ReadUInt16();
						return Length == 0xFFFF ? (object)DBNull.Value : Encoding.Unicode.GetString(Reader.ReadBytes(Length));
					}
					if(Reader.ReadUInt64() == ulong.MaxValue) return DBNull.Value;
					MemoryStream Text= new MemoryStream();
					for(int Chunk; (Chunk= Reader.ReadInt32()) != 0; ) Text.Write(Reader.ReadBytes(Chunk));
					return Encoding.Unicode.GetString(Text.ToArray());
				}
				case 0x63:
				{
					Reader.ReadInt32();
					Reader.ReadBytes(5);
					int Length= Reader.ReadInt32();
					return Length == -1 ? (object)DBNull.Value : Encoding.Unicode.GetString(Reader.ReadBytes(Length));
				}
				case 0x26:
				case 0x68:
				case 0x6F:
				{
					Reader.ReadByte();
					byte[] Data= Reader.ReadBytes(Reader.ReadByte());
					if(Data.Length == 0) return DBNull.Value;
					if(Type == 0x6F) return DateText(m_BaseDate.AddDays(BitConverter.ToInt32(Data, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(Data, 4) * 10 / 3.0)));
					return Data.Length == 1 ? Data[0] : Data.Length == 2 ? BitConverter.ToInt16(Data, 0) : Data.Length == 4 ? BitConverter.ToInt32(Data, 0) : BitConverter.ToInt64(Data, 0);
				}
			}
			throw new IOException("Parameter type 0x" + Type.ToString("X2") + " is not served");
		}

		/// <summary>
		/// Runs the statements one at a time: result sets and counts, or the first error
		/// </summary>
		private static void Run(BinaryWriter Writer, SqliteConnection sqlConn, string Batch, List<SqliteParameter> Parameters, bool bRpc)
		{
			byte Token= (byte)(bRpc ? 0xFE : 0xFD);
			List<string> Statements= Split(Batch).ToList();
			for(int i= 0; i < Statements.Count; i++)
			{
				int More= i < Statements.Count - 1 ? 0x01 : 0;
				try
				{
					using(SqliteCommand Command= new SqliteCommand(Statements[i], sqlConn))
					{
						foreach(SqliteParameter Parameter in Parameters ?? new List<SqliteParameter>())
						{
							if(Statements[i].Contains(Parameter.ParameterName)) Command.Parameters.Add(new SqliteParameter(Parameter.ParameterName, Parameter.Value));
						}
						using(SqliteDataReader Reader= Command.ExecuteReader())
						{
							long Count= Reader.FieldCount > 0 ? Rows(Writer, Reader) : Reader.RecordsAffected;
							Done(Writer, Token, More | (Count >= 0 ? 0x10 : 0), Math.Max(Count, 0), (short)(Reader.FieldCount > 0 ? 0xC1 : 0xC5));
						}
					}
				}
				catch(SqliteException ex)
				{
					// Every failure comes back as one error with the same fixed number and class,
					// and the batch ends there. SQL Server reports each error's own number and
					// goes on after most statement errors.
					Error(Writer, ex.Message);
					Done(Writer, Token, 0x02, 0);
					return;
				}
			}
			if(Statements.Count == 0) Done(Writer, Token, 0, 0);
		}

		private static long Rows(BinaryWriter Writer, SqliteDataReader Reader)
		{
			List<object[]> Rows= new List<object[]>();
			while(Reader.Read())
			{
				object[] Row= new object[Reader.FieldCount];
				Reader.GetValues(Row);
				Rows.Add(Row);
			}
			byte[] Types= new byte[Reader.FieldCount];
			Writer.Write((byte)0x81);
			Writer.Write((short)Reader.FieldCount);
			for(int i= 0; i < Reader.FieldCount; i++)
			{
				string Declared= Reader.GetDataTypeName(i).ToLowerInvariant();
				// Every column is sent as one of three types chosen from its declared type, so a
				// bit or decimal column comes back as text, unlike SQL Server, which sends each
				// column's own type.
				Types[i]= Declared.Contains("date") ? (byte)0x6F : Declared.Contains("int") || (Declared.Length == 0 && Rows.Count > 0 && Rows[0][i] is long) ? (byte)0x26 : (byte)0xE7;
				Writer.Write(0);
				Writer.Write((short)0x0001);
				Writer.Write(Types[i]);
				if(Types[i] == 0xE7)
				{
					Writer.Write((short)8000);
					Writer.Write(m_Collation);
				}
				else Writer.Write((byte)(Types[i] == 0x26 ? 4 : 8));
				Writer.Write((byte)Reader.GetName(i).Length);
				Writer.Write(Encoding.Unicode.GetBytes(Reader.GetName(i)));
			}
			foreach(object[] Row in Rows)
			{
				Writer.Write((byte)0xD1);
				for(int i= 0; i < Row.Length; i++) WriteValue(Writer, Types[i], Row[i]);
			}
			return Rows.Count;
		}

		private static void WriteValue(BinaryWriter Writer, byte Type, object Value)
		{
			if(Value is DBNull)
			{
				if(Type == 0xE7) Writer.Write((ushort)0xFFFF);
				else Writer.Write((byte)0);
			}
			else if(Type == 0x26)
			{
				Writer.Write((byte)4);
				Writer.Write(Convert.ToInt32(Value));
			}
			else if(Type == 0x6F)
			{
				DateTime Date= DateTime.ParseExact(Convert.ToString(Value), new[] { "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd", "yyyyMMdd" }, null, System.Globalization.DateTimeStyles.None);
				Writer.Write((byte)8);
				Writer.Write((Date.Date - m_BaseDate).Days);
				Writer.Write((uint)Math.Round(Date.TimeOfDay.TotalMilliseconds * 0.3));
			}
			else
			{
				byte[] Text= Encoding.Unicode.GetBytes(Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture));
				Writer.Write((ushort)Text.Length);
				Writer.Write(Text);
			}
		}

		private static void Error(BinaryWriter Writer, string Message)
		{
			string Server= "SqlServer";
			Writer.Write((byte)0xAA);
			Writer.Write((short)(4 + 1 + 1 + 2 + Message.Length * 2 + 1 + Server.Length * 2 + 1 + 4));
			Writer.Write(50000);
			Writer.Write(new byte[] { 1, 16 });
			Writer.Write((short)Message.Length);
			Writer.Write(Encoding.Unicode.GetBytes(Message));
			Writer.Write((byte)Server.Length);
			Writer.Write(Encoding.Unicode.GetBytes(Server));
			Writer.Write((byte)0);
			Writer.Write(0);
		}
		#endregion
	}
}
