using System;
using System.Collections.Generic;
using WelroRix.DataAccess;
using WelroRix.Entities;
using System.ServiceModel;
using System.Security.Cryptography;

namespace WelroRix.WcfServices
{
    /// <summary>
    /// The class holds no fields. Every operation opens its own data-access object in a using block
    /// and disposes it before returning its result. Write operations wrap any exception, not only
    /// SqlException, in a FaultException&lt;WelroRixDataException&gt;. Its Reason reads action, id
    /// and original message, and it is also the fault reason text.
    /// </summary>
    public class ServicioWelroRix : IServicioWelroRix
    { 

        public ServicioWelroRix()
        { 
        }//constructor

        #region gestion de usuarios

        //funcion que retorna todos los usuarios del sistema
        public List<Persona> ObtenerTodosUsuarios(TipoUsuario tipousuario)
        {
            List<Persona> listaUsuarios;
            using (UsuariosDataAccess usuarioDA = new UsuariosDataAccess())
            {
             
                listaUsuarios = usuarioDA.ObtenerTodos(tipousuario);
            
            }
            return listaUsuarios;
        }//ObtenerTodosUsuarios

        //funcion que busca usuarios en el sistema
        public List<Persona> ObtenerUsuarios(string nif, String Nombre, TipoUsuario tipousuario)
        {
            List<Persona> listaUsuarios= new List<Persona>();
            using (UsuariosDataAccess usuarioDA = new UsuariosDataAccess())
            {
                listaUsuarios = usuarioDA.Obtener(nif,Nombre, tipousuario);
            }
            
            return listaUsuarios;
        }//ObtenerUsuarios

        //funcion que retorna todos los alumnos que tienen matricula
        public List<Persona> ObtenerTodosAlumnoConMatricula()
        {
            List<Persona> listaUsuarios;
            using (UsuariosDataAccess usuarioDA = new UsuariosDataAccess())
            {

                // The type is fixed to TipoUsuario.Alumno; callers cannot ask for other types.
                listaUsuarios = usuarioDA.ObtenerTodosConMatricula(TipoUsuario.Alumno);

            }
            return listaUsuarios;
        }//ObtenerTodosAlumnoConMatricula

        // retorna un usuario del sistema
        public Persona ObtenerUsuarioPorId(String nif)
        {
            Persona persona;
            using (UsuariosDataAccess usuarioDA = new UsuariosDataAccess())
            {
                persona = usuarioDA.ObtenerPorId(nif);
            }
            return persona;
        }

