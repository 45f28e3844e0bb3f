// Stands in for the Jet OLE DB provider behind System.Data.OleDb: a connection to the parent program's database, kept in SQLite through Mono.Data.Sqlite.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Connection to an EZdata*.mdb file. The Jet connection string is kept as given; its
    /// "Data Source" names the file, which is opened as a SQLite database. Provider and password
    /// parts are ignored. Several readers may be open on one connection at the same time.
    /// Only the members the program calls are here; the rest of IDbConnection is not supported.
    /// </summary>
    public sealed class OleDbConnection : IDbConnection
    {
        #region Members

        private string _connectionString;
        private SqliteConnection _sqliteConnection;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a closed connection with an empty connection string.
        /// </summary>
        public OleDbConnection()
        {
            _connectionString = "";
            _sqliteConnection = null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The Jet connection string, for example
        /// "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password='...'; Data Source= '&lt;path&gt;'".
        /// It can only be changed while the connection is closed.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return _connectionString;
            }
            set
            {
                if (_sqliteConnection != null)
                {
                    throw new InvalidOperationException("The connection string cannot be changed while the connection is open.");
                }
                _connectionString = value ?? "";
            }
        }

        /// <summary>
        /// Open after a successful Open, Closed otherwise.
        /// </summary>
        public ConnectionState State
        {
            get
            {
                return _sqliteConnection != null ? ConnectionState.Open : ConnectionState.Closed;
            }
        }

        /// <summary>
        /// The open SQLite connection the commands of this connection run on; null while closed.
        /// </summary>
        internal SqliteConnection SqliteConnection
        {
            get
            {
                return _sqliteConnection;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Opens the database file named by "Data Source". As with Jet, a missing file is an
        /// error; it is not created.
        /// </summary>
        public void Open()
        {
            if (_sqliteConnection != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }

            string dataSource = GetDataSource(_connectionString);
            if (!File.Exists(dataSource))
            {
                throw new FileNotFoundException(String.Format("Could not find file '{0}'.", dataSource), dataSource);
            }

            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = dataSource;
            builder.FailIfMissing = true;

            SqliteConnection connection = new SqliteConnection(builder.ConnectionString);
            try
            {
                connection.Open();
            }
            catch (Exception)
            {
                connection.Dispose();
                throw;
            }
            _sqliteConnection = connection;
        }

        /// <summary>
        /// Closes the connection. Closing a closed connection does nothing.
        /// </summary>
        public void Close()
        {
            if (_sqliteConnection != null)
            {
                _sqliteConnection.Dispose();
                _sqliteConnection = null;
            }
        }

        /// <summary>
        /// Creates a command bound to this connection.
        /// </summary>
        public OleDbCommand CreateCommand()
        {
            OleDbCommand command = new OleDbCommand();
            command.Connection = this;
            return command;
        }

        /// <summary>
        /// Reads the file path from the "Data Source" part of a Jet connection string. Quotes
        /// around the value are removed; backslashes become the local directory separator.
        /// </summary>
        private static string GetDataSource(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;

            object value;
            if (!builder.TryGetValue("Data Source", out value) || value == null || value.ToString().Trim().Length == 0)
            {
                throw new ArgumentException("The connection string names no Data Source.");
            }

            string dataSource = value.ToString().Trim();
            if (Path.DirectorySeparatorChar != '\\')
            {
                dataSource = dataSource.Replace('\\', Path.DirectorySeparatorChar);
            }
            return dataSource;
        }

        #endregion

        #region IDbConnection

        /// <summary>
        /// Not used by the program.
        /// </summary>
        int IDbConnection.ConnectionTimeout
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Not used by the program.
        /// </summary>
        string IDbConnection.Database
        {
            get
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Not used by the program.
        /// </summary>
        IDbTransaction IDbConnection.BeginTransaction()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not used by the program.
        /// </summary>
        IDbTransaction IDbConnection.BeginTransaction(IsolationLevel il)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not used by the program.
        /// </summary>
        void IDbConnection.ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not used by the program; its commands are made with the typed CreateCommand.
        /// </summary>
        IDbCommand IDbConnection.CreateCommand()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Same as Close.
        /// </summary>
        void IDisposable.Dispose()
        {
            Close();
        }

        #endregion
    }
}
