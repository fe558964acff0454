// Entidad curso para soportar un lider de tipo profesor y un horario.

using System;

namespace WelroRix.Entities
{
    // Declaramos la clase Curso
    public class Curso
    {
        // Declaramos los campos
        private Guid idCurso;
        private string nombre;
        private DateTime inicioCurso;
        private DateTime finCurso;
        private string descripcion;
        private int plazas;
        private Persona profesor;
        private Horario horario;

        // Declaramos los métodos para obtener los datos de los campos anteriores
        public Guid IdCurso
        {
            // Unlike Aula and Horario, the id is not generated here: a new Curso holds Guid.Empty
            // until a caller assigns one.
            get { return idCurso; }
            set { idCurso = value; }
        }

        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public DateTime InicioCurso
        {
            get { return inicioCurso; }
            set { inicioCurso = value; }
        }

        public DateTime FinCurso
        {
            get { return finCurso; }
            set { finCurso = value; }
        }

        public string Descripcion
        {
            get { return descripcion; }
            set { descripcion = value; }
        }

        /// <summary>
        /// The public name is Plaza, but it reads and writes the plazas field.
        /// </summary>
        public int Plaza
        {
            get { return plazas; }
            set { plazas = value; }
        }

        /// <summary>
        /// Profesor and Horario stay null on a new Curso until assigned, so readers must check them
        /// first.
        /// </summary>
        public Persona Profesor
        {
            get { return profesor; }
            set { profesor = value; }
        }

        public Horario Horario
        {
            get { return horario; }
            set { horario = value; }
        }
    }
}
