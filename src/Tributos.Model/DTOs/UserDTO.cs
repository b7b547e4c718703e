/*
 * Holds a user's identity, contact, group and password text with a nested object of boolean
 * permission flags. GetPermisosList reads those flags by reflection and returns them as
 * name-and-value pairs. The string fields start empty instead of null.
 */
using System.Reflection;

#nullable enable
namespace Tributos.Model.DTOs
{
    public class UserDTO
    {
        public int id { get; set; }
        public string nombre { get; set; } = string.Empty;
        public string usuario { get; set; } = string.Empty;
        public string email { get; set; } = string.Empty;
        public string verificationCode { get; set; } = string.Empty;
        public string grupo { get; set; } = string.Empty;
        public string companiesAdmited { get; set; } = string.Empty;
        public string password { get; set; } = string.Empty;
        /// <summary>
        /// Although nullable, idGrupo starts at 0, so it is null only when set so explicitly.
        /// </summary>
        public int? idGrupo { get; set; } = 0;
        /// <summary>
        /// Starts with a fresh PERMISOS, so every flag begins false.
        /// </summary>
        public PERMISOS Permisos { get; set; } = new PERMISOS();
        public DateTime? activated { get; set; }

        /// <summary>
        /// Builds one pair for each public property of Permisos's runtime type, casting each value
        /// to bool, so every property there must be a bool. GetProperties does not promise any
        /// particular order.
        /// </summary>
        public List<(string Nombre, bool Valor)> GetPermisosList()
        {
            return Permisos.GetType().GetProperties()
           .Select(prop => (Nombre: prop.Name, Valor: (bool)prop.GetValue(Permisos)!))
           .ToList();
        }

        /// <summary>
        /// Any bool property added here appears in GetPermisosList without further code.
        /// </summary>
        public class PERMISOS
        {
            public bool RECUPERACION_IVA { get; set; } = false;
            public bool AUDIT { get; set; } = false;
            public bool CCPP { get; set; } = false;
            public bool AGUA { get; set; } = false;
            public bool COMUNICACION_SII { get; set; } = false;
            public bool ARCHIVO_DIGITAL { get; set; } = false;
            public bool ADMINISTRADOR { get; set; } = false;
            public bool AIE { get; set; } = false;
        }
    }
}
