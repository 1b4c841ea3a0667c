// Stand-in for System.Data.OleDb: Mono's OleDb is not implemented, and the providers that the
// settings name (Microsoft.Jet.OLEDB.4.0, SQLOLEDB) are Windows components. These types hold only
// what the project calls and hand the work to SQLite through Mono.Data.Sqlite: the connection
// string's Data Source names the database file, and ? parameters stay positional.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        private SqliteConnection sqlite;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return sqlite == null ? ConnectionState.Closed : sqlite.State; }
        }

        internal SqliteConnection Sqlite
        {
            get { return sqlite; }
        }

        /// <summary>Opens the SQLite file that the connection string's Data Source names; the
        /// provider and the other keys are left to the real OLE DB.</summary>
        public void Open()
        {
            DbConnectionStringBuilder settings = new DbConnectionStringBuilder();
            settings.ConnectionString = ConnectionString;
            SqliteConnectionStringBuilder target = new SqliteConnectionStringBuilder();
            target.DataSource = (string)settings["Data Source"];
            sqlite = new SqliteConnection(target.ConnectionString);
            sqlite.Open();
        }

        public void Close()
        {
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
        }

        public void Dispose()
        {
            Close();
        }
    }

    public sealed class OleDbParameter
    {
        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public sealed class OleDbParameterCollection : Collection<OleDbParameter>
    {
    }

    public sealed class OleDbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteNonQuery();
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(ToSqlite());
        }

        public void Dispose()
        {
        }

        /// <summary>The same text on the open SQLite connection, the parameters unnamed so that
        /// each binds to the next ?.</summary>
        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = new SqliteCommand(CommandText, Connection.Sqlite);
            foreach (OleDbParameter parameter in parameters)
            {
                SqliteParameter bound = new SqliteParameter();
                bound.Value = parameter.Value;
                command.Parameters.Add(bound);
            }
            return command;
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        private readonly SqliteCommand command;
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteCommand command)
        {
            this.command = command;
            reader = command.ExecuteReader();
        }

        public int FieldCount
        {
            get { return reader.FieldCount; }
        }

        public object this[int i]
        {
            get { return reader[i]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public bool IsDBNull(int i)
        {
            return reader.IsDBNull(i);
        }

        public object GetValue(int i)
        {
            return reader.GetValue(i);
        }

        public void Close()
        {
            reader.Close();
            command.Dispose();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand selectCommand;

        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public OleDbCommand InsertCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            return Fill(adapter => adapter.Fill(dataSet));
        }

        public int Fill(DataTable dataTable)
        {
            return Fill(adapter => adapter.Fill(dataTable));
        }

        /// <summary>
        /// The real adapter opens a closed connection for the fill and closes it again afterwards.
        /// This one runs on whatever SQLite connection the OleDbConnection holds, so Open must
        /// already have been called, and after Close it holds none.
        /// </summary>
        private int Fill(Func<SqliteDataAdapter, int> fill)
        {
            using (SqliteCommand command = selectCommand.ToSqlite())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                return fill(adapter);
            }
        }
    }
}
