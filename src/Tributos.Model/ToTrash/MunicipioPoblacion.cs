/*
 * Records one year's population count for a Municipio in Municipios_Poblacion. The required
 * IdMunicipio foreign key makes every row belong to an existing municipality.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Municipios_Poblacion")]
public partial class MunicipioPoblacion
{
    [Key]
    public int Id { get; set; }

    public int IdMunicipio { get; set; }

    public int Año { get; set; }

    public int Poblacion { get; set; }

    [ForeignKey("IdMunicipio")]
    [InverseProperty("MunicipiosPoblacions")]
    public virtual Municipio IdMunicipioNavigation { get; set; }
}
