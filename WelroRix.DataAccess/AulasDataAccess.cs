/*
 * Reads and writes rows of the Aula table over one SQL Server connection that the constructor
 * opens and Dispose closes, so each instance is meant to live inside a using block. The query
 * methods build a parameterized SqlCommand and hand it to Leer, which runs it and maps each row
 * through Construir. The write methods run a single non-query each. Null text fields are sent as
 * empty strings.
 */
using System;
using System.Collections.Generic;
using  WelroRix.Entities;
using System.Data.SqlClient;
using System.Configuration;

namespace WelroRix.DataAccess
{
    public class AulasDataAccess : IDisposable
    {
        /// <summary>
        /// Opened in the constructor and shared by every command of this instance until Dispose.
        /// </summary>
        SqlConnection conn;

        public AulasDataAccess()
        {
            this.conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ModeloDatosContainer"].ConnectionString);
            conn.Open();
        }

        public List<Aula> Obtener(string nombre, int capacidad, string site)
        {
            // Any one match is enough: with an empty name and site both patterns become "%%",
            // which matches every row whose Nombre or Localizacion is not NULL, whatever the
            // capacity.
            string consulta = "SELECT * FROM Aula WHERE Nombre LIKE @nombre OR Capacidad = @capacidad OR Localizacion LIKE @site";

            SqlCommand cmd = new SqlCommand(consulta, conn);
            cmd.Parameters.AddWithValue("@nombre", "%" + nombre + "%");
            cmd.Parameters.AddWithValue("@capacidad", capacidad);
            cmd.Parameters.AddWithValue("@site", "%" + site + "%");
            return Leer(cmd);
        }

        public Aula Obtener(Guid id)
        {
            SqlCommand cmd = new SqlCommand("SELECT * FROM Aula WHERE IdAula = @id", conn);
            cmd.Parameters.AddWithValue("@id", id);
            // With no matching row Leer returns an empty list, and indexing it throws
            // ArgumentOutOfRangeException.
            return Leer(cmd)[0];
        }

        public List<Aula> ObtenerTodos()
        {
            return Leer(new SqlCommand("SELECT * FROM Aula", conn));
        }

        private List<Aula> Leer(SqlCommand cmd)
        {
            List<Aula> _ListaAulas = new List<Aula>();
            using (SqlDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    _ListaAulas.Add(Construir(reader));
                }
            }
            return _ListaAulas;
        }

        private Aula Construir(SqlDataReader _reader)
        {
            Aula aula = new Aula();
            aula.IdAula = (Guid)_reader["IdAula"];
            // A NULL Capacidad arrives as DBNull, fails the int test and is stored as 0; NULL text
            // columns become null through as.
            aula.Capacidad = _reader["Capacidad"] is int ? (int)_reader["Capacidad"] : 0;
            aula.Localizacion = _reader["Localizacion"] as string;
            aula.Nombre = _reader["Nombre"] as string;
            return aula;
        }

        public void Modificar(Guid id, Aula aula)
        {
            SqlCommand _comando = new SqlCommand("UPDATE Aula SET Capacidad = @capacidad, Localizacion = @localizacion" +
                ", Nombre = @nombre WHERE IdAula = @id", conn);
            _comando.Parameters.AddWithValue("@capacidad", aula.Capacidad);
            _comando.Parameters.AddWithValue("@localizacion", aula.Localizacion ?? string.Empty);
            _comando.Parameters.AddWithValue("@nombre", aula.Nombre ?? string.Empty);
            _comando.Parameters.AddWithValue("@id", id);
            _comando.ExecuteNonQuery();
        }

        public void Eliminar(Guid id)
        {
            SqlCommand _comando = new SqlCommand("DELETE FROM Aula WHERE IdAula = @id", conn);
            _comando.Parameters.AddWithValue("@id", id);
            _comando.ExecuteNonQuery();
        }

        public void Anadir(Aula aula)
        {
            // There is no column list, so the four values must follow the table's column order:
            // IdAula, Capacidad, Localizacion, Nombre.
            string consulta = "INSERT INTO Aula VALUES (@idAula, @capacidad, @localizacion, @nombre)";

            SqlCommand _comando = new SqlCommand(consulta, conn);
            _comando.Parameters.AddWithValue("@idAula", aula.IdAula);
            _comando.Parameters.AddWithValue("@capacidad", aula.Capacidad);
            // Unlike Modificar, Anadir trims the text, so " Aula 1 " is stored as "Aula 1".
            _comando.Parameters.AddWithValue("@localizacion", (aula.Localizacion ?? string.Empty).Trim());
            _comando.Parameters.AddWithValue("@nombre", (aula.Nombre ?? string.Empty).Trim());
            _comando.ExecuteNonQuery();
        }

        public void Dispose()
        {
            conn.Close();
            conn.Dispose();
        }
    }
}
