/*
 * Reads and writes rows of the Horario table over one connection, which the constructor opens and
 * Dispose closes. Every read funnels through Construir, which builds a Horario and loads its
 * classroom through a short-lived AulasDataAccess. ObtenerPorIdCurso takes another route: it loads
 * a whole course through CursosDataAccess and returns that course's schedule. This means a
 * CursosDataAccess and a HorariosDataAccess can each create the other during one lookup.
 */
using System;
using System.Collections.Generic;
using  WelroRix.Entities;
using System.Data.SqlClient;
using System.Configuration;


namespace WelroRix.DataAccess
{
    public class HorariosDataAccess : IDisposable
    {
        /// <summary>
        /// The open connection that every command here uses, valid until Dispose.
        /// </summary>
        SqlConnection conn;

        public HorariosDataAccess()
        {
            this.conn = new SqlConnection(ConfigurationManager.ConnectionStrings["ModeloDatosContainer"].ConnectionString);
            conn.Open();
        }

        public List<Horario> Obtener(TimeSpan horaInicio, string diaSemana)
        {
            List<Horario> _ListaHorarios = new List<Horario>();
            // The conditions are joined by OR, so a schedule matches on its start time or on its
            // day alone.
            string consulta = "SELECT * FROM Horario WHERE HoraInicio = @horaInicio OR DiaSemana LIKE @diaSemana";

            SqlCommand cmd = new SqlCommand(consulta, conn);
            // TimeSpan.ToString() sends the time as text in hh:mm:ss form; for example nine thirty
            // becomes "09:30:00".
            cmd.Parameters.AddWithValue("@horaInicio", horaInicio.ToString());
            // The wildcards allow a partial day name; for example "Lun" is sent as "%Lun%".
            cmd.Parameters.AddWithValue("@diaSemana", "%" + diaSemana + "%");
            SqlDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Horario horario = Construir(reader);
                _ListaHorarios.Add(horario);
            }
            return _ListaHorarios;
        }

        public Horario Obtener(Guid id)
        {
            List<Horario> _ListaHorarios = new List<Horario>();
            string consulta = "SELECT * FROM Horario WHERE IdHorario = @id";

            SqlCommand cmd = new SqlCommand(consulta, conn);
            cmd.Parameters.AddWithValue("@id", id);
            SqlDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Horario horario = Construir(reader);
                _ListaHorarios.Add(horario);
            }
            // Returns the first match. When no schedule has this id, the list is empty and the
            // indexer throws ArgumentOutOfRangeException.
            return _ListaHorarios[0];
        }

        public List<Horario> ObtenerTodos()
        {
            List<Horario> _ListaHorarios = new List<Horario>();
            string consulta = "SELECT * FROM Horario";

            SqlCommand cmd = new SqlCommand(consulta, conn);
            SqlDataReader reader = cmd.ExecuteReader();

            while (reader.Read())
            {
                Horario horario = Construir(reader);
                _ListaHorarios.Add(horario);
            }
            return _ListaHorarios;
        }

        /// <summary>
        /// Loads the full course, including its teacher and a second copy of this schedule, just to
        /// read its Horario. A missing course throws from CursosDataAccess.ObtenerPorId.
        /// </summary>
        public Horario ObtenerPorIdCurso(Guid curso)
        {
            using (CursosDataAccess data = new CursosDataAccess())
            {
                Curso cursoEncontrado = data.ObtenerPorId(curso);
                return cursoEncontrado.Horario;
            }
           
        }

        /// <summary>
        /// Maps the current row by column name. The TimeSpan and Guid casts throw on NULL values.
        /// </summary>
        private Horario Construir(SqlDataReader _reader)
        {
            Horario horario = new Horario();
            horario.HoraInicio = (TimeSpan)_reader["HoraInicio"];
            horario.HoraFin = (TimeSpan)_reader["HoraFin"];
           
            // Here "as string" turns a database NULL into null instead of throwing, so DiaSemana
            // may be null on the returned object.
            horario.DiaSemana = _reader["DiaSemana"] as string ;

            horario.IdHorario = (Guid)_reader["IdHorario"];

            using (AulasDataAccess aula = new AulasDataAccess())
            {
               horario.Aula = aula.Obtener((Guid)_reader["FK_IdAula"]);
            }
           
            return horario;
        }

        /// <summary>
        /// Only the times and the day are updated. The classroom key is left unchanged, and the id
        /// argument, not horario.IdHorario, selects the row.
        /// </summary>
        public void Modificar(Guid id, Horario horario)
        {
            SqlCommand _comando = new SqlCommand("UPDATE Horario SET HoraInicio = @horaInicio, HoraFin = " +
                "@horaFin, DiaSemana = @diaSemana WHERE IdHorario = @id", conn);
            _comando.Parameters.AddWithValue("@horaInicio", horario.HoraInicio.ToString());
            _comando.Parameters.AddWithValue("@horaFin", horario.HoraFin.ToString());
            // Trim throws NullReferenceException when DiaSemana is null, for example on a Horario
            // read from a row with no day.
            _comando.Parameters.AddWithValue("@diaSemana", horario.DiaSemana.Trim());
            _comando.Parameters.AddWithValue("@id", id);
            _comando.ExecuteNonQuery();
        }

        public void Eliminar(Guid id)
        {
            SqlCommand _comando = new SqlCommand("DELETE FROM Horario WHERE IdHorario = @id", conn);
            _comando.Parameters.AddWithValue("@id", id);
            _comando.ExecuteNonQuery();
        }

        public void Anadir(Horario horario)
        {    
            // The VALUES list names no columns, so the parameter order must match the table's
            // column order, ending with the schedule id and the classroom key.
            string consulta = "INSERT INTO Horario VALUES (@horaInicio, @horaFin, @diaSemana, @idHorario, @idAula)";

            SqlCommand _comando = new SqlCommand(consulta, conn);
            _comando.Parameters.AddWithValue("@horaInicio", horario.HoraInicio.ToString());
            _comando.Parameters.AddWithValue("@horaFin", horario.HoraFin.ToString());
            _comando.Parameters.AddWithValue("@diaSemana", horario.DiaSemana.Trim());
            _comando.Parameters.AddWithValue("@idHorario", horario.IdHorario);
            // Aula must be set, because only its IdAula is stored as the foreign key.
            _comando.Parameters.AddWithValue("@idAula", horario.Aula.IdAula);
            _comando.ExecuteNonQuery();
        }

        public void Dispose()
        {
            conn.Close();
            conn.Dispose();
        }
    }
}
