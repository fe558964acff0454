using System;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace WelroRix.WebApplication.ServiceWelroRix
{
    [Serializable]
    [DataContract(Name = "Nota", Namespace = "http://schemas.datacontract.org/2004/07/WelroRix.Entities")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class Nota:IExtensibleDataObject, INotifyPropertyChanged
    {
        #region Atributos
        [NonSerialized]
        private ExtensionDataObject extensionData;
        [OptionalField]
        private Guid idNota;
        [OptionalField]
        private Persona alumno;
        [OptionalField]
        private Curso curso;
        [OptionalField]
        private DateTime fecha;
        [OptionalField]
        private int notaPuntuada;
        [OptionalField]
        private string revision;
        #endregion

        #region Propiedades
        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        [DataMember]
        public Guid IdNota
        {
            get { return idNota; }
            set 
            {
                if (!idNota.Equals(value))
                {
                    idNota = value;
                    RaisePropertyChanged("IdNota");
                }
            }
        }
        [DataMember]
        public Persona Alumno
        {
            get { return alumno; }
            set { 
                if(!object.ReferenceEquals(alumno,value))
                {
                    alumno = value;
                    RaisePropertyChanged("Alumno");
                }
            }
        }
        [DataMember]
        public Curso Curso
        {
            get { return curso; }
            set { 
                if(!object.ReferenceEquals(curso,value))
                {
                    curso = value;
                    RaisePropertyChanged("Curso");
                }
            }
        }
        [DataMember]
        public DateTime Fecha
        {
            get { return fecha; }
            set
            {
                if (!fecha.Equals(value))
                {
                    fecha = value;
                    RaisePropertyChanged("Fecha");
                }
            }
        }
        [DataMember]
        public int NotaPuntuada
        {
            get { return notaPuntuada; }
            set
            {
                if (!notaPuntuada.Equals(value))
                {
                    notaPuntuada = value;
                    RaisePropertyChanged("NotaPuntuada");
                }
            }
        }

        [DataMember]
        public string Revision
        {
            get { return revision; }
            set
            {
                if (!object.ReferenceEquals(revision, value))
                {
                    revision = value;
                    RaisePropertyChanged("Revision");
                }
            }
        }



        #endregion

        #region Implementacion de INotifyPropertyChanged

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
