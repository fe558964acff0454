namespace WelroRix.WebApplication
{
    public partial class GestionCursos
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.GridView GridViewCursos;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.TextBox txtBuscarNombreCurso;
        protected global::System.Web.UI.WebControls.TextBox txtBuscarProfesor;
        protected global::System.Web.UI.WebControls.TextBox txtBuscarInicioCurso;
        protected global::System.Web.UI.WebControls.TextBox txtBuscarNumeroPlazasCurso;
        protected global::System.Web.UI.WebControls.Button btnBuscar;
        protected global::System.Web.UI.WebControls.Panel Panel3;
        protected global::System.Web.UI.WebControls.TextBox txtNombreCurso;
        protected global::System.Web.UI.WebControls.DropDownList dlistProfesores;
        protected global::System.Web.UI.WebControls.DropDownList dListHorariosCurso;
        protected global::System.Web.UI.WebControls.TextBox txtInicioCurso;
        protected global::System.Web.UI.WebControls.TextBox txtFinCurso;
        protected global::System.Web.UI.WebControls.TextBox txtNumPlazasCurso;
        protected global::System.Web.UI.WebControls.TextBox txtDescripcionCurso;
        protected global::System.Web.UI.WebControls.Button btnGestCursosAñadir;
        protected global::System.Web.UI.WebControls.Button btnModificarCurso;
        protected global::System.Web.UI.WebControls.Button btnEliminarCurso;
    }
}
