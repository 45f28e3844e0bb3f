// Stands in for the Jet OLE DB provider behind System.Data.OleDb: a forward-only reader over the rows SQLite returns through Mono.Data.Sqlite.
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Reads the rows of one OleDbCommand.ExecuteReader call, columns by ordinal. Values come back
    /// as the column's declared type: TEXT as string, DOUBLE as double, SMALLINT as short, NULL
    /// as DBNull.Value. Only the members the program calls are here.
    /// </summary>
    public sealed class OleDbDataReader
    {
        #region Members

        private SqliteCommand _sqliteCommand;
        private SqliteDataReader _sqliteReader;

        #endregion

        #region Constructors

        /// <summary>
        /// Wraps the SQLite reader of a command; made by OleDbCommand.ExecuteReader. The reader
        /// owns the SQLite command and releases it on Close.
        /// </summary>
        internal OleDbDataReader(SqliteCommand sqliteCommand, SqliteDataReader sqliteReader)
        {
            _sqliteCommand = sqliteCommand;
            _sqliteReader = sqliteReader;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Moves to the next row; false when there is none.
        /// </summary>
        public bool Read()
        {
            CheckOpen();
            return _sqliteReader.Read();
        }

        /// <summary>
        /// The value of a text column of the current row.
        /// </summary>
        public string GetString(int ordinal)
        {
            CheckOpen();
            return _sqliteReader.GetString(ordinal);
        }

        /// <summary>
        /// The value of a small integer column of the current row.
        /// </summary>
        public short GetInt16(int ordinal)
        {
            CheckOpen();
            return _sqliteReader.GetInt16(ordinal);
        }

        /// <summary>
        /// The value of any column of the current row, DBNull.Value for NULL.
        /// </summary>
        public object GetValue(int ordinal)
        {
            CheckOpen();
            return _sqliteReader.GetValue(ordinal);
        }

        /// <summary>
        /// Closes the reader. Closing a closed reader does nothing; the connection stays open.
        /// </summary>
        public void Close()
        {
            if (_sqliteReader != null)
            {
                _sqliteReader.Close();
                _sqliteReader = null;
            }
            if (_sqliteCommand != null)
            {
                _sqliteCommand.Dispose();
                _sqliteCommand = null;
            }
        }

        /// <summary>
        /// Throws when the reader has been closed, as the OLE DB reader does.
        /// </summary>
        private void CheckOpen()
        {
            if (_sqliteReader == null)
            {
                throw new InvalidOperationException("Invalid attempt to read when the reader is closed.");
            }
        }

        #endregion
    }
}
