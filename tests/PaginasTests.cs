/*
 * Drives the site's pages over HTTP, each test with its own Navegador session, on top of the
 * shared DatosSitio records. A test logs in, loads a page, posts its forms by control ID, and then
 * checks both the page's messages and, through the fixture's service client, what was really
 * stored. Rows a test creates carry the fixture's Sufijo and are deleted by the test itself; notas
 * and matriculas left behind on the fixture's cursos and alumnos are cleaned up by the fixture's
 * Dispose. Grid rows are chosen by their text, which Seleccionar turns into the GridView's
 * Select$n postback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelroRix.WebApplication.ServiceWelroRix;
using Xunit;

namespace WelroRix.Tests
{
    // The site's pages over HTTP, against the service and site started by start.sh.
    public class PaginasTests : IClassFixture<DatosSitio>
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test starts with its
        /// own cookies and no session.
        /// </summary>
        private readonly Navegador navegador = new Navegador();
        private readonly DatosSitio datos;

        public PaginasTests(DatosSitio datos)
        {
            this.datos = datos;
        }

        /// <summary>
        /// Takes alternating IDs and values, so Campos("a", "1", "b", "2") gives a to 1 and b to 2;
        /// an odd count throws when the last pair is read.
        /// </summary>
        private static Dictionary<string, string> Campos(params string[] pares)
        {
            var campos = new Dictionary<string, string>();
            for (int i = 0; i < pares.Length; i += 2)
                campos[pares[i]] = pares[i + 1];
            return campos;
        }

        private void Seleccionar(string grid, string texto)
        {
            // The grid's ID is the postback target and the row index is the argument, as clicking
            // a row's select link would send.
            navegador.Enviar(grid, null, "Select$" + navegador.Fila(grid, texto));
        }

        [Fact]
        public void Login_CadaUnoVeSuMenuYUnPasswordMaloNoEntra()
        {
            // A wrong password must show the error and no management link; the same Navegador then
            // logs in properly over it.
            navegador.Entrar("admin", "otra");
            Assert.Contains("Usuario o password incorrecto", navegador.Html);
            Assert.DoesNotContain("GestionCursos.aspx", navegador.Html);

            navegador.Entrar("admin", "admin");
            Assert.Contains("Administrador WelroRix", navegador.Html);
            Assert.Contains("GestionUsuario.aspx", navegador.Html);
            Assert.Contains("ConsultaListados.aspx", navegador.Html);
            // After logging out the management link is gone again, showing the menu follows the
            // session.
            navegador.Enviar("btnCerrarSesion");
            Assert.DoesNotContain("GestionCursos.aspx", navegador.Html);

            // A profesor sees the evaluation page but not the management pages, and an alumno sees
            // only their notas.
            navegador.Entrar(datos.Profesor.Login, "pw");
            Assert.Contains("EvaluarAlumno.aspx", navegador.Html);
            Assert.DoesNotContain("GestionCursos.aspx", navegador.Html);
            navegador.Enviar("btnCerrarSesion");

            navegador.Entrar(datos.Alumno.Login, "pw");
            Assert.Contains("ConsultarNotasAlumno.aspx", navegador.Html);
            Assert.DoesNotContain("EvaluarAlumno.aspx", navegador.Html);
        }

        [Fact]
        public void ModificarPassword_CambiaElPasswordConElActual()
        {
            navegador.Abrir("Account/ModificarPassword.aspx");
            // Without a session the page shows the login form instead of the password form.
            Assert.Contains("btnIngresar", navegador.Html);
            navegador.Entrar(datos.AlumnoSinMatricula.Login, "pw");
            navegador.Abrir("Account/ModificarPassword.aspx");
            // The page fills in the login of the user in session.
            Assert.Equal(datos.AlumnoSinMatricula.Login, navegador.Valor("txtLogin"));
            navegador.Enviar("btnAceptarCambioPass", Campos("txtPassActual", "pw", "txtNewPass", "nueva", "txtRepNewPass", "nueva"));

            // The change is checked through the service, and the next call puts the fixture's
            // password back so later logins as this alumno still work.
            Assert.True(datos.Servicio.ValidarUsuario(datos.AlumnoSinMatricula.Login, "nueva").EsUsuarioValido);
            datos.Servicio.CambiarPasswordUsuario(datos.AlumnoSinMatricula.NIF, "pw", "nueva");
        }

        [Fact]
        public void GestionAulas_AnadirBuscarModificarEliminar()
        {
            string nombre = "Taller" + datos.Sufijo;
            navegador.Entrar("admin", "admin");
            navegador.Abrir("Gestion/GestionAulas.aspx");
            // Deleting with nothing selected only asks for a selection.
            navegador.Enviar("btnEliminarAula");
            Assert.Contains("Busque y seleccione", navegador.Html);
            // An empty capacidad is refused before anything is stored; the same data with a number
            // then goes through.
            navegador.Enviar("btnGestAulasAñadir", Campos("txtNombreAula", nombre, "txtCapacidadAula", "", "txtLocalizacionAula", "Sotano"));
            Assert.Contains("Datos no válidos", navegador.Html);
            navegador.Enviar("btnGestAulasAñadir", Campos("txtNombreAula", nombre, "txtCapacidadAula", "12", "txtLocalizacionAula", "Sotano"));
            Assert.Contains("Aula añadida correctamente", navegador.Html);

            navegador.Enviar("btnBuscarAulas", Campos("txtBuscarNombreAula", nombre));
            Seleccionar("GridViewGestionAulas", nombre);
            Assert.Equal("Sotano", navegador.Valor("txtLocalizacionAula"));
            // Only capacidad is sent; the other fields keep the values the page shows, since
            // Enviar posts them back.
            navegador.Enviar("btnModificarAula", Campos("txtCapacidadAula", "16"));
            Assert.Contains("Aula modificada correctamente", navegador.Html);
            // Right after a modification a delete asks for a selection again, so the row has to be
            // selected once more.
            navegador.Enviar("btnEliminarAula");
            Assert.Contains("Busque y seleccione", navegador.Html);

            Seleccionar("GridViewGestionAulas", nombre);
            // The selected row now shows the new capacidad, which proves the modification reached
            // the store.
            Assert.Equal("16", navegador.Valor("txtCapacidadAula"));
            navegador.Enviar("btnEliminarAula");
            Assert.Contains("Aula eliminada correctamente", navegador.Html);
            // The row must be gone from the grid and from the service's list.
            Assert.DoesNotContain("<td>" + nombre + "</td>", navegador.Html);
            Assert.DoesNotContain(datos.Servicio.ObtenerTodasAulas(), a => a.Nombre == nombre);
        }

        [Fact]
        public void GestionUsuario_AnadirBuscarModificarEliminarYUnNifRepetido()
        {
            // The letter Z is used by no fixture person, so this NIF is new in each run.
            string nif = datos.Sufijo + "Z";
            var usuario = Campos("txtNIF", nif, "txtNombre", "Zoe" + datos.Sufijo, "txtApellidos", "Ruiz", "txtDomicilio", "Calle 2",
                "txtPoblacion", "Cadiz", "txtProvincia", "Cadiz", "txtTelefono", "611111111", "txtEmail", "zoe@welrorix.es",
                "txtLogin", "zoe" + datos.Sufijo, "txtPassword", "pz", "txtFechaInicio", "15/09/2026", "dListTipoUsuario", "Profesor",
                "txtTitulacion", "Ingeniera");
            navegador.Entrar("admin", "admin");
            navegador.Abrir("Gestion/GestionUsuario.aspx");
            navegador.Enviar("btnGestUsuariosAñadir", usuario);
            Assert.Contains("Usuario añadido correctamente", navegador.Html);
            // Adding the same NIF a second time must fail; the page reports the service fault in
            // an alert.
            navegador.Enviar("btnGestUsuariosAñadir", usuario);
            Assert.Contains("alert('The server was unable to process the request", navegador.Html);

            // The search needs both the NIF and the type Profesor to find the new user.
            var busqueda = Campos("txtBuscarNifUsuario", nif, "dListBuscarTipoUsuario", "Profesor");
            navegador.Enviar("btnBuscarUsuarios", busqueda);
            Seleccionar("GridViewGestionUsuarios", nif);
            Assert.Equal("Ingeniera", navegador.Valor("txtTitulacion"));
            navegador.Enviar("btnModificarUsuario", Campos("txtTitulacion", "Doctora"));
            Assert.Contains("Usuario modificado correctamente", navegador.Html);
            // The modification posts no new password, and the original one must still validate.
            Assert.True(datos.Servicio.ValidarUsuario("zoe" + datos.Sufijo, "pz").EsUsuarioValido);

            Seleccionar("GridViewGestionUsuarios", nif);
            Assert.Equal("Doctora", navegador.Valor("txtTitulacion"));
            navegador.Enviar("btnEliminarUsuario");
            Assert.Contains("Usuario eliminado correctamente", navegador.Html);
            Assert.DoesNotContain("<td>" + nif + "</td>", navegador.Html);
            // After the delete the service must find no user with that NIF.
            Assert.Null(datos.Servicio.ObtenerUsuarioPorId(nif));
        }

        [Fact]
        public void GestionHorarios_AnadirSeleccionarModificarEliminar()
        {
            string dia = "Jueves" + datos.Sufijo;
            navegador.Entrar("admin", "admin");
            navegador.Abrir("Gestion/GestionHorarios.aspx");
            // The aula list is given the aula's name as its value.
            navegador.Enviar("btnGestHorariosAñadir", Campos("dlistAulas", datos.Aula.Nombre, "txthoraInicio", "16:00", "txthoraFin", "18:00", "txtDiaSemana", dia));
            Assert.Contains("Horario añadido correctamente", navegador.Html);

            // A start time that is not a time is refused; the next search clears it and searches
            // by día only.
            navegador.Enviar("btnBuscarHorarios", Campos("txtBuscarInicioHorario", "tarde"));
            Assert.Contains("Datos no válidos", navegador.Html);
            navegador.Enviar("btnBuscarHorarios", Campos("txtBuscarInicioHorario", "", "TxtBuscarDiaSemanaHorario", dia));
            Seleccionar("GridViewGestionHorarios", dia);
            // The page shows the start hour as hours, minutes and seconds.
            Assert.Equal("16:00:00", navegador.Valor("txthoraInicio"));
            navegador.Enviar("btnModificarHorario", Campos("txthoraInicio", "17:00"));
            Assert.Contains("Horario modificado correctamente", navegador.Html);
            // The grid must show only the new start hour; the fixture horarios use other hours, so
            // neither string can come from them.
            Assert.Contains("17:00:00", navegador.Html);
            Assert.DoesNotContain("16:00:00", navegador.Html);

            Seleccionar("GridViewGestionHorarios", dia);
            navegador.Enviar("btnEliminarHorario");
            Assert.Contains("Horario eliminado correctamente", navegador.Html);
            Assert.DoesNotContain("<td>" + dia + "</td>", navegador.Html);
            // The service is asked with an hour no horario here uses together with the día, and
            // must return nothing.
            Assert.Empty(datos.Servicio.ObtenerHorarios(new TimeSpan(1, 2, 3), dia));
        }

        [Fact]
        public void GestionCursos_AnadirSeleccionarModificarEliminar()
        {
            string nombre = "Quimica" + datos.Sufijo;
            navegador.Entrar("admin", "admin");
            navegador.Abrir("Gestion/GestionCursos.aspx");
            // Dates are typed day-first, the profesor list takes the NIF as value, and the horario
            // list takes the horario's id as text.
            navegador.Enviar("btnGestCursosAñadir", Campos("txtNombreCurso", nombre, "txtInicioCurso", "01/10/2026", "txtFinCurso", "30/06/2027",
                "txtNumPlazasCurso", "20", "txtDescripcionCurso", "Laboratorio", "dlistProfesores", datos.Profesor.NIF,
                "dListHorariosCurso", datos.OtroHorario.IdHorario.ToString()));
            Assert.Contains("Curso añadido correctamente", navegador.Html);

            navegador.Abrir("Gestion/GestionCursos.aspx");
            navegador.Enviar("btnBuscar", Campos("txtBuscarNombreCurso", nombre));
            // The search result shows the start date day-first, as it was entered.
            Assert.Contains("01/10/2026", navegador.Html);
            // A second administrator session searches for something else between the first
            // session's search and its selection; the first session must still select its own row,
            // so each session keeps its own grid state.
            var otroAdministrador = new Navegador();
            otroAdministrador.Entrar("admin", "admin");
            otroAdministrador.Abrir("Gestion/GestionCursos.aspx");
            otroAdministrador.Enviar("btnBuscar", Campos("txtBuscarNombreCurso", "zzz"));
            Seleccionar("GridViewCursos", nombre);
            Assert.Equal("20", navegador.Valor("txtNumPlazasCurso"));
            navegador.Enviar("btnModificarCurso", Campos("txtNumPlazasCurso", "35"));
            Assert.Contains("Curso modificado correctamente", navegador.Html);
            // Modifying only the plazas must leave the horario that was chosen when the curso was
            // added.
            Assert.Equal(datos.OtroHorario.IdHorario, datos.Servicio.ObtenerTodosCursos().First(c => c.Nombre == nombre).Horario.IdHorario);

            Seleccionar("GridViewCursos", nombre);
            Assert.Equal("35", navegador.Valor("txtNumPlazasCurso"));
            navegador.Enviar("btnEliminarCurso");
            Assert.Contains("Curso eliminado correctamente", navegador.Html);
            Assert.DoesNotContain("<td>" + nombre + "</td>", navegador.Html);
            Assert.DoesNotContain(datos.Servicio.ObtenerTodosCursos(), c => c.Nombre == nombre);
        }

        [Fact]
        public void GestionMatriculas_AnadirSeleccionarModificarEliminar()
        {
            string alumno = datos.AlumnoSinMatricula.Nombre;
            navegador.Entrar("admin", "admin");
            navegador.Abrir("Gestion/GestionMatriculas.aspx");
            // The alumno list is given the NIF, and Marcar adds the check box for Curso.
            var campos = Campos("dListAlumnoMatricula", datos.AlumnoSinMatricula.NIF);
            navegador.Marcar(campos, datos.Curso.Nombre);
            navegador.Enviar("btnGestMatriculasAñadir", campos);
            Assert.Contains("Matricula añadida correctamente", navegador.Html);

            navegador.Enviar("btnBuscarMatriculas", Campos("txtBuscarAlumnoMatricula", alumno));
            Seleccionar("GridViewGestionMatriculas", alumno);
            // The selected matricula shows Curso checked and OtroCurso not.
            Assert.True(navegador.Marcada(datos.Curso.Nombre));
            Assert.False(navegador.Marcada(datos.OtroCurso.Nombre));
            // Only OtroCurso is marked here, but Enviar also posts the boxes the page already
            // shows checked, so Curso stays in and the matricula ends with two cursos.
            campos = new Dictionary<string, string>();
            navegador.Marcar(campos, datos.OtroCurso.Nombre);
            navegador.Enviar("btnModificarMatricula", campos);
            Assert.Contains("modificada correctamente", navegador.Html);

            // Still one matricula for the alumno, now holding both cursos.
            Assert.Single(datos.Servicio.ObtenerMatriculas(alumno));
            Assert.Equal(2, datos.Servicio.ObtenerMatriculasPorNIF(datos.AlumnoSinMatricula.NIF).Cursos.Count);
            Seleccionar("GridViewGestionMatriculas", alumno);
            Assert.True(navegador.Marcada(datos.OtroCurso.Nombre));
            navegador.Enviar("btnEliminarMatricula");
            Assert.Contains("elilminada correctamente", navegador.Html);
            // Grid rows show the alumno's name followed by a space, so this checks that no row for
            // the alumno remains.
            Assert.DoesNotContain("<td>" + alumno + " ", navegador.Html);
            Assert.Empty(datos.Servicio.ObtenerMatriculas(alumno));
        }

        [Fact]
        public void EvaluarAlumno_ElProfesorPoneModificaYQuitaUnaNota()
        {
            navegador.Entrar(datos.Profesor.Login, "pw");
            navegador.Abrir("Gestion/EvaluarAlumno.aspx");
            // An empty argument raises the list's AutoPostBack with OtroAlumno chosen, and the
            // curso is picked from the reloaded page.
            navegador.Enviar("dAlumnosNotas", Campos("dAlumnosNotas", datos.OtroAlumno.NIF), "");
            // The curso list's value for Curso, used both to add the nota and to search for it.
            string curso = navegador.Opcion("dNombreCurso", datos.Curso.Nombre);
            var nota = Campos("dAlumnosNotas", datos.OtroAlumno.NIF, "dNombreCurso", curso, "txtNota", "6", "txtFecha", "02/12/2026", "txtEvaluacionFinal", "Aprobado");
            navegador.Enviar("btnEvaluarAlumnoAñadir", nota);
            Assert.Contains("Nota añadida correctamente", navegador.Html);

            var busqueda = Campos("txtBuscarAlumnoNota", datos.OtroAlumno.Nombre, "dListCursoBusqueda", curso);
            navegador.Enviar("btnBuscarNotas", busqueda);
            // The row is chosen by its evaluation text, since this alumno has no other nota.
            Seleccionar("GridViewEvaluarAlumno", "Aprobado");
            Assert.Equal("6", navegador.Valor("txtNota"));
            navegador.Enviar("btnModificarNota", Campos("txtNota", "8"));
            Assert.Contains("Nota modificada correctamente", navegador.Html);
            // Exactly one nota on Curso, and it belongs to OtroAlumno.
            Assert.Equal(datos.OtroAlumno.NIF, Assert.Single(datos.Servicio.ListadoNotas(datos.Curso.IdCurso)).Alumno.NIF);

            Seleccionar("GridViewEvaluarAlumno", "Aprobado");
            Assert.Equal("8", navegador.Valor("txtNota"));
            navegador.Enviar("btnEliminarNota");
            Assert.Contains("Nota eliminada correctamente", navegador.Html);
            Assert.DoesNotContain("Aprobado", navegador.Html);
            // None remain, so the fixture's Dispose finds no nota of this test.
            Assert.Empty(datos.Servicio.ListadoNotas(datos.Curso.IdCurso));
        }

        [Fact]
        public void ConsultasDelAlumno_MuestranSuHorarioYSusNotas()
        {
            // The nota is added through the service; its Revision carries the Sufijo so the page
            // check cannot match another nota.
            var nota = new Nota { IdNota = Guid.NewGuid(), Fecha = DateTime.Today, NotaPuntuada = 7, Revision = "Notable" + datos.Sufijo, Alumno = datos.Alumno, Curso = datos.Curso };
            datos.Servicio.AnadirNota(nota);
            navegador.Entrar(datos.Alumno.Login, "pw");

            navegador.Abrir("Consultas/ConsultaHorarios.aspx");
            // The alumno's horario page must show the aula and the día of Curso's horario.
            navegador.Enviar("btnBuscarHorarios", Campos("cmbCurso", navegador.Opcion("cmbCurso", datos.Curso.Nombre)));
            Assert.Contains(datos.Aula.Nombre, navegador.Html);
            Assert.Contains(datos.Horario.DiaSemana, navegador.Html);

            navegador.Abrir("Consultas/ConsultarNotasAlumno.aspx");
            navegador.Enviar("btnBuscar", Campos("cmbCursos", navegador.Opcion("cmbCursos", datos.Curso.Nombre)));
            Assert.Contains(nota.Revision, navegador.Html);
            // Removed here when the test passes; if an assertion fails first, the fixture's
            // Dispose still deletes the notas of Curso.
            datos.Servicio.EliminarNota(nota.IdNota);
        }

        [Fact]
        public void ConsultaListados_MuestraAlumnosCursosYMatriculas()
        {
            navegador.Entrar("admin", "admin");
            navegador.Abrir("Consultas/ConsultaListados.aspx");
            // Listados is the radio group and rdbAlumno chooses the alumno listing, which must
            // show an alumno's email but not the profesor's.
            navegador.Enviar("btnConsultarListados", Campos("Listados", "rdbAlumno"));
            Assert.Contains(datos.Alumno.Email, navegador.Html);
            Assert.DoesNotContain(datos.Profesor.Email, navegador.Html);

            navegador.Enviar("btnConsultarListados", Campos("Listados", "rdbCurso"));
            Assert.Contains(datos.OtroCurso.Nombre, navegador.Html);

            navegador.Enviar("btnConsultarListados", Campos("Listados", "rdbMatricula"));
            // The matricula listing shows each matricula's id.
            Assert.Contains(datos.Matricula.IdMatricula.ToString(), navegador.Html);
        }
    }
}
