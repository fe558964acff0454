/*Entidad Nota que permite almacenar los atributos de las notas que van a ir dentro 
de una clase, para poder tener un registro de la evolución de los alumnos.*/

using System;

namespace WelroRix.Entities
{
    //Creamos la clase entidad, Nota
    public class Nota
    {
        //Creamos los campos privados
        private DateTime fecha;
        private int notapuntuada;
        private Guid idnota;
        private string revision;
        private Curso curso;
        private Persona alumno;

        //Creamos los métodos publicos, a los campos privados

        public DateTime Fecha
        {
            // A new Nota has DateTime.MinValue here until a date is set.
            get { return fecha; }
            set { fecha = value; }
        }

        public int NotaPuntuada
        {
            get { return notapuntuada; }
            set { notapuntuada = value; }
        }

        public Guid IdNota
        {
            // idnota has no initializer, so a new Nota carries Guid.Empty until an id is assigned.
            get { return idnota; }
            set { idnota = value; }
        }

        public string Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        public Curso Curso
        {
            // Curso and Alumno are left null on a new Nota until assigned.
            get { return curso; }
            set { curso = value; }
        }

        public Persona Alumno
        {
            get { return alumno; }
            set { alumno = value; }
        }
    }
}
