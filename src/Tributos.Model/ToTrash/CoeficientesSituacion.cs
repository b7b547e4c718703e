/*
 * Coefficients by year, municipality and category, stored as decimal(4, 3) (for example 1.125),
 * while Actividad.CoeficienteSituacion keeps only two decimals.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("_CoeficientesSituacion")]
public class CoeficientesSituacion
{
    [Key]
    public int Id { get; set; }

    public int Año { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Municipio { get; set; }

    public int Categoria { get; set; }

    [Column(TypeName = "decimal(4, 3)")]
    public decimal Coeficiente { get; set; }
}
