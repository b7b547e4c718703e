/*
 * Stores one surcharge value per year for a named Diputacion in _RecargoDiputacion.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("_RecargoDiputacion")]
public partial class RecargoDiputacion
{
    [Key]
    public int Id { get; set; }

    public int Año { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Diputacion { get; set; }

    /// <summary>
    /// decimal(3, 2) keeps two decimal places and one integer digit, so values range from -9.99 to
    /// 9.99.
    /// </summary>
    [Column(TypeName = "decimal(3, 2)")]
    public decimal Recargo { get; set; }
}
