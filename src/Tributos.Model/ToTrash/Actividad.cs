/*
 * Entity for an activity at a Local, holding its address, Alta and Baja dates, a set of nullable
 * flags and the chain of quota amounts with their coefficients. It points to a Local and an
 * Epigrafe, and to two Cliente rows: one required through IdSujetoPasivo and one optional through
 * IdAyuntamiento. It also owns collections of actions, bonuses, documents, tax elements, IAE rows
 * and surfaces, each pointing back through IdActividadNavigation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

public class Actividad
{
    [Key]
    public int Id { get; set; }

    /// <summary>
    /// Updated is a datetime column, unlike the smalldatetime Accion.Fecha, so it keeps seconds and
    /// fractions.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Updated { get; set; }

    public int? IdActividad { get; set; }

    public int? IdMedioPrueba { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? Nombre { get; set; }

    public int IdSujetoPasivo { get; set; }

    /// <summary>
    /// Because this id is nullable, the Cliente link through IdAyuntamientoNavigation is optional,
    /// whereas IdSujetoPasivo is a plain int and its link is required.
    /// </summary>
    public int? IdAyuntamiento { get; set; }

    public int IdEstado { get; set; }

    public int IdLocal { get; set; }

    /// <summary>
    /// The address fields below are non-Unicode strings with fixed maximum lengths, so they map to
    /// varchar(n); for example, Via holds at most 2 characters, and the database column rejects
    /// longer values.
    /// </summary>
    [StringLength(2)]
    [Unicode(false)]
    public string? Via { get; set; }

    [StringLength(25)]
    [Unicode(false)]
    public string? ViaNombre { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string? ViaNum { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string? ViaKm { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string? ViaEsc { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string? ViaPiso { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string? ViaPuerta { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string? CodigoPostal { get; set; }

    public int IdEpigrafe { get; set; }

    /// <summary>
    /// Alta is required while Baja is nullable, and DateOnly values carry no time part.
    /// </summary>
    public DateOnly Alta { get; set; }

    public DateOnly? Baja { get; set; }

    [StringLength(26)]
    [Unicode(false)]
    public string? CausaBaja { get; set; }

    [StringLength(9)]
    [Unicode(false)]
    public string? Telefono { get; set; }

    [StringLength(1)]
    [Unicode(false)]
    public string? ClaseCuota { get; set; }

    [StringLength(1)]
    [Unicode(false)]
    public string? TipoActividad { get; set; }

    /// <summary>
    /// These bool? flags keep null distinct from false, so an unset flag is not read as false.
    /// </summary>
    public bool? LocalAfectoIndirectamente { get; set; }

    public bool? Agrupacion1 { get; set; }

    public bool? Agrupacion2 { get; set; }

    public bool? Agrupacion3 { get; set; }

    public bool? Grupo1 { get; set; }

    public bool? Grupo2 { get; set; }

    public bool? Grupo3 { get; set; }

    public bool? Epigrafe1 { get; set; }

    public bool? Epigrafe2 { get; set; }

    public bool? Epigrafe3 { get; set; }

    public bool? Campamento { get; set; }

    public bool? Loterias { get; set; }

    [StringLength(1)]
    [Unicode(false)]
    public string? Regla47 { get; set; }

    [StringLength(51)]
    [Unicode(false)]
    public string? Exencion { get; set; }

    [StringLength(51)]
    [Unicode(false)]
    public string? Bonificacion { get; set; }

    /// <summary>
    /// Amounts use SQL Server money, which keeps four decimal places, while the coefficients use
    /// decimal(3, 2), whose largest value is 9.99.
    /// </summary>
    [Column(TypeName = "money")]
    public decimal? ValorElementoSuperficie { get; set; }

    [Column(TypeName = "decimal(3, 2)")]
    public decimal? CoeficienteCorrector { get; set; }

    [Column(TypeName = "money")]
    public decimal? CuotaElementoSuperficie { get; set; }

    /// <summary>
    /// The Column name keeps the uppercase BI suffix of the database column, while the property
    /// spells it Bi.
    /// </summary>
    [Column("CuotaAntesBI", TypeName = "money")]
    public decimal? CuotaAntesBi { get; set; }

    [Column("CuotaDespuesBI", TypeName = "money")]
    public decimal? CuotaDespuesBi { get; set; }

    [Column(TypeName = "money")]
    public decimal? CuotaMaquinasRecreativas { get; set; }

    [Column(TypeName = "money")]
    public decimal? CuotaTarifa { get; set; }

    public int? Superficie { get; set; }

    [Column(TypeName = "money")]
    public decimal? CuotaMaquinaria { get; set; }

    [Column(TypeName = "decimal(3, 2)")]
    public decimal? CoeficientePonderacion { get; set; }

    public int? CategoriaSituacion { get; set; }

    [Column(TypeName = "decimal(3, 2)")]
    public decimal? CoeficienteSituacion { get; set; }

    [Column(TypeName = "money")]
    public decimal? CuotaMunicipal { get; set; }

    [Column(TypeName = "decimal(3, 2)")]
    public decimal? RecargoDiputacion { get; set; }

    [Column(TypeName = "money")]
    public decimal? ImporteRecargoDiputacion { get; set; }

    [Column(TypeName = "money")]
    public decimal? Total { get; set; }

    /// <summary>
    /// Each collection starts as an empty List, so a new Actividad can have children added before
    /// EF loads anything.
    /// </summary>
    [InverseProperty("IdActividadNavigation")]
    public virtual ICollection<ActividadAccion> ActividadesAcciones { get; set; } = new List<ActividadAccion>();

    [InverseProperty("IdActividadNavigation")]
    public virtual ICollection<ActividadBonificacionIncremento> ActividadesBonificacionesIncrementos { get; set; } = new List<ActividadBonificacionIncremento>();

    [InverseProperty("IdActividadNavigation")]
    public virtual ICollection<ActividadDocumentacion> ActividadesDocumentacion { get; set; } = new List<ActividadDocumentacion>();

    [InverseProperty("IdActividadNavigation")]
    public virtual ICollection<ActividadElementoTributario> ActividadesElementosTributarios { get; set; } = new List<ActividadElementoTributario>();

    [InverseProperty("IdActividadNavigation")]
    public virtual ICollection<ActividadIAE> ActividadesIAEs { get; set; } = new List<ActividadIAE>();

    [InverseProperty("IdActividadNavigation")]
    public virtual ICollection<ActividadesSuperficy> ActividadesSuperficies { get; set; } = new List<ActividadesSuperficy>();

    /// <summary>
    /// Two relationships target Cliente, so InverseProperty names the matching collection on
    /// Cliente for each one; without it EF could not pair them.
    /// </summary>
    [ForeignKey("IdAyuntamiento")]
    [InverseProperty("ActividadeIdAyuntamientoNavigations")]
    public virtual Cliente? IdAyuntamientoNavigation { get; set; }

    /// <summary>
    /// The null! initializer only silences nullable warnings; the value stays null until EF loads
    /// or fixes up the related Epigrafe.
    /// </summary>
    [ForeignKey("IdEpigrafe")]
    [InverseProperty("Actividades")]
    public virtual Epigrafe IdEpigrafeNavigation { get; set; } = null!;

    [ForeignKey("IdLocal")]
    [InverseProperty("Actividades")]
    public virtual Local IdLocalNavigation { get; set; } = null!;

    [ForeignKey("IdSujetoPasivo")]
    [InverseProperty("ActividadeIdSujetoPasivoNavigations")]
    public virtual Cliente IdSujetoPasivoNavigation { get; set; } = null!;
}
