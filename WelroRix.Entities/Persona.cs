/*
 * Holds one person's data, for an administrator, teacher or student alike, as plain get/set
 * properties over private fields that do no checking or conversion.
 */
using System;

namespace WelroRix.Entities
{
    /// <summary>
    /// Clase que describe la entidad Persona (administrador, profesor o alumno), con sus atributos y sus métodos
    /// </summary>
    public class Persona
    {
        //Creamos los campos privados

        private string nif;
        private string nombre;
        /// <summary>
        /// Apellidos is one of the columns the enrollment search matches against, alongside NIF and
        /// Nombre.
        /// </summary>
        private string apellidos;
        private string domicilio;
        private string poblacion;
        private string provincia;
        private string telefono;
        private string email;
        private string login;
        /// <summary>
        /// Password keeps whatever string is assigned; this class does not transform it.
        /// </summary>
        private string password;
        private DateTime fechaInicio;
        /// <summary>
        /// As a DateTime it cannot be null; left unset it holds DateTime.MinValue.
        /// </summary>
        private DateTime fechaFin;
        /// <summary>
        /// TipoUsuario decides which of EstudiosPrevios and Titulacion applies, but nothing here
        /// enforces that, so both can be set.
        /// </summary>
        private TipoUsuario tipoUsuario;
        private string estudiosPrevios;
        private string titulacion;

        //Creamos los métodos para obtener los datos de las propiedades de la clase Persona

        public string NIF
        {
            // NIF is the key that other tables join on, such as Matricula.Alumno_NIF and
            // Nota.Alumno_NIF.
            get { return nif; }
            set { nif = value; }
        }

        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public string Apellidos
        {
            get { return apellidos; }
            set { apellidos = value; }
        }

        public string Domicilio
        {
            get { return domicilio; }
            set { domicilio = value; }
        }

        public string Poblacion
        {
            get { return poblacion; }
            set { poblacion = value; }
        }

        public string Provincia
        {
            get { return provincia; }
            set { provincia = value; }
        }

        public string Telefono
        {
            get { return telefono; }
            set { telefono = value; }
        }

        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        public string Login
        {
            get { return login; }
            set { login = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public DateTime FechaInicio
        {
            get { return fechaInicio; }
            set { fechaInicio = value; }
        }

        public DateTime FechaFin
        {
            get { return fechaFin; }
            set { fechaFin = value; }
        }

        public TipoUsuario TipoUsuario
        {
            get { return tipoUsuario; }
            set { tipoUsuario = value; }
        }

        //Sólo para los alumnos
        public string EstudiosPrevios
        {
            get { return estudiosPrevios; }
            set { estudiosPrevios = value; }
        }

        //Sólo para los profesores
        public string Titulacion
        {
            get { return titulacion; }
            set { titulacion = value; }
        }
    }
}
