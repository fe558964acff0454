// Entidad Matricula, para soportar un alumno con uno o varios cursos.

using System;
using System.Collections.Generic;

namespace WelroRix.Entities
{
    // Declaramos la clase Matricula
    public class Matricula
    {
        // Declaramos los campos
        private Guid idMatricula;
        private Persona alumno;
        private List<Curso> cursos;

        // Declaraos las propiedades para obtener los datos de los campos anteriores
        public Guid IdMatricula
        {
            get { return idMatricula;  }
            set { idMatricula = value; }
        }

        public Persona Alumno
        {
            get { return alumno; }
            set { alumno = value; }
        }

        public List<Curso> Cursos
        {
            // cursos starts null, so a list must be assigned before adding courses; the getter
            // hands out that same list, so changes through it affect this Matricula.
            get { return cursos; }
            set { cursos = value; }
        }

    }

}
