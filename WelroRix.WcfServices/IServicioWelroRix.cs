/*
 * Declares the WCF service contract for users, enrolments, schedules, grades, courses and
 * classrooms, which ServicioWelroRix implements by passing each call to a data-access object it
 * creates and disposes within that call. Login and password changes report their outcome through
 * return values rather than faults. Write operations wrap any data-layer exception in a
 * FaultException carrying WelroRixDataException, whose Reason holds the id and the original
 * message.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelroRix.Entities;
using WelroRix.WcfServices;

namespace WelroRix.WcfServices
{
    /// <summary>
    /// Clients see only the members marked OperationContract, and no state is kept between calls
    /// because each call opens its own data-access object.
    /// </summary>
    [ServiceContract]
    public interface IServicioWelroRix
    {
         //-----------------------------
         // Servicio de Usuarios
         //-----------------------------
        [OperationContract]
        List<Persona> ObtenerUsuarios(string nif, String Nombre, TipoUsuario tipousuario);

        /// <summary>
        /// Takes no filter because the implementation fixes the user type to TipoUsuario.Alumno and
        /// asks the data layer only for students that have an enrolment.
        /// </summary>
        [OperationContract]
        List<Persona> ObtenerTodosAlumnoConMatricula();
        
        [OperationContract]
        List<Persona> ObtenerTodosUsuarios(TipoUsuario tipousuario);

        [OperationContract]
        Persona ObtenerUsuarioPorId(String nif);

        //----------------------------------
        //Servicios de modificacion
        //----------------------------------
        [OperationContract]
        void ModificarUsuario(String nif, Persona usuario);

        /// <summary>
        /// On any exception from the data layer, the implementation throws a FaultException with
        /// WelroRixDataException, whose Reason joins the nif and the original message.
        /// </summary>
        [OperationContract]
        void EliminarUsuario(String nif);

        /// <summary>
        /// Send the Password in usuario as clear text, because the implementation replaces it with
        /// a salted PBKDF2 string of the form salt:hash before inserting.
        /// </summary>
        [OperationContract]
        void AnadirUsuario(Persona usuario);

        //-----------------------------
        // Servicio de Autentificacion y cambio de Password
        //-----------------------------
        [OperationContract]
        TipoCredenciales ValidarUsuario(string nombreUsuario, string Password);

        /// <summary>
        /// The user is looked up by id here, not by login as in ValidarUsuario. The result is true
        /// only when oldPassword, hashed with the stored salt, equals the stored value, and the new
        /// Password is then stored with a fresh salt.
        /// </summary>
        [OperationContract]
        bool CambiarPasswordUsuario(string nombreUsuario, string Password, string oldPassword);

        //matricula

        [OperationContract]
        List<Matricula> ObtenerMatriculas(String alumno);

        [OperationContract]
        List<Matricula> ObtenerTodasMatriculas();

        [OperationContract]
        Matricula ObtenerMatriculasPorNIF(String alumno);


        /// <summary>
        /// Data-layer failures reach the client as this typed fault, with Reason naming the id and
        /// the underlying message, and every operation declaring it follows the same pattern.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void ModificarMatricula(Guid id, Matricula matricula);

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void EliminarMatricula(Guid id);

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void AnadirMatricula(Matricula matricula);

        //notas

        [OperationContract]
        List<Nota> ListadoNotas(Guid curso);

        /// <summary>
        /// Returns a single Horario for the course, as given by the data layer's ObtenerPorIdCurso.
        /// </summary>
        [OperationContract]
        Horario ListadoHorarios(Guid curso);

        [OperationContract]
        List<Horario> ObtenerHorarios(TimeSpan horaInicio, String diaSemana);

        [OperationContract]
        List<Horario> ObtenerTodasHorarios();

        [OperationContract]
        Horario ObtenerHorarioPorId(Guid id);

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void ModificarHorario(Guid id, Horario horario);

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void EliminarHorario(Guid id);

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void AnadirHorario(Horario horario);

        [OperationContract]
        List<Nota> ObtenerNotas(String alumno, Curso curso, DateTime fecha);

        [OperationContract]
        List<Nota> ObtenerTodasNotas();

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void ModificarNota(Guid id, Nota nota);

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void EliminarNota(Guid id);

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void AnadirNota(Nota nota);

        //curso

        [OperationContract]
        Curso ObtenerCurso(Guid id);

        [OperationContract]
        List<Curso> ObtenerCursos(String nombre, DateTime inicio, int plazas);

        [OperationContract]
        List<Curso> ObtenerTodosCursos();

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void ModificarCurso(Guid id, Curso curso);

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void EliminarCurso(Guid id);

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void AnadirCurso(Curso curso);

        //aula
        [OperationContract]
        List<Aula> ObtenerTodasAulas();

        [OperationContract]
        Aula ObtenerAulaPorId(Guid id);

        [OperationContract]
        List<Aula> ObtenerAulas(String nombre, int capacidad, String site);
       
        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void ModificarAula(Guid id, Aula aula);

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void EliminarAula(Guid id);

        [OperationContract]
        [FaultContract(typeof(WelroRixDataException))]
        void AnadirAula(Aula aula);
    }
}
