/*
 * Maps a property record with its address parts, cadastral values, IBI amounts and surface
 * figures. It owns documentation links and IBI receipt rows through their IdInmuebleNavigation
 * back-references. IdEstado and IdCliente are plain required integers with no navigation property
 * in this class. Text fields use non-Unicode columns sized by their StringLength attributes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

public partial class Inmueble
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Updated { get; set; }

    public int IdEstado { get; set; }

    public int IdCliente { get; set; }

    /// <summary>
    /// DateOnly has no time part, so only the calendar day of the service start is kept.
    /// </summary>
    public DateOnly FechaInicioServicio { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ReferenciaCatastral { get; set; }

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

    /// <summary>
    /// ValorCatastral and ValorCatastralEsperado, Ibi and Ibiestimado, and Superficie and
    /// SuperficieEstimada are all nullable, so an unknown figure is stored as null rather than
    /// zero.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? ValorCatastral { get; set; }

    [Column(TypeName = "money")]
    public decimal? ValorCatastralEsperado { get; set; }

    /// <summary>
    /// The column names IBI and IBIEstimado keep the database's upper-case spelling, while the
    /// properties are named Ibi and Ibiestimado.
    /// </summary>
    [Column("IBI", TypeName = "money")]
    public decimal? Ibi { get; set; }

    [Column("IBIEstimado", TypeName = "money")]
    public decimal? Ibiestimado { get; set; }

    public int? Superficie { get; set; }

    public int? SuperficieEstimada { get; set; }

    [Unicode(false)]
    public string Observaciones { get; set; }

    [InverseProperty("IdInmuebleNavigation")]
    public virtual ICollection<InmuebleDocumentacion> InmueblesDocumentacions { get; set; } = new List<InmuebleDocumentacion>();

    [InverseProperty("IdInmuebleNavigation")]
    public virtual ICollection<InmuebleRecibosIbi> InmueblesRecibosIbis { get; set; } = new List<InmuebleRecibosIbi>();
}
