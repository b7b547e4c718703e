/*
 * Per-activity IAE row with type, state, optional dates and document id, plus the quota breakdown.
 * Every amount here is non-nullable, unlike the nullable counterparts on Actividad.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Actividades_IAE")]
public class ActividadIAE
{
    [Key]
    public int Id { get; set; }

    public int IdActividad { get; set; }

    public int IdTipo { get; set; }

    /// <summary>
    /// The column name differs from the property only by its lowercase first letter, and the
    /// attribute pins the exact name.
    /// </summary>
    [Column("idEstado")]
    public int IdEstado { get; set; }

    public DateOnly? Fecha { get; set; }

    public DateOnly? FechaPago { get; set; }

    public int? IdDocumento { get; set; }

    [Column(TypeName = "money")]
    public decimal CuotaTarifa { get; set; }

    public int Superficie { get; set; }

    [Column(TypeName = "money")]
    public decimal CuotaMaquinaria { get; set; }

    [Column(TypeName = "money")]
    public decimal Bonificacion { get; set; }

    [Column(TypeName = "decimal(3, 2)")]
    public decimal CoeficientePonderacion { get; set; }

    [Column(TypeName = "decimal(3, 2)")]
    public decimal CoeficienteSituacion { get; set; }

    /// <summary>
    /// The Column attribute keeps the uppercase INCN column name for the Incn property.
    /// </summary>
    [Column("INCN", TypeName = "money")]
    public decimal Incn { get; set; }

    [Column(TypeName = "money")]
    public decimal CuotaMunicipal { get; set; }

    [Column(TypeName = "decimal(3, 2)")]
    public decimal RecargoDiputacion { get; set; }

    [Column(TypeName = "money")]
    public decimal ImporteRecargoDiputacion { get; set; }

    [Column(TypeName = "money")]
    public decimal Total { get; set; }

    [ForeignKey("IdActividad")]
    [InverseProperty("ActividadesIAEs")]
    public virtual Actividad IdActividadNavigation { get; set; } = null!;
}
