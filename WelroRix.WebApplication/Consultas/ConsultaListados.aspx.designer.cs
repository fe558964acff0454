namespace WelroRix.WebApplication.Consultas
{
    public partial class ConsultaListados
    {
        protected global::System.Web.UI.WebControls.Panel PanelPersonas;
        protected global::System.Web.UI.WebControls.GridView GridViewListadosPersonas;
        protected global::System.Web.UI.WebControls.Panel PanelCursos;
        protected global::System.Web.UI.WebControls.GridView GridViewListadosCursos;
        protected global::System.Web.UI.WebControls.Panel PanelListadosMatriculas;
        protected global::System.Web.UI.WebControls.GridView GridViewListadoMatriculas;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.RadioButton rdbAlumno;
        protected global::System.Web.UI.WebControls.RadioButton rdbProfesor;
        protected global::System.Web.UI.WebControls.RadioButton rdbCurso;
        protected global::System.Web.UI.WebControls.RadioButton rdbMatricula;
        protected global::System.Web.UI.WebControls.Button btnConsultarListados;
    }
}
