/*
 * Per-activity tax element row that keeps two parallel sets of figures, Declarado and Comprobado.
 * Each set has a number, a unit amount and municipal, provincial and national quotas. The Column
 * attributes map each property to an underscore-separated column name such as Declarado_Numero.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Actividades_ElementosTributarios")]
public class ActividadElementoTributario
{
    [Key]
    public int Id { get; set; }

    public int IdActividad { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Elemento { get; set; }

    /// <summary>
    /// decimal(12, 2) allows ten integer digits, so the largest value is 9999999999.99.
    /// </summary>
    [Column("Declarado_Numero", TypeName = "decimal(12, 2)")]
    public decimal DeclaradoNumero { get; set; }

    /// <summary>
    /// money columns map to .NET decimal and keep four decimal places in the database.
    /// </summary>
    [Column("Declarado_ImporteUnitario", TypeName = "money")]
    public decimal DeclaradoImporteUnitario { get; set; }

    [Column("Declarado_CuotaMunicipal", TypeName = "money")]
    public decimal DeclaradoCuotaMunicipal { get; set; }

    [Column("Declarado_CuotaProvincial", TypeName = "money")]
    public decimal DeclaradoCuotaProvincial { get; set; }

    [Column("Declarado_CuotaNacional", TypeName = "money")]
    public decimal DeclaradoCuotaNacional { get; set; }

    [Column("Comprobado_Numero", TypeName = "decimal(12, 2)")]
    public decimal ComprobadoNumero { get; set; }

    [Column("Comprobado_ImporteUnitario", TypeName = "money")]
    public decimal ComprobadoImporteUnitario { get; set; }

    [Column("Comprobado_CuotaMunicipal", TypeName = "money")]
    public decimal ComprobadoCuotaMunicipal { get; set; }

    [Column("Comprobado_CuotaProvincial", TypeName = "money")]
    public decimal ComprobadoCuotaProvincial { get; set; }

    [Column("Comprobado_CuotaNacional", TypeName = "money")]
    public decimal ComprobadoCuotaNacional { get; set; }

    [ForeignKey("IdActividad")]
    [InverseProperty("ActividadesElementosTributarios")]
    public virtual Actividad IdActividadNavigation { get; set; } = null!;
}
