/*
 * Records one money amount per year for a Grupo in Grupos_CifrasNegocio. The required IdGrupo
 * foreign key ties each row to its group's GruposCifrasNegocios collection.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Grupos_CifrasNegocio")]
public partial class GrupoCifrasNegocio
{
    [Key]
    public int Id { get; set; }

    public int IdGrupo { get; set; }

    public int Año { get; set; }

    [Column(TypeName = "money")]
    public decimal Importe { get; set; }

    [ForeignKey("IdGrupo")]
    [InverseProperty("GruposCifrasNegocios")]
    public virtual Grupo IdGrupoNavigation { get; set; }
}
