/*
 * Holds one year's municipal, provincial and national quota amounts for an Epigrafe, stored as SQL
 * Server money columns in _Epigrafes_Tarifas.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("_Epigrafes_Tarifas")]
public partial class EpigrafeTarifa
{
    [Key]
    public int Id { get; set; }

    public int IdEpigrafe { get; set; }

    public int Año { get; set; }

    [Column(TypeName = "money")]
    public decimal CuotaMunicipal { get; set; }

    [Column(TypeName = "money")]
    public decimal CuotaProvincial { get; set; }

    [Column(TypeName = "money")]
    public decimal CuotaNacional { get; set; }

    /// <summary>
    /// IdEpigrafe is a non-nullable int, so EF Core treats this link as required and every row must
    /// point at an existing Epigrafe.
    /// </summary>
    [ForeignKey("IdEpigrafe")]
    [InverseProperty("EpigrafesTarifas")]
    public virtual Epigrafe IdEpigrafeNavigation { get; set; }
}
