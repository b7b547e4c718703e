/*
 * Has the same shape as the yearly Epigrafe tariff, plus a ElementoTributario text of up to 50
 * non-Unicode characters. This lets an Epigrafe carry separate quota amounts per named element and
 * year.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("_Epigrafes_Tarifas_ElementosTributarios")]
public partial class EpigrafeTarifaElementoTributario
{
    [Key]
    public int Id { get; set; }

    public int IdEpigrafe { get; set; }

    public int Año { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string ElementoTributario { get; set; }

    [Column(TypeName = "money")]
    public decimal CuotaMunicipal { get; set; }

    [Column(TypeName = "money")]
    public decimal CuotaProvincial { get; set; }

    [Column(TypeName = "money")]
    public decimal CuotaNacional { get; set; }

    /// <summary>
    /// The InverseProperty name must match the EpigrafesTarifasElementosTributarios collection on
    /// Epigrafe exactly, or EF Core cannot pair the two ends of the relationship.
    /// </summary>
    [ForeignKey("IdEpigrafe")]
    [InverseProperty("EpigrafesTarifasElementosTributarios")]
    public virtual Epigrafe IdEpigrafeNavigation { get; set; }
}
