/*
 * Lists every alumno, every profesor, every course or every enrolment from the service, depending
 * on which radio button is checked when the search button is pressed. Page_Load runs on each
 * request before the button handler and gives the three DataTables their columns, because the page
 * object and its fields are built anew for each request. The button handler fills the matching
 * table, binds it to its grid and leaves only that grid's panel visible, while the radio handlers
 * only switch panels. One service client serves the whole request and Page_Unload closes it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WelroRix.WebApplication.ServiceWelroRix;
using System.Data;

namespace WelroRix.WebApplication.Consultas
{
    public partial class ConsultaListados : System.Web.UI.Page
    {
        /// <summary>
        /// Created with the page, so each request opens its own client, which Page_Unload closes or
        /// aborts.
        /// </summary>
        ServicioWelroRixClient welroRix = new ServicioWelroRixClient();
        DataTable tablePersona = new DataTable();
        DataTable tableMatriculas = new DataTable();
        DataTable tableCursos = new DataTable();
        List<Persona> personas;
        List<Matricula> matriculas;
        List<Curso> cursos;

        /// <summary>
        /// The column names here are the ones the grids bind and the ones DataKeyNames refers to;
        /// the rows added later must give their values in this same column order.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            tablePersona.Columns.Add("Nombre");
            tablePersona.Columns.Add("Apellidos");
            tablePersona.Columns.Add("NIF");
            tablePersona.Columns.Add("Email");
            tablePersona.Columns.Add("Telefono");
            GridViewListadosPersonas.DataKeyNames = new string[] { "NIF" };

            tableCursos.Columns.Add("id");
            tableCursos.Columns.Add("Nombre");
            tableCursos.Columns.Add("Descripcion");
            tableCursos.Columns.Add("InicioCurso");
            tableCursos.Columns.Add("Plazas");
            GridViewListadosCursos.DataKeyNames = new string[] { "id" };

            tableMatriculas.Columns.Add("id");
            tableMatriculas.Columns.Add("Alumno");
            GridViewListadoMatriculas.DataKeyNames = new string[] { "id" };
        }



        protected void btnConsultarListados_Click(object sender, EventArgs e)
        {


            // The four checks are separate ifs, so with none checked nothing is fetched and the
            // panels keep their current visibility.
            if (rdbAlumno.Checked)
            {
                // Alumnos and profesores share tablePersona and GridViewListadosPersonas; only the
                // TipoUsuario passed to the service differs.
                personas = welroRix.ObtenerTodosUsuarios(TipoUsuario.Alumno);
                tablePersona.Clear();
                foreach (var item in personas)
                    tablePersona.Rows.Add(item.Nombre, item.Apellidos, item.NIF, item.Email, item.Telefono);
                GridViewListadosPersonas.DataSource = tablePersona;
                GridViewListadosPersonas.DataBind();

                PanelPersonas.Visible = true;
                PanelCursos.Visible = false;
                PanelListadosMatriculas.Visible = false;
            }
            if (rdbProfesor.Checked)
            {
                personas = welroRix.ObtenerTodosUsuarios(TipoUsuario.Profesor);
                tablePersona.Clear();
                foreach (var item in personas)
                    tablePersona.Rows.Add(item.Nombre, item.Apellidos, item.NIF, item.Email, item.Telefono);
                GridViewListadosPersonas.DataSource = tablePersona;
                GridViewListadosPersonas.DataBind();

                PanelPersonas.Visible = true;
                PanelCursos.Visible = false;
                PanelListadosMatriculas.Visible = false;
            }
            if (rdbCurso.Checked)
            {
                cursos = welroRix.ObtenerTodosCursos();
                // Values go in by position, so IdCurso lands in "id" and Plaza in "Plazas".
                foreach (var item in cursos)
                    tableCursos.Rows.Add(item.IdCurso, item.Nombre, item.Descripcion, item.InicioCurso, item.Plaza);
                GridViewListadosCursos.DataSource = tableCursos;
                GridViewListadosCursos.DataBind();

                PanelPersonas.Visible = false;
                PanelCursos.Visible = true;
                PanelListadosMatriculas.Visible = false;
            }
            if (rdbMatricula.Checked)
            {
                 matriculas = welroRix.ObtenerTodasMatriculas();
                 tableMatriculas.Clear();
                 // The "Alumno" column holds the student's name and surname joined by one space.
                 foreach (var item in matriculas)
                     tableMatriculas.Rows.Add(item.IdMatricula, item.Alumno.Nombre + " " + item.Alumno.Apellidos);
                 GridViewListadoMatriculas.DataSource = tableMatriculas;
                 GridViewListadoMatriculas.DataBind();

                 PanelPersonas.Visible = false;
                 PanelCursos.Visible = false;
                 PanelListadosMatriculas.Visible = true;
            }

        }

        /// <summary>
        /// Each CheckedChanged handler shows the panel that matches its button without loading
        /// data; the grid inside stays as it is until the search button fetches a list.
        /// </summary>
        protected void rdbAlumno_CheckedChanged(object sender, EventArgs e)
        {
            PanelPersonas.Visible = true;
            PanelCursos.Visible = false;
            PanelListadosMatriculas.Visible = false;
        }

        protected void rdbProfesor_CheckedChanged(object sender, EventArgs e)
        {
            PanelPersonas.Visible = true;
            PanelCursos.Visible = false;
            PanelListadosMatriculas.Visible = false;
        }

        protected void rdbCurso_CheckedChanged(object sender, EventArgs e)
        {
            PanelPersonas.Visible = false;
            PanelCursos.Visible = true;
            PanelListadosMatriculas.Visible = false;
        }

        protected void rdbMatricula_CheckedChanged(object sender, EventArgs e)
        {
            PanelPersonas.Visible = false;
            PanelCursos.Visible = false;
            PanelListadosMatriculas.Visible = true;
        }

        /// <summary>
        /// Runs at the end of every request, including those where no list was fetched.
        /// </summary>
        protected void Page_Unload(object sender, EventArgs e)
        {
            Helpers.CerrarCliente(welroRix);
        }
    }
}
