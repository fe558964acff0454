/*
 * A small browser for the site's WebForms pages, driven by the tests. It keeps one cookie
 * container and the URL and HTML of the last response: Abrir loads a page by GET, and Enviar
 * rebuilds that page's form from Html and posts it back to the same URL. Enviar and every helper
 * that searches Html therefore need a page to have been loaded first. Controls are found by their
 * ID through regular expressions over the rendered markup. Pedir accepts error responses too, so
 * that a page which does not answer 200 fails the test with its own content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

namespace WelroRix.Tests
{
    // A browser for the site's WebForms pages: keeps the session cookie and posts each form back with
    // its hidden fields and the values its inputs, selects and checked boxes hold.
    public class Navegador
    {
        /// <summary>
        /// Taken from WELRORIX_SITE_PORT, or port 8080 when that variable is not set.
        /// </summary>
        public static readonly string Sitio = "http://127.0.0.1:" +
            (Environment.GetEnvironmentVariable("WELRORIX_SITE_PORT") ?? "8080") + "/";

        /// <summary>
        /// Every request shares this container, so the session cookie set at login goes with all
        /// later pages.
        /// </summary>
        private readonly CookieContainer cookies = new CookieContainer();
        /// <summary>
        /// The URL of the last response after any redirect; Enviar posts back to it, as a browser
        /// posts a form to its own page.
        /// </summary>
        private Uri direccion;

        public string Html { get; private set; }

        public string Abrir(string pagina)
        {
            // A page path is resolved against Sitio, so "Account/Login.aspx" becomes the site root
            // plus that path; the null body makes the request a GET.
            return Pedir(new Uri(new Uri(Sitio), pagina), null);
        }

        // Presses a button (its ID) or, with an argument, raises a postback of that control (GridView Select$n, AutoPostBack).
        public string Enviar(string control, Dictionary<string, string> campos = null, string argumento = null)
        {
            // Later writes replace earlier ones, which sets the order of precedence: inputs, then
            // selects, then the caller's fields, then the control that posts.
            var formulario = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Html, "<input[^>]*>"))
            {
                string nombre = Atributo(m.Value, "name"), tipo = Atributo(m.Value, "type") ?? "text";
                // No submit input is sent, so only the pressed button reaches the server; an
                // unchecked box or radio is left out as a browser would, and the check looks for
                // "checked" anywhere in the tag.
                if (nombre == null || tipo == "submit" || ((tipo == "checkbox" || tipo == "radio") && !m.Value.Contains("checked")))
                    continue;
                // A checked box or radio with no value attribute posts "on".
                formulario[nombre] = WebUtility.HtmlDecode(Atributo(m.Value, "value") ?? (tipo == "checkbox" || tipo == "radio" ? "on" : ""));
            }
            // The option marked selected is posted, or else the first option, as a browser does
            // for a single select.
            foreach (Match m in Regex.Matches(Html, "<select[^>]*name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                var opcion = Regex.Match(m.Groups[2].Value, "<option[^>]*selected[^>]*value=\"([^\"]*)\"");
                if (!opcion.Success)
                    opcion = Regex.Match(m.Groups[2].Value, "<option[^>]*value=\"([^\"]*)\"");
                if (opcion.Success)
                    formulario[m.Groups[1].Value] = WebUtility.HtmlDecode(opcion.Groups[1].Value);
            }
            // Keys are control IDs turned into form names by Nombre; a key that already holds a
            // "$" or starts with "__" passes through unchanged.
            foreach (var campo in campos ?? new Dictionary<string, string>())
                formulario[Nombre(campo.Key)] = campo.Value;
            // A button press just sends the button's name, with any value; otherwise the postback
            // fields are filled as the page's own script would fill them, an empty argument
            // included.
            if (argumento == null)
                formulario[Nombre(control)] = "x";
            else
            {
                formulario["__EVENTTARGET"] = Nombre(control);
                formulario["__EVENTARGUMENT"] = argumento;
            }
            string cuerpo = string.Join("&", formulario.Select(c => Uri.EscapeDataString(c.Key) + "=" + Uri.EscapeDataString(c.Value)));
            return Pedir(direccion, cuerpo);
        }

        // The form name of a control ID, as rendered inside the master page.
        public string Nombre(string id)
        {
            if (id.StartsWith("__") || id.Contains("$")) return id;
            // Finds the name attribute that ends in "$" plus the ID, so txtNombre becomes
            // something like ctl00$MainContent$txtNombre; the first such match in the page wins.
            var m = Regex.Match(Html, "name=\"([^\"]*\\$" + Regex.Escape(id) + ")\"");
            if (!m.Success)
                m = Regex.Match(Html, "(ctl00\\$MainContent\\$" + Regex.Escape(id) + ")\\b");
            Assert.True(m.Success, "No control " + id + " in " + direccion);
            return m.Groups[1].Value;
        }

        // The value of an option of a select control, found by its text.
        public string Opcion(string id, string texto)
        {
            // The select is found by the end of its name, and the first option whose value is
            // followed by text containing texto gives the value, decoded.
            var select = Regex.Match(Html, "<select[^>]*name=\"[^\"]*\\$" + Regex.Escape(id) + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
            var opcion = Regex.Match(select.Groups[1].Value, "<option[^>]*value=\"([^\"]*)\"[^>]*>[^<]*" + Regex.Escape(texto));
            Assert.True(opcion.Success, "No option " + texto + " in " + id);
            return WebUtility.HtmlDecode(opcion.Groups[1].Value);
        }

        // The grid's rows that hold the text, by their index (for Select$n).
        public int Fila(string grid, string texto)
        {
            // The table whose id holds the grid's ID is taken; its first row is the header and is
            // skipped, so index 0 is the first data row, as Select$0 expects.
            var tabla = Regex.Match(Html, "<table[^>]*id=\"[^\"]*" + Regex.Escape(grid) + "\".*?</table>", RegexOptions.Singleline);
            var filas = Regex.Matches(tabla.Value, "<tr.*?</tr>", RegexOptions.Singleline).Cast<Match>().Skip(1).ToList();
            // The first row containing the text wins, so the text should belong to one row only.
            int fila = filas.FindIndex(f => WebUtility.HtmlDecode(f.Value).Contains(texto));
            Assert.True(fila >= 0, "No row with " + texto + " in " + grid);
            return fila;
        }

        // Checks, in the fields to post, the check box whose label holds the text (CheckBoxList).
        public void Marcar(Dictionary<string, string> campos, string texto)
        {
            // A CheckBoxList renders each self-closed input followed by its label; the match needs
            // texto in the label text before any nested tag.
            var m = Regex.Match(Html, "<input([^>]*)/>\\s*<label[^>]*>[^<]*" + Regex.Escape(texto));
            Assert.True(m.Success, "No check box " + texto);
            campos[Atributo(m.Value, "name")] = WebUtility.HtmlDecode(Atributo(m.Value, "value") ?? "on");
        }

        public bool Marcada(string texto)
        {
            // The same input and label pattern as Marcar, but only for an input tag that holds
            // checked.
            return Regex.IsMatch(Html, "<input[^>]*checked[^>]*/>\\s*<label[^>]*>[^<]*" + Regex.Escape(texto));
        }

        public string Valor(string id)
        {
            var m = Regex.Match(Html, "<input[^>]*name=\"[^\"]*\\$" + Regex.Escape(id) + "\"[^>]*>");
            // Yields an empty string when no such input exists, because an empty match gives
            // Atributo nothing to find.
            return WebUtility.HtmlDecode(Atributo(m.Value, "value") ?? "");
        }

        public void Entrar(string login, string password)
        {
            // The login page is loaded first so that Enviar can post its hidden fields back.
            Abrir("Account/Login.aspx");
            Enviar("btnIngresar", new Dictionary<string, string> { { "txtNombre", login }, { "txtPassword", password } });
        }

        private static string Atributo(string etiqueta, string nombre)
        {
            // Only double-quoted values are read, and the whitespace before the name keeps "name"
            // from matching inside a longer attribute name; the value comes back still
            // HTML-encoded.
            var m = Regex.Match(etiqueta, "\\s" + nombre + "=\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : null;
        }

        private string Pedir(Uri uri, string cuerpo)
        {
            var peticion = (HttpWebRequest)WebRequest.Create(uri);
            peticion.CookieContainer = cookies;
            // 120000 milliseconds, two minutes, for slow pages.
            peticion.Timeout = 120000;
            if (cuerpo != null)
            {
                peticion.Method = "POST";
                peticion.ContentType = "application/x-www-form-urlencoded";
                byte[] datos = Encoding.UTF8.GetBytes(cuerpo);
                using (var flujo = peticion.GetRequestStream())
                    flujo.Write(datos, 0, datos.Length);
            }
            HttpWebResponse respuesta;
            // An error status arrives as a WebException that carries the response; it is taken so
            // the page can be read and reported below, while failures without a response, such as
            // a refused connection, still propagate.
            try
            {
                respuesta = (HttpWebResponse)peticion.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                respuesta = (HttpWebResponse)e.Response;
            }
            using (respuesta)
            using (var lector = new StreamReader(respuesta.GetResponseStream(), Encoding.UTF8))
            {
                direccion = respuesta.ResponseUri;
                Html = lector.ReadToEnd();
                // Html and direccion are set before this check, so any status other than 200 fails
                // the test with the status and the whole page in the message.
                Assert.True(respuesta.StatusCode == HttpStatusCode.OK, uri + ": " + respuesta.StatusCode + "\n" + Html);
            }
            return Html;
        }
    }
}
