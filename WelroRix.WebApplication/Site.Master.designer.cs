namespace WelroRix.WebApplication {
    public partial class SiteMaster {

        protected global::System.Web.UI.WebControls.ContentPlaceHolder HeadContent;

        protected global::System.Web.UI.WebControls.Panel PanelNoLogged;

        protected global::System.Web.UI.HtmlControls.HtmlAnchor HeadLoginStatus;

        protected global::System.Web.UI.WebControls.Panel PanelLogged;

        protected global::System.Web.UI.WebControls.Label lblNombreUsuario;

        protected global::System.Web.UI.WebControls.Button btnCerrarSesion;

        protected global::System.Web.UI.WebControls.Menu NavigationMenu;

        protected global::System.Web.UI.WebControls.ContentPlaceHolder MainContent;
    }
}
