/*
 * Key-value settings table _Config, where Clave is up to 50 non-Unicode characters and Valor has
 * no length limit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("_Config")]
public class Config
{
    [Key]
    public int Id { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string? Clave { get; set; }

    [Unicode(false)]
    public string? Valor { get; set; }
}
