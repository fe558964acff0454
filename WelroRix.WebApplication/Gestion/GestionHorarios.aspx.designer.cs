namespace WelroRix.WebApplication {
    
    
    public partial class GestionHorarios {
        
        protected global::System.Web.UI.WebControls.Panel Panel1;
        
        protected global::System.Web.UI.WebControls.GridView GridViewGestionHorarios;
        
        protected global::System.Web.UI.WebControls.Panel Panel2;
        
        protected global::System.Web.UI.WebControls.TextBox txtBuscarInicioHorario;
        
        protected global::System.Web.UI.WebControls.TextBox TxtBuscarDiaSemanaHorario;
        
        protected global::System.Web.UI.WebControls.Button btnBuscarHorarios;
        
        protected global::System.Web.UI.WebControls.Panel Panel3;
        
        protected global::System.Web.UI.WebControls.DropDownList dlistAulas;
        
        protected global::System.Web.UI.WebControls.TextBox txthoraInicio;
        
        protected global::System.Web.UI.WebControls.TextBox txthoraFin;
        
        protected global::System.Web.UI.WebControls.TextBox txtDiaSemana;
        
        protected global::System.Web.UI.WebControls.Button btnGestHorariosAñadir;
        
        protected global::System.Web.UI.WebControls.Button btnModificarHorario;
        
        protected global::System.Web.UI.WebControls.Button btnEliminarHorario;
    }
}
