/*
 * Master page code that shows a signed-out panel or a signed-in panel, depending on whether the
 * session holds credentials under "Credenciales", the same key the content pages read. For a
 * signed-in user it shows the user name and appends menu items by user type: administrators get
 * management and listing pages, students get password change, schedules and their grades, and
 * teachers get password change, schedules and grade entry. Any other user type gets no extra
 * items. The logout button removes the credentials and goes home.
 */
using System;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using WelroRix.WebApplication.ServiceWelroRix;

namespace WelroRix.WebApplication {
    public partial class SiteMaster : MasterPage {

        

        protected void Page_Load(object sender, EventArgs e)        {
            
            var cred = this.Session["Credenciales"] as TipoCredenciales;

            // A missing key or an object of another type both count as signed out.
            if (cred == null )
            {
                PanelNoLogged.Visible = true;
                PanelLogged.Visible = false;
   
            }
            else
            {
                PanelLogged.Visible = true;
                PanelNoLogged.Visible = false;

                lblNombreUsuario.Text = cred.NombreUsuario;

                // Each case appends its items after whatever the menu already holds, in the order
                // written.
                switch (cred.TipoUsuario)
                {
                    case TipoUsuario.Administradador :                                         
                        NavigationMenu.Items.Add(new MenuItem("Gestion Usuarios", string.Empty, 
                            string.Empty, @"~\Gestion\GestionUsuario.aspx"));

                        NavigationMenu.Items.Add(new MenuItem("Gestion Aulas", string.Empty, 
                            string.Empty, @"~\Gestion\GestionAulas.aspx"));

                        NavigationMenu.Items.Add(new MenuItem("Gestion Horarios", string.Empty, 
                            string.Empty, @"~\Gestion\GestionHorarios.aspx"));

                        NavigationMenu.Items.Add(new MenuItem("Gestion Cursos", string.Empty, 
                            string.Empty, @"~\Gestion\GestionCursos.aspx"));

                        NavigationMenu.Items.Add(new MenuItem("Gestion Matriculas", string.Empty, 
                            string.Empty, @"~\Gestion\GestionMatriculas.aspx"));                        

                        NavigationMenu.Items.Add(new MenuItem("Consulta Listados", string.Empty,
                            string.Empty, @"~\Consultas\ConsultaListados.aspx"));


                        break;
                    case TipoUsuario.Alumno :
                        NavigationMenu.Items.Add(new MenuItem("Cambio Password", string.Empty,
                            string.Empty, @"~\Account\ModificarPassword.aspx"));
                        
                        NavigationMenu.Items.Add(new MenuItem("Consultar Horarios", string.Empty,
                            string.Empty, @"~\Consultas\ConsultaHorarios.aspx"));
                        
                        NavigationMenu.Items.Add(new MenuItem("Consultar Notas", string.Empty,
                            string.Empty, @"~\Consultas\ConsultarNotasAlumno.aspx"));

                        break;
                    case TipoUsuario.Profesor :
                        NavigationMenu.Items.Add(new MenuItem("Cambio Password", string.Empty,
                            string.Empty, @"~\Account\ModificarPassword.aspx"));
                        
                        NavigationMenu.Items.Add(new MenuItem("Consultar Horarios", string.Empty,
                            string.Empty, @"~\Consultas\ConsultaHorarios.aspx"));
                        
                        NavigationMenu.Items.Add(new MenuItem("Evaluar Alumno", string.Empty,
                            string.Empty, @"~\Gestion\EvaluarAlumno.aspx"));
                        break;
                    // Any other user type keeps only the menu's existing items.
                    default:
                        break;

                }
            }
        }

        protected void btnCerrarSesion_Click(object sender, EventArgs e) {
            // Clearing this key is what signs the user out, since every check of it treats null as
            // signed out.
            this.Session["Credenciales"] = null;
            PanelNoLogged.Visible = true;
            PanelLogged.Visible = false;
            // Response.Redirect(string) ends the current response, so the panel switch above is
            // not rendered; on the next request the load sets the panels from the now empty
            // session.
            this.Response.Redirect(@"~\Default.aspx");
        }
    }
}
