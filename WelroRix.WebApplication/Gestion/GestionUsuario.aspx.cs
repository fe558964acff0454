/*
 * Web page for searching, adding, editing and deleting users through the WCF client
 * ServicioWelroRixClient. Search results are kept in session state and shown in a grid keyed by
 * NIF. Choosing a row copies every field of that person into the edit boxes, and edit or delete
 * send the selected NIF to the service and then repeat the search. CrearPersona turns the boxes
 * back into a Persona, parsing the dates and the user type and keeping only the field that matches
 * the type. Faults and date format errors are shown as messages, and the client is closed in
 * Page_Unload.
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
    public partial class GestionUsuario : System.Web.UI.Page
    {
        private ServicioWelroRixClient serviceWelroRix = new ServicioWelroRixClient();
        /// <summary>
        /// New on every request; Page_Load adds its columns each time.
        /// </summary>
        private DataTable table = new DataTable();

        // La última búsqueda, en la sesión de quien la hizo
        private List<Persona> usuarios { get { return Session["usuarios"] as List<Persona>; } set { Session["usuarios"] = value; } }

        protected void Page_Load(object sender, EventArgs e)
        {
            table.Columns.Add("NIF");
            table.Columns.Add("Nombre");
            table.Columns.Add("Apellidos");
            table.Columns.Add("Login");
            table.Columns.Add("Email");
            table.Columns.Add("Telefono");
            // Columns are created as text, so SelectedValue is the NIF string of the chosen row.
            GridViewGestionUsuarios.DataKeyNames = new string[] { "NIF" };

            // The lists are filled only on the first load; on postbacks their items and selection
            // come back from view state, and refilling them here would drop the user's choice.
            if (!IsPostBack)
            {
                //Llenamos las dropDownList con los tipos de usuario
                dListBuscarTipoUsuario.DataSource = Enum.GetNames(typeof(TipoUsuario));
                dListBuscarTipoUsuario.DataBind();
                dListTipoUsuario.DataSource = Enum.GetNames(typeof(TipoUsuario));
                dListTipoUsuario.DataBind();
            }
        }
        //Añadimos Usuario
        protected void btnGestUsuariosAñadir_Click(object sender, EventArgs e)
        {
            try
            {
                Persona persona = CrearPersona();
                serviceWelroRix.AnadirUsuario(persona);
                ClearFields();
                Helpers.ShowMessage("Usuario añadido correctamente!");
            }
            catch (FaultException ex)
            {
                // Catching the base FaultException also covers typed faults such as
                // FaultException<T>.
                Helpers.ShowMessage(ex.Reason.ToString());
            }
            catch (FormatException ex)
            {
                Helpers.ShowMessage("Datos no válidos - " + ex.Message);
            }
        }
        //Modificamos Usuario
        protected void btnModificarUsuario_Click(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewGestionUsuarios, usuarios)) return;
            try
            {
                Persona persona = CrearPersona();
                // The key is the selected row's NIF, passed apart from the Persona built from the
                // boxes, whose NIF box may hold a different value.
                serviceWelroRix.ModificarUsuario((string)GridViewGestionUsuarios.SelectedValue, persona);
                ClearFields();
                btnBuscarUsuarios_Click(sender, e); // la lista vuelve a mostrar lo que hay
                Helpers.ShowMessage("Usuario modificado correctamente!");
            }
            catch (FaultException ex)
            {
                Helpers.ShowMessage(ex.Reason.ToString());
            }
            catch (FormatException ex)
            {
                Helpers.ShowMessage("Datos no válidos - " + ex.Message);
            }
        }
        //Eliminamos Usuario
        protected void btnEliminarUsuario_Click(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewGestionUsuarios, usuarios)) return;
            try
            {
                serviceWelroRix.EliminarUsuario((string)GridViewGestionUsuarios.SelectedValue);
                ClearFields();
                btnBuscarUsuarios_Click(sender, e); // la lista vuelve a mostrar lo que hay
                Helpers.ShowMessage("Usuario eliminado correctamente!");
            }
            catch (FaultException ex)
            {
                Helpers.ShowMessage(ex.Reason.ToString());
            }
        }

        protected void GridViewGestionUsuarios_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!Helpers.HaySeleccion(GridViewGestionUsuarios, usuarios)) return;
            // The NIF is matched against the session list, so that list must still contain the
            // person shown in the grid; First throws otherwise.
            Persona persona = usuarios.Where(p => p.NIF == (string)GridViewGestionUsuarios.SelectedValue).First();
            txtNIF.Text = persona.NIF;
            txtNombre.Text = persona.Nombre;
            txtApellidos.Text = persona.Apellidos;
            txtDomicilio.Text = persona.Domicilio;
            txtPoblacion.Text = persona.Poblacion;
            txtProvincia.Text = persona.Provincia;
            txtTelefono.Text = persona.Telefono;
            txtEmail.Text = persona.Email;
            txtLogin.Text = persona.Login;
            txtPassword.Text = persona.Password;
            txtFechaInicio.Text = persona.FechaInicio.ToShortDateString();
            // DateTime.MinValue stands for no end date and is shown as an empty box, the reverse
            // of what CrearPersona does.
            txtFechaFin.Text = persona.FechaFin != DateTime.MinValue ? persona.FechaFin.ToShortDateString() : string.Empty;
            // This works because the list items are the enum names, the same text that ToString
            // produces.
            dListTipoUsuario.SelectedValue = persona.TipoUsuario.ToString();
            txtEstudiosPrevios.Text = persona.EstudiosPrevios;
            txtTitulacion.Text = persona.Titulacion;
        }
        //Buscar Usuario
        protected void btnBuscarUsuarios_Click(object sender, EventArgs e)
        {
            // The selected item is an enum name from Page_Load, so Enum.Parse maps it straight
            // back to the TipoUsuario value.
            TipoUsuario tipo = (TipoUsuario)Enum.Parse(typeof(TipoUsuario), dListBuscarTipoUsuario.SelectedValue);

            // The result replaces the session list that the selection, edit and delete handlers
            // read on later postbacks.
            usuarios = serviceWelroRix.ObtenerUsuarios(txtBuscarNifUsuario.Text, txtBuscarNombreUsuario.Text, tipo);

            table.Clear();
            foreach (var persona in usuarios)
                table.Rows.Add(persona.NIF, persona.Nombre, persona.Apellidos, persona.Login, persona.Email, persona.Telefono);

            ClearFields();
            GridViewGestionUsuarios.SelectedIndex = -1; // una búsqueda nueva no trae fila seleccionada
            GridViewGestionUsuarios.DataSource = table;
            GridViewGestionUsuarios.DataBind();
        }

        private void ClearFields()
        {
            txtNIF.Text = string.Empty;
            txtNombre.Text = string.Empty;
            txtApellidos.Text = string.Empty;
            txtDomicilio.Text = string.Empty;
            txtPoblacion.Text = string.Empty;
            txtProvincia.Text = string.Empty;
            txtTelefono.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtLogin.Text = string.Empty;
            txtPassword.Text = string.Empty;
            txtFechaInicio.Text = string.Empty;
            txtFechaFin.Text = string.Empty;
            txtEstudiosPrevios.Text = string.Empty;
            txtTitulacion.Text = string.Empty;
        }

        private Persona CrearPersona()
        {
            // The chosen type decides which optional field is kept below: EstudiosPrevios only for
            // Alumno, Titulacion only for Profesor, and the other is sent as null.
            TipoUsuario tipo = (TipoUsuario)Enum.Parse(typeof(TipoUsuario), dListTipoUsuario.SelectedValue);
            // DateTime.Parse on an empty or malformed start date throws FormatException, which the
            // add and modify handlers report; an empty end date becomes DateTime.MinValue.
            return new Persona()
            {
                NIF = txtNIF.Text,
                Nombre = txtNombre.Text,
                Apellidos = txtApellidos.Text,
                Domicilio = txtDomicilio.Text,
                Poblacion = txtPoblacion.Text,
                Provincia = txtProvincia.Text,
                Telefono = txtTelefono.Text,
                Email = txtEmail.Text,
                Login = txtLogin.Text,
                Password = txtPassword.Text,
                FechaInicio = DateTime.Parse(txtFechaInicio.Text),
                FechaFin = txtFechaFin.Text != string.Empty ? DateTime.Parse(txtFechaFin.Text) : DateTime.MinValue,
                TipoUsuario = tipo,
                EstudiosPrevios = tipo == TipoUsuario.Alumno ? txtEstudiosPrevios.Text : null,
                Titulacion = tipo == TipoUsuario.Profesor ? txtTitulacion.Text : null
            };
        }

        protected void Page_Unload(object sender, EventArgs e)
        {
            // Closes this request's client once the page has finished.
            Helpers.CerrarCliente(serviceWelroRix);
        }
    }
}
