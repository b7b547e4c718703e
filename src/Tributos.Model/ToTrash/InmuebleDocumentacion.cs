/*
 * Links a document and a type to an Inmueble in Inmuebles_Documentacion. IdInmueble is nullable,
 * so EF Core treats the relationship as optional and a row may have no Inmueble.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Inmuebles_Documentacion")]
public partial class InmuebleDocumentacion
{
    [Key]
    public int Id { get; set; }

    public int? IdInmueble { get; set; }

    public int? IdDocumento { get; set; }

    public int? IdTipo { get; set; }

    [ForeignKey("IdInmueble")]
    [InverseProperty("InmueblesDocumentacions")]
    public virtual Inmueble IdInmuebleNavigation { get; set; }
}
