using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace WelroRix.WebApplication.ServiceWelroRix
{
    [Serializable]
    [DataContract(Name = "TipoCredenciales", Namespace = "http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class TipoCredenciales:IExtensibleDataObject, INotifyPropertyChanged
    {
        #region atributos

        [NonSerialized]
        private ExtensionDataObject extensionData;
        [OptionalField]
        private bool esUsuarioValido;
        [OptionalField]
        private string nifUsuario;
        [OptionalField]
        private string loginUsuario;
        [OptionalField]
        private TipoUsuario tipo;
        [OptionalField]
        private string nombreUsuario;

        [OptionalField]
        private TipoErrorIdentificacion estadoIdentificacion;
        #endregion

        #region Propiedades

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        [DataMember]
        public bool EsUsuarioValido
        {
            get { return esUsuarioValido; }
            set 
            { 
                if(!esUsuarioValido.Equals(value))
                {
                    esUsuarioValido = value;
                    RaisePropertyChanged("EsUsuarioValido");
                }
            }
        }
        [DataMember]
        public string NIF
        {
            get { return nifUsuario; }
            set { 
                if(!string.ReferenceEquals(nifUsuario,value))
                {
                    nifUsuario = value;
                    RaisePropertyChanged("NIF");
                }
            }
        }
        [DataMember]
        public string Login
        {
            get { return loginUsuario; }
            set { 
                if(!string.ReferenceEquals(loginUsuario,value))
                {
                    loginUsuario = value;
                    RaisePropertyChanged("Login");
                }
            }
        }
        [DataMember]
        public TipoUsuario TipoUsuario
        {
            get { return tipo; }
            set { 
                if(! tipo.Equals(value))
                {
                    tipo = value;
                    RaisePropertyChanged("TipoUsuario");
                }
            }
        }
        [DataMember]
        public string NombreUsuario
        {
            get { return nombreUsuario; }
            set { 
                if(!string.ReferenceEquals(nombreUsuario,value))
                {
                    nombreUsuario = value;
                    RaisePropertyChanged("NombreUsuario");
                }
            }
        }

        [DataMember]
        public TipoErrorIdentificacion EstadoIdentificacion
        {
            get { return estadoIdentificacion; }
            set
            {
                if (!estadoIdentificacion.Equals(value))
                {
                    estadoIdentificacion = value;
                    RaisePropertyChanged("EstadoIdentificacion");
                }
            }
        }
        #endregion

        #region  Miembros de INotifyPropertyChanged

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
