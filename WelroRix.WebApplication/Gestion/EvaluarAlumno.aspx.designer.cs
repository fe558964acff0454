namespace WelroRix.WebApplication
{
    public partial class EvaluarAlumno
    {
        protected global::System.Web.UI.WebControls.Panel Panel1;

        protected global::System.Web.UI.WebControls.GridView GridViewEvaluarAlumno;

        protected global::System.Web.UI.WebControls.Panel Panel2;

        protected global::System.Web.UI.WebControls.TextBox txtBuscarAlumnoNota;

        protected global::System.Web.UI.WebControls.DropDownList dListCursoBusqueda;

        protected global::System.Web.UI.WebControls.TextBox txtBuscarFechaNota;

        protected global::System.Web.UI.WebControls.Button btnBuscarNotas;

        protected global::System.Web.UI.WebControls.Panel Panel3;

        protected global::System.Web.UI.WebControls.DropDownList dAlumnosNotas;

        protected global::System.Web.UI.WebControls.DropDownList dNombreCurso;

        protected global::System.Web.UI.WebControls.TextBox txtNota;

        protected global::System.Web.UI.WebControls.TextBox txtFecha;

        protected global::System.Web.UI.WebControls.TextBox txtEvaluacionFinal;

        protected global::System.Web.UI.WebControls.Button btnEvaluarAlumnoAñadir;

        protected global::System.Web.UI.WebControls.Button btnModificarNota;

        protected global::System.Web.UI.WebControls.Button btnEliminarNota;
    }
}
