/*
 * Stored file with binary Content, a file name, a date and a size. The unique index on RowGuid
 * gives each row a second identifier besides Id, and duplicate GUIDs are rejected.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Index("RowGuid", Name = "UQ__Document", IsUnique = true)]
public class Documento
{
    [Key]
    public int Id { get; set; }

    [Column("RowGUID")]
    public Guid RowGuid { get; set; }

    public byte[]? Content { get; set; }

    public DateOnly Date { get; set; }

    public int Size { get; set; }

    [StringLength(255)]
    [Unicode(false)]
    public string FileName { get; set; } = null!;
}
