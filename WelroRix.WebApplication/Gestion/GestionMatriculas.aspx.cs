/*
 * Searches, shows, adds, edits and deletes enrolments, each tying one alumno to a set of courses.
 * A search by the text in txtBuscarAlumnoMatricula stores the enrolments in the session and binds
 * their ids and student names to the grid; selecting a row sets the alumno list and ticks that
 * enrolment's courses. Add and Modify send an enrolment built from the current choices, Delete
 * sends the selected key, and Modify and Delete then rerun the search. Page_Load sets the table's
 * columns on each request and fills both lists only on the first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WelroRix.WebApplication.ServiceWelroRix;
using System.Data;
using System.ServiceModel;

namespace WelroRix.WebApplication
{
    public partial class GestionMatriculas : System.Web.UI.Page
    {
        ServicioWelroRixClient serviceWelroRix = new ServicioWelroRixClient();
        DataTable table = new DataTable();
        // La última búsqueda, en la sesión de quien la hizo
        List<Matricula> matriculas { get { return Session["matriculas"] as List<Matricula>; } set { Session["matriculas"] = value; } }

        protected void Page_Load(object sender, EventArgs e)
        {
            table.Columns.Add("Id");
            table.Columns.Add("Alumno");

            GridViewGestionMatriculas.DataKeyNames = new string[] { "Id" };

            // Course boxes carry IdCurso as their value and alumno items the NIF; CrearMatricula
            // and the selection handler read them back that way.
            if (!IsPostBack)
            {
                var cursos = serviceWelroRix.ObtenerTodosCursos();
                this.CheckBoxListCursos.DataSource = cursos.Select(obj => new { Id = obj.IdCurso, Name = string.Format("{0} ({1} - {2})", obj.Nombre, obj.Horario.DiaSemana, obj.Horario.HoraInicio.ToString()) }).ToList();
                this.CheckBoxListCursos.DataTextField = "Name";
                this.CheckBoxListCursos.DataValueField = "Id";
                this.CheckBoxListCursos.DataBind();

                var alumnos = serviceWelroRix.ObtenerTodosUsuarios(TipoUsuario.Alumno);
                this.dListAlumnoMatricula.DataSource = alumnos.Select(obj => new { Id = obj.NIF, Name = string.Format("{0} {1} ({2})", obj.Nombre, obj.Apellidos, obj.NIF) }).ToList();
                this.dListAlumnoMatricula.DataTextField = "Name";
                this.dListAlumnoMatricula.DataValueField = "Id";
                this.dListAlumnoMatricula.DataBind();
            }
        }

        /// <summary>
        /// Unlike Modify and Delete, adding needs no selected row and does not rerun the search, so
        /// the grid keeps showing the list as it was.
        /// </summary>
        protected void btnGestMatriculasAñadir_Click(object sender, EventArgs e)
        {
            try
            {
                var matricula = CrearMatricula();
                serviceWelroRix.AnadirMatricula(matricula);
                Helpers.ShowMessage("Matricula añadida correctamente!");
            }
            catch (FaultException<WelroRixDataException> ex)
            {
                Helpers.ShowMessage(ex.Reason.ToString());
            }
        }

        protected void btnModificarMatricula_Click(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewGestionMatriculas, matriculas)) return;
            try
            {
                var matricula = CrearMatricula();
                // The enrolment to change is named by the selected key, passed apart from the data
                // CrearMatricula builds.
                serviceWelroRix.ModificarMatricula(new Guid((String)GridViewGestionMatriculas.SelectedValue), matricula);
                btnBuscarMatriculas_Click(sender, e); // la lista vuelve a mostrar lo que hay
                Helpers.ShowMessage("Matrícula modificada correctamente!");
            }
            catch (FaultException<WelroRixDataException> ex)
            {
                Helpers.ShowMessage(ex.Reason.ToString());
            }
        }

        protected void btnEliminarMatricula_Click(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewGestionMatriculas, matriculas)) return;
            try
            {
                // The Guid sent is the IdMatricula of the stored enrolment whose id matches the
                // selected key; First throws if none does.
                serviceWelroRix.EliminarMatricula(matriculas.Where(m => m.IdMatricula.CompareTo(new Guid((String)GridViewGestionMatriculas.SelectedValue)) == 0).First().IdMatricula);
                ClearFields();
                btnBuscarMatriculas_Click(sender, e); // la lista vuelve a mostrar lo que hay
                Helpers.ShowMessage("Matrícula elilminada correctamente!");
            }
            catch (FaultException<WelroRixDataException> ex)
            {
                Helpers.ShowMessage(ex.Reason.ToString());
            }
        }

        protected void GridViewGestionMatriculas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewGestionMatriculas, matriculas)) return;
            // Boxes ticked for an earlier selection are cleared first, since the loop below only
            // ever ticks.
            ClearFields();

            var matricula = matriculas.Where(m => m.IdMatricula.CompareTo(new Guid((String)GridViewGestionMatriculas.SelectedValue)) == 0).First();

            dListAlumnoMatricula.SelectedValue = matricula.Alumno.NIF;

            // Each box is compared with every course of the enrolment; for example, 5 boxes and 2
            // courses make 10 Guid comparisons.
            foreach (ListItem element in this.CheckBoxListCursos.Items)
            {
                foreach (Curso curso in matricula.Cursos)
                {
                    if (curso.IdCurso.CompareTo(new Guid(element.Value)) == 0)
                        element.Selected = true;
                }
            }
        }

        protected void btnBuscarMatriculas_Click(object sender, EventArgs e)
        {
            // Each search replaces the session list, so later selections are looked up in these
            // results.
            matriculas = serviceWelroRix.ObtenerMatriculas(txtBuscarAlumnoMatricula.Text);
            table.Clear();
            foreach (var matricula in matriculas)
                table.Rows.Add(matricula.IdMatricula, matricula.Alumno.Nombre + " " + matricula.Alumno.Apellidos);
            
            ClearFields();

            this.GridViewGestionMatriculas.SelectedIndex = -1; // una búsqueda nueva no trae fila seleccionada
            this.GridViewGestionMatriculas.DataSource = table;
            this.GridViewGestionMatriculas.DataBind();
        }

        private void ClearFields()
        {
            // Setting SelectedIndex to -1 drops the alumno choice, and the courses are unticked
            // one by one.
            dListAlumnoMatricula.SelectedIndex = -1;
            foreach (ListItem item in CheckBoxListCursos.Items)
            {
                item.Selected = false;
            }
        }

        /// <summary>
        /// One ObtenerCurso call is made per ticked box, plus one call for the alumno; with no box
        /// ticked, Cursos is an empty list.
        /// </summary>
        private Matricula CrearMatricula()
        {
            Matricula matricula = new Matricula();

            matricula.IdMatricula = Guid.NewGuid();
            matricula.Alumno = serviceWelroRix.ObtenerUsuarioPorId(this.dListAlumnoMatricula.SelectedValue);
            matricula.Cursos = new List<Curso>();
            foreach (ListItem item in CheckBoxListCursos.Items)
            {
                if (item.Selected)
                    matricula.Cursos.Add(serviceWelroRix.ObtenerCurso(new Guid(item.Value)));
            }
            return matricula;
        }

        /// <summary>
        /// Runs once per request, after every handler, including the nested search that Modify and
        /// Delete trigger.
        /// </summary>
        protected void Page_Unload(object sender, EventArgs e)
        {
            Helpers.CerrarCliente(serviceWelroRix);
        }
    }
}
