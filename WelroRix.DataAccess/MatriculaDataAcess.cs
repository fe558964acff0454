/*
 * Maps the Matricula table and its MatriculaCurso link table to Matricula objects, each holding
 * its student and a list of Curso. Reads go through Leer and Construir. For every row, Construir
 * fetches the student through UsuariosDataAccess, collects the linked course ids with a second
 * query on this instance's connection, and then loads each course through CursosDataAccess. Writes
 * keep the link table in step: Anadir inserts the header and then its links, Modificar replaces
 * all links, and Eliminar removes the links before the header. The connection opens in the
 * constructor and closes in Dispose.
 */
using System;
using System.Collections.Generic;
using  WelroRix.Entities;
using System.Data.SqlClient;
using System.Configuration;

namespace WelroRix.DataAccess
{
    public class MatriculaDataAcess : IDisposable
    {
        SqlConnection conn;

        public MatriculaDataAcess()
        {
            this.conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ModeloDatosContainer"].ConnectionString);
            conn.Open();
        }

        // Busca por NIF, nombre o apellidos del alumno
        public List<Matricula> Obtener(string alumno)
        {
            // The same pattern is tested against NIF, Nombre and Apellidos, so "ana" becomes
            // "%ana%" and a hit in any of the three columns keeps the row; the inner join drops
            // enrollments whose Alumno_NIF has no Persona row.
            string consulta = "SELECT Matricula.* FROM Matricula INNER JOIN Persona ON (Matricula.Alumno_NIF = Persona.NIF)" +
                " WHERE Persona.NIF LIKE @alumno OR Persona.Nombre LIKE @alumno OR Persona.Apellidos LIKE @alumno";

            SqlCommand cmd = new SqlCommand(consulta, conn);
            cmd.Parameters.AddWithValue("@alumno", "%" + alumno + "%");
            return Leer(cmd);
        }

        // La matrícula del alumno; sin cursos si aún no tiene
        public Matricula ObtenerPorNIF(string nif)
        {
            SqlCommand cmd = new SqlCommand("SELECT * FROM Matricula WHERE Alumno_NIF = @nif", conn);
            cmd.Parameters.AddWithValue("@nif", nif ?? string.Empty);
            List<Matricula> _ListaMatriculas = Leer(cmd);
            // Only the first enrollment is returned when several share this NIF.
            if (_ListaMatriculas.Count > 0)
                return _ListaMatriculas[0];

            // The fallback is not saved here and carries no IdMatricula read from the database.
            Matricula matricula = new Matricula();
            using (UsuariosDataAccess data = new UsuariosDataAccess())
            {
                matricula.Alumno = data.ObtenerPorId(nif);
            }
            matricula.Cursos = new List<Curso>();
            return matricula;
        }

        public List<Matricula> ObtenerTodos()
        {
            return Leer(new SqlCommand("SELECT * FROM Matricula", conn));
        }

        private List<Matricula> Leer(SqlCommand cmd)
        {
            List<Matricula> _ListaMatriculas = new List<Matricula>();
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    _ListaMatriculas.Add(Construir(reader));
                }
            }
            return _ListaMatriculas;
        }

        private Matricula Construir(SqlDataReader _reader)
        {
            Matricula matricula = new Matricula();
            matricula.IdMatricula = (Guid)_reader["IdMatricula"];

            using (UsuariosDataAccess data = new UsuariosDataAccess())
            {
                matricula.Alumno = data.ObtenerPorId((string)_reader["Alumno_NIF"]);
            }

            // Ids are gathered first and this reader is closed before any course is loaded through
            // CursosDataAccess.
            List<Guid> idCursos = new List<Guid>();
            SqlCommand cmd = new SqlCommand("SELECT Curso_IdCurso FROM MatriculaCurso WHERE Matricula_IdMatricula = @id", conn);
            cmd.Parameters.AddWithValue("@id", matricula.IdMatricula);
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    idCursos.Add((Guid)reader["Curso_IdCurso"]);
                }
            }

            matricula.Cursos = new List<Curso>();
            using (CursosDataAccess cur = new CursosDataAccess())
            {
                foreach (Guid idCurso in idCursos)
                    matricula.Cursos.Add(cur.ObtenerPorId(idCurso));
            }
            return matricula;
        }

        public void Modificar(Guid id, Matricula matricula)
        {
            SqlCommand _comando = new SqlCommand("UPDATE Matricula SET Alumno_NIF = @alumno WHERE IdMatricula = @id", conn);
            _comando.Parameters.AddWithValue("@alumno", matricula.Alumno.NIF ?? string.Empty);
            _comando.Parameters.AddWithValue("@id", id);
            _comando.ExecuteNonQuery();

            // Links are replaced wholesale: every existing course link is deleted and
            // matricula.Cursos is inserted again, so a null or empty list leaves the enrollment
            // with no courses.
            EliminarCursos(id);
            AnadirCursos(id, matricula.Cursos);
        }

        public void Eliminar(Guid id)
        {
            // Link rows go first, so no MatriculaCurso row is left referring to a removed
            // Matricula.
            EliminarCursos(id);
            SqlCommand _comando = new SqlCommand("DELETE FROM Matricula WHERE IdMatricula = @id", conn);
            _comando.Parameters.AddWithValue("@id", id);
            _comando.ExecuteNonQuery();
        }

        public void Anadir(Matricula matricula)
        {
            SqlCommand _comando = new SqlCommand("INSERT INTO Matricula VALUES (@idMatricula, @alumno)", conn);
            _comando.Parameters.AddWithValue("@idMatricula", matricula.IdMatricula);
            _comando.Parameters.AddWithValue("@alumno", matricula.Alumno.NIF ?? string.Empty);
            _comando.ExecuteNonQuery();

            // Runs after the header insert, so each link refers to an existing Matricula row.
            AnadirCursos(matricula.IdMatricula, matricula.Cursos);
        }

        private void EliminarCursos(Guid id)
        {
            SqlCommand _comando = new SqlCommand("DELETE FROM MatriculaCurso WHERE Matricula_IdMatricula = @id", conn);
            _comando.Parameters.AddWithValue("@id", id);
            _comando.ExecuteNonQuery();
        }

        private void AnadirCursos(Guid id, List<Curso> cursos)
        {
            // A null list is treated as empty; each course gets its own INSERT with values in
            // positional order, Matricula id then course id.
            foreach (Curso curso in cursos ?? new List<Curso>())
            {
                SqlCommand _comando = new SqlCommand("INSERT INTO MatriculaCurso VALUES (@id, @idCurso)", conn);
                _comando.Parameters.AddWithValue("@id", id);
                _comando.Parameters.AddWithValue("@idCurso", curso.IdCurso);
                _comando.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            conn.Close();
            conn.Dispose();
        }
    }
}
