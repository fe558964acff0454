/*
 * Runs the generated SOAP client against a running service over a plain BasicHttpBinding. The test
 * adds a classroom with a fresh id and a unique name, then reads it back by id and finds it in the
 * full list. It then expects a second add of the same classroom to arrive as a typed fault. The
 * finally block deletes the row so the shared service keeps no leftovers.
 */
using System;
using System.Linq;
using System.ServiceModel;
using WelroRix.WebApplication.ServiceWelroRix;
using Xunit;

namespace WelroRix.Tests
{
    // The site's own proxy against the service started by start.sh, over SOAP.
    public class ServicioRemotoTests
    {
        /// <summary>
        /// Uses the port in WELRORIX_SERVICE_PORT, or 8081 when that variable is unset.
        /// </summary>
        public static readonly string Direccion = "http://127.0.0.1:" +
            (Environment.GetEnvironmentVariable("WELRORIX_SERVICE_PORT") ?? "8081") + "/ServicioWelroRix.svc";

        private readonly ServicioWelroRixClient cliente = new ServicioWelroRixClient(new BasicHttpBinding(), new EndpointAddress(Direccion));

        [Fact]
        public void AulaEscritaSeLeeYUnFalloLlegaConSuRazon()
        {
            var aula = new Aula { IdAula = Guid.NewGuid(), Nombre = "Remota" + Guid.NewGuid().ToString("N"), Capacidad = 15, Localizacion = "Planta 3" };
            cliente.AnadirAula(aula);
            try
            {
                var leida = cliente.ObtenerAulaPorId(aula.IdAula);
                Assert.Equal(aula.Nombre, leida.Nombre);
                Assert.Equal(15, leida.Capacidad);
                Assert.Contains(cliente.ObtenerTodasAulas(), a => a.IdAula == aula.IdAula);

                // Same IdAula again, so the service must reject it and send the reason in the
                // fault detail.
                var fallo = Assert.Throws<FaultException<WelroRixDataException>>(() => cliente.AnadirAula(aula));
                Assert.StartsWith("Error al Añadir el aula con id " + aula.IdAula, fallo.Detail.Reason);
            }
            finally
            {
                cliente.EliminarAula(aula.IdAula);
            }
            Assert.DoesNotContain(cliente.ObtenerTodasAulas(), a => a.IdAula == aula.IdAula);
        }
    }
}
