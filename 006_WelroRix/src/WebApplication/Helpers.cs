using System;
using System.Web;

namespace WelroRix.WebApplication
{
    public static class Helpers
    {
        public static void ShowMessage(String mensaje)
        {
            HttpContext.Current.Response.Write("<SCRIPT LANGUAGE='JavaScript'>alert('" + HttpUtility.JavaScriptStringEncode(mensaje) + "')</SCRIPT>");
        }
    }
}
