// A stand-in for SQL Server, which can't run here: an ADO.NET provider over SQLite (Microsoft.Data.Sqlite).
// The database is the SQLite file that the connection string names, made from northwind.sql when new.
// The file is attached as "dbo", so that [dbo].[X] and [X] reach the same object; "EXEC name args" runs
// that procedure's query from northwind.sql with the args bound in order; SCOPE_IDENTITY() answers the
// key of the last insert. Every answer is computed from the rows stored.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        public override DbConnection CreateConnection() => new StandInConnection();
        public override DbCommand CreateCommand() => new StandInCommand();
        public override DbParameter CreateParameter() => new SqliteParameter();
    }

    public class StandInConnection : SqliteConnection
    {
        private string _connectionString;

        public override string ConnectionString
        {
            get => _connectionString;
            // Setting the string only stores it. At Open only its Data Source is read and the
            // other keywords are ignored. SqlClient checks the string when it is set and throws
            // ArgumentException on a bad one.
            set => _connectionString = value;
        }

        public override void Open()
        {
            string file = Path.GetFullPath(new SqliteConnectionStringBuilder(_connectionString).DataSource);
            if (!File.Exists(file))
                Schema.Create(file);
            base.ConnectionString = "Data Source=:memory:;Pooling=False";
            base.Open();
            using SqliteCommand attach = base.CreateCommand();
            attach.CommandText = "ATTACH DATABASE @file AS dbo";
            attach.Parameters.AddWithValue("@file", file);
            attach.ExecuteNonQuery();
        }

        protected override DbCommand CreateDbCommand() => new StandInCommand { Connection = this };
    }

    public class StandInCommand : SqliteCommand
    {
        private static readonly Regex Exec = new Regex(@"^\s*EXEC(UTE)?\s+(\[?\w+\]?\.)?\[?(?<name>\w+)\]?(?<args>.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Argument = new Regex(@"\s*('(?<text>([^']|'')*)'|(?<number>[^,\s]+))\s*(,|$)");

        public override SqliteDataReader ExecuteReader(CommandBehavior behavior)
        {
            Match exec = Exec.Match(CommandText);
            if (exec.Success)
            {
                // An unknown procedure name throws KeyNotFoundException here. SQL Server instead
                // reports the missing procedure as a SqlException.
                Schema.Procedure procedure = Schema.Procedures[exec.Groups["name"].Value];
                Parameters.Clear();
                MatchCollection arguments = Argument.Matches(exec.Groups["args"].Value);
                // Only as many arguments as the procedure declares are bound. Extra ones are
                // ignored, and too few throw ArgumentOutOfRangeException. SQL Server reports
                // either case as an error in the call.
                for (int i = 0; i < procedure.Parameters.Length; i++)
                {
                    Group text = arguments[i].Groups["text"];
                    string number = arguments[i].Groups["number"].Value;
                    Parameters.AddWithValue(procedure.Parameters[i], text.Success ? text.Value.Replace("''", "'")
                        : number.Equals("NULL", StringComparison.OrdinalIgnoreCase) ? DBNull.Value : long.TryParse(number, out long whole) ? whole : (object)double.Parse(number, CultureInfo.InvariantCulture));
                }
                CommandText = procedure.Query;
            }
            CommandText = Regex.Replace(CommandText, @"SCOPE_IDENTITY\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
            return base.ExecuteReader(behavior);
        }
    }

    internal static class Schema
    {
        internal sealed class Procedure
        {
            public string[] Parameters;
            public string Query;
        }

        private static readonly string Script = ReadScript();
        private static readonly string[] Blocks = Script.Split("\n-- PROCEDURE ");
        internal static readonly Dictionary<string, Procedure> Procedures = Blocks.Skip(1).ToDictionary(
            block => block.Split(' ', '\n', '\r')[0],
            block => new Procedure
            {
                Parameters = block.Substring(0, block.IndexOf('\n')).Split(' ', StringSplitOptions.RemoveEmptyEntries).Skip(1).ToArray(),
                Query = block.Substring(block.IndexOf('\n') + 1)
            },
            StringComparer.OrdinalIgnoreCase);

        private static string ReadScript()
        {
            using Stream stream = typeof(Schema).Assembly.GetManifestResourceStream("northwind.sql");
            using StreamReader reader = new StreamReader(stream);
            return reader.ReadToEnd().Replace("\r\n", "\n");
        }

        internal static void Create(string file)
        {
            using SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Pooling=False");
            connection.Open();
            using SqliteCommand command = connection.CreateCommand();
            command.CommandText = Blocks[0];
            command.ExecuteNonQuery();
        }
    }
}
