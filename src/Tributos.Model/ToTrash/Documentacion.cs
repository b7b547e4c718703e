/*
 * Document rows holding a type id, a required administration name of up to 50 characters, a
 * document id and an optional ValidoDesde date, with no navigations.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Documentacion")]
public class Documentacion
{
    [Key]
    public int Id { get; set; }

    public int IdTipo { get; set; }

    [StringLength(50)]
    [Unicode(false)]
    public string Administracion { get; set; } = null!;

    public int IdDocumento { get; set; }

    public DateOnly? ValidoDesde { get; set; }
}
