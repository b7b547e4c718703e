/*
 * Per-activity bonus or increment row holding a required concept text of up to 250 characters, a
 * bool Tipo and a percentage-style amount.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Actividades_BonificacionesIncrementos")]
public class ActividadBonificacionIncremento
{
    [Key]
    public int Id { get; set; }

    public int IdActividad { get; set; }

    public bool Tipo { get; set; }

    [StringLength(250)]
    [Unicode(false)]
    public string Concepto { get; set; } = null!;

    /// <summary>
    /// decimal(4, 2) allows two integer digits, so the largest storable value is 99.99.
    /// </summary>
    [Column(TypeName = "decimal(4, 2)")]
    public decimal Bonificacion { get; set; }

    [ForeignKey("IdActividad")]
    [InverseProperty("ActividadesBonificacionesIncrementos")]
    public virtual Actividad IdActividadNavigation { get; set; } = null!;
}
