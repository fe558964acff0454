using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace WelroRix.WebApplication.ServiceWelroRix
{
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "Persona", Namespace = "http://schemas.datacontract.org/2004/07/WelroRix.Entities")]
    public class Persona : IExtensibleDataObject, INotifyPropertyChanged
    {
        #region Atributos
        [NonSerialized]
        private ExtensionDataObject extensionData;
        [OptionalField]
        private string nif;
        [OptionalField]
        private string nombre;
        [OptionalField]
        private string apellidos;
        [OptionalField]
        private string estudiosPrevios;
        [OptionalField]
        private string password;
        [OptionalField]
        private DateTime fechaInicio;
        [OptionalField]
        private DateTime fechaFin;
        [OptionalField]
        private TipoUsuario tipoUsuario;
        [OptionalField]
        private string login;
        [OptionalField]
        private string poblacion;
        [OptionalField]
        private string provincia;
        [OptionalField]
        private string telefono;
        [OptionalField]
        private string email;
        [OptionalField]
        private string titulacion;
        [OptionalField]
        private string domicilio;
        #endregion

        #region INotifyPropertyChanged Members

       

        public event PropertyChangedEventHandler PropertyChanged;

        protected  void RaisePropertyChanged(String propertyName)
        {
            // Raise the PropertyChanged event passing the name of the property whose value has changed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Propiedades

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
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
        public string Apellidos
        {
            get { return apellidos; }
            set
            {
                if (!string.ReferenceEquals(apellidos, value))
                {
                    apellidos = value;
                    RaisePropertyChanged("Apellidos");
                }
            }
        }
        [DataMember]
        public string NIF
        {
            get { return nif; }
            set {
                if (!string.ReferenceEquals(nif,value))
                {
                    nif = value;
                    RaisePropertyChanged("NIF");
                }
            }
        }

        [DataMember]
        public string EstudiosPrevios
        {
            get { return estudiosPrevios; }
            set
            {
                if (!string.ReferenceEquals(estudiosPrevios, value))
                {
                    estudiosPrevios = value;
                    RaisePropertyChanged("EstudiosPrevios");
                }
            }
        }

        [DataMember]
        public string Password
        {
            get { return password; }
            set
            {
                if (!string.ReferenceEquals(password, value))
                {
                    password = value;
                    RaisePropertyChanged("Password");
                }
            }
        }
        [DataMember]
        public DateTime FechaInicio
        {
            get { return fechaInicio; }
            set
            {
                if (!fechaInicio.Equals(value))
                {
                    fechaInicio = value;
                    RaisePropertyChanged("FechaInicio");
                }
            }
        }
        [DataMember]
        public DateTime FechaFin
        {
            get { return fechaFin; }
            set
            {
                if (!fechaFin.Equals(value))
                {
                    fechaFin = value;
                    RaisePropertyChanged("FechaFin");
                }
            }
        }
        

        [DataMember]
        public TipoUsuario TipoUsuario
        {
            get { return tipoUsuario; }
            set
            {
                if (!tipoUsuario.Equals(value))
                {
                    tipoUsuario = value;
                    RaisePropertyChanged("TipoUsuario");
                }
            }
        }

        [DataMember]
        public string Login
        {
            get { return login; }
            set
            {
                if (!string.ReferenceEquals(login, value))
                {
                    login = value;
                    RaisePropertyChanged("Login");
                }
            }
        }

        [DataMember]
        public string Poblacion
        {
            get { return poblacion; }
            set
            {
                if (!string.ReferenceEquals(poblacion, value))
                {
                    poblacion = value;
                    RaisePropertyChanged("Poblacion");
                }
            }
        }

        [DataMember]
        public string Provincia
        {
            get { return provincia; }
            set
            {
                if (!string.ReferenceEquals(provincia, value))
                {
                    provincia = value;
                    RaisePropertyChanged("Provincia");
                }
            }
        }
        [DataMember]
        public string Telefono
        {
            get { return telefono; }
            set
            {
                if (!string.ReferenceEquals(telefono, value))
                {
                    telefono = value;
                    RaisePropertyChanged("Telefono");
                }
            }
        }

        [DataMember]
        public string Email
        {
            get { return email; }
            set
            {
                if (!string.ReferenceEquals(email, value))
                {
                    email = value;
                    RaisePropertyChanged("Email");
                }
            }
        }

        [DataMember]
        public string Titulacion
        {
            get { return titulacion; }
            set
            {
                if (!string.ReferenceEquals(titulacion, value))
                {
                    titulacion = value;
                    RaisePropertyChanged("Titulacion");
                }
            }
        }

        [DataMember]
        public string Domicilio
        {
            get { return domicilio; }
            set
            {
                if (!string.ReferenceEquals(domicilio, value))
                {
                    domicilio = value;
                    RaisePropertyChanged("Domicilio");
                }
            }
        }
        #endregion
    }

    
}
