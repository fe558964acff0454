/*
 * Builds the records the page tests share by calling the running service, and removes them when
 * xUnit disposes the fixture. The constructor adds them in dependency order: the aula, the
 * horarios that point to it, the people, the cursos that point to the profesor and a horario, then
 * the matriculas. Dispose works the other way round, removing notas and matriculas before the
 * cursos and people they refer to. The random Sufijo goes into names, NIFs, logins and días, so
 * this run's rows can be searched for and told apart from others.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using WelroRix.WebApplication.ServiceWelroRix;

namespace WelroRix.Tests
{
    // What the page tests work on, made through the running service and removed afterwards:
    // an aula, two horarios, a profesor, two cursos (each with its horario), two alumnos enrolled in the first and one not enrolled.
    public class DatosSitio : IDisposable
    {
        /// <summary>
        /// The same client is used by the tests themselves to check through the service what a page
        /// stored.
        /// </summary>
        public readonly ServicioWelroRixClient Servicio = new ServicioWelroRixClient(new BasicHttpBinding(), new EndpointAddress(ServicioRemotoTests.Direccion));
        /// <summary>
        /// Always eight digits, from 10000000 to 99999999, so an aula comes out like
        /// "Aula12345678"; a clash between two runs is unlikely but possible.
        /// </summary>
        public readonly string Sufijo = new Random().Next(10000000, 99999999).ToString();
        public readonly Aula Aula;
        public readonly Horario Horario, OtroHorario;
        public readonly Persona Profesor, Alumno, OtroAlumno, AlumnoSinMatricula;
        public readonly Curso Curso, OtroCurso;
        public readonly Matricula Matricula;

        public DatosSitio()
        {
            // Each object is kept in a field after it is sent, so the tests can compare against it
            // and Dispose can find its id.
            Aula = new Aula { IdAula = Guid.NewGuid(), Nombre = "Aula" + Sufijo, Capacidad = 30, Localizacion = "Planta 1" };
            Servicio.AnadirAula(Aula);
            // Both horarios use this one aula, at different hours and on different días, so
            // searching by día finds just one of them.
            Horario = new Horario { IdHorario = Guid.NewGuid(), HoraInicio = new TimeSpan(9, 0, 0), HoraFin = new TimeSpan(10, 0, 0), DiaSemana = "Lunes" + Sufijo, Aula = Aula };
            Servicio.AnadirHorario(Horario);
            OtroHorario = new Horario { IdHorario = Guid.NewGuid(), HoraInicio = new TimeSpan(12, 0, 0), HoraFin = new TimeSpan(13, 0, 0), DiaSemana = "Martes" + Sufijo, Aula = Aula };
            Servicio.AnadirHorario(OtroHorario);
            // The profesor has to exist before the cursos, because NuevoCurso reads the Profesor
            // field.
            Profesor = NuevaPersona("P", TipoUsuario.Profesor);
            Alumno = NuevaPersona("A", TipoUsuario.Alumno);
            AlumnoSinMatricula = NuevaPersona("B", TipoUsuario.Alumno);
            OtroAlumno = NuevaPersona("C", TipoUsuario.Alumno);
            Curso = NuevoCurso("Historia", Horario);
            OtroCurso = NuevoCurso("Dibujo", OtroHorario);
            // Alumno and OtroAlumno are both enrolled in Curso and nobody is enrolled in
            // OtroCurso; AlumnoSinMatricula stays unenrolled for the matricula page to enroll.
            Matricula = new Matricula { IdMatricula = Guid.NewGuid(), Alumno = Alumno, Cursos = new List<Curso> { Curso } };
            Servicio.AnadirMatricula(Matricula);
            Servicio.AnadirMatricula(new Matricula { IdMatricula = Guid.NewGuid(), Alumno = OtroAlumno, Cursos = new List<Curso> { Curso } });
        }

        /// <summary>
        /// The NIF is the Sufijo followed by the letter and the login is the letter followed by the
        /// Sufijo, so with letter P and Sufijo 12345678 they are 12345678P and P12345678; every
        /// person shares the one fixed password the tests log in with.
        /// </summary>
        private Persona NuevaPersona(string letra, TipoUsuario tipo)
        {
            var persona = new Persona
            {
                NIF = Sufijo + letra, Nombre = letra + "nombre" + Sufijo, Apellidos = "Apellido", Domicilio = "Calle 1", Poblacion = "Madrid",
                Provincia = "Madrid", Telefono = "600000000", Email = letra + Sufijo + "@welrorix.es", Login = letra + Sufijo,
                Password = "pw", FechaInicio = DateTime.Today, TipoUsuario = tipo
            };
            Servicio.AnadirUsuario(persona);
            return persona;
        }

        private Curso NuevoCurso(string nombre, Horario horario)
        {
            // The name carries the Sufijo and the description does not; pages search and select by
            // the name.
            var curso = new Curso
            {
                IdCurso = Guid.NewGuid(), Nombre = nombre + Sufijo, Descripcion = nombre, Plaza = 25,
                InicioCurso = new DateTime(2026, 9, 15), FinCurso = new DateTime(2027, 6, 20), Profesor = Profesor, Horario = horario
            };
            Servicio.AnadirCurso(curso);
            return curso;
        }

        public void Dispose()
        {
            // Only the notas of Curso are looked up, since no test here leaves a nota on
            // OtroCurso.
            foreach (var nota in Servicio.ListadoNotas(Curso.IdCurso))
                Servicio.EliminarNota(nota.IdNota);
            // The Sufijo is part of every name made here, so this search finds the matriculas of
            // these alumnos.
            foreach (var matricula in Servicio.ObtenerMatriculas(Sufijo))
                Servicio.EliminarMatricula(matricula.IdMatricula);
            Servicio.EliminarCurso(Curso.IdCurso);
            Servicio.EliminarCurso(OtroCurso.IdCurso);
            Servicio.EliminarHorario(Horario.IdHorario);
            Servicio.EliminarHorario(OtroHorario.IdHorario);
            Servicio.EliminarAula(Aula.IdAula);
            foreach (var persona in new[] { Profesor, Alumno, OtroAlumno, AlumnoSinMatricula })
                Servicio.EliminarUsuario(persona.NIF);
        }
    }
}
