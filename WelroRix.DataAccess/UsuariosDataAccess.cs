/*
 * Reads and writes people and their role across Persona and the three subtype tables
 * Persona_Alumno, Persona_Profesor and Persona_Administrador, through one SqlConnection held per
 * instance. Every query starts from consultaPersona and goes through Leer, which opens the
 * connection, has Construir map each row to a Persona, and closes it. Every write goes through
 * Ejecutar, which binds the full set of Persona parameters and opens and closes the connection
 * around a single statement. Since each call opens and closes the shared connection itself, calls
 * on one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using WelroRix.Entities;

namespace WelroRix.DataAccess
{
    /// <summary>
    /// Numbered by declaration order, Administradador 0, Profesor 1 and Alumno 2, which matches the
    /// 1 and 2 that the TipoUsuario CASE in consultaPersona gives professors and students;
    /// ObtenerTodos casts a TipoUsuario to this type by that number.
    /// </summary>
    public enum TipoNivelUsuario
    {
        Administradador,
        Profesor,
        Alumno
    }

    public class UsuariosDataAccess : IDisposable
    {
        #region Miembros de datos
        /// <summary>
        /// Shared by every method; it is left closed between calls and only released by Dispose.
        /// </summary>
        private SqlConnection conn;

        // Persona con su tipo (la tabla que la tiene) y los datos de alumno o profesor
        private const string consultaPersona = "SELECT Persona.*, Alumno.EstudiosPrevios, Profesor.Titulacion, " +
            "CASE WHEN Profesor.NIF IS NOT NULL THEN 1 WHEN Alumno.NIF IS NOT NULL THEN 2 ELSE 0 END AS TipoUsuario " +
            "FROM Persona LEFT JOIN Persona_Alumno Alumno ON (Persona.NIF = Alumno.NIF) " +
            "LEFT JOIN Persona_Profesor Profesor ON (Persona.NIF = Profesor.NIF)";
        
        #endregion

        #region Constructores
        public UsuariosDataAccess()
        {
            // Reads the connection string from the appSettings key ConnectionInfo; nothing is
            // opened until a query or statement runs.
            conn = new SqlConnection( ConfigurationSettings.AppSettings["ConnectionInfo"]);
        }
        #endregion

        #region Metodos

        public void Dispose()
        {
            conn.Dispose();
        }

        public List<Persona> ObtenerTodos(TipoUsuario tipousuario)
        {
            string strQuery = string.Empty;

            // The added INNER JOIN keeps only people present in the chosen subtype table, on top
            // of the LEFT JOINs already in consultaPersona.
            switch ((TipoNivelUsuario)tipousuario)
            {
                case TipoNivelUsuario.Administradador:
                    strQuery = consultaPersona + " INNER JOIN Persona_Administrador " +
                        "ON (Persona.NIF = Persona_Administrador.NIF)";
                    
                    break;
                case TipoNivelUsuario.Alumno:
                    strQuery = consultaPersona + " INNER JOIN Persona_Alumno " +
                        "ON (Persona.NIF = Persona_Alumno.NIF)";
                    break;
                case TipoNivelUsuario.Profesor:
                    strQuery = consultaPersona + " INNER JOIN Persona_Profesor " +
                        "ON (Persona.NIF = Persona_Profesor.NIF)";
                    break;
            }

            SqlCommand cmd = new SqlCommand(strQuery, conn);

            return Leer(cmd);
        }

        public List<Persona> Obtener(string nif, string nombre, TipoUsuario tipousuario)
        {
            // The two conditions are joined by OR, so a person matches on either NIF or name, and
            // the role filter is applied afterwards in memory.
            SqlCommand cmd = new SqlCommand(consultaPersona + " WHERE (Persona.NIF LIKE @nif OR Persona.Nombre LIKE @nombre)", conn);
            // Wrapping in % makes this a substring search: "123" becomes "%123%". A null nif
            // concatenates to "%%", which matches any non-null NIF.
            cmd.Parameters.AddWithValue("@nif", "%" + nif + "%");
            cmd.Parameters.AddWithValue("@nombre", "%" + nombre + "%");
            return Leer(cmd).FindAll(p => p.TipoUsuario == tipousuario);
        }

        public List<Persona> ObtenerTodosConMatricula(TipoUsuario tipousuario)
        {
            // Keeps only people whose NIF appears as Alumno_NIF in Matricula; the role filter runs
            // afterwards in memory on the TipoUsuario computed by the query.
            SqlCommand cmd = new SqlCommand(consultaPersona + " WHERE Persona.NIF IN (SELECT Alumno_NIF FROM Matricula)", conn);
            return Leer(cmd).FindAll(p => p.TipoUsuario == tipousuario);
        }

        public Persona ObtenerPorId(string nif)
        {
            SqlCommand cmd = new SqlCommand(consultaPersona + " WHERE Persona.NIF = @nif", conn);
            cmd.Parameters.AddWithValue("@nif", nif ?? string.Empty);
            List<Persona> listaPersonas = Leer(cmd);
            // NIF is compared for equality, so at most the first matching row is returned, and
            // null when none matches.
            return listaPersonas.Count > 0 ? listaPersonas[0] : null;
        }

        private List<Persona> Leer(SqlCommand cmd)
        {
            List<Persona> listaPersonas = new List<Persona>();

            // Open throws if the connection is already open, which is why every caller relies on
            // the finally below to close it again.
            conn.Open();
            try
            {
                using (SqlDataReader myReader = cmd.ExecuteReader())
                {
                    while (myReader.Read()){
                        listaPersonas.Add(Construir(myReader));
                    }
                }
            }
            finally
            {
                conn.Close();
            }

            return listaPersonas;
        }

        private Persona Construir(SqlDataReader _reader)
        {
            Persona persona = new Persona();
            // Direct casts require these columns to be non-null; a DBNull value would throw
            // InvalidCastException.
            persona.NIF = (string)_reader["NIF"];
            persona.Nombre = (string)_reader["Nombre"];
            persona.Apellidos = (string)_reader["Apellidos"];
            persona.Domicilio = (string)_reader["Domicilio"];
            persona.Poblacion = (string)_reader["Poblacion"];
            persona.Provincia = (string)_reader["Provincia"];
            persona.Telefono = (string)_reader["Telefono"];
            // Using as turns DBNull into null, so a missing email comes back as null instead of
            // throwing.
            persona.Email = _reader["email"] as string;
            persona.Login = (string)_reader["Login"];
            persona.Password = (string)_reader["Password"];
            persona.FechaInicio = (DateTime)_reader["FechaInicio"];
            // When FechaFin is DBNull the property is not assigned at all.
            if (_reader["FechaFin"] is DateTime)
                persona.FechaFin = (DateTime)_reader["FechaFin"];
            // The query yields 1 for a Persona_Profesor row, 2 for a Persona_Alumno row and 0
            // otherwise, converted to TipoUsuario by number.
            persona.TipoUsuario = (TipoUsuario)Convert.ToInt32(_reader["TipoUsuario"]);
            persona.EstudiosPrevios = _reader["EstudiosPrevios"] as string;
            persona.Titulacion = _reader["Titulacion"] as string;
            return persona;
        }

        public List<Persona> Obtener(string Login)
        {
            // An exact match on Login, returned as a list because nothing here stops several rows
            // from sharing a login.
            var cmd = new SqlCommand(consultaPersona + " WHERE Login=@Login", conn);
            cmd.Parameters.AddWithValue("@Login", Login ?? string.Empty);
            return Leer(cmd);
        }//ObtenerUsuario()

        public void AnadirUsuario(Persona persona)
        {
            // VALUES is positional, so these twelve parameters must follow the column order of the
            // Persona table.
            Ejecutar("INSERT INTO Persona VALUES (@nif, @nombre, @apellidos, @domicilio, @poblacion, @provincia" +
                ", @telefono, @email, @login, @password, @inicio, @fin)", persona.NIF, persona);
            // Any TipoUsuario other than Alumno or Profesor ends up in Persona_Administrador; each
            // insert runs as its own command.
            Ejecutar(persona.TipoUsuario == TipoUsuario.Alumno ? "INSERT INTO Persona_Alumno VALUES (@nif, @estudios)"
                : persona.TipoUsuario == TipoUsuario.Profesor ? "INSERT INTO Persona_Profesor VALUES (@nif, @titulacion)"
                : "INSERT INTO Persona_Administrador VALUES (@nif)", persona.NIF, persona);
        }

        /// <summary>
        /// The nif argument selects the row and persona supplies the new values, so the NIF itself
        /// is never changed here.
        /// </summary>
        public void Modificar(string nif, Persona persona)
        {
            Ejecutar("UPDATE Persona SET Nombre = @nombre, Apellidos = @apellidos, Domicilio = @domicilio" +
                ", Poblacion = @poblacion, Provincia = @provincia, Telefono = @telefono, email = @email" +
                ", Login = @login, Password = @password, FechaInicio = @inicio, FechaFin = @fin WHERE NIF = @nif", nif, persona);
            // Both subtype updates always run; the one whose table has no row for this NIF simply
            // affects zero rows.
            Ejecutar("UPDATE Persona_Alumno SET EstudiosPrevios = @estudios WHERE NIF = @nif", nif, persona);
            Ejecutar("UPDATE Persona_Profesor SET Titulacion = @titulacion WHERE NIF = @nif", nif, persona);
        }

        public void EliminarUsuario(string nif)
        {
            // Subtype rows are deleted before the Persona row; an empty Persona is passed only
            // because Ejecutar reads its fields, and these statements use only @nif.
            Ejecutar("DELETE FROM Persona_Administrador WHERE NIF = @nif", nif, new Persona());
            Ejecutar("DELETE FROM Persona_Alumno WHERE NIF = @nif", nif, new Persona());
            Ejecutar("DELETE FROM Persona_Profesor WHERE NIF = @nif", nif, new Persona());
            Ejecutar("DELETE FROM Persona WHERE NIF = @nif", nif, new Persona());
        }

        public void CambiarPassword(Persona persona, string password)
        {
            // The password is also stored on the caller's object, so the Persona in hand matches
            // the database afterwards.
            persona.Password = password;
            Ejecutar("UPDATE Persona SET Password = @password WHERE NIF = @nif", persona.NIF, persona);
        }

        /// <summary>
        /// Binds every parameter whatever the statement uses, so one helper serves inserts, updates
        /// and deletes. Null strings become empty strings, except email, estudios, titulacion and
        /// an unset FechaFin, which become NULL.
        /// </summary>
        private void Ejecutar(string consulta, string nif, Persona persona)
        {
            SqlCommand _comando = new SqlCommand(consulta, conn);
            _comando.Parameters.AddWithValue("@nif", nif ?? string.Empty);
            _comando.Parameters.AddWithValue("@nombre", persona.Nombre ?? string.Empty);
            _comando.Parameters.AddWithValue("@apellidos", persona.Apellidos ?? string.Empty);
            _comando.Parameters.AddWithValue("@domicilio", persona.Domicilio ?? string.Empty);
            _comando.Parameters.AddWithValue("@poblacion", persona.Poblacion ?? string.Empty);
            _comando.Parameters.AddWithValue("@provincia", persona.Provincia ?? string.Empty);
            _comando.Parameters.AddWithValue("@telefono", persona.Telefono ?? string.Empty);
            _comando.Parameters.AddWithValue("@email", (object)persona.Email ?? DBNull.Value);
            _comando.Parameters.AddWithValue("@login", persona.Login ?? string.Empty);
            _comando.Parameters.AddWithValue("@password", persona.Password ?? string.Empty);
            // Dates are sent as dd/MM/yyyy text rather than as DateTime values.
            _comando.Parameters.AddWithValue("@inicio", persona.FechaInicio.ToString("dd/MM/yyyy"));
            // DateTime.MinValue serves as "no end date" and is written as NULL.
            _comando.Parameters.AddWithValue("@fin", persona.FechaFin == DateTime.MinValue ? (object)DBNull.Value : persona.FechaFin.ToString("dd/MM/yyyy"));
            _comando.Parameters.AddWithValue("@estudios", (object)persona.EstudiosPrevios ?? DBNull.Value);
            _comando.Parameters.AddWithValue("@titulacion", (object)persona.Titulacion ?? DBNull.Value);
            conn.Open();
            try
            {
                _comando.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }
        #endregion

        }//clase
}//namespace
