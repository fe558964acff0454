/*
 * Reads and writes rows of the Curso table through one SQL Server connection, which the
 * constructor opens and Dispose closes, so each instance is meant to live inside a using block.
 * Every read method runs a parameterized SELECT and passes each row to Construir, which turns it
 * into a Curso. Construir also loads the teacher and the schedule through UsuariosDataAccess and
 * HorariosDataAccess, and each of those opens its own connection. The write methods each send one
 * command over the shared connection.
 */
using System;
using System.Collections.Generic;
using  WelroRix.Entities;
using System.Data.SqlClient;
using System.Configuration;

namespace WelroRix.DataAccess
{
    public class CursosDataAccess : IDisposable
    {

        /// <summary>
        /// The open connection that every command in this class uses. It is valid from construction
        /// until Dispose.
        /// </summary>
        SqlConnection conn;

        public CursosDataAccess()
        {
            // The "ModeloDatosContainer" entry must exist in the configuration file, because
            // reading ConnectionString on a missing entry throws a NullReferenceException.
            this.conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ModeloDatosContainer"].ConnectionString);
            conn.Open();
        }

        public void Dispose()
        {
            conn.Close();
            conn.Dispose();
        }

        public List<Curso> Obtener(string nombre, DateTime inicio, int plazas)
        {
            List<Curso> _ListaCursos = new List<Curso>();
            // The three conditions are joined by OR, so a row matches when any one of them holds,
            // not only when all of them do.
            string consulta = "SELECT * FROM Curso WHERE Nombre LIKE @nombre OR InicioCurso = @inicio OR Plazas = @plazas";

            SqlCommand cmd = new SqlCommand(consulta, conn);
            // The wildcards turn the name into a substring match; for example "Java" is sent as
            // "%Java%".
            cmd.Parameters.AddWithValue("@nombre", "%" + nombre + "%");
            // The date is sent as day/month/year text rather than as a DateTime, so its time part
            // is dropped and SQL Server converts the string for the comparison.
            cmd.Parameters.AddWithValue("@inicio", inicio.ToString("dd/MM/yyyy"));
            cmd.Parameters.AddWithValue("@plazas", plazas);
            SqlDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            { 
                Curso curso = Construir(reader);
                _ListaCursos.Add(curso);
            }
            return _ListaCursos;
        }

        public Curso ObtenerPorId(Guid id)
        {
            List<Curso> _ListaCursos = new List<Curso>();
            string consulta = "SELECT * FROM Curso WHERE IdCurso = @id";

            SqlCommand cmd = new SqlCommand(consulta, conn);
            cmd.Parameters.AddWithValue("@id", id);
            SqlDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Curso curso = Construir(reader);
                _ListaCursos.Add(curso);
            }
            // Returns only the first row. When no course has this id the list is empty, and the
            // indexer throws ArgumentOutOfRangeException.
            return _ListaCursos[0];
        }

        /// <summary>
        /// Maps the reader's current row to a Curso by column name. A NULL in any cast column
        /// throws InvalidCastException. For each row it opens two more data-access objects, each
        /// with its own connection.
        /// </summary>
        private Curso Construir(SqlDataReader _reader)
        {
            Curso curso = new Curso();
            curso.IdCurso = (Guid)_reader["IdCurso"];
            curso.Descripcion = (string)_reader["Descripcion"];
            curso.FinCurso = (DateTime)_reader["FinCurso"];
            curso.InicioCurso = (DateTime)_reader["InicioCurso"];
            curso.Plaza = (int)_reader["Plazas"];
            curso.Nombre = (string)_reader["Nombre"];

            // The using blocks dispose each helper, closing its connection, as soon as its single
            // lookup returns.
            using (UsuariosDataAccess data = new UsuariosDataAccess())
            {
                curso.Profesor = data.ObtenerPorId((string)_reader["Profesor_NIF"]);
            }

            using (HorariosDataAccess hor = new HorariosDataAccess())
            {
                curso.Horario = hor.Obtener((Guid)_reader["Horario"]);
            }


            return curso;
        }

