/*
 * Lets a user search, add, change and delete grades through the service. A search by student text,
 * course and date stores the returned grades in the session and copies them into a grid keyed by
 * grade id. Selecting a row loads that grade into the edit fields and drop-downs. Modificar and
 * Eliminar act on the selected row, then repeat the search so the grid shows the service's current
 * data. Lookups by the selected key search the session list, so the grid and that list must come
 * from the same search. The chosen student decides which courses the edit course drop-down offers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WelroRix.WebApplication.ServiceWelroRix;
using System.Data;

namespace WelroRix.WebApplication
{
    public partial class EvaluarAlumno : System.Web.UI.Page
    {

        // La última búsqueda, en la sesión de quien la hizo
        private List<Nota> notas { get { return Session["notas"] as List<Nota>; } set { Session["notas"] = value; } }
        /// <summary>
        /// Each request gets a new client, which Page_Unload closes.
        /// </summary>
        private ServicioWelroRixClient serviceWelroRix = new ServicioWelroRixClient();
        private DataTable table = new DataTable();

        protected void Page_Load(object sender, EventArgs e)
        {
            // The column order here must match the value order in the Rows.Add call of the search.
            table.Columns.Add("IdNota");
            table.Columns.Add("Curso");
            table.Columns.Add("Alumno");
            table.Columns.Add("NotaPuntuada");
            table.Columns.Add("Fecha");
            table.Columns.Add("EvaluacionFinal");
            // The columns are added without a type, so they hold strings; the key therefore comes
            // back as a string, which is why the handlers cast SelectedValue to string before
            // building a Guid.
            GridViewEvaluarAlumno.DataKeyNames = new string[] { "IdNota" };

            if (!IsPostBack) {
                var cursos = serviceWelroRix.ObtenerTodosCursos();
                
                dListCursoBusqueda.DataSource =
                    (from obj in cursos
                    select new {
                        Id = obj.IdCurso,
                        Name = string.Format("{0} ({1} - {2})", obj.Nombre, obj.Horario.DiaSemana, obj.Horario.HoraInicio.ToString())

                    }).ToList();
                
                dListCursoBusqueda.DataTextField = "Name";
                dListCursoBusqueda.DataValueField = "Id";
                dListCursoBusqueda.DataBind();
                
                var alumnos = serviceWelroRix.ObtenerTodosAlumnoConMatricula();
                
                dAlumnosNotas.DataSource = 
                    (from obj in alumnos
                    select new {
                        Id = obj.NIF,
                        Name = string.Format("{0} {1}", obj.Nombre, obj.Apellidos)
                    
                    }).ToList();
                
                dAlumnosNotas.DataTextField = "Name";
                dAlumnosNotas.DataValueField = "Id";
                dAlumnosNotas.DataBind();
                // DataBind raises no SelectedIndexChanged, so the handler is called by hand to
                // load the courses of the first listed student.
                dAlumnosNotas_SelectedIndexChanged(null, null);
            }
        }

        protected void btnEliminarNota_Click(object sender, EventArgs e)
        {
            // Returns early unless Helpers.HaySeleccion accepts the grid and the stored list.
            if (!Helpers.HaySeleccion(GridViewEvaluarAlumno, notas)) return;
            try
            {
                // The id sent to the service is taken from the stored grade whose IdNota equals
                // the selected key.
                serviceWelroRix.EliminarNota(notas.Where(n => n.IdNota.CompareTo(new Guid((string)GridViewEvaluarAlumno.SelectedValue)) == 0).First().IdNota);

                ClearFields();
                // The search boxes are not touched by ClearFields, so the repeated search uses the
                // same criteria.
                btnBuscarNotas_Click(sender, e); // la lista vuelve a mostrar lo que hay

                Helpers.ShowMessage("Nota eliminada correctamente!");
            }
            catch (System.ServiceModel.FaultException<WelroRixDataException> fe)
            {
                Helpers.ShowMessage(fe.Reason.ToString());
            }
        }

        protected void btnModificarNota_Click(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewEvaluarAlumno, notas)) return;
            try
            {
                var nota = CrearNota();

                // CrearNota gives the object a fresh IdNota; the grade being changed is named by
                // the first argument, the selected key.
                serviceWelroRix.ModificarNota(new Guid((string)GridViewEvaluarAlumno.SelectedValue), nota);
                btnBuscarNotas_Click(sender, e); // la lista vuelve a mostrar lo que hay

                Helpers.ShowMessage("Nota modificada correctamente!");
            }
            catch (System.ServiceModel.FaultException<WelroRixDataException> fe)
            {
                Helpers.ShowMessage(fe.Reason.ToString());
            }
            catch (FormatException fe)
            {
                Helpers.ShowMessage("Datos no válidos - " + fe.Message);
            }
        }

        /// <summary>
        /// The grid is not searched again after adding, so the new grade shows only after the next
        /// search.
        /// </summary>
        protected void btnEvaluarAlumnoAñadir_Click(object sender, EventArgs e)
        {

            try
            {
                var nota = CrearNota();

                serviceWelroRix.AnadirNota(nota);

                Helpers.ShowMessage("Nota añadida correctamente!");
            }
            catch (System.ServiceModel.FaultException<WelroRixDataException> fe)
            {
                Helpers.ShowMessage(fe.Reason.ToString());
            }
            catch (FormatException fe)
            {
                Helpers.ShowMessage("Datos no válidos - " + fe.Message);
            }

        }

        protected void btnBuscarNotas_Click(object sender, EventArgs e)
        {
            try
            {
                // Seteo un valor por defecto por si no ingresa ninguna fecha,
                // en ese caso del dia actual
                var date = txtBuscarFechaNota.Text != string.Empty ? DateTime.Parse(txtBuscarFechaNota.Text) : DateTime.Now;

                // An empty course selection makes the Guid constructor throw FormatException,
                // which is handled together with bad date text.
                var curso = serviceWelroRix.ObtenerCurso(new Guid(dListCursoBusqueda.SelectedValue));

                // Setting the property writes the list to the session, so later postbacks can look
                // up rows by key.
                notas = serviceWelroRix.ObtenerNotas(txtBuscarAlumnoNota.Text, curso, date);
            }
            catch (FormatException fe)
            {
                Helpers.ShowMessage("Datos no válidos - " + fe.Message);
                return;
            }

            // Cargando tabla con los datos
            table.Clear();

            // Revision fills the EvaluacionFinal column, and the student's name and surname are
            // joined with one space.
            foreach (var n in notas)
                table.Rows.Add(n.IdNota, n.Curso.Nombre, n.Alumno.Nombre + " " + n.Alumno.Apellidos, n.NotaPuntuada, n.Fecha, n.Revision);

            // ClearFields empties the edit fields and selections, but not the search inputs.
            ClearFields();

            GridViewEvaluarAlumno.SelectedIndex = -1; // una búsqueda nueva no trae fila seleccionada
            GridViewEvaluarAlumno.DataSource = table;
            GridViewEvaluarAlumno.DataBind();
        }

        protected void GridViewEvaluarAlumno_SelectedIndexChanged(object sender, EventArgs e)
        {            
            if (!Helpers.HaySeleccion(GridViewEvaluarAlumno, notas)) return;
            // The selected key is matched against the grades stored by the last search.
            var nota = notas.Where(n => n.IdNota.CompareTo(new Guid((string)GridViewEvaluarAlumno.SelectedValue)) == 0).First();

            // Cargar los datos de las notas en los componentes de texto
            txtNota.Text = nota.NotaPuntuada.ToString();
            // The date is written with the current culture, and CrearNota reads it back with
            // DateTime.Parse in the same culture.
            txtFecha.Text = nota.Fecha.ToString();
            txtEvaluacionFinal.Text = nota.Revision;
            // y el alumno y el curso de la nota, que Modificar vuelve a guardar
            dAlumnosNotas.SelectedValue = nota.Alumno.NIF;
            // The course list has to be rebuilt for this student before the course is set, because
            // a DropDownList throws ArgumentOutOfRangeException for a SelectedValue that is not
            // among its items.
            dAlumnosNotas_SelectedIndexChanged(null, null);
            dNombreCurso.SelectedValue = nota.Curso.IdCurso.ToString();
        }

        protected void dAlumnosNotas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Al momento de cambiar de alumno seleccionado, volver a cargar
            // todos sus cursos matriculados
            var matricula = serviceWelroRix.ObtenerMatriculasPorNIF(dAlumnosNotas.SelectedValue);

            // Only courses on this student's enrolment are offered for the grade.
            var cursos = matricula.Cursos;

            dNombreCurso.DataSource = 
                        (from obj in cursos
                        select new {
                            Id = obj.IdCurso,
                            Name = string.Format("{0} ({1} - {2})", obj.Nombre, obj.Horario.DiaSemana, obj.Horario.HoraInicio.ToString())

                        }).ToList();


            dNombreCurso.DataTextField = "Name";
            dNombreCurso.DataValueField = "Id";
            dNombreCurso.DataBind();
        }

        private void ClearFields()
        {            
            // SelectedIndex -1 clears the selection of both drop-downs.
            dNombreCurso.SelectedIndex = -1;            
            dAlumnosNotas.SelectedIndex = -1;
            txtFecha.Text = string.Empty;
            txtEvaluacionFinal.Text = string.Empty;
            txtNota.Text = string.Empty;
        }

        /// <summary>
        /// Builds a grade from the edit fields. Bad text throws FormatException, which the callers
        /// catch: "7" in the grade box gives 7, while "7.5" throws. Two service calls fetch the
        /// selected student and course, and every call gets a new Guid.
        /// </summary>
        private Nota CrearNota()
        {           

            return new Nota
            {
                IdNota = Guid.NewGuid(),
                Fecha = DateTime.Parse(txtFecha.Text),
                NotaPuntuada = int.Parse(txtNota.Text),
                Revision = txtEvaluacionFinal.Text,
                Alumno = serviceWelroRix.ObtenerUsuarioPorId(dAlumnosNotas.SelectedValue),
                Curso = serviceWelroRix.ObtenerCurso(new Guid(dNombreCurso.SelectedValue))
            };
        }

        /// <summary>
        /// Closes the service client once the page has finished with it.
        /// </summary>
        protected void Page_Unload(object sender, EventArgs e)
        {
            Helpers.CerrarCliente(serviceWelroRix);
        }
    }
}
