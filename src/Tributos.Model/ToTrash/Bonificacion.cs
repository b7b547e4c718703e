/*
 * Lookup table _Bonificaciones of concept text per municipality, with optional Orden and a
 * decimal(3, 2) Cuota whose maximum is 9.99; it has no relationships.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("_Bonificaciones")]
public class Bonificacion
{
    [Key]
    public int Id { get; set; }

    [StringLength(2000)]
    [Unicode(false)]
    public string? Concepto { get; set; }

    [StringLength(30)]
    [Unicode(false)]
    public string? Municipio { get; set; }

    public int? Orden { get; set; }

    [Column(TypeName = "decimal(3, 2)")]
    public decimal Cuota { get; set; }
}
