using System;

namespace WelroRix.Entities
{
    /// <summary>
    /// Clase que describe la entidad Aula, con sus atributos y sus métodos
    /// </summary>
    public class Aula
    {
        //Creamos los campo privados

        private Guid idAula = Guid.NewGuid();
        private int capacidad;
        private string localizacion;
        private string nombre;

        //Creamos los métodos para obtener los datos de las propiedades de la clase Aula

        public Guid IdAula
        {
            // Every new Aula already holds a fresh Guid from its field initializer, so the id is
            // only empty if a caller sets it so; this setter overwrites it.
            get { return idAula; }
            set { idAula = value; }
        }

        public int Capacidad
        {
            get { return capacidad; }
            set { capacidad = value; }
        }

        public string Localizacion
        {
            get { return localizacion; }
            set { localizacion = value; }
        }

        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }
    }
}
