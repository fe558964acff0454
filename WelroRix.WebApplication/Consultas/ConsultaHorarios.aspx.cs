/*
 * Shows the schedule of one chosen course. The first load fills a course drop-down from the
 * service, with each entry labelled by name, weekday and start time and valued by the course id.
 * The search button fetches that course's single schedule and binds it to the grid as a one-row
 * table. The DataTable and its columns are built again on every request because the page object is
 * new each time, and the service client is closed on unload.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WelroRix.WebApplication.ServiceWelroRix;
using System.Data;

namespace WelroRix.WebApplication.Consultas
{
    public partial class ConsultaHorarios : System.Web.UI.Page
    {

        private ServicioWelroRixClient serviceWelroRix = new ServicioWelroRixClient();
        private DataTable table = new DataTable();

        protected void Page_Load(object sender, EventArgs e)
        {
            table.Columns.Add("Id");            
            table.Columns.Add("Aula");            
            table.Columns.Add("HoraInicio");
            table.Columns.Add("DiaSemana");

            
            // The grid keys its rows by the Id column, so the key of a selected row is the
            // schedule id.
            GridViewConsultarHorarios.DataKeyNames = new string[] { "Id" };

            if (!IsPostBack)
            {
                var cursos = serviceWelroRix.ObtenerTodosCursos();

                cmbCurso.DataSource = (from obj in cursos
                                        select new
                                        {
                                            Id = obj.IdCurso,
                                            Name = string.Format("{0} ({1} - {2})", obj.Nombre, obj.Horario.DiaSemana, obj.Horario.HoraInicio.ToString())

                                        }).ToList();

                cmbCurso.DataTextField = "Name";
                cmbCurso.DataValueField = "Id";
                cmbCurso.DataBind();
            }
        }

        protected void btnBuscarHorarios_Click(object sender, EventArgs e)
        {
            Horario horario;
            try
            {
                // Sin cursos no hay ninguno elegido
                horario = serviceWelroRix.ListadoHorarios(new Guid(cmbCurso.SelectedValue));
            }
            catch (FormatException ex)
            {
                // An empty or malformed selected value makes the Guid constructor throw; the
                // message is shown and the grid is not rebound.
                Helpers.ShowMessage("Datos no válidos - " + ex.Message);
                return;
            }

            table.Clear();

            table.Rows.Add(horario.IdHorario, horario.Aula.Nombre, horario.HoraInicio,
                            horario.DiaSemana);

            GridViewConsultarHorarios.DataSource = table;
            GridViewConsultarHorarios.DataBind();
        }

        protected void Page_Unload(object sender, EventArgs e)
        {
            Helpers.CerrarCliente(serviceWelroRix);
        }
    }
}
