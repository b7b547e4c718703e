/*
 * Holds per-year coefficients keyed by a four-character surface Codigo with a TipoSuperficie
 * description. Each row has a required Coeficiente and an optional Computable value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("_Superficie_Coeficientes")]
public partial class SuperficieCoeficiente
{
    [Key]
    public int Id { get; set; }

    public int Año { get; set; }

    [StringLength(4)]
    [Unicode(false)]
    public string Codigo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string TipoSuperficie { get; set; }

    /// <summary>
    /// Both Coeficiente and Computable use decimal(3, 2), so values outside -9.99 to 9.99 do not
    /// fit the column.
    /// </summary>
    [Column(TypeName = "decimal(3, 2)")]
    public decimal Coeficiente { get; set; }

    [Column(TypeName = "decimal(3, 2)")]
    public decimal? Computable { get; set; }
}