        /// <summary>
        /// Modifica la información del usuario, con el usuario recuperado de la base de datos con el numero de DNI 
        /// seleccionado. En caso de lanzar una excepción de tipo SqlException, se creara, se informará la aplicación.
        /// </summary>
        /// <param name="nif">Id del usuario, que será modificado la información contenida.</param>
        /// <param name="usuario">Usuario con la información modificada.</param>
        public void ModificarUsuario(string nif, Persona usuario)
        {      
            using (UsuariosDataAccess usuarioDA = new UsuariosDataAccess())
            {
                try
                {
                    // The stored record is read first so that an unchanged password can be
                    // recognised.
                    Persona guardado = usuarioDA.ObtenerPorId(nif);
                    // A password equal to the stored "salt:hash" string is kept as is. Anything
                    // else, or a user not stored yet, is taken as plain text and hashed with a new
                    // salt.
                    if (guardado == null || usuario.Password != guardado.Password) //el password sin cambiar ya está cifrado
                        usuario.Password = CifrarPassword(usuario.Password, null);
                    // Modificar is called even when no stored record was found for nif.
                    usuarioDA.Modificar(nif, usuario);
                }
                catch (Exception ex)
                {
                    // Any failure, whether from the lookup, the hashing or the update, becomes a
                    // fault carrying the nif and the original message.
                    WelroRixDataException excepcion = new WelroRixDataException();
                    excepcion.Reason = "Error al Modificar el usuario con id " + nif + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//ModificarUsuario

        /// <summary>
        /// Elimina un usuario, con el usuario recuperado de la base de datos con el numero de DNI seleccionado.
        /// En caso de lanzar una excepción de tipo SqlException, se creara, se informará la aplicación.
        /// </summary>
        /// <param name="nif">Id del usuario, que será eliminado.</param>
        public void EliminarUsuario(String nif)
        {
            using (UsuariosDataAccess usuarioDA = new UsuariosDataAccess())
            {
                try
                {
                    usuarioDA.EliminarUsuario(nif);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    excepcion.Reason = "Error al Eliminar el usuario con id " + nif + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//EliminarUsuario

        /// <summary>
        /// Añade un usuario
        /// </summary>
        /// <param name="usuario">Usuario que será añadido</param>
        public void AnadirUsuario(Persona usuario)
        {
            using (UsuariosDataAccess usuarioDA = new UsuariosDataAccess())
            {
                try
                {
                    // The password is always hashed with a fresh salt, so the incoming object's
                    // Password is replaced by the stored form. Two users with the same password
                    // get different stored strings.
                    usuario.Password = CifrarPassword(usuario.Password, null);
                    usuarioDA.AnadirUsuario(usuario);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    // The id in the message is the NIF the caller sent, since the add may have
                    // failed before anything was stored.
                    excepcion.Reason = "Error al Añadir el usuario con id " + usuario.NIF + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//AñadirUsuario
        #endregion

        #region Autentificación
        /// <summary>
        /// Sign-in check. It returns a TipoCredenciales whose EstadoIdentificacion tells no user,
        /// wrong password or success apart.
        /// </summary>
        public TipoCredenciales ValidarUsuario(string Login, string Password)
        {
            TipoCredenciales credenciales = new TipoCredenciales();
            List<Persona> ListaUsuarios;

            using (UsuariosDataAccess usuarioDA = new UsuariosDataAccess())
            {
                // The lookup is by login only; the password is checked below, not in the query.
                ListaUsuarios = usuarioDA.Obtener(Login);
            }


            // No match and more than one match both end as UsuarioNoEncontrado, so a login shared
            // by several users cannot sign in for any of them.
            if (ListaUsuarios.Count == 1) //Sólo hay un usuario con este login->correcto
            {
                Persona persona = ListaUsuarios[0];
                // The stored salt is reused and the whole "salt:hash" text is compared, so the
                // comparison holds only if CifrarPassword keeps its salt length, iterations and
                // output size.
                if (CifrarPassword(Password, persona.Password) == persona.Password)
                {
                    // Credentials are filled in only on success. On failure just
                    // EstadoIdentificacion is set, and the other fields stay as the constructor
                    // leaves them.
                    credenciales.NIF = persona.NIF;
                    credenciales.Login = persona.Login;
                    credenciales.EstadoIdentificacion = TipoErrorIdentificacion.UsuarioCorrecto;
                    credenciales.EsUsuarioValido = true;
                    credenciales.NombreUsuario = persona.Nombre + " " + persona.Apellidos;
                    credenciales.TipoUsuario = persona.TipoUsuario;
                    
                }
                else credenciales.EstadoIdentificacion = TipoErrorIdentificacion.PasswordIncorrecto;
            }
            else
            { 
	            credenciales.EstadoIdentificacion = TipoErrorIdentificacion.UsuarioNoEncontrado;
            }
            return credenciales;
        }//ValidarUsuario
        
        /// <summary>
        /// Modifica el password de un usuario
        /// </summary>
        /// <param name="nombreUsuario">el id del usuario</param>
        /// <param name="Password">nuevo password</param>
        /// <param name="oldPassword">password actual</param>
        public bool CambiarPasswordUsuario(String nombreUsuario, string Password, string oldPassword)
        {
            bool cambiado = false;
            Persona _persona;
            // Released in finally, so the data-access object is disposed whether the lookup, the
            // check or the update throws. Exceptions here are not wrapped in a
            // WelroRixDataException fault.
            UsuariosDataAccess usuarioDA = new UsuariosDataAccess();
            try
            {
                // nombreUsuario goes to ObtenerPorId, the same lookup that ModificarUsuario uses
                // with a nif.
                _persona = usuarioDA.ObtenerPorId(nombreUsuario);
                // oldPassword is hashed with the stored salt and compared. On a mismatch nothing
                // is written and false is returned.
                if (CifrarPassword(oldPassword, _persona.Password) == _persona.Password)
                {
                    // The new password gets a fresh salt, never the old one.
                    usuarioDA.CambiarPassword(_persona, CifrarPassword(Password, null));
                    cambiado = true;
                }
            }
            finally
            {
                if (usuarioDA != null) usuarioDA.Dispose();
            }
            return cambiado;
        }

        // El password se guarda cifrado como "sal:hash" (PBKDF2), nunca en claro. Con el guardado se cifra con su sal,
        // para compararlo; sin él, con una sal nueva.
        private static string CifrarPassword(string password, string guardado)
        {
            // The salt is 8 bytes. Without a stored value, a new salt comes from the cryptographic
            // generator. With one, the salt is read back from the text before ':', so the same
            // plain password reproduces the same string. Base64 never contains ':', so the split
            // is unambiguous.
            byte[] sal = new byte[8];
            if (guardado == null)
                using (RandomNumberGenerator aleatorio = RandomNumberGenerator.Create()) aleatorio.GetBytes(sal);
            else
                sal = Convert.FromBase64String(guardado.Split(':')[0]);
            // PBKDF2 with this constructor uses HMAC-SHA1, 10000 iterations and a 20-byte output.
            // Changing the salt length, iteration count or output length stops every stored
            // password from matching. Sizes: 8 bytes encode to 12 Base64 characters and 20 bytes
            // to 28, so the stored value is 12 + 1 + 28 = 41 characters. A null password is hashed
            // as the empty string.
            using (Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password ?? String.Empty, sal, 10000))
                return Convert.ToBase64String(sal) + ":" + Convert.ToBase64String(pbkdf2.GetBytes(20));
        }
        #endregion

        #region Gestion de Aulas

        //funcion que retorna todas las aulas del sistema
        public List<Aula> ObtenerTodasAulas()
        {
           List<Aula> aulaLista = new List<Aula>();
            using (AulasDataAccess aulaDA = new AulasDataAccess())
            {
                aulaLista = aulaDA.ObtenerTodos();
            }
            return aulaLista;
        }//ObtenerTodasAulas

        //funcion que busca aulas en el sistema
        public List<Aula> ObtenerAulas(String nombre, int capacidad, String site)
        {
            List<Aula> listaAulas= new List<Aula>();
            using (AulasDataAccess AulaDA = new AulasDataAccess())
            {
                // The search criteria go straight to the data layer; the empty list above is
                // always replaced by its result.
                listaAulas = AulaDA.Obtener(nombre, capacidad, site);
            }
            
            return listaAulas;
        }//ObtenerAulas

        //funcion que retorna un aula del sistema
        public Aula ObtenerAulaPorId(Guid id)
        {
            Aula aula;
            using (AulasDataAccess aulaDA = new AulasDataAccess())
            {
                // This Obtener overload takes a Guid and returns one aula; the three-argument
                // overload searches and returns a list.
                aula = aulaDA.Obtener(id);
            }
            return aula;
        }

        /// <summary>
        /// Modifica la información del aula con el id seleccionado.
        /// En caso de error, se informará a la aplicación.
        /// </summary>
        /// <param name="id">Id del aula que será modificada.</param>
        /// <param name="aula">Aula con la información modificada.</param>
        public void ModificarAula(Guid id, Aula aula)
        {      
            using (AulasDataAccess aulaDA = new AulasDataAccess())
            {
                try
                {
                    aulaDA.Modificar(id, aula);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    excepcion.Reason = "Error al Modificar el aula con id " + id.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//ModificarAula

        /// <summary>
        /// Elimina el aula con el id seleccionado.
        /// En caso de error, se informará a la aplicación.
        /// </summary>
        /// <param name="id">Id del aula que será eliminada.</param>
        public void EliminarAula(Guid id)
        {
            using (AulasDataAccess aulaDA = new AulasDataAccess())
            {
                try
                {
                    aulaDA.Eliminar(id);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    excepcion.Reason = "Error al Eliminar el aula con id " + id.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//EliminarAula

        /// <summary>
        /// Añade un aula
        /// </summary>
        /// <param name="aula">Aula que será añadida</param>
        public void AnadirAula(Aula aula)
        {
            using (AulasDataAccess aulaDA = new AulasDataAccess())
            {
                try
                {
                    aulaDA.Anadir(aula);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    // The id comes from the aula the caller sent, since the insert may have failed
                    // before anything was stored.
                    excepcion.Reason = "Error al Añadir el aula con id " + aula.IdAula.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//AñadirAula

        #endregion

        #region gestion matriculas

        //funcion que retorna todas las matriculas del sistema
        public List<Matricula> ObtenerTodasMatriculas()
        {
           List<Matricula> matriculaLista = new List<Matricula>();
            using (MatriculaDataAcess matriculaDA = new MatriculaDataAcess())
            {
                matriculaLista = matriculaDA.ObtenerTodos();
            }
            return matriculaLista;
        }//ObtenerTodasMatriculas

        //funcion que busca matriculas en el sistema
        public List<Matricula> ObtenerMatriculas(String alumno)
        {
            List<Matricula> listaMatriculas= new List<Matricula>();
            using (MatriculaDataAcess matriculaDA = new MatriculaDataAcess())
            {
                listaMatriculas = matriculaDA.Obtener(alumno);
            }
            
            return listaMatriculas;
        }//ObtenerMatriculas

        //funcion que retorna la matricula de un alumno
        public Matricula ObtenerMatriculasPorNIF(String alumno)
        {
            Matricula matricula;
            using (MatriculaDataAcess matriculaDA = new MatriculaDataAcess())
            {
                // Returns a single Matricula for the alumno, unlike ObtenerMatriculas, which
                // returns a list.
                matricula = matriculaDA.ObtenerPorNIF(alumno);
            }
            return matricula;
        }

        /// <summary>
        /// Modifica la información de la matricula con el id seleccionado.
        /// En caso de error, se informará a la aplicación.
        /// </summary>
        /// <param name="id">Id de la matricula que será modificada.</param>
        /// <param name="matricula">Matricula con la información modificada.</param>
        public void ModificarMatricula(Guid id, Matricula matricula)
        {      
            using (MatriculaDataAcess matriculaDA = new MatriculaDataAcess())
            {
                try
                {
                    matriculaDA.Modificar(id, matricula);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    excepcion.Reason = "Error al Modificar la Matricula con id " + id.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//ModificarMatricula

        /// <summary>
        /// Elimina la matricula con el id seleccionado.
        /// En caso de error, se informará a la aplicación.
        /// </summary>
        /// <param name="id">Id de la matricula que será eliminada.</param>
        public void EliminarMatricula(Guid id)
        {
            using (MatriculaDataAcess matriculaDA = new MatriculaDataAcess())
            {
                try
                {
                    matriculaDA.Eliminar(id);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    excepcion.Reason = "Error al Eliminar la matricula con id " + id.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//EliminarMatricula

        /// <summary>
        /// Añade una matricula
        /// </summary>
        /// <param name="matricula">Matricula que será añadida</param>
        public void AnadirMatricula(Matricula matricula)
        {
            using (MatriculaDataAcess matriculaDA = new MatriculaDataAcess())
            {
                try
                {
                    matriculaDA.Anadir(matricula);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    // The id comes from the matricula the caller sent.
                    excepcion.Reason = "Error al Añadir la matricula con id " + matricula.IdMatricula.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//AñadirMatricula

        #endregion

        #region Gestion Notas

        /// <summary>
        /// Grades for one course, selected by course id.
        /// </summary>
        public List<Nota> ListadoNotas(Guid curso)
        {
            List<Nota> listaNotasCurso = new List<Nota>();
            using (NotaDataAccess notaDA = new NotaDataAccess())
            {
                listaNotasCurso = notaDA.ObtenerPorIdCurso(curso);
            }
            return listaNotasCurso;
        }

        /// <summary>
        /// Returns one Horario for the course despite the name. The new Horario() is always
        /// replaced by the data layer's result.
        /// </summary>
        public Horario ListadoHorarios(Guid curso)
        {
            Horario listaHorarioCurso = new Horario();
            using (HorariosDataAccess horarioDA = new HorariosDataAccess())
            {
                listaHorarioCurso = horarioDA.ObtenerPorIdCurso(curso);
            }
            return listaHorarioCurso;
        }

        //funcion que busca horarios en el sistema
        public List<Horario> ObtenerHorarios(TimeSpan horaInicio, String diaSemana)
        {
            List<Horario> listaHorarios = new List<Horario>();
            using (HorariosDataAccess horarioDA = new HorariosDataAccess())
            {
                listaHorarios = horarioDA.Obtener(horaInicio, diaSemana);
            }

            return listaHorarios;
        }//ObtenerHorarios

        //funcion que retorna todos los horarios del sistema
        public List<Horario> ObtenerTodasHorarios()
        {
            List<Horario> horarioLista = new List<Horario>();
            using (HorariosDataAccess horarioDA = new HorariosDataAccess())
            {
                horarioLista = horarioDA.ObtenerTodos();
            }
            return horarioLista;
        }//ObtenerTodasHorarios

        //funcion que retorna un horario del sistema
        public Horario ObtenerHorarioPorId(Guid id)
        {
            Horario horario;
            using (HorariosDataAccess horarioDA = new HorariosDataAccess())
            {
                horario = horarioDA.Obtener(id);
            }
            return horario;
        }

        /// <summary>
        /// Modifica la información del horario con el id seleccionado.
        /// En caso de error, se informará a la aplicación.
        /// </summary>
        /// <param name="id">Id del horario que será modificado.</param>
        /// <param name="horario">Horario con la información modificada.</param>
        public void ModificarHorario(Guid id, Horario horario)
        {
            using (HorariosDataAccess horarioDA = new HorariosDataAccess())
            {
                try
                {
                    horarioDA.Modificar(id, horario);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    excepcion.Reason = "Error al Modificar el horario con id " + id.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//ModificarHorario

        /// <summary>
        /// Elimina el horario con el id seleccionado.
        /// En caso de error, se informará a la aplicación.
        /// </summary>
        /// <param name="id">Id del horario que será eliminado.</param>
        public void EliminarHorario(Guid id)
        {
            using (HorariosDataAccess horarioDA = new HorariosDataAccess())
            {
                try
                {
                    horarioDA.Eliminar(id);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    excepcion.Reason = "Error al Eliminar el horario con id " + id.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//EliminarHorario

        /// <summary>
        /// Añade un horario
        /// </summary>
        /// <param name="horario">Horario que será añadido</param>
        public void AnadirHorario(Horario horario)
        {
            using (HorariosDataAccess horarioDA = new HorariosDataAccess())
            {
                try
                {
                    horarioDA.Anadir(horario);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    // The id comes from the horario the caller sent.
                    excepcion.Reason = "Error al Añadir el horario con id " + horario.IdHorario.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//AñadirHorario

        //funcion que busca notas en el sistema
        public List<Nota> ObtenerNotas(String alumno, Curso curso, DateTime fecha)
        {
            List<Nota> listaNota = new List<Nota>();
            using (NotaDataAccess notaDA = new NotaDataAccess())
            {
                // Filters by alumno, a whole Curso object and a date, all passed through to the
                // data layer.
                listaNota = notaDA.Obtener(alumno, curso, fecha);
            }

            return listaNota;
        }//ObtenerNotas

        //funcion que retorna una lista de notas vacia
        public List<Nota> ObtenerTodasNotas()
        {
            List<Nota> notaLista = new List<Nota>();
            return notaLista;
        }//ObtenerTodasNotas

        /// <summary>
        /// Modifica la información de la nota con el id seleccionado.
        /// En caso de error, se informará a la aplicación.
        /// </summary>
        /// <param name="id">Id de la nota que será modificada.</param>
        /// <param name="nota">Nota con la información modificada.</param>
        public void ModificarNota(Guid id, Nota nota)
        {
            using (NotaDataAccess notaDA = new NotaDataAccess())
            {
                try
                {
                    notaDA.Modificar(id, nota);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    excepcion.Reason = "Error al Modificar la nota con id " + id.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//ModificarNota

        /// <summary>
        /// Elimina la nota con el id seleccionado.
        /// En caso de error, se informará a la aplicación.
        /// </summary>
        /// <param name="id">Id de la nota que será eliminada.</param>
        public void EliminarNota(Guid id)
        {
            using (NotaDataAccess notaDA = new NotaDataAccess())
            {
                try
                {
                    notaDA.Eliminar(id);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    excepcion.Reason = "Error al Eliminar la nota con id " + id.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//EliminarNota

        /// <summary>
        /// Añade una nota
        /// </summary>
        /// <param name="nota">Nota que será añadida</param>
        public void AnadirNota(Nota nota)
        {
            using (NotaDataAccess notaDA = new NotaDataAccess())
            {
                try
                {
                    notaDA.Anadir(nota);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    // The id comes from the nota the caller sent.
                    excepcion.Reason = "Error al Añadir la nota con id " + nota.IdNota.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//AñadirNota

        #endregion

        #region gestion de cursos

        //funcion que busca cursos en el sistema
        public List<Curso> ObtenerCursos(String nombre, DateTime inicio, int plazas)
        {
            List<Curso> listaCurso= new List<Curso>();
            using (CursosDataAccess cursoDA = new CursosDataAccess())
            {
                // The search criteria go straight to the data layer; their matching rules are
                // decided there.
                listaCurso = cursoDA.Obtener(nombre, inicio, plazas);
            }
            
            return listaCurso;
        }//ObtenerCursos

        //funcion que retorna todos los cursos del sistema
        public List<Curso> ObtenerTodosCursos()
        {
            List<Curso> cursoLista = new List<Curso>();
            using (CursosDataAccess cursoDA = new CursosDataAccess())
            {
                cursoLista = cursoDA.ObtenerTodos();
            }
            return cursoLista;
        }//ObtenerTodosCursos

        //funcion que retorna un curso del sistema
        public Curso ObtenerCurso(Guid id)
        {
            Curso curso;
            using (CursosDataAccess cursoDA = new CursosDataAccess())
            {
                curso = cursoDA.ObtenerPorId(id);
            }
            return curso;
        }

        /// <summary>
        /// Modifica la información del curso con el id seleccionado.
        /// En caso de error, se informará a la aplicación.
        /// </summary>
        /// <param name="id">Id del curso que será modificado.</param>
        /// <param name="curso">Curso con la información modificada.</param>
        public void ModificarCurso(Guid id, Curso curso)
        {
            using (CursosDataAccess cursoDA = new CursosDataAccess())
            {
                try
                {
                    cursoDA.Modificar(id,curso);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    excepcion.Reason = "Error al Modificar el curso con id " + id.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//ModificarCurso

        /// <summary>
        /// Elimina el curso con el id seleccionado.
        /// En caso de error, se informará a la aplicación.
        /// </summary>
        /// <param name="id">Id del curso que será eliminado.</param>
        public void EliminarCurso(Guid id)
        {
            using (CursosDataAccess cursoDA = new CursosDataAccess())
            {
                try
                {
                    cursoDA.Eliminar(id);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    excepcion.Reason = "Error al Eliminar el curso con id " + id.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//EliminarCurso

       

        /// <summary>
        /// Añade un curso
        /// </summary>
        /// <param name="curso">Curso que será añadido</param>
        public void AnadirCurso(Curso curso)
        {
            using (CursosDataAccess cursoDA = new CursosDataAccess())
            {
                try
                {
                    cursoDA.Anadir(curso);
                }
                catch (Exception ex)
                {
                    WelroRixDataException excepcion = new WelroRixDataException();
                    // The id comes from the curso the caller sent.
                    excepcion.Reason = "Error al Añadir el curso con id " + curso.IdCurso.ToString() + " - " + ex.Message;
                    throw new FaultException<WelroRixDataException>(excepcion, excepcion.Reason);
                }
            }
        }//AñadirCurso
        #endregion
    }//class
}
