using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WelroRix.WebApplication.ServiceWelroRix
{
    [Serializable]
    [DataContract(Name = "Curso", Namespace = "http://schemas.datacontract.org/2004/07/WelroRix.Entities")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class Curso:IExtensibleDataObject, INotifyPropertyChanged
    {

        #region  Atributos

        [NonSerialized]
        private ExtensionDataObject extensionData;
        [OptionalField]
        private Guid idCurso;
        [OptionalField]
        private string nombre;
        [OptionalField]
        private DateTime inicioCurso;
        [OptionalField]
        private DateTime finCurso;
        [OptionalField]
        private string descripcion;
        [OptionalField]
        private int plazas;
        [OptionalField]
        private Persona profesor;
        [OptionalField]
        private Horario horario;

        #endregion

        #region  Propiedades

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        [DataMember]
        public Guid IdCurso
        {
            get { return idCurso; }
            set
            {
                if (!idCurso.Equals(value))
                {
                    idCurso = value;
                    RaisePropertyChanged("IdCurso");
                }
            }
        }

        [DataMember]
        public string Nombre
        {
            get { return nombre; }
            set
            {
                if (!string.ReferenceEquals(nombre, value))
                {
                    nombre = value;
                    RaisePropertyChanged("Nombre");
                }
            }
        }

        [DataMember]
        public DateTime InicioCurso
        {
            get { return inicioCurso; }
            set
            {
                if (!inicioCurso.Equals(value))
                {
                    inicioCurso = value;
                    RaisePropertyChanged("InicioCurso");
                }
            }
        }

        [DataMember]
        public DateTime FinCurso
        {
            get { return finCurso; }
            set
            {
                if (!finCurso.Equals(value))
                {
                    finCurso = value;
                    RaisePropertyChanged("FinCurso");
                }
            }
        }

        [DataMember]
        public string Descripcion
        {
            get { return descripcion; }
            set
            {
                if (!string.ReferenceEquals(descripcion, value))
                {
                    descripcion = value;
                    RaisePropertyChanged("Descripcion");
                }
            }
        }

        [DataMember]
        public int Plaza
        {
            get { return plazas; }
            set
            {
                if (!plazas.Equals(value))
                {
                    plazas = value;
                    RaisePropertyChanged("Plaza");
                }
            }
        }

        [DataMember]
        public Persona Profesor
        {
            get { return profesor; }
            set
            {
                if (!object.ReferenceEquals(profesor, value))
                {
                    profesor = value;
                    RaisePropertyChanged("Profesor");
                }
            }
        }

        [DataMember]
        public Horario Horario
        {
            get { return horario; }
            set
            {
                if (!object.ReferenceEquals(horario, value))
                {
                    horario = value;
                    RaisePropertyChanged("Horario");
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
