namespace WelroRix.WebApplication.Consultas
{
    public partial class ConsultarNotasAlumno
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView GridViewListadoNotasAlumno;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.DropDownList cmbCursos;
        protected global::System.Web.UI.WebControls.Button btnBuscar;
    }
}
