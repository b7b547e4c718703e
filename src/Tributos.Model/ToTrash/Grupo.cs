/*
 * Maps a group to which clients and yearly business-figure rows belong. It has no Table attribute,
 * so its table name comes from EF Core naming conventions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

public partial class Grupo
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// The SQL Server datetime type rounds stored times to increments of .000, .003 or .007
    /// seconds, so a value read back may differ slightly from the DateTime written.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Updated { get; set; }

    public int? IdTipo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Nombre { get; set; }

    [InverseProperty("IdGrupoNavigation")]
    public virtual ICollection<Cliente> Clientes { get; set; } = new List<Cliente>();

    [InverseProperty("IdGrupoNavigation")]
    public virtual ICollection<GrupoCifrasNegocio> GruposCifrasNegocios { get; set; } = new List<GrupoCifrasNegocio>();
}
