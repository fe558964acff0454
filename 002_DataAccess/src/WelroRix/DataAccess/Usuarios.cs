using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using WelroRix.Entities;

namespace WelroRix.DataAcces
{
    public enum TipoNivelUsuario
    {
        Administradador,
        Profesor,
        Alumno
    }

    public class Usuarios
    {
        #region Miembros de datos
        private SqlConnection conn;
        
        #endregion

        #region Constructores
        private Usuarios()
        {
            conn = new SqlConnection( ConfigurationSettings.AppSettings["ConnectionInfo"]);
        }
        #endregion

        #region Metodos

        public List<Persona> ObtenerTodosUsuariosDeTipo(TipoNivelUsuario tipousuario)
        {
            List<Persona> listaPersonas = new List<Persona>();
            string strQuery = string.Empty;

            switch (tipousuario)
            {
                case TipoNivelUsuario.Administradador:
                    strQuery = "SELECT * FROM Persona INNER JOIN Persona_Administrador " +
                        "ON (Persona.NIF = Persona_Administrador.NIF)";
                    
                    break;
                case TipoNivelUsuario.Alumno:
                    strQuery = "SELECT * FROM Persona INNER JOIN Persona_Alumno " +
                        "ON (Persona.NIF = Persona_Alumno.NIF)";
                    break;
                case TipoNivelUsuario.Profesor:
                    strQuery = "SELECT * FROM Persona INNER JOIN Persona_Profesor " +
                        "ON (Persona.NIF = Persona_Profesor.NIF)";
                    break;
            }

            SqlCommand cmd = new SqlCommand(strQuery, conn);

            conn.Open();
            try
            {
                using (SqlDataReader myReader = cmd.ExecuteReader())
                {
                    while (myReader.Read()){
                        Console.WriteLine(myReader[0]);
                    }
                }
            }
            finally
            {
                conn.Close();
            }

            return listaPersonas;
        }

        public Persona ObtenerUsuario(string Login)
        {
            var UsuarioEncontrado= new Persona();
            var myCommando= new SqlCommand("SELECT * FROM Persona WHERE Login=@Login", conn);
            myCommando.Parameters.AddWithValue("@Login", Login ?? string.Empty);
            conn.Open();
            try
            {
                var myResultado= myCommando.ExecuteScalar();
            }
            finally
            {
                conn.Close();
            }
            return UsuarioEncontrado;
        }//ObtenerUsuario()
        #endregion

        }//clase
}//namespace