        public List<Curso> ObtenerTodos()
        {
            List<Curso> _ListaCursos = new List<Curso>();
            string consulta = "SELECT * FROM Curso";



            SqlCommand cmd = new SqlCommand(consulta, conn);
            SqlDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Curso curso = Construir(reader);
                _ListaCursos.Add(curso);
            }
            return _ListaCursos;
        }

        /// <summary>
        /// The id argument picks the row to change, and curso.IdCurso is ignored. Profesor and
        /// Horario are dereferenced, so a null in either throws before the command runs.
        /// </summary>
        public void Modificar(Guid id, Curso curso )
        { 
            SqlCommand _comando = new SqlCommand("UPDATE Curso SET Nombre = @nombre ,InicioCurso = @inicio" +
                ", FinCurso = @fin, Descripcion = @descripcion, Plazas = @plazas" +
                ", Profesor_NIF = @profesor, Horario = @horario" + 
                " WHERE IdCurso = @id", conn);
            // A null name or description is stored as an empty string. Unlike Anadir, the text is
            // not trimmed here.
            _comando.Parameters.AddWithValue("@nombre", curso.Nombre ?? string.Empty);
            _comando.Parameters.AddWithValue("@inicio", curso.InicioCurso.ToString("dd/MM/yyyy"));
            _comando.Parameters.AddWithValue("@fin", curso.FinCurso.ToString("dd/MM/yyyy"));
            _comando.Parameters.AddWithValue("@descripcion", curso.Descripcion ?? string.Empty);
            _comando.Parameters.AddWithValue("@plazas", curso.Plaza);
            _comando.Parameters.AddWithValue("@profesor", curso.Profesor.NIF ?? string.Empty);
            _comando.Parameters.AddWithValue("@horario", curso.Horario.IdHorario);
            _comando.Parameters.AddWithValue("@id", id);
            _comando.ExecuteNonQuery();
        }

        /// <summary>
        /// When no row has this id, the DELETE affects zero rows and raises no error.
        /// </summary>
        public void Eliminar(Guid id)
        { 
            SqlCommand _comando = new SqlCommand("DELETE FROM Curso WHERE IdCurso = @id", conn);
            _comando.Parameters.AddWithValue("@id", id);
            _comando.ExecuteNonQuery();
        }

        /// <summary>
        /// The VALUES list names no columns, so the parameter order must follow the table's column
        /// order: name, start, end, description, places, teacher, id, schedule.
        /// </summary>
        public void Anadir(Curso curso)
        {
            string consulta= "INSERT INTO Curso VALUES (@nombre, @inicio" +
                ", @fin, @descripcion, @plazas, @profesor, @idCurso, @horario)";
            SqlCommand _comando = new SqlCommand(consulta, conn);
            // Surrounding spaces are trimmed from the name and description before they are stored.
            _comando.Parameters.AddWithValue("@nombre", (curso.Nombre ?? string.Empty).Trim());
            _comando.Parameters.AddWithValue("@inicio", curso.InicioCurso.ToString("dd/MM/yyyy"));
            _comando.Parameters.AddWithValue("@fin", curso.FinCurso.ToString("dd/MM/yyyy"));
            _comando.Parameters.AddWithValue("@descripcion", (curso.Descripcion ?? string.Empty).Trim());
            _comando.Parameters.AddWithValue("@plazas", curso.Plaza);
            _comando.Parameters.AddWithValue("@profesor", curso.Profesor.NIF ?? string.Empty);
            _comando.Parameters.AddWithValue("@idCurso", curso.IdCurso);
            _comando.Parameters.AddWithValue("@horario", curso.Horario.IdHorario);
            _comando.ExecuteNonQuery();
        }
    }
}
