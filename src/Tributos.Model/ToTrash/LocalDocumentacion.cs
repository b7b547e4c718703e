/*
 * Mirrors InmuebleDocumentacion for a Local. IdLocal, IdDocumento and IdTipo are all nullable, so
 * a row can exist without a linked Local and EF Core treats the relationship as optional.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Locales_Documentacion")]
public partial class LocalDocumentacion
{
    [Key]
    public int Id { get; set; }

    public int? IdLocal { get; set; }

    public int? IdDocumento { get; set; }

    public int? IdTipo { get; set; }

    [ForeignKey("IdLocal")]
    [InverseProperty("LocalesDocumentacions")]
    public virtual Local IdLocalNavigation { get; set; }
}
