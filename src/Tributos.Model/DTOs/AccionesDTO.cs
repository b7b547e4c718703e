/*
 * Carries one action record as an integer id, a set of text fields and an optional date, with no
 * logic of its own.
 */
namespace Tributos.Model.DTOs
{
    public class AccionesDTO
    {
        public int Id { get; set; }
        public string Establecimiento { get; set; }
        public string Actividad { get; set; }
        public string Epigrafe { get; set; }
        public string Denominacion { get; set; }
        public string Municipio { get; set; }
        public string SujetoPasivo { get; set; }
        public string Accion { get; set; }
        public string Estado { get; set; }
        /// <summary>
        /// Nullable, so a record can carry no date at all, unlike the string fields and the integer
        /// id.
        /// </summary>
        public DateTime? Fecha { get; set; }
    }
}
