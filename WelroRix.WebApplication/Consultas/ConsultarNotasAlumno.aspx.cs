/*
 * Lists the marks of a course picked from a drop-down list. Page_Load gives the DataTable its
 * columns on every request and fills the course list only on the first one. The search button
 * turns the chosen value into a Guid, asks the service for that course's marks and binds them to
 * the grid. The client opened with the page is closed in Page_Unload.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WelroRix.WebApplication.ServiceWelroRix;
using System.Data;

namespace WelroRix.WebApplication.Consultas
{
    public partial class ConsultarNotasAlumno : System.Web.UI.Page
    {
        ServicioWelroRixClient serviceWelroRix = new ServicioWelroRixClient();
        DataTable table = new DataTable();
        List<Nota> notas;

        protected void Page_Load(object sender, EventArgs e)
        {
            table.Columns.Add("id");
            table.Columns.Add("Curso");
            table.Columns.Add("NotaPuntuada");
            table.Columns.Add("Fecha");
            table.Columns.Add("Revision");

            GridViewListadoNotasAlumno.DataKeyNames = new string[] { "Id" };

            if (!IsPostBack)
            {
                var cursos = serviceWelroRix.ObtenerTodosCursos();
                // Each item's text is the course name plus the day and start time of its Horario,
                // as "Nombre (DiaSemana - HoraInicio)", and its value is IdCurso.
                this.cmbCursos.DataSource = cursos.Select(obj => new { Id = obj.IdCurso, Name = string.Format("{0} ({1} - {2})", obj.Nombre, obj.Horario.DiaSemana, obj.Horario.HoraInicio.ToString()) }).ToList();
                this.cmbCursos.DataTextField = "Name";
                this.cmbCursos.DataValueField = "Id";
                this.cmbCursos.DataBind();
            }
        }

        protected void btnBuscar_Click(object sender, EventArgs e)
        {
            // new Guid throws FormatException on an empty or malformed value; the alert then
            // replaces the grid refresh and the handler returns.
            try
            {
                // Sin cursos no hay ninguno elegido
                notas = serviceWelroRix.ListadoNotas(new Guid(cmbCursos.SelectedValue));
            }
            catch (FormatException ex)
            {
                Helpers.ShowMessage("Datos no válidos - " + ex.Message);
                return;
            }
            table.Clear();
            foreach (var nota in notas)
                table.Rows.Add(nota.IdNota, nota.Curso.Nombre, nota.NotaPuntuada, nota.Fecha, nota.Revision);

            this.GridViewListadoNotasAlumno.DataSource = table;
            this.GridViewListadoNotasAlumno.DataBind();
        }

        protected void Page_Unload(object sender, EventArgs e)
        {
            // Closing happens once per request, after any search has run.
            Helpers.CerrarCliente(serviceWelroRix);
        }
    }
}
