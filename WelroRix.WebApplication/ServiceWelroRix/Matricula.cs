using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace WelroRix.WebApplication.ServiceWelroRix
{
    [Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "Matricula", Namespace = "http://schemas.datacontract.org/2004/07/WelroRix.Entities")]
    public class Matricula:IExtensibleDataObject, INotifyPropertyChanged
    {
        #region Atributos

        [NonSerialized]
        private ExtensionDataObject extensionData;
        [OptionalField]
        private Guid idMatricula;
        [OptionalField]
        private Persona alumno;
        [OptionalField]
        private List<Curso> cursos;

        #endregion

        #region Propiedades

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        [DataMember]
        public Guid IdMatricula
        {
            get {return idMatricula;}
            set
            {
                if (!idMatricula.Equals(value))
                {
                    idMatricula = value;
                    RaisePropertyChanged("IdMatricula");
                }
            }
        }

        [DataMember]
        public Persona Alumno
        {
            get{return alumno;}
            set
            {
                if(!object.ReferenceEquals(alumno,value))
                {
                    alumno = value;
                    RaisePropertyChanged("Alumno");
                }
                
            }
        }

        [DataMember]
        public List<Curso> Cursos
        {
            get{return cursos;}
            set
            {
                if(!object.ReferenceEquals(cursos,value))
                {
                    cursos = value;
                    RaisePropertyChanged("Cursos");
                }
            }
        }
        #endregion

        #region  Miembros INotifyPropertyChanged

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
