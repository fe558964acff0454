using System;
using System.ServiceModel;
using System.Web;
using System.Web.UI.WebControls;

namespace WelroRix.WebApplication
{
    public static class Helpers
    {
        public static void ShowMessage(String mensaje)
        {
            // Encoding keeps quotes and line breaks in the message from ending the single-quoted
            // alert string early.
            HttpContext.Current.Response.Write("<SCRIPT LANGUAGE='JavaScript'>alert('" + HttpUtility.JavaScriptStringEncode(mensaje) + "')</SCRIPT>");
        }

        // Sin fila seleccionada, o sin la búsqueda que la mostró (la sesión es otra), avisa y devuelve false
        public static bool HaySeleccion(GridView grid, object busqueda)
        {
            if (grid.SelectedValue != null && busqueda != null)
                return true;
            ShowMessage("Busque y seleccione antes una fila de la lista");
            return false;
        }

        // Cierra el cliente del servicio cuando la página termina; si ha fallado, lo aborta
        public static void CerrarCliente(ICommunicationObject cliente)
        {
            // Close on a faulted channel throws, so a faulted client is aborted instead.
            if (cliente.State == CommunicationState.Faulted)
                cliente.Abort();
            else
                cliente.Close();
        }
    }
}
