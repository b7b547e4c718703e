/*
 * Maps a business premises with its cadastral reference, address parts and contact data. It owns
 * the activities linked to it and its documentation rows through IdLocalNavigation
 * back-references. IdGrupo, IdEstado and Delegacion are required integers with no navigation
 * property declared in this class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

public partial class Local
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Updated { get; set; }

    public int IdGrupo { get; set; }

    public int IdEstado { get; set; }

    /// <summary>
    /// The property is spelled ReferenciaCatrastral and has no Column attribute, so by convention
    /// the column takes that same spelling.
    /// </summary>
    [StringLength(50)]
    [Unicode(false)]
    public string ReferenciaCatrastral { get; set; }

    /// <summary>
    /// Maps to the URLCatastro column and allows up to 250 non-Unicode characters. That is the
    /// longest text limit on this class apart from Observaciones, which has no length limit.
    /// </summary>
    [Column("URLCatastro")]
    [StringLength(250)]
    [Unicode(false)]
    public string Urlcatastro { get; set; }

    public int Delegacion { get; set; }

    [StringLength(23)]
    [Unicode(false)]
    public string Administracion { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string Via { get; set; }

    [StringLength(25)]
    [Unicode(false)]
    public string ViaNombre { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string ViaNum { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string ViaKm { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string ViaEsc { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string ViaPiso { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string ViaPuerta { get; set; }

    [StringLength(30)]
    [Unicode(false)]
    public string Municipio { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string CodigoPostal { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Provincia { get; set; }

    [StringLength(9)]
    [Unicode(false)]
    public string Telefono { get; set; }

    [Unicode(false)]
    public string Observaciones { get; set; }

    [InverseProperty("IdLocalNavigation")]
    public virtual ICollection<Actividad> Actividades { get; set; } = new List<Actividad>();

    [InverseProperty("IdLocalNavigation")]
    public virtual ICollection<LocalDocumentacion> LocalesDocumentacions { get; set; } = new List<LocalDocumentacion>();
}
