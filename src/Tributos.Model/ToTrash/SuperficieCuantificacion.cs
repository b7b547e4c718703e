/*
 * Lists per-year coefficients for a Seccion and Division. Each row is bounded by a surface pair,
 * SuperficieDesde and SuperficieHasta, and a population pair, PoblacionDesde and PoblacionHasta.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("_Superficie_Cuantificacion")]
public partial class SuperficieCuantificacion
{
    [Key]
    public int Id { get; set; }

    public int Año { get; set; }

    public int Seccion { get; set; }

    public int Division { get; set; }

    /// <summary>
    /// SuperficieDesde holds up to 99999.9 and SuperficieHasta up to 99999999.9, both with one
    /// decimal. Coeficiente keeps six decimals and one integer digit, up to 9.999999.
    /// </summary>
    [Column(TypeName = "decimal(6, 1)")]
    public decimal SuperficieDesde { get; set; }

    [Column(TypeName = "decimal(9, 1)")]
    public decimal SuperficieHasta { get; set; }

    public int PoblacionDesde { get; set; }

    public int PoblacionHasta { get; set; }

    [Column(TypeName = "decimal(7, 6)")]
    public decimal Coeficiente { get; set; }
}
