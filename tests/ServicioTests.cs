/*
 * Runs ServicioWelroRix inside the test process, with each test on a freshly built SQLite
 * database. The constructor creates a temp folder and stores it as the AppDomain's DataDirectory.
 * It then deletes any earlier database file there and runs WelroRix.sql from the build output to
 * recreate the schema. Because xUnit makes a new instance for every test, no rows carry over
 * between tests. Helper methods insert people, schedules and courses through the service itself,
 * and the tests then check search, modify, delete and the FaultException<WelroRixDataException>
 * raised for rejected data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Mono.Data.Sqlite;
using WelroRix.Entities;
using WelroRix.WcfServices;
using Xunit;

namespace WelroRix.Tests
{
    // ServicioWelroRix in process, each test on a fresh database made from the shipped schema.
    public class ServicioTests
    {
        /// <summary>
        /// One service per test, since xUnit creates a new ServicioTests for each test method.
        /// </summary>
        private readonly ServicioWelroRix servicio = new ServicioWelroRix();

        public ServicioTests()
        {
            string carpeta = Path.Combine(Path.GetTempPath(), "welrorix-tests");
            Directory.CreateDirectory(carpeta);
            AppDomain.CurrentDomain.SetData("DataDirectory", carpeta);
            string fichero = Path.Combine(carpeta, "welrorix-test.db");
            // Removing the previous file makes each test start with only the rows that the schema
            // script inserts.
            File.Delete(fichero);
            using (var conexion = new SqliteConnection("Data Source=" + fichero))
            {
                conexion.Open();
                // The whole script is passed as a single command text, and WelroRix.sql must sit
                // in the test output directory.
                using (var comando = new SqliteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WelroRix.sql")), conexion))
                    comando.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Derives every field from the NIF, so nif 22222222A gives login "login22222222A" and
        /// password "pw22222222A", which later tests pass to ValidarUsuario. EstudiosPrevios is set
        /// only for Alumno and Titulacion only for Profesor; both are null otherwise.
        /// </summary>
        private Persona NuevaPersona(string nif, TipoUsuario tipo)
        {
            var persona = new Persona
            {
                NIF = nif, Nombre = "Nombre" + nif, Apellidos = "Apellidos", Domicilio = "Calle 1", Poblacion = "Sevilla",
                Provincia = "Sevilla", Telefono = "600000000", Email = nif + "@welrorix.es", Login = "login" + nif,
                Password = "pw" + nif, FechaInicio = new DateTime(2026, 9, 1), TipoUsuario = tipo,
                EstudiosPrevios = tipo == TipoUsuario.Alumno ? "Bachillerato" : null,
                Titulacion = tipo == TipoUsuario.Profesor ? "Licenciado" : null
            };
            // The returned object still holds the plain password set here, not what the service
            // stores.
            servicio.AnadirUsuario(persona);
            return persona;
        }

        /// <summary>
        /// Each call inserts a new classroom named A1 and a Monday 9:00 to 11:00 schedule in it. No
        /// ids are set here, so callers use whatever ids the objects carry after the Anadir calls.
        /// </summary>
        private Horario NuevoHorario()
        {
            var aula = new Aula { Nombre = "A1", Capacidad = 30, Localizacion = "Planta 1" };
            servicio.AnadirAula(aula);
            var horario = new Horario { HoraInicio = new TimeSpan(9, 0, 0), HoraFin = new TimeSpan(11, 0, 0), DiaSemana = "Lunes", Aula = aula };
            servicio.AnadirHorario(horario);
            return horario;
        }

        /// <summary>
        /// Reuses teacher 11111111P when the lookup finds one and only creates it on null, so two
        /// courses in one test avoid the duplicate NIF fault. Each course still gets its own new
        /// schedule.
        /// </summary>
        private Curso NuevoCurso(string nombre)
        {
            var curso = new Curso
            {
                IdCurso = Guid.NewGuid(), Nombre = nombre, Descripcion = "Curso de " + nombre, Plaza = 20,
                InicioCurso = new DateTime(2026, 10, 1), FinCurso = new DateTime(2027, 6, 30),
                Profesor = servicio.ObtenerUsuarioPorId("11111111P") ?? NuevaPersona("11111111P", TipoUsuario.Profesor),
                Horario = NuevoHorario()
            };
            servicio.AnadirCurso(curso);
            return curso;
        }

        [Fact]
        public void ValidarUsuario_AceptaSoloLoginYPasswordCorrectos()
        {
            // The admin/admin account is present on a fresh database because it comes from the
            // schema script.
            var admin = servicio.ValidarUsuario("admin", "admin");
            Assert.True(admin.EsUsuarioValido);
            Assert.Equal(TipoErrorIdentificacion.UsuarioCorrecto, admin.EstadoIdentificacion);
            Assert.Equal(TipoUsuario.Administradador, admin.TipoUsuario);
            Assert.Equal("00000000A", admin.NIF);

            NuevaPersona("22222222A", TipoUsuario.Alumno);
            // The stored password must differ from the plain text that was sent.
            Assert.NotEqual("pw22222222A", servicio.ObtenerUsuarioPorId("22222222A").Password);
            var alumno = servicio.ValidarUsuario("login22222222A", "pw22222222A");
            Assert.Equal(TipoUsuario.Alumno, alumno.TipoUsuario);
            // NombreUsuario joins Nombre and Apellidos with one space.
            Assert.Equal("Nombre22222222A Apellidos", alumno.NombreUsuario);

            // A known login with a wrong password and an unknown login must give different error
            // states.
            var mal = servicio.ValidarUsuario("admin", "otra");
            Assert.False(mal.EsUsuarioValido);
            Assert.Equal(TipoErrorIdentificacion.PasswordIncorrecto, mal.EstadoIdentificacion);
            Assert.Equal(TipoErrorIdentificacion.UsuarioNoEncontrado, servicio.ValidarUsuario("nadie", "admin").EstadoIdentificacion);
        }

        [Fact]
        public void CambiarPasswordUsuario_SoloConElPasswordActual()
        {
            NuevaPersona("11111111P", TipoUsuario.Profesor);
            // Arguments are NIF, new password, current password, and a wrong current password
            // returns false and leaves the old one working.
            Assert.False(servicio.CambiarPasswordUsuario("11111111P", "nueva", "equivocada"));
            Assert.True(servicio.ValidarUsuario("login11111111P", "pw11111111P").EsUsuarioValido);

            Assert.True(servicio.CambiarPasswordUsuario("11111111P", "nueva", "pw11111111P"));
            Assert.True(servicio.ValidarUsuario("login11111111P", "nueva").EsUsuarioValido);
            Assert.False(servicio.ValidarUsuario("login11111111P", "pw11111111P").EsUsuarioValido);
        }

        [Fact]
        public void Usuarios_AnadirBuscarModificarEliminar()
        {
            NuevaPersona("11111111P", TipoUsuario.Profesor);
            var alumno = NuevaPersona("22222222A", TipoUsuario.Alumno);

            // Text "2222" with type Alumno must match only the student and must not match the
            // teacher.
            var encontrados = servicio.ObtenerUsuarios("2222", "", TipoUsuario.Alumno);
            Assert.Equal("22222222A", Assert.Single(encontrados).NIF);
            Assert.Equal("Bachillerato", encontrados[0].EstudiosPrevios);
            Assert.Equal(new DateTime(2026, 9, 1), encontrados[0].FechaInicio);
            Assert.Equal("Licenciado", Assert.Single(servicio.ObtenerTodosUsuarios(TipoUsuario.Profesor)).Titulacion);
            // The only administrator on a fresh database is the one the schema inserts.
            Assert.Equal("00000000A", Assert.Single(servicio.ObtenerTodosUsuarios(TipoUsuario.Administradador)).NIF);

            alumno.Nombre = "Lucia";
            alumno.EstudiosPrevios = "Grado medio";
            // Setting Password before ModificarUsuario changes the login password, as the next
            // assertion checks.
            alumno.Password = "nueva";
            servicio.ModificarUsuario("22222222A", alumno);
            Assert.True(servicio.ValidarUsuario("login22222222A", "nueva").EsUsuarioValido);
            var modificado = servicio.ObtenerUsuarioPorId("22222222A");
            Assert.Equal("Lucia", modificado.Nombre);
            Assert.Equal("Grado medio", modificado.EstudiosPrevios);
            Assert.Equal(TipoUsuario.Alumno, modificado.TipoUsuario);

            servicio.EliminarUsuario("22222222A");
            Assert.Null(servicio.ObtenerUsuarioPorId("22222222A"));
            // The deleted student was the only Alumno, so the list must now be empty.
            Assert.Empty(servicio.ObtenerTodosUsuarios(TipoUsuario.Alumno));
        }

        [Fact]
        public void AnadirUsuario_ConNifRepetidoEsUnFallo()
        {
            NuevaPersona("22222222A", TipoUsuario.Alumno);
            var fallo = Assert.Throws<FaultException<WelroRixDataException>>(() => NuevaPersona("22222222A", TipoUsuario.Alumno));
            Assert.Contains("22222222A", fallo.Detail.Reason);
        }

        [Fact]
        public void Aulas_AnadirBuscarModificarEliminar()
        {
            var aula = new Aula { Nombre = "Laboratorio", Capacidad = 25, Localizacion = "Planta 2" };
            servicio.AnadirAula(aula);
            servicio.AnadirAula(new Aula { Nombre = "Biblioteca", Capacidad = 80, Localizacion = "Planta 0" });

            // One matching criterion is enough: name "Labor" alone finds the lab, and below,
            // capacity 80 alone finds the library. The values -1 and "zzz" match nothing.
            Assert.Equal(aula.IdAula, Assert.Single(servicio.ObtenerAulas("Labor", -1, "zzz")).IdAula);
            Assert.Single(servicio.ObtenerAulas("zzz", 80, "zzz"));
            Assert.Equal(2, servicio.ObtenerTodasAulas().Count);

            aula.Capacidad = 40;
            servicio.ModificarAula(aula.IdAula, aula);
            Assert.Equal(40, servicio.ObtenerAulaPorId(aula.IdAula).Capacidad);

            servicio.EliminarAula(aula.IdAula);
            Assert.Equal("Biblioteca", Assert.Single(servicio.ObtenerTodasAulas()).Nombre);

            // Re-adding the deleted classroom with the same id and a null location must succeed,
            // and the null is read back as "".
            aula.Localizacion = null;
            servicio.AnadirAula(aula);
            Assert.Equal("", servicio.ObtenerAulaPorId(aula.IdAula).Localizacion);
        }

        [Fact]
        public void EliminarAula_UsadaPorUnHorarioEsUnFallo()
        {
            var horario = NuevoHorario();
            // Deleting a classroom that a schedule points at must fail, with the id in the reason,
            // and the row must remain.
            var fallo = Assert.Throws<FaultException<WelroRixDataException>>(() => servicio.EliminarAula(horario.Aula.IdAula));
            Assert.StartsWith("Error al Eliminar el aula con id " + horario.Aula.IdAula, fallo.Reason.ToString());
            Assert.NotNull(servicio.ObtenerAulaPorId(horario.Aula.IdAula));
        }

        [Fact]
        public void Horarios_AnadirBuscarModificarEliminar()
        {
            var horario = NuevoHorario();

            // Start time 9:00 alone finds the schedule, with its end time and classroom name
            // filled in.
            var encontrado = Assert.Single(servicio.ObtenerHorarios(new TimeSpan(9, 0, 0), "zzz"));
            Assert.Equal(new TimeSpan(11, 0, 0), encontrado.HoraFin);
            Assert.Equal("A1", encontrado.Aula.Nombre);
            // A zero TimeSpan with "Lun" finds it through the day text alone.
            Assert.Single(servicio.ObtenerHorarios(new TimeSpan(), "Lun"));

            horario.DiaSemana = "Martes";
            horario.HoraInicio = new TimeSpan(10, 30, 0);
            servicio.ModificarHorario(horario.IdHorario, horario);
            var modificado = servicio.ObtenerHorarioPorId(horario.IdHorario);
            Assert.Equal("Martes", modificado.DiaSemana);
            Assert.Equal(new TimeSpan(10, 30, 0), modificado.HoraInicio);

            servicio.EliminarHorario(horario.IdHorario);
            Assert.Empty(servicio.ObtenerTodasHorarios());
        }

        [Fact]
        public void Cursos_AnadirBuscarModificarEliminarYSuHorario()
        {
            var curso = NuevoCurso("Matematicas");

            // Name "Matem" finds the course, and the returned course carries its start date and
            // teacher NIF.
            var encontrado = Assert.Single(servicio.ObtenerCursos("Matem", DateTime.Now, -1));
            Assert.Equal(new DateTime(2026, 10, 1), encontrado.InicioCurso);
            Assert.Equal("11111111P", encontrado.Profesor.NIF);
            // ListadoHorarios returns the one schedule attached to the course.
            Assert.Equal(curso.Horario.IdHorario, servicio.ListadoHorarios(curso.IdCurso).IdHorario);
            // An exact start date with a non-matching name also finds it.
            Assert.Single(servicio.ObtenerCursos("zzz", new DateTime(2026, 10, 1), -1));

            curso.Nombre = "Algebra";
            curso.Plaza = 12;
            servicio.ModificarCurso(curso.IdCurso, curso);
            var modificado = servicio.ObtenerCurso(curso.IdCurso);
            Assert.Equal("Algebra", modificado.Nombre);
            Assert.Equal(12, modificado.Plaza);

            servicio.EliminarCurso(curso.IdCurso);
            Assert.Empty(servicio.ObtenerTodosCursos());

            // After deletion the same course is added again with a null description, which is read
            // back as "".
            curso.Descripcion = null;
            servicio.AnadirCurso(curso);
            Assert.Equal("", servicio.ObtenerCurso(curso.IdCurso).Descripcion);
        }

        [Fact]
        public void AnadirCurso_SinHorarioLlegaComoFallo()
        {
            // The course has no Horario, so adding it must fail and store no course.
            var curso = new Curso { IdCurso = Guid.NewGuid(), Nombre = "Fisica", Descripcion = "", Profesor = NuevaPersona("11111111P", TipoUsuario.Profesor) };
            var fallo = Assert.Throws<FaultException<WelroRixDataException>>(() => servicio.AnadirCurso(curso));
            Assert.StartsWith("Error al Añadir el curso con id " + curso.IdCurso, fallo.Detail.Reason);
            Assert.Empty(servicio.ObtenerTodosCursos());
        }

        [Fact]
        public void Matriculas_AnadirBuscarModificarEliminar()
        {
            var curso1 = NuevoCurso("Matematicas");
            var curso2 = NuevoCurso("Lengua");
            var alumno = NuevaPersona("22222222A", TipoUsuario.Alumno);
            NuevaPersona("33333333A", TipoUsuario.Alumno);
            // With no enrolment the result is still an object whose Cursos is empty, not null.
            Assert.Empty(servicio.ObtenerMatriculasPorNIF("22222222A").Cursos);
            // A second student without enrolment checks that only enrolled students are listed at
            // 283.
            Assert.Empty(servicio.ObtenerTodosAlumnoConMatricula());

            var matricula = new Matricula { IdMatricula = Guid.NewGuid(), Alumno = alumno, Cursos = new List<Curso> { curso1 } };
            servicio.AnadirMatricula(matricula);

            // "Nombre2222" matches "Nombre22222222A" but not "Nombre33333333A".
            var encontrada = Assert.Single(servicio.ObtenerMatriculas("Nombre2222"));
            Assert.Equal("22222222A", encontrada.Alumno.NIF);
            Assert.Equal("Matematicas", Assert.Single(encontrada.Cursos).Nombre);
            Assert.Equal("22222222A", Assert.Single(servicio.ObtenerTodosAlumnoConMatricula()).NIF);

            matricula.Cursos = new List<Curso> { curso1, curso2 };
            servicio.ModificarMatricula(matricula.IdMatricula, matricula);
            // Course order is not fixed, so names are sorted before comparing.
            Assert.Equal(new[] { "Lengua", "Matematicas" }, servicio.ObtenerMatriculasPorNIF("22222222A").Cursos.Select(c => c.Nombre).OrderBy(n => n));

            servicio.EliminarMatricula(matricula.IdMatricula);
            Assert.Empty(servicio.ObtenerTodasMatriculas());
        }

        [Fact]
        public void Notas_AnadirBuscarModificarEliminarYListado()
        {
            var curso = NuevoCurso("Matematicas");
            var alumno = NuevaPersona("22222222A", TipoUsuario.Alumno);
            var nota = new Nota { IdNota = Guid.NewGuid(), Fecha = new DateTime(2026, 12, 1), NotaPuntuada = 7, Revision = "Bien", Alumno = alumno, Curso = curso };
            servicio.AnadirNota(nota);

            // Name text "Nombre22" with a non-matching date finds the grade along with its student
            // and course.
            var encontrada = Assert.Single(servicio.ObtenerNotas("Nombre22", curso, DateTime.Now));
            Assert.Equal(7, encontrada.NotaPuntuada);
            Assert.Equal("22222222A", encontrada.Alumno.NIF);
            Assert.Equal("Matematicas", encontrada.Curso.Nombre);
            // An exact date with a non-matching name also finds it, while the empty result below
            // shows the course argument alone is not enough.
            Assert.Single(servicio.ObtenerNotas("zzz", curso, new DateTime(2026, 12, 1)));
            Assert.Empty(servicio.ObtenerNotas("zzz", curso, DateTime.Now));

            nota.NotaPuntuada = 9;
            servicio.ModificarNota(nota.IdNota, nota);
            // ListadoNotas lists the grades of one course by its id.
            Assert.Equal(9, Assert.Single(servicio.ListadoNotas(curso.IdCurso)).NotaPuntuada);

            servicio.EliminarNota(nota.IdNota);
            Assert.Empty(servicio.ListadoNotas(curso.IdCurso));
        }

        [Fact]
        public void AnadirNota_DeAlguienQueNoEsAlumnoEsUnFallo()
        {
            var curso = NuevoCurso("Matematicas");
            // The course teacher is used as the student, so the service must reject the grade and
            // store nothing.
            var nota = new Nota { IdNota = Guid.NewGuid(), Fecha = DateTime.Today, Alumno = curso.Profesor, Curso = curso };
            Assert.Throws<FaultException<WelroRixDataException>>(() => servicio.AnadirNota(nota));
            Assert.Empty(servicio.ListadoNotas(curso.IdCurso));
        }
    }
}
