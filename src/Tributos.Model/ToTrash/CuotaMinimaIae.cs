/*
 * The composite key of Año and Cuota allows one year to hold several rows, one per distinct
 * amount.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[PrimaryKey("Año", "Cuota")]
[Table("_CuotaMinimaIAE")]
public class CuotaMinimaIae
{
    [Key]
    public int Año { get; set; }

    [Key]
    [Column(TypeName = "money")]
    public decimal Cuota { get; set; }
}
