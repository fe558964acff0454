using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace WelroRix.WcfServices
{
    #region Entidades primitivas

    /// <summary>
    /// No hay documentación de metadatos disponible.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModeloDatos", Name="Matricula")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Matricula : EntityObject
    {
        #region Funciones de generador de objetos
        /// <summary>
        /// Crear un nuevo objeto Matricula.
        /// </summary>
        /// <param name="numMatricula">Valor inicial de la propiedad NumMatricula</param>
        public static Matricula CreateMatricula(int numMatricula)
        {
            Matricula matricula = new Matricula();
            matricula.NumMatricula = numMatricula;
            return matricula;
        }
        #endregion
        #region Propiedades primitivas
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NumMatricula
        {
            get
            {
                return _NumMatricula;
            }
            set
            {
                if (_NumMatricula != value)
                {
                    OnNumMatriculaChanging(value);
                    ReportPropertyChanging("NumMatricula");
                    _NumMatricula = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("NumMatricula");
                    OnNumMatriculaChanged();
                }
            }
        }
        private global::System.Int32 _NumMatricula;
        partial void OnNumMatriculaChanging(global::System.Int32 value);
        partial void OnNumMatriculaChanged();
    
        #endregion
    
    
        #region Propiedades de navegación
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "MatriculaAlumno", "Alumno")]
        public Alumno Alumno
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alumno>("ModeloDatos.MatriculaAlumno", "Alumno").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alumno>("ModeloDatos.MatriculaAlumno", "Alumno").Value = value;
            }
        }
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Alumno> AlumnoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alumno>("ModeloDatos.MatriculaAlumno", "Alumno");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Alumno>("ModeloDatos.MatriculaAlumno", "Alumno", value);
                }
            }
        }

        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "MatriculaCurso", "Curso")]
        public EntityCollection<Curso> Curso
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Curso>("ModeloDatos.MatriculaCurso", "Curso");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Curso>("ModeloDatos.MatriculaCurso", "Curso", value);
                }
            }
        }

    	#endregion
    }

    [EdmEntityTypeAttribute(NamespaceName="ModeloDatos", Name="Nota")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Nota : EntityObject
    {
        /// <summary>
        /// Crear un nuevo objeto Nota.
        /// </summary>
        /// <param name="fecha">Valor inicial de la propiedad Fecha</param>
        /// <param name="notaPuntuada">Valor inicial de la propiedad NotaPuntuada</param>
        /// <param name="idNota">Valor inicial de la propiedad IdNota</param>
        public static Nota CreateNota(global::System.DateTime fecha, global::System.Int32 notaPuntuada, global::System.Int32 idNota)
        {
            Nota nota = new Nota();
            nota.Fecha = fecha;
            nota.NotaPuntuada = notaPuntuada;
            nota.IdNota = idNota;
            return nota;
        }
    	#region Propiedades primitivas

        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Fecha
        {
            get
            {
                return _Fecha;
            }
            set
            {
                OnFechaChanging(value);
                ReportPropertyChanging("Fecha");
                _Fecha = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fecha");
                OnFechaChanged();
            }
        }
        private global::System.DateTime _Fecha;
        partial void OnFechaChanging(global::System.DateTime value);
        partial void OnFechaChanged();
    
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 NotaPuntuada
        {
            get
            {
                return _NotaPuntuada;
            }
            set
            {
                OnNotaPuntuadaChanging(value);
                ReportPropertyChanging("NotaPuntuada");
                _NotaPuntuada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NotaPuntuada");
                OnNotaPuntuadaChanged();
            }
        }
        private global::System.Int32 _NotaPuntuada;
        partial void OnNotaPuntuadaChanging(global::System.Int32 value);
        partial void OnNotaPuntuadaChanged();
    
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Revision
        {
            get
            {
                return _Revision;
            }
            set
            {
                OnRevisionChanging(value);
                ReportPropertyChanging("Revision");
                _Revision = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Revision");
                OnRevisionChanged();
            }
        }
        private global::System.String _Revision;
        partial void OnRevisionChanging(global::System.String value);
        partial void OnRevisionChanged();
    
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IdNota
        {
            get
            {
                return _IdNota;
            }
            set
            {
                if (_IdNota != value)
                {
                    OnIdNotaChanging(value);
                    ReportPropertyChanging("IdNota");
                    _IdNota = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdNota");
                    OnIdNotaChanged();
                }
            }
        }
        private global::System.Int32 _IdNota;
        partial void OnIdNotaChanging(global::System.Int32 value);
        partial void OnIdNotaChanged();
    
        #endregion
        #region Propiedades de navegación
    
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "AlumnoNota", "Alumno")]
        public Alumno Alumno
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alumno>("ModeloDatos.AlumnoNota", "Alumno").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alumno>("ModeloDatos.AlumnoNota", "Alumno").Value = value;
            }
        }
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Alumno> AlumnoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Alumno>("ModeloDatos.AlumnoNota", "Alumno");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Alumno>("ModeloDatos.AlumnoNota", "Alumno", value);
                }
            }
        }
    
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "NotaCurso", "Curso")]
        public Curso Curso
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Curso>("ModeloDatos.NotaCurso", "Curso").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Curso>("ModeloDatos.NotaCurso", "Curso").Value = value;
            }
        }
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Curso> CursoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Curso>("ModeloDatos.NotaCurso", "Curso");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Curso>("ModeloDatos.NotaCurso", "Curso", value);
                }
            }
        }
    	#endregion
    }

    /// <summary>
    /// No hay documentación de metadatos disponible.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModeloDatos", Name="Profesor")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Profesor : Persona
    {
        #region Funciones de generador de objetos
        /// <summary>
        /// Crear un nuevo objeto Profesor.
        /// </summary>
        /// <param name="nIF">Valor inicial de la propiedad NIF</param>
        /// <param name="nombre">Valor inicial de la propiedad Nombre</param>
        /// <param name="apellidos">Valor inicial de la propiedad Apellidos</param>
        /// <param name="domicilio">Valor inicial de la propiedad Domicilio</param>
        /// <param name="poblacion">Valor inicial de la propiedad Poblacion</param>
        /// <param name="provincia">Valor inicial de la propiedad Provincia</param>
        /// <param name="telefono">Valor inicial de la propiedad Telefono</param>
        /// <param name="login">Valor inicial de la propiedad Login</param>
        /// <param name="password">Valor inicial de la propiedad Password</param>
        /// <param name="fechaInicio">Valor inicial de la propiedad FechaInicio</param>
        public static Profesor CreateProfesor(global::System.String nIF, global::System.String nombre, global::System.String apellidos, global::System.String domicilio, global::System.String poblacion, global::System.String provincia, global::System.String telefono, global::System.String login, global::System.String password, global::System.DateTime fechaInicio)
        {
            Profesor profesor = new Profesor();
            profesor.NIF = nIF;
            profesor.Nombre = nombre;
            profesor.Apellidos = apellidos;
            profesor.Domicilio = domicilio;
            profesor.Poblacion = poblacion;
            profesor.Provincia = provincia;
            profesor.Telefono = telefono;
            profesor.Login = login;
            profesor.Password = password;
            profesor.FechaInicio = fechaInicio;
            return profesor;
        }
        #endregion
        #region Propiedades primitivas
    
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Titulacion
        {
            get
            {
                return _Titulacion;
            }
            set
            {
                OnTitulacionChanging(value);
                ReportPropertyChanging("Titulacion");
                _Titulacion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Titulacion");
                OnTitulacionChanged();
            }
        }
        private global::System.String _Titulacion;
        partial void OnTitulacionChanging(global::System.String value);
        partial void OnTitulacionChanged();
    
        #endregion
        #region Propiedades de navegación
    
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "ProfesorCurso", "Curso")]
        public EntityCollection<Curso> Curso
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Curso>("ModeloDatos.ProfesorCurso", "Curso");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Curso>("ModeloDatos.ProfesorCurso", "Curso", value);
                }
            }
        }
    
        #endregion
    }
    
    /// <summary>
    /// No hay documentación de metadatos disponible.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="ModeloDatos", Name="sysdiagrams")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class sysdiagrams : EntityObject
    {
        #region Funciones de generador de objetos
    
        /// <summary>
        /// Crear un nuevo objeto sysdiagrams.
        /// </summary>
        /// <param name="name">Valor inicial de la propiedad name</param>
        /// <param name="principal_id">Valor inicial de la propiedad principal_id</param>
        /// <param name="diagram_id">Valor inicial de la propiedad diagram_id</param>
        public static sysdiagrams Createsysdiagrams(global::System.String name, global::System.Int32 principal_id, global::System.Int32 diagram_id)
        {
            sysdiagrams sysdiagrams = new sysdiagrams();
            sysdiagrams.name = name;
            sysdiagrams.principal_id = principal_id;
            sysdiagrams.diagram_id = diagram_id;
            return sysdiagrams;
        }
        #endregion
        #region Propiedades primitivas
    
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 principal_id
        {
            get
            {
                return _principal_id;
            }
            set
            {
                Onprincipal_idChanging(value);
                ReportPropertyChanging("principal_id");
                _principal_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("principal_id");
                Onprincipal_idChanged();
            }
        }
        private global::System.Int32 _principal_id;
        partial void Onprincipal_idChanging(global::System.Int32 value);
        partial void Onprincipal_idChanged();
    
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 diagram_id
        {
            get
            {
                return _diagram_id;
            }
            set
            {
                if (_diagram_id != value)
                {
                    Ondiagram_idChanging(value);
                    ReportPropertyChanging("diagram_id");
                    _diagram_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("diagram_id");
                    Ondiagram_idChanged();
                }
            }
        }
        private global::System.Int32 _diagram_id;
        partial void Ondiagram_idChanging(global::System.Int32 value);
        partial void Ondiagram_idChanged();
    
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> version
        {
            get
            {
                return _version;
            }
            set
            {
                OnversionChanging(value);
                ReportPropertyChanging("version");
                _version = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("version");
                OnversionChanged();
            }
        }
        private Nullable<global::System.Int32> _version;
        partial void OnversionChanging(Nullable<global::System.Int32> value);
        partial void OnversionChanged();
    
        /// <summary>
        /// No hay documentación de metadatos disponible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] definition
        {
            get
            {
                return StructuralObject.GetValidValue(_definition);
            }
            set
            {
                OndefinitionChanging(value);
                ReportPropertyChanging("definition");
                _definition = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("definition");
                OndefinitionChanged();
            }
        }
        private global::System.Byte[] _definition;
        partial void OndefinitionChanging(global::System.Byte[] value);
        partial void OndefinitionChanged();
    
        #endregion
    }

    #endregion
    
}
