/*
 * Lists the user kinds the program tells apart.
 */
namespace WelroRix.Entities
{
    public enum TipoUsuario
    {
        /// <summary>
        /// Implicit value zero, so it is also the default.
        /// </summary>
        Administradador,
        Profesor,
        Alumno
    }
}
