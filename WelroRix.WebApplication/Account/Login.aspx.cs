/*
 * Checks the typed name and password with the service; valid credentials are kept in the session
 * under "Credenciales" before redirecting to the home page, and invalid ones raise an alert.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WelroRix.WebApplication.ServiceWelroRix;
using System.ServiceModel;

namespace WelroRix.WebApplication.Account
{
    public partial class Login : System.Web.UI.Page
    {
        protected void btnIngresar_Click(object sender, EventArgs e)
        {
            ServicioWelroRixClient serviceWelroRix = new ServicioWelroRixClient();
            TipoCredenciales credenciales = serviceWelroRix.ValidarUsuario(this.txtNombre.Text, this.txtPassword.Text);
            // The client is closed right after its one call and before the result is checked, so
            // both the alert path and the redirect leave it closed.
            Helpers.CerrarCliente(serviceWelroRix);
            if (!credenciales.EsUsuarioValido)
            {
                Helpers.ShowMessage("Usuario o password incorrecto");
                return;
            }

            Session.Add("Credenciales", credenciales);
            Response.Redirect(@"~\Default.aspx");
        }
    }
}
