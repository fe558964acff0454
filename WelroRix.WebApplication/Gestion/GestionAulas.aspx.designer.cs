namespace WelroRix.WebApplication
{
    public partial class GestionAulas
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView GridViewGestionAulas;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.TextBox txtBuscarNombreAula;
        protected global::System.Web.UI.WebControls.TextBox txtBuscarCapacidadAula;
        protected global::System.Web.UI.WebControls.TextBox txtBuscarLocalizacionAula;
        protected global::System.Web.UI.WebControls.Button btnBuscarAulas;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.TextBox txtNombreAula;
        protected global::System.Web.UI.WebControls.TextBox txtCapacidadAula;
        protected global::System.Web.UI.WebControls.TextBox txtLocalizacionAula;
        protected global::System.Web.UI.WebControls.Button btnGestAulasAñadir;
        protected global::System.Web.UI.WebControls.Button btnModificarAula;
        protected global::System.Web.UI.WebControls.Button btnEliminarAula;
    }
}
