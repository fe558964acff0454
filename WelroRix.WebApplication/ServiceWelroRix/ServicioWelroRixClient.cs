namespace WelroRix.WebApplication.ServiceWelroRix {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServicioWelroRixClient : System.ServiceModel.ClientBase<IServicioWelroRix>, IServicioWelroRix {
        
        public ServicioWelroRixClient() {
        }
        
        public ServicioWelroRixClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServicioWelroRixClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServicioWelroRixClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServicioWelroRixClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public Curso ObtenerCurso(System.Guid id) {
            return base.Channel.ObtenerCurso(id);
        }
        
        public System.Collections.Generic.List<Curso> ObtenerCursos(string nombre, System.DateTime inicio, int plazas) {
            return base.Channel.ObtenerCursos(nombre, inicio, plazas);
        }
        
        public System.Collections.Generic.List<Curso> ObtenerTodosCursos() {
            return base.Channel.ObtenerTodosCursos();
        }
        
        public void ModificarCurso(System.Guid id, Curso curso) {
            base.Channel.ModificarCurso(id, curso);
        }
        
        public void EliminarCurso(System.Guid id) {
            base.Channel.EliminarCurso(id);
        }
        
        public void AnadirCurso(Curso curso) {
            base.Channel.AnadirCurso(curso);
        }
        
        public System.Collections.Generic.List<Aula> ObtenerTodasAulas() {
            return base.Channel.ObtenerTodasAulas();
        }
        
        public Aula ObtenerAulaPorId(System.Guid id) {
            return base.Channel.ObtenerAulaPorId(id);
        }
        
        public System.Collections.Generic.List<Aula> ObtenerAulas(string nombre, int capacidad, string site) {
            return base.Channel.ObtenerAulas(nombre, capacidad, site);
        }
        
        public void ModificarAula(System.Guid id, Aula aula) {
            base.Channel.ModificarAula(id, aula);
        }
        
        public void EliminarAula(System.Guid id) {
            base.Channel.EliminarAula(id);
        }
        
        public void AnadirAula(Aula aula) {
            base.Channel.AnadirAula(aula);
        }
        
        public System.Collections.Generic.List<Persona> ObtenerUsuarios(string nif, string Nombre, TipoUsuario tipousuario) {
            return base.Channel.ObtenerUsuarios(nif, Nombre, tipousuario);
        }
        
        public System.Collections.Generic.List<Persona> ObtenerTodosAlumnoConMatricula() {
            return base.Channel.ObtenerTodosAlumnoConMatricula();
        }
        
        public System.Collections.Generic.List<Persona> ObtenerTodosUsuarios(TipoUsuario tipousuario) {
            return base.Channel.ObtenerTodosUsuarios(tipousuario);
        }
        
        public Persona ObtenerUsuarioPorId(string nif) {
            return base.Channel.ObtenerUsuarioPorId(nif);
        }
        
        public void ModificarUsuario(string nif, Persona usuario) {
            base.Channel.ModificarUsuario(nif, usuario);
        }
        
        public void EliminarUsuario(string nif) {
            base.Channel.EliminarUsuario(nif);
        }
        
        public void AnadirUsuario(Persona usuario) {
            base.Channel.AnadirUsuario(usuario);
        }
        
        public TipoCredenciales ValidarUsuario(string nombreUsuario, string Password) {
            return base.Channel.ValidarUsuario(nombreUsuario, Password);
        }
        
        public bool CambiarPasswordUsuario(string nombreUsuario, string Password, string oldPassword) {
            return base.Channel.CambiarPasswordUsuario(nombreUsuario, Password, oldPassword);
        }
        
        public System.Collections.Generic.List<Matricula> ObtenerMatriculas(string alumno) {
            return base.Channel.ObtenerMatriculas(alumno);
        }
        
        public System.Collections.Generic.List<Matricula> ObtenerTodasMatriculas() {
            return base.Channel.ObtenerTodasMatriculas();
        }
        
        public Matricula ObtenerMatriculasPorNIF(string alumno) {
            return base.Channel.ObtenerMatriculasPorNIF(alumno);
        }
        
        public void ModificarMatricula(System.Guid id, Matricula matricula) {
            base.Channel.ModificarMatricula(id, matricula);
        }
        
        public void EliminarMatricula(System.Guid id) {
            base.Channel.EliminarMatricula(id);
        }
        
        public void AnadirMatricula(Matricula matricula) {
            base.Channel.AnadirMatricula(matricula);
        }
        
        public System.Collections.Generic.List<Nota> ListadoNotas(System.Guid curso) {
            return base.Channel.ListadoNotas(curso);
        }
        
        public Horario ListadoHorarios(System.Guid curso) {
            return base.Channel.ListadoHorarios(curso);
        }
        
        public System.Collections.Generic.List<Horario> ObtenerHorarios(System.TimeSpan horaInicio, string diaSemana) {
            return base.Channel.ObtenerHorarios(horaInicio, diaSemana);
        }
        
        public System.Collections.Generic.List<Horario> ObtenerTodasHorarios() {
            return base.Channel.ObtenerTodasHorarios();
        }
        
        public Horario ObtenerHorarioPorId(System.Guid id) {
            return base.Channel.ObtenerHorarioPorId(id);
        }
        
        public void ModificarHorario(System.Guid id, Horario horario) {
            base.Channel.ModificarHorario(id, horario);
        }
        
        public void EliminarHorario(System.Guid id) {
            base.Channel.EliminarHorario(id);
        }
        
        public void AnadirHorario(Horario horario) {
            base.Channel.AnadirHorario(horario);
        }
        
        public System.Collections.Generic.List<Nota> ObtenerNotas(string alumno, Curso curso, System.DateTime fecha) {
            return base.Channel.ObtenerNotas(alumno, curso, fecha);
        }
        
        public System.Collections.Generic.List<Nota> ObtenerTodasNotas() {
            return base.Channel.ObtenerTodasNotas();
        }
        
        public void ModificarNota(System.Guid id, Nota nota) {
            base.Channel.ModificarNota(id, nota);
        }
        
        public void EliminarNota(System.Guid id) {
            base.Channel.EliminarNota(id);
        }
        
        public void AnadirNota(Nota nota) {
            base.Channel.AnadirNota(nota);
        }
    }
}
