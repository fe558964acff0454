using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WelroRix.WebApplication.ServiceWelroRix
{
    [Serializable]
    [DataContract(Name = "Aula", Namespace = "http://schemas.datacontract.org/2004/07/WelroRix.Entities")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class Aula:IExtensibleDataObject, INotifyPropertyChanged
    {

        #region  Atributos

        [NonSerialized]
        private ExtensionDataObject extensionData;
        [OptionalField]
        private Guid idAula;
        [OptionalField]
        private string nombre;
        [OptionalField]
        private string localizacion;
        [OptionalField]
        private int capacidad;

        #endregion

        #region  Propiedades

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        [DataMember]
        public Guid IdAula
        {
            get { return idAula; }
            set 
            {
                if (!idAula.Equals(value))
                {
                    idAula = value;
                    RaisePropertyChanged("IdAula");
                }
            }
        }
        [DataMember]
        public string Nombre
        {
            get { return nombre; }
            set 
            { 
                if(!string.ReferenceEquals(nombre,value))
                {
                    nombre = value;
                    RaisePropertyChanged("Nombre");
                }
            }
        }

        [DataMember]
        public string Localizacion
        {
            get { return localizacion; }
            set
            {
                if (!string.ReferenceEquals(localizacion, value))
                {
                    localizacion = value;
                    RaisePropertyChanged("Localizacion");
                }
            }
        }

        [DataMember]
        public int Capacidad
        {
            get { return capacidad; }
            set
            {
                if (!capacidad.Equals(value))
                {
                    capacidad = value;
                    RaisePropertyChanged("Capacidad");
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
