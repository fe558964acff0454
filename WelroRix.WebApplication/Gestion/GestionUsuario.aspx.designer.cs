namespace WelroRix.WebApplication
{
    public partial class GestionUsuario
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView GridViewGestionUsuarios;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.TextBox txtBuscarNifUsuario;
        protected global::System.Web.UI.WebControls.TextBox txtBuscarNombreUsuario;
        protected global::System.Web.UI.WebControls.DropDownList dListBuscarTipoUsuario;
        protected global::System.Web.UI.WebControls.Button btnBuscarUsuarios;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.TextBox txtNIF;
        protected global::System.Web.UI.WebControls.TextBox txtNombre;
        protected global::System.Web.UI.WebControls.TextBox txtApellidos;
        protected global::System.Web.UI.WebControls.TextBox txtDomicilio;
        protected global::System.Web.UI.WebControls.TextBox txtPoblacion;
        protected global::System.Web.UI.WebControls.TextBox txtProvincia;
        protected global::System.Web.UI.WebControls.TextBox txtTelefono;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
        protected global::System.Web.UI.WebControls.TextBox txtLogin;
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        protected global::System.Web.UI.WebControls.TextBox txtFechaInicio;
        protected global::System.Web.UI.WebControls.TextBox txtFechaFin;
        protected global::System.Web.UI.WebControls.DropDownList dListTipoUsuario;
        protected global::System.Web.UI.WebControls.TextBox txtEstudiosPrevios;
        protected global::System.Web.UI.WebControls.TextBox txtTitulacion;
        protected global::System.Web.UI.WebControls.Button btnGestUsuariosAñadir;
        protected global::System.Web.UI.WebControls.Button btnModificarUsuario;
        protected global::System.Web.UI.WebControls.Button btnEliminarUsuario;
    }
}
