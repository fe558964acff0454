/*
 * Holds the types the service returns for login results and data faults. ValidarUsuario fills
 * TipoCredenciales and sets EstadoIdentificacion to a TipoErrorIdentificacion value, while write
 * operations wrap WelroRixDataException in a FaultException.
 */
using System;
using System.Runtime.Serialization;
using WelroRix.Entities;

namespace WelroRix.WcfServices 
{
    /// <summary>
    /// ValidarUsuario sets UsuarioNoEncontrado whenever the login lookup yields anything but
    /// exactly one user, so zero matches and several matches look the same to the caller.
    /// </summary>
    [DataContract]
    public enum TipoErrorIdentificacion
    {
        [EnumMember]UsuarioNoEncontrado,
        [EnumMember]PasswordIncorrecto,
        [EnumMember]UsuarioDuplicado,
        [EnumMember]UsuarioCorrecto  
    }

    [DataContract]
    public class TipoCredenciales
    {
        private bool esUsuarioValido ;
        private TipoErrorIdentificacion error;

        private TipoUsuario tipoUsuario;
        private string nombreUsuario;
        private string login;
        private String nif;


        /// <summary>
        /// A new instance stands for an invalid user, and only a password match in ValidarUsuario
        /// sets EsUsuarioValido to true together with NIF, Login, name and type.
        /// </summary>
        public TipoCredenciales()
        {
            esUsuarioValido = false;
        }


        [DataMember]
        public String NIF 
        {
            get { return nif; }
            set { nif = value; }
        }

        [DataMember]
        public String Login 
        {
            get { return login; }
            set { login = value; }
        }

        [DataMember]
        public bool EsUsuarioValido 
        {
            get { return esUsuarioValido; }
            set { esUsuarioValido = value; }
        }

        [DataMember]
        public TipoUsuario TipoUsuario
        {
            get { return tipoUsuario; }
            set { tipoUsuario = value; }
        }
        [DataMember]
        public String NombreUsuario
        {
            get { return nombreUsuario; }
            set { nombreUsuario = value; }
        }
        [DataMember]
        public TipoErrorIdentificacion EstadoIdentificacion
        {
            get { return error; }
            set { error = value; }
        }
    }

    [DataContract]
    public class WelroRixDataException
    {
        private string _reason;

        [DataMember]
        public String Reason
        {
            get { return _reason; }
            set { _reason = value; }
        }

    }



}
