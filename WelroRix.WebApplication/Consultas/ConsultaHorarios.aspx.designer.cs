namespace WelroRix.WebApplication.Consultas
{
    public partial class ConsultaHorarios
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.GridView GridViewConsultarHorarios;

        protected global::System.Web.UI.WebControls.Panel Panel2;

        protected global::System.Web.UI.WebControls.DropDownList cmbCurso;

        protected global::System.Web.UI.WebControls.Button btnBuscarHorarios;
    }
}
