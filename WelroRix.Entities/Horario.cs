using System;

namespace WelroRix.Entities
{
    /// <summary>
    /// Clase que describe la entidad Horario, con sus atributos y sus métodos
    /// </summary>
    public class Horario
    {
        //Creamos los campos privados
        private Guid idHorario = Guid.NewGuid();
        private TimeSpan horaInicio;
        private TimeSpan horaFin;
        private string diaSemana;
        private Aula aula;

        //Creamos los métodos para obtener los datos de las propiedades de la claase Horario

        public TimeSpan HoraInicio
        {
            // Start and end times default to TimeSpan.Zero until a value is assigned.
            get { return horaInicio; }


            set { horaInicio = value; }

        }

        public TimeSpan HoraFin
        {
            get { return horaFin; }


            set { horaFin = value; }
        }

        public string DiaSemana
        {
            get { return diaSemana; }
            set { diaSemana = value; }


        }

        public Guid IdHorario
        {
            // Each new Horario gets its own Guid from the field initializer; this setter can
            // replace it with any value.
            get { return idHorario; }
            set { idHorario = value; }
        }

        public Aula Aula
        {
            get { return aula; }
            set { aula = value; }
        }




    }
}
