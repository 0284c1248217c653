/*
 * Stand-in for the SQL Server connection that the entities' callers hand to
 * System.Data.Linq.DataContext; no SQL Server can be had here. It hands the T-SQL that LINQ to SQL
 * writes on to an in-memory SQLite database (Mono.Data.Sqlite). On Open it attaches a database
 * named dbo and creates the tables of schema.sql in it. It rewrites two texts: the identity
 * read-back that LINQ to SQL appends after an insert into an IDENTITY column, which becomes
 * SQLite's last_insert_rowid(), and SELECT TOP (n), which becomes that SELECT with LIMIT n. Its
 * transactions report this connection as theirs, as SubmitChanges requires. Its connection string
 * allows several open readers, so LINQ to SQL leaves a query's reader open while it loads a
 * reference. The data lasts while the connection stays open, so a caller opens it before building
 * DataContexts on it. SQLite lacks SQL Server's LEN, CONVERT and OUTER APPLY, and its + adds
 * strings as numbers: queries that write those fail, or with + give a wrong result.
 */
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Stubs
{
	public sealed class SqlServerStandIn : DbConnection
	{
		private readonly SqliteConnection inner = new SqliteConnection("Data Source=:memory:;MultipleActiveResultSets=true");

		public override string ConnectionString { get { return this.inner.ConnectionString; } set { this.inner.ConnectionString = value; } }

		public override string Database { get { return this.inner.Database; } }

		public override string DataSource { get { return this.inner.DataSource; } }

		public override string ServerVersion { get { return this.inner.ServerVersion; } }

		public override ConnectionState State { get { return this.inner.State; } }

		public override void ChangeDatabase(string databaseName) { this.inner.ChangeDatabase(databaseName); }

		public override void Open()
		{
			this.inner.Open();
			using (var schema = new StreamReader(typeof(SqlServerStandIn).Assembly.GetManifestResourceStream("schema.sql")))
			using (SqliteCommand command = this.inner.CreateCommand())
			{
				command.CommandText = "ATTACH DATABASE ':memory:' AS dbo;\n" + schema.ReadToEnd();
				command.ExecuteNonQuery();
			}
		}

		public override void Close() { this.inner.Close(); }

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return new Transaction(this, this.inner.BeginTransaction(isolationLevel));
		}

		protected override DbCommand CreateDbCommand() { return new Command(this, this.inner.CreateCommand()); }

		protected override void Dispose(bool disposing)
		{
			if (disposing) this.inner.Dispose();
			base.Dispose(disposing);
		}

		private sealed class Transaction : DbTransaction
		{
			private readonly SqlServerStandIn connection;
			internal readonly SqliteTransaction Inner;

			internal Transaction(SqlServerStandIn connection, SqliteTransaction inner) { this.connection = connection; this.Inner = inner; }

			protected override DbConnection DbConnection { get { return this.connection; } }

			public override IsolationLevel IsolationLevel { get { return this.Inner.IsolationLevel; } }

			public override void Commit() { this.Inner.Commit(); }

			public override void Rollback() { this.Inner.Rollback(); }

			protected override void Dispose(bool disposing)
			{
				if (disposing) this.Inner.Dispose();
				base.Dispose(disposing);
			}
		}

		private sealed class Command : DbCommand
		{
			// LINQ to SQL appends this, with no ';' before it, after an insert into an IDENTITY column.
			private static readonly Regex IdentityReadBack = new Regex(@"SELECT CONVERT\((Int|BigInt),SCOPE_IDENTITY\(\)\) AS \[value\]");

			// First() and Take(n) write SELECT TOP (n), at the top or in a parenthesized sub-select.
			private static readonly Regex Top = new Regex(@"SELECT TOP \((@?\w+)\) ");

			private readonly SqliteCommand inner;
			private SqlServerStandIn connection;
			private Transaction transaction;

			internal Command(SqlServerStandIn connection, SqliteCommand inner) { this.connection = connection; this.inner = inner; }

			public override string CommandText
			{
				get { return this.inner.CommandText; }
				set { this.inner.CommandText = value == null ? null : LimitForTop(IdentityReadBack.Replace(value, ";SELECT last_insert_rowid() AS [value]")); }
			}

			// Turns each SELECT TOP (n) into that SELECT with LIMIT n where its text ends: at the
			// parenthesis that closes its sub-select, or at the end of the command. The last comes
			// first, so that an outer SELECT's scan runs over its sub-selects' rewritten text.
			private static string LimitForTop(string text)
			{
				foreach (Match top in Top.Matches(text).Cast<Match>().Reverse())
				{
					int end = top.Index + top.Length, depth = 0;
					for (; end < text.Length && depth >= 0; end++)
						depth += text[end] == '(' ? 1 : text[end] == ')' ? -1 : 0;
					if (depth < 0) end--;
					text = text.Insert(end, " LIMIT " + top.Groups[1].Value).Remove(top.Index + "SELECT ".Length, top.Length - "SELECT ".Length);
				}
				return text;
			}

			public override int CommandTimeout { get { return this.inner.CommandTimeout; } set { this.inner.CommandTimeout = value; } }

			public override CommandType CommandType { get { return this.inner.CommandType; } set { this.inner.CommandType = value; } }

			public override bool DesignTimeVisible { get { return this.inner.DesignTimeVisible; } set { this.inner.DesignTimeVisible = value; } }

			public override UpdateRowSource UpdatedRowSource { get { return this.inner.UpdatedRowSource; } set { this.inner.UpdatedRowSource = value; } }

			protected override DbConnection DbConnection { get { return this.connection; } set { this.connection = (SqlServerStandIn)value; } }

			protected override DbParameterCollection DbParameterCollection { get { return this.inner.Parameters; } }

			protected override DbTransaction DbTransaction
			{
				get { return this.transaction; }
				set { this.transaction = (Transaction)value; this.inner.Transaction = this.transaction == null ? null : this.transaction.Inner; }
			}

			public override void Cancel() { this.inner.Cancel(); }

			public override void Prepare() { this.inner.Prepare(); }

			protected override DbParameter CreateDbParameter() { return this.inner.CreateParameter(); }

			protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return this.inner.ExecuteReader(behavior); }

			public override int ExecuteNonQuery() { return this.inner.ExecuteNonQuery(); }

			public override object ExecuteScalar() { return this.inner.ExecuteScalar(); }

			protected override void Dispose(bool disposing)
			{
				if (disposing) this.inner.Dispose();
				base.Dispose(disposing);
			}
		}
	}
}
