/*
 * Holds keyed lookup entries in _Maestros, each a Nombre stored under a Clave and an integer
 * Codigo. The unique index IX_Maestros__Clave_Codigo rejects a second row with the same Clave and
 * Codigo pair.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("_Maestros")]
[Index("Clave", "Codigo", Name = "IX_Maestros__Clave_Codigo", IsUnique = true)]
public partial class Maestro
{
    [Key]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Clave { get; set; }

    public int Codigo { get; set; }

    [StringLength(1000)]
    [Unicode(false)]
    public string Nombre { get; set; }
}
