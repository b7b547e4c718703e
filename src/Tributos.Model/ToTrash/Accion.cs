/*
 * Entity for an action with state, type and periodicity ids, a date and free non-Unicode comments,
 * linked to activities through ActividadAccion.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

public class Accion
{
    [Key]
    public int Id { get; set; }

    public int IdEstado { get; set; }

    public int IdTipo { get; set; }

    public int IdPeriodicidad { get; set; }

    /// <summary>
    /// smalldatetime keeps only minute precision, so seconds are lost on save.
    /// </summary>
    [Column(TypeName = "smalldatetime")]
    public DateTime Fecha { get; set; }

    [Unicode(false)]
    public string? Comentarios { get; set; }

    [InverseProperty("IdAccionNavigation")]
    public virtual ICollection<ActividadAccion> ActividadesAcciones { get; set; } = new List<ActividadAccion>();
}
