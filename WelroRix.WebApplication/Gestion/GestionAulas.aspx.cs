/*
 * Web page for searching, adding, editing and deleting classrooms through the WCF client
 * ServicioWelroRixClient. A search stores its result list in session state and binds it to the
 * grid through a DataTable rebuilt on every request. Selecting a row copies that classroom into
 * the edit boxes, and edit or delete act on the selected row's key and then re-run the search.
 * Each request creates its own client, which Page_Unload closes. Service faults and bad number
 * input are shown as messages.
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
    public partial class GestionAulas : System.Web.UI.Page
    {
        private ServicioWelroRixClient serviceWelroRix = new ServicioWelroRixClient();
        /// <summary>
        /// Recreated on every request, so Page_Load must add the columns again before any rows go
        /// in.
        /// </summary>
        private DataTable table = new DataTable();

        // La última búsqueda, en la sesión de quien la hizo
        private List<Aula> aulas { get { return Session["aulas"] as List<Aula>; } set { Session["aulas"] = value; } }

        protected void Page_Load(object sender, EventArgs e)
        {
            table.Columns.Add("Id");
            table.Columns.Add("Nombre");
            table.Columns.Add("Capacidad");
            table.Columns.Add("Localizacion");
            // Columns added by name hold text, so the Id column holds the Guid as a string and the
            // handlers turn SelectedValue back into a Guid.
            GridViewGestionAulas.DataKeyNames = new string[] { "Id" };
        }
        //Añadimos Aula
        protected void btnGestAulasAñadir_Click(object sender, EventArgs e)
        {
            try
            {
                Aula aula = CrearAula();
                serviceWelroRix.AnadirAula(aula);
                ClearFields();
                Helpers.ShowMessage("Aula añadida correctamente!");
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
        //Modificamos Aula
        protected void btnModificarAula_Click(object sender, EventArgs e)
        {
            // When Helpers.HaySeleccion reports false, the handler returns without calling the
            // service.
            if (!Helpers.HaySeleccion(GridViewGestionAulas, aulas)) return;
            try
            {
                Aula aula = CrearAula();
                // The key comes from the selected grid row, not from the fresh IdAula that
                // CrearAula generates.
                serviceWelroRix.ModificarAula(new Guid((string)GridViewGestionAulas.SelectedValue), aula);
                ClearFields();
                btnBuscarAulas_Click(sender, e); // la lista vuelve a mostrar lo que hay
                Helpers.ShowMessage("Aula modificada correctamente!");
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
        //Eliminamos Aula
        protected void btnEliminarAula_Click(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewGestionAulas, aulas)) return;
            try
            {
                serviceWelroRix.EliminarAula(new Guid((string)GridViewGestionAulas.SelectedValue));
                ClearFields();
                btnBuscarAulas_Click(sender, e); // la lista vuelve a mostrar lo que hay
                Helpers.ShowMessage("Aula eliminada correctamente!");
            }
            catch (FaultException<WelroRixDataException> ex)
            {
                Helpers.ShowMessage(ex.Reason.ToString());
            }
        }

        protected void GridViewGestionAulas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewGestionAulas, aulas)) return;
            // The row's Guid is matched against the session list, so that list must still hold the
            // classroom shown in the grid; First throws otherwise.
            Aula aula = aulas.Where(a => a.IdAula.CompareTo(new Guid((string)GridViewGestionAulas.SelectedValue)) == 0).First();
            txtNombreAula.Text = aula.Nombre;
            txtCapacidadAula.Text = aula.Capacidad.ToString();
            txtLocalizacionAula.Text = aula.Localizacion;
        }
        //Buscar Aula
        protected void btnBuscarAulas_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty box sends capacity 0; text such as "abc" throws FormatException, which
                // is handled below before the session list is replaced.
                int capacidad = txtBuscarCapacidadAula.Text != string.Empty ? Int32.Parse(txtBuscarCapacidadAula.Text) : 0;

                // The result goes to session state because the page object is new on each
                // postback; the selection and edit handlers look rows up there.
                aulas = serviceWelroRix.ObtenerAulas(txtBuscarNombreAula.Text, capacidad, txtBuscarLocalizacionAula.Text);
            }
            catch (FormatException ex)
            {
                Helpers.ShowMessage("Datos no válidos - " + ex.Message);
                return;
            }

            table.Clear();
            foreach (var aula in aulas)
                table.Rows.Add(aula.IdAula, aula.Nombre, aula.Capacidad, aula.Localizacion);

            ClearFields();
            GridViewGestionAulas.SelectedIndex = -1; // una búsqueda nueva no trae fila seleccionada
            GridViewGestionAulas.DataSource = table;
            GridViewGestionAulas.DataBind();
        }

        private void ClearFields()
        {
            txtNombreAula.Text = string.Empty;
            txtCapacidadAula.Text = string.Empty;
            txtLocalizacionAula.Text = string.Empty;
        }

        private Aula CrearAula()
        {
            // Int32.Parse on the capacity box throws FormatException for empty or non-numeric
            // text, which the add and modify handlers catch.
            return new Aula()
            {
                IdAula = Guid.NewGuid(),
                Nombre = txtNombreAula.Text,
                Capacidad = Int32.Parse(txtCapacidadAula.Text),
                Localizacion = txtLocalizacionAula.Text
            };
        }

        protected void Page_Unload(object sender, EventArgs e)
        {
            // Runs at the end of every request, since each page instance owns its own client.
            Helpers.CerrarCliente(serviceWelroRix);
        }
    }
}
