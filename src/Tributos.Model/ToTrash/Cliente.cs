/*
 * Entity for a client with fiscal name, NIF, IBI and IAE amounts and a postal address, belonging
 * to one Grupo. Actividad refers to Cliente twice, through IdSujetoPasivo and through
 * IdAyuntamiento, so Cliente exposes one collection for each role. It also links to user ids
 * through ClienteUsuario rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

public class Cliente
{
    [Key]
    public int Id { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime Updated { get; set; }

    public int IdTipo { get; set; }

    public int IdGrupo { get; set; }

    [StringLength(100)]
    [Unicode(false)]
    public string? NombreFiscal { get; set; }

    /// <summary>
    /// Column("NIF") keeps the uppercase column name, and the value is limited to 10 non-Unicode
    /// characters.
    /// </summary>
    [Column("NIF")]
    [StringLength(10)]
    [Unicode(false)]
    public string? Nif { get; set; }

    /// <summary>
    /// IBI and IAE are nullable money amounts, so null stays distinct from zero.
    /// </summary>
    [Column("IBI", TypeName = "money")]
    public decimal? Ibi { get; set; }

    [Column("IAE", TypeName = "money")]
    public decimal? Iae { get; set; }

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

    [StringLength(30)]
    [Unicode(false)]
    public string? Municipio { get; set; }

    [StringLength(5)]
    [Unicode(false)]
    public string? CodigoPostal { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Provincia { get; set; }

    /// <summary>
    /// InverseProperty pairs each collection with its own Actividad navigation, so activities where
    /// this client is the Ayuntamiento are kept apart from those where it is the SujetoPasivo.
    /// </summary>
    [InverseProperty("IdAyuntamientoNavigation")]
    public virtual ICollection<Actividad> ActividadeIdAyuntamientoNavigations { get; set; } = new List<Actividad>();

    [InverseProperty("IdSujetoPasivoNavigation")]
    public virtual ICollection<Actividad> ActividadeIdSujetoPasivoNavigations { get; set; } = new List<Actividad>();

    [InverseProperty("IdClienteNavigation")]
    public virtual ICollection<ClienteUsuario> ClientesUsuarios { get; set; } = new List<ClienteUsuario>();

    /// <summary>
    /// IdGrupo is a non-nullable int, which makes the Grupo relationship required.
    /// </summary>
    [ForeignKey("IdGrupo")]
    [InverseProperty("Clientes")]
    public virtual Grupo IdGrupoNavigation { get; set; } = null!;
}
