/*
 * Stores one IBI receipt row for an Inmueble, with a billed Importe and an ImporteCalculado money
 * amount. Every column apart from the key is nullable, including the link to its Inmueble.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Inmuebles_RecibosIBI")]
public partial class InmuebleRecibosIbi
{
    [Key]
    public int Id { get; set; }

    public int? IdInmueble { get; set; }

    /// <summary>
    /// Fecha is held as a nullable int, not as a date or time type.
    /// </summary>
    public int? Fecha { get; set; }

    public int? IdDocumento { get; set; }

    [Column(TypeName = "money")]
    public decimal? Importe { get; set; }

    [Column(TypeName = "money")]
    public decimal? ImporteCalculado { get; set; }

    [ForeignKey("IdInmueble")]
    [InverseProperty("InmueblesRecibosIbis")]
    public virtual Inmueble IdInmuebleNavigation { get; set; }
}
