using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel;

namespace WelroRix.WebApplication.ServiceWelroRix
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [DataContract(Name = "WelroRixDataException", Namespace = "http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
    public class WelroRixDataException:IExtensibleDataObject, INotifyPropertyChanged
    {
        #region atributos
        [NonSerialized]
        private ExtensionDataObject extensionData;
        [OptionalField]
        private string reason;
        #endregion

        #region propiedades

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }

        [DataMember]
        public string Reason
        {
            get { return reason; }
            set { 
                if(!string.ReferenceEquals(reason, value))
                {
                    reason =  value;
                    RaisePropertyChanged("Reason");
                }
            }
        }
        #endregion

        #region Miembros de INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected  void RaisePropertyChanged(String propertyName)
        {
            // Raise the PropertyChanged event passing the name of the property whose value has changed.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }

   
}
