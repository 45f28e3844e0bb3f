// Stands in for the Jet OLE DB provider behind System.Data.OleDb: the parameters of a command, bound by position in SQLite through Mono.Data.Sqlite.
using System;
using System.Collections.Generic;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// The parameter values of an OleDbCommand. As with OLE DB, the values fill the "?" markers
    /// of the command text by position, in the order they were added; the names are kept only
    /// for reading the calling code. Only the members the program calls are here.
    /// </summary>
    public sealed class OleDbParameterCollection
    {
        #region Members

        private List<KeyValuePair<string, object>> _parameters;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates an empty collection; made by OleDbCommand.
        /// </summary>
        internal OleDbParameterCollection()
        {
            _parameters = new List<KeyValuePair<string, object>>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds a value for the next "?" marker. A null value is bound as NULL.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            _parameters.Add(new KeyValuePair<string, object>(parameterName, value ?? DBNull.Value));
        }

        /// <summary>
        /// Adds the values to a SQLite command as unnamed parameters, which SQLite binds to the
        /// "?" markers in order.
        /// </summary>
        internal void BindTo(SqliteCommand command)
        {
            foreach (KeyValuePair<string, object> parameter in _parameters)
            {
                SqliteParameter sqliteParameter = new SqliteParameter();
                sqliteParameter.Value = parameter.Value;
                command.Parameters.Add(sqliteParameter);
            }
        }

        #endregion
    }
}
