namespace WelroRix.WebApplication.ServiceWelroRix {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoErrorIdentificacion", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
    public enum TipoErrorIdentificacion : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UsuarioNoEncontrado = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PasswordIncorrecto = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UsuarioDuplicado = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UsuarioCorrecto = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoUsuario", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.Entities")]
    public enum TipoUsuario : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Administradador = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Profesor = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alumno = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ServiceWelroRix.IServicioWelroRix")]
    public interface IServicioWelroRix {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerCurso", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerCursoResponse")]
        Curso ObtenerCurso(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerCursos", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerCursosResponse")]
        System.Collections.Generic.List<Curso> ObtenerCursos(string nombre, System.DateTime inicio, int plazas);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerTodosCursos", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerTodosCursosResponse")]
        System.Collections.Generic.List<Curso> ObtenerTodosCursos();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ModificarCurso", ReplyAction="http://tempuri.org/IServicioWelroRix/ModificarCursoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/ModificarCursoWelroRixDataExceptionFault", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void ModificarCurso(System.Guid id, Curso curso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/EliminarCurso", ReplyAction="http://tempuri.org/IServicioWelroRix/EliminarCursoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/EliminarCursoWelroRixDataExceptionFault", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void EliminarCurso(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/AnadirCurso", ReplyAction="http://tempuri.org/IServicioWelroRix/AnadirCursoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/AnadirCursoWelroRixDataExceptionFault", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void AnadirCurso(Curso curso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerTodasAulas", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerTodasAulasResponse")]
        System.Collections.Generic.List<Aula> ObtenerTodasAulas();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerAulaPorId", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerAulaPorIdResponse")]
        Aula ObtenerAulaPorId(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerAulas", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerAulasResponse")]
        System.Collections.Generic.List<Aula> ObtenerAulas(string nombre, int capacidad, string site);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ModificarAula", ReplyAction="http://tempuri.org/IServicioWelroRix/ModificarAulaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/ModificarAulaWelroRixDataExceptionFault", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void ModificarAula(System.Guid id, Aula aula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/EliminarAula", ReplyAction="http://tempuri.org/IServicioWelroRix/EliminarAulaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/EliminarAulaWelroRixDataExceptionFault", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void EliminarAula(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/AnadirAula", ReplyAction="http://tempuri.org/IServicioWelroRix/AnadirAulaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/AnadirAulaWelroRixDataExceptionFault", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void AnadirAula(Aula aula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerUsuarios", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerUsuariosResponse")]
        System.Collections.Generic.List<Persona> ObtenerUsuarios(string nif, string Nombre, TipoUsuario tipousuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerTodosAlumnoConMatricula", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerTodosAlumnoConMatriculaResponse")]
        System.Collections.Generic.List<Persona> ObtenerTodosAlumnoConMatricula();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerTodosUsuarios", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerTodosUsuariosResponse")]
        System.Collections.Generic.List<Persona> ObtenerTodosUsuarios(TipoUsuario tipousuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerUsuarioPorId", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerUsuarioPorIdResponse")]
        Persona ObtenerUsuarioPorId(string nif);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ModificarUsuario", ReplyAction="http://tempuri.org/IServicioWelroRix/ModificarUsuarioResponse")]
        void ModificarUsuario(string nif, Persona usuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/EliminarUsuario", ReplyAction="http://tempuri.org/IServicioWelroRix/EliminarUsuarioResponse")]
        void EliminarUsuario(string nif);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/AnadirUsuario", ReplyAction="http://tempuri.org/IServicioWelroRix/AnadirUsuarioResponse")]
        void AnadirUsuario(Persona usuario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ValidarUsuario", ReplyAction="http://tempuri.org/IServicioWelroRix/ValidarUsuarioResponse")]
        TipoCredenciales ValidarUsuario(string nombreUsuario, string Password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/CambiarPasswordUsuario", ReplyAction="http://tempuri.org/IServicioWelroRix/CambiarPasswordUsuarioResponse")]
        bool CambiarPasswordUsuario(string nombreUsuario, string Password, string oldPassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerMatriculas", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerMatriculasResponse")]
        System.Collections.Generic.List<Matricula> ObtenerMatriculas(string alumno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerTodasMatriculas", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerTodasMatriculasResponse")]
        System.Collections.Generic.List<Matricula> ObtenerTodasMatriculas();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerMatriculasPorNIF", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerMatriculasPorNIFResponse")]
        Matricula ObtenerMatriculasPorNIF(string alumno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ModificarMatricula", ReplyAction="http://tempuri.org/IServicioWelroRix/ModificarMatriculaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/ModificarMatriculaWelroRixDataExceptionFault", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void ModificarMatricula(System.Guid id, Matricula matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/EliminarMatricula", ReplyAction="http://tempuri.org/IServicioWelroRix/EliminarMatriculaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/EliminarMatriculaWelroRixDataExceptionFault", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void EliminarMatricula(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/AnadirMatricula", ReplyAction="http://tempuri.org/IServicioWelroRix/AnadirMatriculaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/AnadirMatriculaWelroRixDataExceptionFau" +
            "lt", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void AnadirMatricula(Matricula matricula);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ListadoNotas", ReplyAction="http://tempuri.org/IServicioWelroRix/ListadoNotasResponse")]
        System.Collections.Generic.List<Nota> ListadoNotas(System.Guid curso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ListadoHorarios", ReplyAction="http://tempuri.org/IServicioWelroRix/ListadoHorariosResponse")]
        Horario ListadoHorarios(System.Guid curso);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerHorarios", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerHorariosResponse")]
        System.Collections.Generic.List<Horario> ObtenerHorarios(System.TimeSpan horaInicio, string diaSemana);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerTodasHorarios", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerTodasHorariosResponse")]
        System.Collections.Generic.List<Horario> ObtenerTodasHorarios();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerHorarioPorId", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerHorarioPorIdResponse")]
        Horario ObtenerHorarioPorId(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ModificarHorario", ReplyAction="http://tempuri.org/IServicioWelroRix/ModificarHorarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/ModificarHorarioWelroRixDataExceptionFault", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void ModificarHorario(System.Guid id, Horario horario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/EliminarHorario", ReplyAction="http://tempuri.org/IServicioWelroRix/EliminarHorarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/EliminarHorarioWelroRixDataExceptionFaul" +
            "t", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void EliminarHorario(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/AnadirHorario", ReplyAction="http://tempuri.org/IServicioWelroRix/AnadirHorarioResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/AnadirHorarioWelroRixDataExceptionFault" +
            "", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void AnadirHorario(Horario horario);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerNotas", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerNotasResponse")]
        System.Collections.Generic.List<Nota> ObtenerNotas(string alumno, Curso curso, System.DateTime fecha);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ObtenerTodasNotas", ReplyAction="http://tempuri.org/IServicioWelroRix/ObtenerTodasNotasResponse")]
        System.Collections.Generic.List<Nota> ObtenerTodasNotas();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/ModificarNota", ReplyAction="http://tempuri.org/IServicioWelroRix/ModificarNotaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/ModificarNotaWelroRixDataExceptionFault" +
            "", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void ModificarNota(System.Guid id, Nota nota);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/EliminarNota", ReplyAction="http://tempuri.org/IServicioWelroRix/EliminarNotaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/EliminarNotaWelroRixDataExceptionFault" +
            "", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void EliminarNota(System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IServicioWelroRix/AnadirNota", ReplyAction="http://tempuri.org/IServicioWelroRix/AnadirNotaResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(WelroRix.WebApplication.ServiceWelroRix.WelroRixDataException), Action="http://tempuri.org/IServicioWelroRix/AnadirNotaWelroRixDataExceptionFault" +
            "", Name="WelroRixDataException", Namespace="http://schemas.datacontract.org/2004/07/WelroRix.WcfServices")]
        void AnadirNota(Nota nota);
    }
}
