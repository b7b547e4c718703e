/*
 * Links an Actividad to a document by IdDocumento and IdTipo; only IdActividad is mapped as a
 * foreign key, and IdDocumento is a plain int here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Actividades_Documentacion")]
public class ActividadDocumentacion
{
    [Key]
    public int Id { get; set; }

    public int IdActividad { get; set; }

    public int IdDocumento { get; set; }

    public int IdTipo { get; set; }

    [ForeignKey("IdActividad")]
    [InverseProperty("ActividadesDocumentacion")]
    public virtual Actividad IdActividadNavigation { get; set; } = null!;
}
