namespace WelroRix.WebApplication
{
    public partial class ModificarPassword
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.TextBox txtLogin;

        protected global::System.Web.UI.WebControls.TextBox txtPassActual;

        protected global::System.Web.UI.WebControls.TextBox txtNewPass;

        protected global::System.Web.UI.WebControls.TextBox txtRepNewPass;

        protected global::System.Web.UI.WebControls.Button btnAceptarCambioPass;

        protected global::System.Web.UI.WebControls.Button btnCancelarCambioPass;
    }
}
