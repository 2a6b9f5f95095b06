// Stand-in for Oracle.ManagedDataAccess.Client (Oracle's managed client), written from the calls in
// src/: it hands each query on to the MariaDB server of server/start through MySqlConnector.
using System;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleConnection : IDisposable
    {
        public OracleConnection(string connectionString)
        {
        }

        public void Dispose()
        {
        }
    }

    public class OracleParameterCollection
    {
        internal readonly MySqlParameterCollection Parameters;

        internal OracleParameterCollection(MySqlCommand command)
        {
            Parameters = command.Parameters;
        }

        // As Oracle's session date format does, a string in the client culture's short date
        // pattern is taken as that date.
        public void Add(string name, object value)
        {
            if (value is string text && DateTime.TryParseExact(text, CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern,
                CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date))
                value = date;
            Parameters.AddWithValue("@" + name, value);
        }
    }

    public class OracleCommand
    {
        internal readonly MySqlCommand Command = new MySqlCommand();

        public OracleCommand()
        {
            Parameters = new OracleParameterCollection(Command);
        }

        public bool BindByName { get; set; }

        public OracleParameterCollection Parameters { get; }
    }

    public class OracleDataAdapter : IDisposable
    {
        public OracleDataAdapter(string selectCommandText, string selectConnectionString)
        {
            // Each :name placeholder outside a quoted literal becomes MySqlConnector's @name.
            SelectCommand.Command.CommandText = Regex.Replace(selectCommandText, @"'[^']*'|:(\w+)",
                m => m.Groups[1].Success ? "@" + m.Groups[1].Value : m.Value);
            SelectCommand.Command.Connection = new MySqlConnection(selectConnectionString);
        }

        public OracleCommand SelectCommand { get; } = new OracleCommand();

        public int Fill(DataTable dataTable)
        {
            return new MySqlDataAdapter(SelectCommand.Command).Fill(dataTable);
        }

        public void Dispose()
        {
            SelectCommand.Command.Connection.Dispose();
        }
    }
}
