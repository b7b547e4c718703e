/*
 * Yearly lookup rows pairing a money range from Desde to Hasta with a decimal(3, 2) coefficient;
 * the class itself holds no lookup logic.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("_CoeficientesPonderacion")]
public class CoeficientesPonderacion
{
    [Key]
    public int Id { get; set; }

    public int Año { get; set; }

    [Column(TypeName = "money")]
    public decimal Desde { get; set; }

    [Column(TypeName = "money")]
    public decimal Hasta { get; set; }

    [Column(TypeName = "decimal(3, 2)")]
    public decimal Coeficiente { get; set; }
}
