/*
 * Carries one activity record: its identifying text fields, a registration date, an optional end
 * date and two optional amounts.
 */
namespace Tributos.Model.DTOs
{
    public class ActividadesDTO
    {
        public int idActividad { get; set; }
        public string? Descripcion { get; set; } 
        /// <summary>
        /// As required members, these five strings must each be set in the object initializer
        /// wherever the class is created, or the code does not compile.
        /// </summary>
        public required string Direccion { get; set; }
        public required string Municipio { get; set; }
        public required string SujetoPasivo { get; set; }
        public required string Grupo { get; set; }
        public required string Epigrafe { get; set; }
        public DateTime Alta { get; set; }
        /// <summary>
        /// Alta always holds a value, while Baja and both amounts may be null.
        /// </summary>
        public DateTime? Baja { get; set; }
        public Decimal? CuotaTarifa { get; set; }
        public Decimal? Total { get; set; }
    }
}
