/*
 * Code-behind for a page that manages schedules (Horario) through the WCF service client. A search
 * stores the service's result list in the session and copies it into a DataTable bound to the
 * grid. Selecting a grid row fills the edit fields from that stored list. The add, modify and
 * delete buttons send the edit fields or the selected id to the service, and modify and delete
 * then re-run the search. Modify, delete and selection find the selected Horario in the session
 * list, so they rely on an earlier search having filled it.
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
    public partial class GestionHorarios : System.Web.UI.Page
    {
        
        /// <summary>
        /// Each page instance gets its own client, which Page_Unload closes at the end of the
        /// request.
        /// </summary>
        private ServicioWelroRixClient serviceWelroRix = new ServicioWelroRixClient();
        /// <summary>
        /// The table is built anew on every request, so it only holds rows when a search runs in
        /// that same request.
        /// </summary>
        private DataTable table = new DataTable();

        // La última búsqueda, en la sesión de quien la hizo
        private List<Horario> horarios { get { return Session["horarios"] as List<Horario>; } set { Session["horarios"] = value; } }
        
       
        protected void Page_Load(object sender, EventArgs e)
        {
            // The column order must match the order of values passed to table.Rows.Add in the
            // search handler.
            table.Columns.Add("Id");
            table.Columns.Add("HoraInicio");
            table.Columns.Add("HoraFin");
            table.Columns.Add("DiaSemana");
            table.Columns.Add("Aula");
            // With Id as the data key, SelectedValue is the selected row's IdHorario as a string,
            // which the handlers turn back into a Guid.
            GridViewGestionHorarios.DataKeyNames = new string[]{"Id"};
            if (!IsPostBack)
            {
                //Llenamos la dropDownList con todos los Aula disponibles
                var aulas = serviceWelroRix.ObtenerTodasAulas();
                dlistAulas.DataSource = aulas;
                // Only the text field is set, so each item's value is also the Nombre, and
                // CrearHorario matches the Aula by that value.
                dlistAulas.DataTextField = "Nombre";
                dlistAulas.DataBind();
                
            }
        }
        //Añadimos Horario
        protected void btnGestHorariosAñadir_Click(object sender, EventArgs e)
        {
            try
            {
                // CrearHorario throws FormatException when a time box holds text such as "abc",
                // and that is handled by the second catch.
                Horario h = CrearHorario();
                serviceWelroRix.AnadirHorario(h);
                ClearFields();
                Helpers.ShowMessage("Horario añadido correctamente!");
            }
            catch (System.ServiceModel.FaultException<WelroRixDataException> ex)
            {
                Helpers.ShowMessage(ex.Reason.ToString());
            }
            catch (FormatException ex)
            {
                Helpers.ShowMessage("Datos no válidos - " + ex.Message);
            }
        }
        //Modificamos Horario
        protected void btnModificarHorario_Click(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewGestionHorarios, horarios)) return;
            try
            {
                Horario horario = CrearHorario();
                // CrearHorario gives the new object a fresh Guid, but the service is told which
                // record to change by the selected row's id.
                serviceWelroRix.ModificarHorario(new Guid((string)GridViewGestionHorarios.SelectedValue), horario);
                // Re-running the search also clears the edit fields and the grid selection.
                btnBuscarHorarios_Click(sender, e); // la lista vuelve a mostrar lo que hay
                Helpers.ShowMessage("Horario modificado correctamente!");
            }
            catch (System.ServiceModel.FaultException<WelroRixDataException> ex)
            {
                Helpers.ShowMessage(ex.Reason.ToString());
            }
            catch (FormatException ex)
            {
                Helpers.ShowMessage("Datos no válidos - " + ex.Message);
            }
        }
        //Eliminamos Horario
        protected void btnEliminarHorario_Click(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewGestionHorarios, horarios)) return;
            
            try
            {
                
                // The id passed is the one stored in the session list for the selected row, and
                // First throws if the list has no match.
                serviceWelroRix.EliminarHorario(horarios.Where(h => h.IdHorario.CompareTo(new Guid((string)GridViewGestionHorarios.SelectedValue)) == 0).First().IdHorario);
                ClearFields();
                btnBuscarHorarios_Click(sender, e); // la lista vuelve a mostrar lo que hay
                Helpers.ShowMessage("Horario eliminado correctamente!");
            }
            catch (System.ServiceModel.FaultException<WelroRixDataException> ex)
            {
                Helpers.ShowMessage(ex.Reason.ToString());
            }
        }
        protected void GridViewGestionHorarios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewGestionHorarios, horarios)) return;
           

            Horario horario = horarios.Where(h => h.IdHorario.CompareTo(new Guid((string)GridViewGestionHorarios.SelectedValue)) == 0).First();
            txthoraInicio.Text = horario.HoraInicio.ToString();
            txthoraFin.Text = horario.HoraFin.ToString();
            txtDiaSemana.Text = horario.DiaSemana;
            // The Aula is matched by its name text, so if no item has that name the previous
            // selection is kept.
            ListItem aulaItem = dlistAulas.Items.FindByText(horario.Aula.Nombre);
            if (aulaItem != null)
            {
                dlistAulas.ClearSelection();
                aulaItem.Selected = true;
            }
        }
        //Buscar Horario
        protected void btnBuscarHorarios_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box becomes a zero TimeSpan, while "08:30" parses to 8 hours 30
                // minutes.
                TimeSpan horaInicio= txtBuscarInicioHorario.Text != string.Empty ? TimeSpan.Parse(txtBuscarInicioHorario.Text) : new TimeSpan();

                // The result is kept in the session so that later postbacks can find the selected
                // row by its id.
                horarios = serviceWelroRix.ObtenerHorarios(horaInicio, TxtBuscarDiaSemanaHorario.Text);
            }
            catch (FormatException ex)
            {
                Helpers.ShowMessage("Datos no válidos - " + ex.Message);
                return;
            }

            table.Clear();
            foreach (var horario in horarios)
                table.Rows.Add(horario.IdHorario, horario.HoraInicio, horario.HoraFin, horario.DiaSemana, horario.Aula.Nombre);

            ClearFields();
            GridViewGestionHorarios.SelectedIndex = -1; // una búsqueda nueva no trae fila seleccionada
            GridViewGestionHorarios.DataSource = table;
            GridViewGestionHorarios.DataBind();
        }

        private void ClearFields()
        {
            txthoraInicio.Text = string.Empty;
            txthoraFin.Text = string.Empty;
            txtDiaSemana.Text = string.Empty;
        }
        
        private Horario CrearHorario()
        {
           // Each call makes a new Guid and fetches all Aulas again, then takes the first whose
           // Nombre equals the dropdown value. First throws if none matches.
           return new Horario()
            {
                IdHorario = Guid.NewGuid(),
                HoraInicio = TimeSpan.Parse(txthoraInicio.Text),
                HoraFin = TimeSpan.Parse(txthoraFin.Text),
                DiaSemana = txtDiaSemana.Text,
                Aula = serviceWelroRix.ObtenerTodasAulas().First(x => x.Nombre == dlistAulas.SelectedValue)
            };
            
        }

        protected void Page_Unload(object sender, EventArgs e)
        {
            Helpers.CerrarCliente(serviceWelroRix);
        }


    }
}
