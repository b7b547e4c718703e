/*
 * Surface rows for an activity, each with a surface type id, an integer area and two decimal(3, 2)
 * factors capped at 9.99.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Actividades_Superficies")]
public class ActividadesSuperficy
{
    [Key]
    public int Id { get; set; }

    public int IdActividad { get; set; }

    public int IdTipoSuperficie { get; set; }

    public int Superficie { get; set; }

    [Column(TypeName = "decimal(3, 2)")]
    public decimal Coeficiente { get; set; }

    /// <summary>
    /// The accented property name maps by convention to a column of the same name.
    /// </summary>
    [Column(TypeName = "decimal(3, 2)")]
    public decimal Corrección { get; set; }

    [ForeignKey("IdActividad")]
    [InverseProperty("ActividadesSuperficies")]
    public virtual Actividad IdActividadNavigation { get; set; } = null!;
}
