using System;

namespace WelroRix.WcfServices
{
    /// <summary>
    /// No Metadoc Comments available for ModeloDatosContainer.
    /// </summary>
    public class ModeloDatosContainer : global::System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// Initializes a new ModeloDatosContainer object using the connection string found in the 'ModeloDatosContainer' section of the application configuration file.
        /// </summary>
        public ModeloDatosContainer() : 
                base("name=ModeloDatosContainer", "ModeloDatosContainer")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new ModeloDatosContainer object.
        /// </summary>
        public ModeloDatosContainer(string connectionString) : 
                base(connectionString, "ModeloDatosContainer")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Initialize a new ModeloDatosContainer object.
        /// </summary>
        public ModeloDatosContainer(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "ModeloDatosContainer")
        {
            ContextOptions.LazyLoadingEnabled = true;
        }

        private global::System.Data.Objects.ObjectSet<Persona> _Persona;
        private global::System.Data.Objects.ObjectSet<Matricula> _Matricula;
        private global::System.Data.Objects.ObjectSet<Curso> _Curso;
        private global::System.Data.Objects.ObjectSet<Horario> _Horario;
        private global::System.Data.Objects.ObjectSet<Aula> _Aula;
        private global::System.Data.Objects.ObjectSet<Nota> _Nota;
        private global::System.Data.Objects.ObjectSet<sysdiagrams> _sysdiagrams;

        /// <summary>
        /// No Metadoc Comments available for Persona.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Persona> Persona
        {
            get
            {
                if ((this._Persona == null))
                {
                    this._Persona = base.CreateObjectSet<Persona>("Persona");
                }
                return this._Persona;
            }
        }

        /// <summary>
        /// No Metadoc Comments available for Matricula.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Matricula> Matricula
        {
            get
            {
                if ((this._Matricula == null))
                {
                    this._Matricula = base.CreateObjectSet<Matricula>("Matricula");
                }
                return this._Matricula;
            }
        }

        /// <summary>
        /// No Metadoc Comments available for Curso.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Curso> Curso
        {
            get
            {
                if ((this._Curso == null))
                {
                    this._Curso = base.CreateObjectSet<Curso>("Curso");
                }
                return this._Curso;
            }
        }

        /// <summary>
        /// No Metadoc Comments available for Horario.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Horario> Horario
        {
            get
            {
                if ((this._Horario == null))
                {
                    this._Horario = base.CreateObjectSet<Horario>("Horario");
                }
                return this._Horario;
            }
        }

        /// <summary>
        /// No Metadoc Comments available for Aula.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Aula> Aula
        {
            get
            {
                if ((this._Aula == null))
                {
                    this._Aula = base.CreateObjectSet<Aula>("Aula");
                }
                return this._Aula;
            }
        }

        /// <summary>
        /// No Metadoc Comments available for Nota.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Nota> Nota
        {
            get
            {
                if ((this._Nota == null))
                {
                    this._Nota = base.CreateObjectSet<Nota>("Nota");
                }
                return this._Nota;
            }
        }

