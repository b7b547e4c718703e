/*
 * Join entity stored in Actividades_Acciones that links one Actividad to one Accion, with its own
 * Id key and a required foreign key to each side.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Actividades_Acciones")]
public class ActividadAccion
{
    [Key]
    public int Id { get; set; }

    public int IdActividad { get; set; }

    public int IdAccion { get; set; }

    [ForeignKey("IdAccion")]
    [InverseProperty("ActividadesAcciones")]
    public virtual Accion IdAccionNavigation { get; set; } = null!;

    [ForeignKey("IdActividad")]
    [InverseProperty("ActividadesAcciones")]
    public virtual Actividad IdActividadNavigation { get; set; } = null!;
}
