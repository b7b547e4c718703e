/*
 * Maps one row of the _Epigrafes table as an EF Core entity. It is the principal for three
 * dependent sets: activities, yearly tariffs and yearly tariffs per tax element. Each set is tied
 * back to it through an IdEpigrafeNavigation property, which the InverseProperty attributes name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("_Epigrafes")]
public partial class Epigrafe
{
    [Key]
    public int Id { get; set; }

    public int? Seccion { get; set; }

    public int? Division { get; set; }

    [StringLength(2)]
    [Unicode(false)]
    public string Agrupacion { get; set; }

    [StringLength(3)]
    [Unicode(false)]
    public string Grupo { get; set; }

    /// <summary>
    /// C# forbids a member with the same name as its enclosing class, so the property is called
    /// Epigrafe1. The Column attribute maps it back to the Epigrafe column.
    /// </summary>
    [Column("Epigrafe")]
    [StringLength(4)]
    [Unicode(false)]
    public string Epigrafe1 { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Denominacion { get; set; }

    public bool AplicarCuotaMinima { get; set; }

    [InverseProperty("IdEpigrafeNavigation")]
    public virtual ICollection<Actividad> Actividades { get; set; } = new List<Actividad>();

    [InverseProperty("IdEpigrafeNavigation")]
    public virtual ICollection<EpigrafeTarifa> EpigrafesTarifas { get; set; } = new List<EpigrafeTarifa>();

    [InverseProperty("IdEpigrafeNavigation")]
    public virtual ICollection<EpigrafeTarifaElementoTributario> EpigrafesTarifasElementosTributarios { get; set; } = new List<EpigrafeTarifaElementoTributario>();
}
