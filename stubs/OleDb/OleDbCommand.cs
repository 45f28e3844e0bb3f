// Stands in for the Jet OLE DB provider behind System.Data.OleDb: a SQL command, run by SQLite through Mono.Data.Sqlite.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// A SQL statement run on an open OleDbConnection. As with OLE DB, parameters are marked
    /// with "?" in the text and bound by position, in the order they were added; their names are
    /// not used. The text is handed to SQLite unchanged. Only the members the program calls are
    /// here.
    /// </summary>
    public sealed class OleDbCommand
    {
        #region Members

        private OleDbConnection _connection;
        private string _commandText;
        private OleDbParameterCollection _parameters;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates a command with no connection, no text and no parameters.
        /// </summary>
        public OleDbCommand()
        {
            _connection = null;
            _commandText = "";
            _parameters = new OleDbParameterCollection();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The connection the command runs on. It must be open when ExecuteReader is called.
        /// </summary>
        public OleDbConnection Connection
        {
            get
            {
                return _connection;
            }
            set
            {
                _connection = value;
            }
        }

        /// <summary>
        /// The SQL statement, with "?" for each parameter.
        /// </summary>
        public string CommandText
        {
            get
            {
                return _commandText;
            }
            set
            {
                _commandText = value ?? "";
            }
        }

        /// <summary>
        /// The values bound to the "?" markers, in order.
        /// </summary>
        public OleDbParameterCollection Parameters
        {
            get
            {
                return _parameters;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs the statement and returns a reader over its rows. Each call makes a new reader,
        /// and readers of other commands on the same connection may still be open.
        /// </summary>
        public OleDbDataReader ExecuteReader()
        {
            if (_connection == null || _connection.SqliteConnection == null)
            {
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            }

            SqliteCommand sqliteCommand = new SqliteCommand(_commandText, _connection.SqliteConnection);
            try
            {
                _parameters.BindTo(sqliteCommand);
                SqliteDataReader sqliteReader = sqliteCommand.ExecuteReader();
                return new OleDbDataReader(sqliteCommand, sqliteReader);
            }
            catch (Exception)
            {
                sqliteCommand.Dispose();
                throw;
            }
        }

        #endregion
    }
}
