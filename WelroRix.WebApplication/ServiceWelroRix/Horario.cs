using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WelroRix.WebApplication.ServiceWelroRix
{
    [Serializable]
    [DataContract(Name = "Horario", Namespace = "http://schemas.datacontract.org/2004/07/WelroRix.Entities")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class Horario:IExtensibleDataObject, INotifyPropertyChanged
    {

        #region  Atributos

        [NonSerialized]
        private ExtensionDataObject extensionData;
        [OptionalField]
        private Guid idHorario;
        [OptionalField]
        private TimeSpan horaInicio;
        [OptionalField]
        private TimeSpan horaFin;
        [OptionalField]
        private string diaSemana;
        [OptionalField]
        private Aula aula;

        #endregion

        #region  Propiedades

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        [DataMember]
        public Guid IdHorario
        {
            get { return idHorario; }
            set
            {
                if (!idHorario.Equals(value))
                {
                    idHorario = value;
                    RaisePropertyChanged("IdHorario");
                }
            }
        }

        [DataMember]
        public TimeSpan HoraInicio
        {
            get { return horaInicio; }
            set
            {
                if (!horaInicio.Equals(value))
                {
                    horaInicio = value;
                    RaisePropertyChanged("HoraInicio");
                }
            }
        }

        [DataMember]
        public TimeSpan HoraFin
        {
            get { return horaFin; }
            set
            {
                if (!horaFin.Equals(value))
                {
                    horaFin = value;
                    RaisePropertyChanged("HoraFin");
                }
            }
        }

        [DataMember]
        public string DiaSemana
        {
            get { return diaSemana; }
            set
            {
                if (!string.ReferenceEquals(diaSemana, value))
                {
                    diaSemana = value;
                    RaisePropertyChanged("DiaSemana");
                }
            }
        }

        [DataMember]
        public Aula Aula
        {
            get { return aula; }
            set
            {
                if (!object.ReferenceEquals(aula, value))
                {
                    aula = value;
                    RaisePropertyChanged("Aula");
                }
            }
        }

        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(String propertyName)
        {
            // Raise the PropertyChanged event passing the name of the property whose value has changed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
