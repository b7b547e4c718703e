/*
 * Maps a municipality with its name and its collection of yearly population rows. EF Core links
 * them through the IdMunicipioNavigation property on MunicipioPoblacion.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

public partial class Municipio
{
    [Key]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Nombre { get; set; }

    [InverseProperty("IdMunicipioNavigation")]
    public virtual ICollection<MunicipioPoblacion> MunicipiosPoblacions { get; set; } = new List<MunicipioPoblacion>();
}
