/*
 * Maps the Nota table to Nota objects and back. Reads build a parameterized query and run it
 * through Leer, and Construir fills each grade, loading its student through UsuariosDataAccess and
 * its course through CursosDataAccess for every row. The writes send the date as day/month/year
 * text and null text as empty strings. They also read Alumno.NIF and Curso.IdCurso, so both
 * references must be set. The connection opens in the constructor and closes in Dispose.
 */
using System;
using System.Collections.Generic;
using  WelroRix.Entities;
using System.Data.SqlClient;
using System.Configuration;

namespace WelroRix.DataAccess
{
    public class NotaDataAccess : IDisposable
    {
        SqlConnection conn;

        public NotaDataAccess()
        {
            this.conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ModeloDatosContainer"].ConnectionString);
            conn.Open();
        }

        // Notas del curso, buscando por nombre o NIF del alumno o por la fecha
        public List<Nota> Obtener(string alumno, Curso curso, DateTime fecha)
        {
            // The course filter always applies. Within it, a row is kept if the student's name or
            // NIF contains the text or the date matches, so an empty alumno yields "%%" and
            // returns every grade of the course whose student has a non-null Nombre.
            string consulta = "SELECT Nota.* FROM Nota INNER JOIN Persona ON (Nota.Alumno_NIF = Persona.NIF)" +
                " WHERE Nota.Curso_IdCurso = @curso AND (Persona.Nombre LIKE @alumno OR Persona.NIF LIKE @alumno OR Nota.Fecha = @fecha)";

            SqlCommand cmd = new SqlCommand(consulta, conn);
            // curso is dereferenced here, so a null curso throws NullReferenceException.
            cmd.Parameters.AddWithValue("@curso", curso.IdCurso);
            cmd.Parameters.AddWithValue("@alumno", "%" + alumno + "%");
            // Sent as text in day/month/year form with the time of day dropped; the database
            // converts it for the comparison with Fecha.
            cmd.Parameters.AddWithValue("@fecha", fecha.ToString("dd/MM/yyyy"));
            return Leer(cmd);
        }

        public List<Nota> ObtenerPorIdCurso(Guid curso)
        {
            SqlCommand cmd = new SqlCommand("SELECT * FROM Nota WHERE Curso_IdCurso = @curso", conn);
            cmd.Parameters.AddWithValue("@curso", curso);
            return Leer(cmd);
        }

        private List<Nota> Leer(SqlCommand cmd)
        {
            List<Nota> _ListaNotas = new List<Nota>();
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    _ListaNotas.Add(Construir(reader));
                }
            }
            return _ListaNotas;
        }

        private Nota Construir(SqlDataReader _reader)
        {
            Nota nota = new Nota();
            nota.IdNota = (Guid)_reader["IdNota"];
            nota.Fecha = (DateTime)_reader["Fecha"];
            // Fecha and NotaPuntuada are cast directly, so a NULL in either throws
            // InvalidCastException; a NULL Revision becomes null instead.
            nota.NotaPuntuada = (int)_reader["NotaPuntuada"];
            nota.Revision = _reader["Revision"] as string;

            using (UsuariosDataAccess data = new UsuariosDataAccess())
            {
                nota.Alumno = data.ObtenerPorId((string)_reader["Alumno_NIF"]);
            }

            using (CursosDataAccess cur = new CursosDataAccess())
            {
                nota.Curso = cur.ObtenerPorId((Guid)_reader["Curso_IdCurso"]);
            }
            return nota;
        }

        /// <summary>
        /// Overwrites every column of the row with this id, including the student and the course;
        /// nota.IdNota is not used.
        /// </summary>
        public void Modificar(Guid id, Nota nota)
        {
            SqlCommand _comando = new SqlCommand("UPDATE Nota SET Fecha = @fecha, NotaPuntuada = @nota, Revision = @revision" +
                ", Alumno_NIF = @alumno, Curso_IdCurso = @curso WHERE IdNota = @id", conn);
            _comando.Parameters.AddWithValue("@fecha", nota.Fecha.ToString("dd/MM/yyyy"));
            _comando.Parameters.AddWithValue("@nota", nota.NotaPuntuada);
            _comando.Parameters.AddWithValue("@revision", nota.Revision ?? string.Empty);
            _comando.Parameters.AddWithValue("@alumno", nota.Alumno.NIF ?? string.Empty);
            _comando.Parameters.AddWithValue("@curso", nota.Curso.IdCurso);
            _comando.Parameters.AddWithValue("@id", id);
            _comando.ExecuteNonQuery();
        }

        public void Eliminar(Guid id)
        {
            SqlCommand _comando = new SqlCommand("DELETE FROM Nota WHERE IdNota = @id", conn);
            _comando.Parameters.AddWithValue("@id", id);
            _comando.ExecuteNonQuery();
        }

        public void Anadir(Nota nota)
        {
            // There is no column list, so the values must follow the table's column order: Fecha,
            // NotaPuntuada, Revision, IdNota, Alumno_NIF, Curso_IdCurso.
            string consulta = "INSERT INTO Nota VALUES (@fecha, @nota, @revision, @idNota, @alumno, @curso)";

            SqlCommand _comando = new SqlCommand(consulta, conn);
            _comando.Parameters.AddWithValue("@fecha", nota.Fecha.ToString("dd/MM/yyyy"));
            _comando.Parameters.AddWithValue("@nota", nota.NotaPuntuada);
            _comando.Parameters.AddWithValue("@revision", nota.Revision ?? string.Empty);
            _comando.Parameters.AddWithValue("@idNota", nota.IdNota);
            _comando.Parameters.AddWithValue("@alumno", nota.Alumno.NIF ?? string.Empty);
            _comando.Parameters.AddWithValue("@curso", nota.Curso.IdCurso);
            _comando.ExecuteNonQuery();
        }

        public void Dispose()
        {
            conn.Close();
            conn.Dispose();
        }
    }
}
