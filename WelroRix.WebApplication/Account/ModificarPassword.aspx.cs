/*
 * Lets a signed-in user change their password. The load handler sends anyone with no credentials
 * in the session to the login page, and otherwise shows the stored login. The accept handler
 * passes the session NIF, the new password and the current password to the service, and it
 * confirms and goes home only when the service returns true. The service client belongs to one
 * page instance and is closed on unload.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using WelroRix.WebApplication.ServiceWelroRix;

namespace WelroRix.WebApplication
{
    public partial class ModificarPassword : System.Web.UI.Page
    {

        private ServicioWelroRixClient serviceWelroRix = new ServicioWelroRixClient();
        protected void Page_Load(object sender, EventArgs e)
        {
            var cred = Session["Credenciales"] as TipoCredenciales;
            if (cred == null)
            {
                Response.Redirect(@"~\Account\Login.aspx");
                return;
            }

            txtLogin.Text = cred.Login;            
        }

        protected void btnAceptarCambioPass_Click(object sender, EventArgs e)
        {
            var cred = Session["Credenciales"] as TipoCredenciales;            

            
            // The NIF from the session, not the login shown in the box, identifies the user; the
            // new password goes before the current one, as the client signature expects.
            var result = serviceWelroRix.CambiarPasswordUsuario(cred.NIF, txtNewPass.Text, txtPassActual.Text);

            if (result)
            {
                Helpers.ShowMessage("Password modificado correctamente!");
                
                this.Response.Redirect(@"~\Default.aspx");
            }
        }

        /// <summary>
        /// All four boxes are emptied, the login included; the load of a later request fills the
        /// login again from the session.
        /// </summary>
        protected void btnCancelarCambioPass_Click(object sender, EventArgs e)
        {
            txtLogin.Text = string.Empty;
            txtPassActual.Text = string.Empty;
            txtNewPass.Text = string.Empty;
            txtRepNewPass.Text = string.Empty;
        }

        protected void Page_Unload(object sender, EventArgs e)
        {
            Helpers.CerrarCliente(serviceWelroRix);
        }
    }
}
