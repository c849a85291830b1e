/*
 * Stand-in for SQL Server CE, the Pocket PC's database engine, which has no build for this
 * machine. It keeps only the members that iGas calls and hands the work to SQLite through
 * Mono.Data.Sqlite: the database is a plain SQLite file.
 */
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection
    {
        internal readonly SqliteConnection Sqlite;

        public SqlCeConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // DataSource is the program's folder as a file: URI joined to the file name with
            // backslashes, as the device's file system wrote it. The password is the device
            // database's encryption key, which a plain SQLite file does not use.
            string file = ((string)builder["DataSource"]).Replace('\\', '/');
            if (file.StartsWith("file:"))
                file = file.Substring("file:".Length);
            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = file;
            sqlite.FailIfMissing = true;
            Sqlite = new SqliteConnection(sqlite.ToString());
        }

        public ConnectionState State
        {
            get { return Sqlite.State; }
        }

        public void Open()
        {
            Sqlite.Open();
        }

        public void Close()
        {
            Sqlite.Close();
        }
    }

    public class SqlCeCommand
    {
        private readonly SqliteCommand command;
        private readonly List<IDataParameter> parameters = new List<IDataParameter>();

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            command = new SqliteCommand(commandText, connection.Sqlite);
        }

        public CommandType CommandType
        {
            get { return command.CommandType; }
            set { command.CommandType = value; }
        }

        public List<IDataParameter> Parameters
        {
            get { return parameters; }
        }

        // The SQLite command with this command's parameters bound to it.
        internal SqliteCommand Bind()
        {
            command.Parameters.Clear();
            foreach (IDataParameter parameter in parameters)
            {
                SqliteParameter sqlite = new SqliteParameter(parameter.ParameterName, parameter.DbType);
                sqlite.Value = parameter.Value;
                command.Parameters.Add(sqlite);
            }
            return command;
        }

        public int ExecuteNonQuery()
        {
            return Bind().ExecuteNonQuery();
        }
    }

    public class SqlCeDataAdapter
    {
        private readonly SqlCeCommand selectCommand;

        public SqlCeDataAdapter(SqlCeCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        // Opens a closed connection for the query and closes it again.
        public int Fill(DataSet dataSet)
        {
            return new SqliteDataAdapter(selectCommand.Bind()).Fill(dataSet);
        }
    }

    public class SqlCeParameter : IDataParameter
    {
        public DbType DbType { get; set; }
        public ParameterDirection Direction { get; set; }
        public bool IsNullable { get; set; }
        public string ParameterName { get; set; }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; }
        public object Value { get; set; }
    }

    public class SqlCeException : DbException
    {
    }
}