        /// <summary>
        /// No Metadoc Comments available for sysdiagrams.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<sysdiagrams> sysdiagrams
        {
            get
            {
                if ((this._sysdiagrams == null))
                {
                    this._sysdiagrams = base.CreateObjectSet<sysdiagrams>("sysdiagrams");
                }
                return this._sysdiagrams;
            }
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Persona EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPersona(Persona persona)
        {
            base.AddObject("Persona", persona);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Matricula EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMatricula(Matricula matricula)
        {
            base.AddObject("Matricula", matricula);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Curso EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToCurso(Curso curso)
        {
            base.AddObject("Curso", curso);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Horario EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToHorario(Horario horario)
        {
            base.AddObject("Horario", horario);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Aula EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAula(Aula aula)
        {
            base.AddObject("Aula", aula);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Nota EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNota(Nota nota)
        {
            base.AddObject("Nota", nota);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the sysdiagrams EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTosysdiagrams(sysdiagrams sysdiagrams)
        {
            base.AddObject("sysdiagrams", sysdiagrams);
        }

    }

    /// <summary>
    /// No Metadoc Comments available for Persona.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ModeloDatos", Name="Persona")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.KnownType(typeof(Administrador))]
    [global::System.Runtime.Serialization.KnownType(typeof(Alumno))]
    [global::System.Runtime.Serialization.KnownType(typeof(Profesor))]
    public abstract class Persona : global::System.Data.Objects.DataClasses.EntityObject
    {
        private string _NIF;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string NIF
        {
            get
            {
                return this._NIF;
            }
            set
            {
                if ((this._NIF != value))
                {
                    this.ReportPropertyChanging("NIF");
                    this._NIF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NIF");
                }
            }
        }

        private string _Nombre;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                this.ReportPropertyChanging("Nombre");
                this._Nombre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Nombre");
            }
        }

        private string _Apellidos;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Apellidos
        {
            get
            {
                return this._Apellidos;
            }
            set
            {
                this.ReportPropertyChanging("Apellidos");
                this._Apellidos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Apellidos");
            }
        }

        private string _Domicilio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Domicilio
        {
            get
            {
                return this._Domicilio;
            }
            set
            {
                this.ReportPropertyChanging("Domicilio");
                this._Domicilio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Domicilio");
            }
        }

        private string _Poblacion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Poblacion
        {
            get
            {
                return this._Poblacion;
            }
            set
            {
                this.ReportPropertyChanging("Poblacion");
                this._Poblacion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Poblacion");
            }
        }

        private string _Provincia;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Provincia
        {
            get
            {
                return this._Provincia;
            }
            set
            {
                this.ReportPropertyChanging("Provincia");
                this._Provincia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Provincia");
            }
        }

        private string _Telefono;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Telefono
        {
            get
            {
                return this._Telefono;
            }
            set
            {
                this.ReportPropertyChanging("Telefono");
                this._Telefono = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Telefono");
            }
        }

        private string _email;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string email
        {
            get
            {
                return this._email;
            }
            set
            {
                this.ReportPropertyChanging("email");
                this._email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("email");
            }
        }

        private string _login;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Login
        {
            get
            {
                return this._login;
            }
            set
            {
                this.ReportPropertyChanging("Login");
                this._login = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Login");
            }
        }

        private string _password;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Password
        {
            get
            {
                return this._password;
            }
            set
            {
                this.ReportPropertyChanging("Password");
                this._password = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Password");
            }
        }

        private global::System.DateTime _FechaInicio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime FechaInicio
        {
            get
            {
                return this._FechaInicio;
            }
            set
            {
                this.ReportPropertyChanging("FechaInicio");
                this._FechaInicio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FechaInicio");
            }
        }

        private Nullable<global::System.DateTime> _FechaFin;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> FechaFin
        {
            get
            {
                return this._FechaFin;
            }
            set
            {
                this.ReportPropertyChanging("FechaFin");
                this._FechaFin = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FechaFin");
            }
        }

    }

    /// <summary>
    /// No Metadoc Comments available for Administrador.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ModeloDatos", Name="Administrador")]
    [global::System.Serializable()]
    public class Administrador : Persona
    {
        /// <summary>
        /// Create a new Administrador object.
        /// </summary>
        /// <param name="nIF">Initial value of the NIF property.</param>
        /// <param name="nombre">Initial value of the Nombre property.</param>
        /// <param name="apellidos">Initial value of the Apellidos property.</param>
        /// <param name="domicilio">Initial value of the Domicilio property.</param>
        /// <param name="poblacion">Initial value of the Poblacion property.</param>
        /// <param name="provincia">Initial value of the Provincia property.</param>
        /// <param name="telefono">Initial value of the Telefono property.</param>
        /// <param name="login">Initial value of the Login property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="fechaInicio">Initial value of the FechaInicio property.</param>
        public static Administrador CreateAdministrador(string nIF, string nombre, string apellidos, string domicilio, string poblacion, string provincia, string telefono, string login, string password, global::System.DateTime fechaInicio)
        {
            Administrador administrador = new Administrador();
            administrador.NIF = nIF;
            administrador.Nombre = nombre;
            administrador.Apellidos = apellidos;
            administrador.Domicilio = domicilio;
            administrador.Poblacion = poblacion;
            administrador.Provincia = provincia;
            administrador.Telefono = telefono;
            administrador.Login = login;
            administrador.Password = password;
            administrador.FechaInicio = fechaInicio;
            return administrador;
        }
    }

    /// <summary>
    /// No Metadoc Comments available for Alumno.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ModeloDatos", Name="Alumno")]
    [global::System.Serializable()]
    public class Alumno : Persona
    {
        /// <summary>
        /// Create a new Alumno object.
        /// </summary>
        /// <param name="nIF">Initial value of the NIF property.</param>
        /// <param name="nombre">Initial value of the Nombre property.</param>
        /// <param name="apellidos">Initial value of the Apellidos property.</param>
        /// <param name="domicilio">Initial value of the Domicilio property.</param>
        /// <param name="poblacion">Initial value of the Poblacion property.</param>
        /// <param name="provincia">Initial value of the Provincia property.</param>
        /// <param name="telefono">Initial value of the Telefono property.</param>
        /// <param name="login">Initial value of the Login property.</param>
        /// <param name="password">Initial value of the Password property.</param>
        /// <param name="fechaInicio">Initial value of the FechaInicio property.</param>
        public static Alumno CreateAlumno(string nIF, string nombre, string apellidos, string domicilio, string poblacion, string provincia, string telefono, string login, string password, global::System.DateTime fechaInicio)
        {
            Alumno alumno = new Alumno();
            alumno.NIF = nIF;
            alumno.Nombre = nombre;
            alumno.Apellidos = apellidos;
            alumno.Domicilio = domicilio;
            alumno.Poblacion = poblacion;
            alumno.Provincia = provincia;
            alumno.Telefono = telefono;
            alumno.Login = login;
            alumno.Password = password;
            alumno.FechaInicio = fechaInicio;
            return alumno;
        }
        private string _EstudiosPrevios;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string EstudiosPrevios
        {
            get
            {
                return this._EstudiosPrevios;
            }
            set
            {
                this.ReportPropertyChanging("EstudiosPrevios");
                this._EstudiosPrevios = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EstudiosPrevios");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "MatriculaAlumno", "Matricula")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Matricula Matricula
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Matricula>("ModeloDatos.MatriculaAlumno", "Matricula").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Matricula>("ModeloDatos.MatriculaAlumno", "Matricula").Value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Matricula> MatriculaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Matricula>("ModeloDatos.MatriculaAlumno", "Matricula");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Matricula>("ModeloDatos.MatriculaAlumno", "Matricula", value);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "AlumnoNota", "Nota")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Nota> Nota
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Nota>("ModeloDatos.AlumnoNota", "Nota");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Nota>("ModeloDatos.AlumnoNota", "Nota", value);
                }
            }
        }
    }

    /// <summary>
    /// No Metadoc Comments available for Aula.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ModeloDatos", Name="Aula")]
    [global::System.Serializable()]
    public class Aula : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Aula object.
        /// </summary>
        /// <param name="idAula">Initial value of the IdAula property.</param>
        public static Aula CreateAula(int idAula)
        {
            Aula aula = new Aula();
            aula.IdAula = idAula;
            return aula;
        }
        private int _IdAula;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int IdAula
        {
            get
            {
                return this._IdAula;
            }
            set
            {
                if ((this._IdAula != value))
                {
                    this.ReportPropertyChanging("IdAula");
                    this._IdAula = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdAula");
                }
            }
        }

        private Nullable<int> _Capacidad;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> Capacidad
        {
            get
            {
                return this._Capacidad;
            }
            set
            {
                this.ReportPropertyChanging("Capacidad");
                this._Capacidad = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Capacidad");
            }
        }

        private string _Localizacion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Localizacion
        {
            get
            {
                return this._Localizacion;
            }
            set
            {
                this.ReportPropertyChanging("Localizacion");
                this._Localizacion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Localizacion");
            }
        }

        private string _Nombre;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                this.ReportPropertyChanging("Nombre");
                this._Nombre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Nombre");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "HorarioAula", "Horario")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Horario Horario
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Horario>("ModeloDatos.HorarioAula", "Horario").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Horario>("ModeloDatos.HorarioAula", "Horario").Value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Horario> HorarioReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Horario>("ModeloDatos.HorarioAula", "Horario");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Horario>("ModeloDatos.HorarioAula", "Horario", value);
                }
            }
        }
    }

    /// <summary>
    /// No Metadoc Comments available for Curso.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ModeloDatos", Name="Curso")]
    [global::System.Serializable()]
    public class Curso : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Curso object.
        /// </summary>
        /// <param name="idCurso">Initial value of the IdCurso property.</param>
        /// <param name="nombre">Initial value of the Nombre property.</param>
        /// <param name="inicioCurso">Initial value of the InicioCurso property.</param>
        /// <param name="finCurso">Initial value of the FinCurso property.</param>
        /// <param name="plazas">Initial value of the Plazas property.</param>
        public static Curso CreateCurso(int idCurso, string nombre, global::System.DateTime inicioCurso, global::System.DateTime finCurso, int plazas)
        {
            Curso curso = new Curso();
            curso.IdCurso = idCurso;
            curso.Nombre = nombre;
            curso.InicioCurso = inicioCurso;
            curso.FinCurso = finCurso;
            curso.Plazas = plazas;
            return curso;
        }
        private int _IdCurso;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int IdCurso
        {
            get
            {
                return this._IdCurso;
            }
            set
            {
                if ((this._IdCurso != value))
                {
                    this.ReportPropertyChanging("IdCurso");
                    this._IdCurso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdCurso");
                }
            }
        }

        private string _Nombre;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Nombre
        {
            get
            {
                return this._Nombre;
            }
            set
            {
                this.ReportPropertyChanging("Nombre");
                this._Nombre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Nombre");
            }
        }

        private global::System.DateTime _InicioCurso;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime InicioCurso
        {
            get
            {
                return this._InicioCurso;
            }
            set
            {
                this.ReportPropertyChanging("InicioCurso");
                this._InicioCurso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("InicioCurso");
            }
        }

        private global::System.DateTime _FinCurso;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime FinCurso
        {
            get
            {
                return this._FinCurso;
            }
            set
            {
                this.ReportPropertyChanging("FinCurso");
                this._FinCurso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FinCurso");
            }
        }

        private string _Descripcion;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Descripcion
        {
            get
            {
                return this._Descripcion;
            }
            set
            {
                this.ReportPropertyChanging("Descripcion");
                this._Descripcion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Descripcion");
            }
        }

        private int _Plazas;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Plazas
        {
            get
            {
                return this._Plazas;
            }
            set
            {
                this.ReportPropertyChanging("Plazas");
                this._Plazas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Plazas");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "CursoHorario", "Horario")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Horario Horario
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Horario>("ModeloDatos.CursoHorario", "Horario").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Horario>("ModeloDatos.CursoHorario", "Horario").Value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Horario> HorarioReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Horario>("ModeloDatos.CursoHorario", "Horario");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Horario>("ModeloDatos.CursoHorario", "Horario", value);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "ProfesorCurso", "Profesor")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Profesor Profesor
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Profesor>("ModeloDatos.ProfesorCurso", "Profesor").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Profesor>("ModeloDatos.ProfesorCurso", "Profesor").Value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Profesor> ProfesorReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Profesor>("ModeloDatos.ProfesorCurso", "Profesor");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Profesor>("ModeloDatos.ProfesorCurso", "Profesor", value);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "MatriculaCurso", "Matricula")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Matricula Matricula
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Matricula>("ModeloDatos.MatriculaCurso", "Matricula").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Matricula>("ModeloDatos.MatriculaCurso", "Matricula").Value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Matricula> MatriculaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Matricula>("ModeloDatos.MatriculaCurso", "Matricula");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Matricula>("ModeloDatos.MatriculaCurso", "Matricula", value);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "NotaCurso", "Nota")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Nota Nota
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Nota>("ModeloDatos.NotaCurso", "Nota").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Nota>("ModeloDatos.NotaCurso", "Nota").Value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Nota> NotaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Nota>("ModeloDatos.NotaCurso", "Nota");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Nota>("ModeloDatos.NotaCurso", "Nota", value);
                }
            }
        }
    }

    /// <summary>
    /// No Metadoc Comments available for Horario.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="ModeloDatos", Name="Horario")]
    [global::System.Serializable()]
    public class Horario : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Horario object.
        /// </summary>
        /// <param name="horaInicio">Initial value of the HoraInicio property.</param>
        /// <param name="horaFin">Initial value of the HoraFin property.</param>
        /// <param name="diaSemana">Initial value of the DiaSemana property.</param>
        /// <param name="idHorario">Initial value of the IdHorario property.</param>
        public static Horario CreateHorario(global::System.TimeSpan horaInicio, global::System.TimeSpan horaFin, string diaSemana, int idHorario)
        {
            Horario horario = new Horario();
            horario.HoraInicio = horaInicio;
            horario.HoraFin = horaFin;
            horario.DiaSemana = diaSemana;
            horario.IdHorario = idHorario;
            return horario;
        }
        private global::System.TimeSpan _HoraInicio;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.TimeSpan HoraInicio
        {
            get
            {
                return this._HoraInicio;
            }
            set
            {
                this.ReportPropertyChanging("HoraInicio");
                this._HoraInicio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HoraInicio");
            }
        }

        private global::System.TimeSpan _HoraFin;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.TimeSpan HoraFin
        {
            get
            {
                return this._HoraFin;
            }
            set
            {
                this.ReportPropertyChanging("HoraFin");
                this._HoraFin = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("HoraFin");
            }
        }

        private string _DiaSemana;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string DiaSemana
        {
            get
            {
                return this._DiaSemana;
            }
            set
            {
                this.ReportPropertyChanging("DiaSemana");
                this._DiaSemana = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DiaSemana");
            }
        }

        private int _IdHorario;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int IdHorario
        {
            get
            {
                return this._IdHorario;
            }
            set
            {
                if ((this._IdHorario != value))
                {
                    this.ReportPropertyChanging("IdHorario");
                    this._IdHorario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("IdHorario");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("ModeloDatos", "HorarioAula", "Aula")]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public Aula Aula
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Aula>("ModeloDatos.HorarioAula", "Aula").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Aula>("ModeloDatos.HorarioAula", "Aula").Value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Aula> AulaReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Aula>("ModeloDatos.HorarioAula", "Aula");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Aula>("ModeloDatos.HorarioAula", "Aula", value);
                }
            }
        }
    }
}
