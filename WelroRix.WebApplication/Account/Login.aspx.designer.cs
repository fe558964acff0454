namespace WelroRix.WebApplication.Account
{
    public partial class Login
    {
        protected global::System.Web.UI.WebControls.TextBox txtNombre;
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        protected global::System.Web.UI.WebControls.Button btnIngresar;
    }
}
