// STAND-IN for SQL Server and its client, System.Data.SqlClient, which can't be had here.
// Only what WelroRix.DataAccess calls: SqlConnection, SqlCommand, Parameters.AddWithValue,
// ExecuteReader/ExecuteNonQuery and SqlDataReader. The SQL goes as written to a
// SQLite file through Mono.Data.Sqlite; values come back with the CLR types that SQL Server gives
// for the schema's column types (uniqueidentifier, time, datetime, int, nvarchar; NULL as DBNull).
// Dates are day-first, as the database's are. "|DataDirectory|" in the connection string is the
// application's App_Data folder (AppDomain data "DataDirectory"), as with SQL Server.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal readonly SqliteConnection Conexion;

        public SqlConnection(string connectionString)
        {
            string carpeta = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            // The data access uses no transactions. Mono.Data.Sqlite would enlist the connection in an ambient
            // System.Transactions transaction, and one seen under Mono's service host is never completed:
            // the connection then kept its write lock and every later write waited on it.
            Conexion = new SqliteConnection(connectionString.Replace("|DataDirectory|", carpeta.TrimEnd('/') + "/") + ";Enlist=False");
        }

        public void Open()
        {
            Conexion.Open();
            using (var pragma = new SqliteCommand("PRAGMA foreign_keys = ON", Conexion))
                pragma.ExecuteNonQuery();
        }

        public void Close()
        {
            Conexion.Close();
        }

        public void Dispose()
        {
            Conexion.Dispose();
        }
    }

    public class SqlParameterCollection
    {
        private readonly SqliteParameterCollection parametros;

        internal SqlParameterCollection(SqliteParameterCollection parametros)
        {
            this.parametros = parametros;
        }

        // Guid, TimeSpan and DateTime are kept as text, which the reader turns back into them.
        public void AddWithValue(string nombre, object valor)
        {
            if (valor == null)
                valor = DBNull.Value;
            else if (valor is Guid || valor is TimeSpan)
                valor = valor.ToString();
            else if (valor is DateTime)
                valor = ((DateTime)valor).ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            parametros.AddWithValue(nombre, valor);
        }
    }

    public class SqlCommand
    {
        private readonly SqliteCommand comando;

        public SqlCommand(string consulta, SqlConnection conexion)
        {
            comando = new SqliteCommand(consulta, conexion.Conexion);
            Parameters = new SqlParameterCollection(comando.Parameters);
        }

        public SqlParameterCollection Parameters { get; private set; }

        public SqlDataReader ExecuteReader()
        {
            return new SqlDataReader(comando.ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            return comando.ExecuteNonQuery();
        }
    }

    public class SqlDataReader : IDisposable
    {
        private static readonly CultureInfo diaPrimero = CultureInfo.GetCultureInfo("es-ES");
        private readonly SqliteDataReader reader;

        internal SqlDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public object this[string columna]
        {
            get
            {
                for (int i = 0; i < reader.FieldCount; i++)
                    if (string.Equals(reader.GetName(i), columna, StringComparison.OrdinalIgnoreCase))
                        return this[i];
                throw new IndexOutOfRangeException(columna);
            }
        }

        public object this[int i]
        {
            get
            {
                if (reader.IsDBNull(i))
                    return DBNull.Value;
                string tipo = (reader.GetDataTypeName(i) ?? string.Empty).ToLowerInvariant();
                if (tipo.StartsWith("uniqueidentifier"))
                    return new Guid(reader.GetString(i));
                if (tipo == "time")
                    return TimeSpan.Parse(reader.GetString(i), CultureInfo.InvariantCulture);
                if (tipo == "datetime")
                    return DateTime.Parse(reader.GetString(i), diaPrimero);
                if (tipo == "int")
                    return (int)reader.GetInt64(i);
                if (tipo.Contains("char") || tipo == "text")
                    return reader.GetString(i);
                return reader.GetValue(i);
            }
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
