namespace WelroRix.WebApplication
{
    public partial class GestionMatriculas
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView GridViewGestionMatriculas;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.TextBox txtBuscarAlumnoMatricula;
        protected global::System.Web.UI.WebControls.Button btnBuscarMatriculas;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.CheckBoxList CheckBoxListCursos;
        protected global::System.Web.UI.WebControls.DropDownList dListAlumnoMatricula;
        protected global::System.Web.UI.WebControls.Button btnGestMatriculasAñadir;
        protected global::System.Web.UI.WebControls.Button btnModificarMatricula;
        protected global::System.Web.UI.WebControls.Button btnEliminarMatricula;
    }
}
