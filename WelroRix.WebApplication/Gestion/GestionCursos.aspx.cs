/*
 * Searches, shows, adds, edits and deletes courses through the service. A search stores its result
 * in the session and binds a DataTable built from it to the grid; selecting a row copies that
 * course into the edit fields and the two drop-down lists. Add builds a course from those fields,
 * Modify and Delete act on the grid's selected key, and both then rerun the search so the grid and
 * the stored list show the change. Page_Load rebuilds the table's columns on each request and
 * fills the profesor and horario lists only on the first one.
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
    public partial class GestionCursos : System.Web.UI.Page
    {
        /// <summary>
        /// Both are rebuilt with each request, which is why the searched courses are kept in the
        /// session rather than in a field.
        /// </summary>
        ServicioWelroRixClient serviceWelroRix = new ServicioWelroRixClient();
        DataTable table = new DataTable();
        // La última búsqueda, en la sesión de quien la hizo
        List<Curso> cursos { get { return Session["cursos"] as List<Curso>; } set { Session["cursos"] = value; } }

        protected void Page_Load(object sender, EventArgs e)
        {
            table.Columns.Add("Id");
            table.Columns.Add("Nombre");
            table.Columns.Add("Profesor");
            table.Columns.Add("Aula");
            table.Columns.Add("Horario");
            table.Columns.Add("InicioCurso");
            table.Columns.Add("FinCurso");
            table.Columns.Add("Plazas");

            GridViewCursos.DataKeyNames = new string[] { "Id" };

            // Filled only on the first request; postbacks keep the items the lists already hold.
            if (!IsPostBack)
            {
                var horarios = serviceWelroRix.ObtenerTodasHorarios();
                this.dListHorariosCurso.DataSource = horarios.Select(obj =>
                    new { Id = obj.IdHorario, Name = string.Format("{0} {1} ({2})", obj.DiaSemana, obj.HoraInicio, obj.Aula.Nombre) }).ToList();
                this.dListHorariosCurso.DataValueField = "Id";
                this.dListHorariosCurso.DataTextField = "Name";
                this.dListHorariosCurso.DataBind();

                // Each profesor's value is the NIF, which CrearCurso later passes back to
                // ObtenerUsuarioPorId.
                var profesores = serviceWelroRix.ObtenerTodosUsuarios(TipoUsuario.Profesor);
                this.dlistProfesores.DataSource = profesores.Select(obj =>
                        new { Id = obj.NIF, Name = string.Format("{0} {1}", obj.Nombre, obj.Apellidos) }).ToList();
                this.dlistProfesores.DataValueField = "Id";
                this.dlistProfesores.DataTextField = "Name";
                this.dlistProfesores.DataBind();
            }
        }

        protected void GridViewCursos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewCursos, cursos)) return;
            // The grid key is the "Id" column text, so it is parsed back to a Guid and matched
            // against the stored courses; First throws if no stored course has it.
            var curso = cursos.Where(c => c.IdCurso.CompareTo(new Guid((String)GridViewCursos.SelectedValue)) == 0).First();
            txtNumPlazasCurso.Text = curso.Plaza.ToString();
            txtNombreCurso.Text = curso.Nombre;
            txtInicioCurso.Text = curso.InicioCurso.ToString();
            txtFinCurso.Text = curso.FinCurso.ToString();
            txtDescripcionCurso.Text = curso.Descripcion;
            // y su profesor y su horario, que Modificar vuelve a guardar
            dlistProfesores.SelectedValue = curso.Profesor.NIF;
            // The horario is selected by the Guid's string form, the same form the list values
            // were bound with.
            dListHorariosCurso.SelectedValue = curso.Horario.IdHorario.ToString();
        }

        protected void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty date box searches from the current moment and an empty seats box passes
                // 0.
                DateTime fechaCurso = txtBuscarInicioCurso.Text != string.Empty ? DateTime.Parse(txtBuscarInicioCurso.Text) : DateTime.Now;
                int numPlazasCurso = txtBuscarNumeroPlazasCurso.Text != string.Empty ? Int32.Parse(txtBuscarNumeroPlazasCurso.Text) : 0;

                // The session list is replaced only when parsing and the call succeed; a
                // FormatException keeps the previous search.
                cursos = serviceWelroRix.ObtenerCursos(txtBuscarNombreCurso.Text, fechaCurso, numPlazasCurso);
            }
            catch (FormatException ex)
            {
                Helpers.ShowMessage("Datos no válidos - " + ex.Message);
                return;
            }
            table.Clear();
            // Columns are filled by position: "Horario" gets the day of the week and "Aula" the
            // classroom of that horario.
            foreach (var curso in cursos)
                table.Rows.Add(curso.IdCurso, curso.Nombre, curso.Profesor.Nombre + " " + curso.Profesor.Apellidos, curso.Horario.Aula.Nombre,
                    curso.Horario.DiaSemana, curso.InicioCurso.ToShortDateString(), curso.FinCurso.ToShortDateString(), curso.Plaza);

            // Clearing the edit fields keeps them from describing a course that may not be in the
            // new list.
            ClearFields();
            this.GridViewCursos.SelectedIndex = -1; // una búsqueda nueva no trae fila seleccionada
            this.GridViewCursos.DataSource = table;
            this.GridViewCursos.DataBind();
        }

        protected void btnGestCursosAñadir_Click(object sender, EventArgs e)
        {
            try
            {
                // CrearCurso throws FormatException on a bad date or number before anything is
                // sent.
                Curso curso = CrearCurso();
                serviceWelroRix.AnadirCurso(curso);
                ClearFields();
                Helpers.ShowMessage("Curso añadido correctamente!");
            }
            catch (FaultException<WelroRixDataException> ex)
            {
                // Service-side data errors arrive as a typed fault whose Reason text is shown as
                // is.
                Helpers.ShowMessage(ex.Reason.ToString());
            }
            catch (FormatException ex)
            {
                Helpers.ShowMessage("Datos no válidos - " + ex.Message);
            }
        }

        protected void btnModificarCurso_Click(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewCursos, cursos)) return;
            try
            {
                Curso curso = CrearCurso();
                // The course to change is named by the selected key, passed apart from the new
                // data built by CrearCurso.
                serviceWelroRix.ModificarCurso(new Guid((String)GridViewCursos.SelectedValue), curso);
                ClearFields();
                btnBuscar_Click(sender, e); // la lista vuelve a mostrar lo que hay
                Helpers.ShowMessage("Curso modificado correctamente!");
            }
            catch (FaultException<WelroRixDataException> ex)
            {
                Helpers.ShowMessage(ex.Reason.ToString());
            }
            catch (FormatException ex)
            {
                Helpers.ShowMessage("Datos no válidos - " + ex.Message);
            }
        }

        protected void btnEliminarCurso_Click(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewCursos, cursos)) return;
            try
            {
                // The Guid sent is the stored course's IdCurso, found the same way as in the
                // selection handler.
                serviceWelroRix.EliminarCurso(cursos.Where(c => c.IdCurso.CompareTo(new Guid((String)GridViewCursos.SelectedValue)) == 0).First().IdCurso);
                ClearFields();
                btnBuscar_Click(sender, e); // la lista vuelve a mostrar lo que hay
                Helpers.ShowMessage("Curso eliminado correctamente!");
            }
            catch (FaultException<WelroRixDataException> ex)
            {
                Helpers.ShowMessage(ex.Reason.ToString());
            }
        }

        /// <summary>
        /// Only the text boxes are emptied; both drop-down lists keep their current choice.
        /// </summary>
        private void ClearFields()
        {
            txtDescripcionCurso.Text = string.Empty;
            txtFinCurso.Text = string.Empty;
            txtInicioCurso.Text = string.Empty;
            txtNombreCurso.Text = string.Empty;
            txtNumPlazasCurso.Text = string.Empty;
        }

        /// <summary>
        /// Each call makes two extra service requests, one for the profesor by NIF and one for the
        /// horario by Guid; IdCurso is always a fresh Guid.
        /// </summary>
        private Curso CrearCurso()
        {
            Curso curso = new Curso()
            {
                IdCurso = Guid.NewGuid(),
                Nombre = this.txtNombreCurso.Text,
                InicioCurso = DateTime.Parse(this.txtInicioCurso.Text),
                FinCurso = DateTime.Parse(this.txtFinCurso.Text),
                Plaza = Int32.Parse(this.txtNumPlazasCurso.Text),
                Descripcion = this.txtDescripcionCurso.Text,
                Profesor = serviceWelroRix.ObtenerUsuarioPorId(this.dlistProfesores.SelectedValue),
                Horario = serviceWelroRix.ObtenerHorarioPorId(new Guid(this.dListHorariosCurso.SelectedValue))
            };
            return curso;
        }

        protected void Page_Unload(object sender, EventArgs e)
        {
            Helpers.CerrarCliente(serviceWelroRix);
        }
    }
}
