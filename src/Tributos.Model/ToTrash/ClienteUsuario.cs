/*
 * Join row linking a Cliente to a user id; only the client side has a navigation, and IdUsuario is
 * a plain int.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace Tributos.Model.ToTrash;

[Table("Clientes_Usuarios")]
public class ClienteUsuario
{
    [Key]
    public int Id { get; set; }

    public int IdUsuario { get; set; }

    public int IdCliente { get; set; }

    [ForeignKey("IdCliente")]
    [InverseProperty("ClientesUsuarios")]
    public virtual Cliente IdClienteNavigation { get; set; } = null!;
}
