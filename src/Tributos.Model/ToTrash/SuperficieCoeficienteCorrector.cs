/*
 * Lists per-year corrector coefficients for a Seccion and Division. Each row is bounded by a
 * CuotaDesde and a CuotaHasta quota value.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("_Superficie_CoeficientesCorrectores")]
public partial class SuperficieCoeficienteCorrector
{
    [Key]
    public int Id { get; set; }

    public int Año { get; set; }

    public int Seccion { get; set; }

    public int Division { get; set; }

    /// <summary>
    /// CuotaDesde holds up to 9999.99 and CuotaHasta up to 9999999.99. The decimal(2, 1)
    /// Coeficiente keeps one decimal, up to 9.9.
    /// </summary>
    [Column(TypeName = "decimal(6, 2)")]
    public decimal CuotaDesde { get; set; }

    [Column(TypeName = "decimal(9, 2)")]
    public decimal CuotaHasta { get; set; }

    [Column(TypeName = "decimal(2, 1)")]
    public decimal Coeficiente { get; set; }
}
