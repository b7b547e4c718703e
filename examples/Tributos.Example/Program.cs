/*
 * Runs a fixed sequence of steps against one set of options: create the schema, store a graph of
 * related rows, read it back as listings, apply an edited copy, then read the result again. The
 * options wrap one SQLite connection that is already open, so the in-memory database and its rows
 * outlast each short-lived context. Schema creation has to come first, and each later block
 * depends on the rows stored in step 2. The last step only builds a user object in memory and
 * lists its permission flags.
 */
using Microsoft.EntityFrameworkCore;
using Tributos.Model.Common;
using Tributos.Model.DTOs;
using Tributos.Model.ToTrash;

// 1. The context on the SQL Server stand-in, with its schema.
var options = SqlServerStandIn.Options();
using (var db = new TributosDbContext(options))
{
    // The database starts empty, so every later insert and query depends on the tables this builds
    // from the model.
    db.Database.EnsureCreated();
    // This counts the entity types in the model, which need not equal the number of tables.
    Console.WriteLine("1. Schema created: " + db.Model.GetEntityTypes().Count() + " tables");

    // 2. Store an activity's related rows, two activities and a document.
    var grupo = new Grupo { Nombre = "Grupo Norte", Updated = DateTime.Now };
    // Both clients point at the same Grupo instance, so a single Grupo row is inserted and both
    // clients reference it.
    var sujetoPasivo = new Cliente { NombreFiscal = "Comercial Norte S.L.", Nif = "B12345678", IdGrupoNavigation = grupo, Updated = DateTime.Now };
    var ayuntamiento = new Cliente { NombreFiscal = "Ayuntamiento de Burgos", Municipio = "Burgos", IdGrupoNavigation = grupo, Updated = DateTime.Now };
    // Both activities share this Local and the Epigrafe below, so each of those is stored once.
    var local = new Local { ViaNombre = "Calle Mayor", ViaNum = "12", Municipio = "Burgos", Updated = DateTime.Now };
    var epigrafe = new Epigrafe { Epigrafe1 = "6599", Denominacion = "Comercio al por menor" };
    var accion = new Accion { IdTipo = 1, IdEstado = 2, Fecha = new DateTime(2026, 3, 1), Comentarios = "Revisión de cuota" };
    var tienda = new Actividad
    {
        Nombre = "Tienda", IdSujetoPasivoNavigation = sujetoPasivo, IdAyuntamientoNavigation = ayuntamiento,
        IdLocalNavigation = local, IdEpigrafeNavigation = epigrafe, Alta = new DateOnly(2024, 1, 15),
        ViaNombre = "Calle Mayor", ViaNum = "12", CuotaTarifa = 300m, Total = 450m, Updated = DateTime.Now,
    };
    tienda.ActividadesIAEs.Add(new ActividadIAE { IdTipo = 1, Fecha = new DateOnly(2025, 4, 1), CuotaTarifa = 300m, Total = 450m });
    // The Accion is reachable only through this link row, so it is saved as part of the activity's
    // graph.
    tienda.ActividadesAcciones.Add(new ActividadAccion { Id = 1, IdAccionNavigation = accion });
    var almacen = new Actividad
    {
        Nombre = "Almacén", IdSujetoPasivoNavigation = sujetoPasivo, IdAyuntamientoNavigation = ayuntamiento,
        IdLocalNavigation = local, IdEpigrafeNavigation = epigrafe, Alta = new DateOnly(2025, 6, 1),
        ViaNombre = "Calle Mayor", ViaNum = "12B", CuotaTarifa = 120m, Total = 180m, Updated = DateTime.Now,
    };
    var documento = new Documento { FileName = "alta.pdf", Date = new DateOnly(2024, 1, 15), Size = 3, Content = [1, 2, 3] };
    // AddRange follows the navigations, so the groups, clients, local, epigrafe, action and IAE
    // row are added along with the three roots.
    db.AddRange(tienda, almacen, documento);
    db.SaveChanges();
    // The Ids are read after SaveChanges, which writes store-generated key values back onto the
    // instances.
    Console.WriteLine($"2. Stored activities {tienda.Id} and {almacen.Id}, action {accion.Id}, document {documento.Id}");
}

// 3. The listings, filled by query.
using (var db = new TributosDbContext(options))
{
    // The projection follows navigations without Include, so the query joins them in SQL. For
    // example, Alta 2024-01-15 becomes 2024-01-15 00:00, and a null Baja stays null.
    var actividades = db.Actividades.OrderBy(a => a.Id).Select(a => new ActividadesDTO
    {
        idActividad = a.Id,
        Descripcion = a.Nombre,
        Direccion = a.ViaNombre + " " + a.ViaNum,
        Municipio = a.IdAyuntamientoNavigation.Municipio,
        SujetoPasivo = a.IdSujetoPasivoNavigation.NombreFiscal,
        Grupo = a.IdSujetoPasivoNavigation.IdGrupoNavigation.Nombre,
        Epigrafe = a.IdEpigrafeNavigation.Epigrafe1,
        Alta = a.Alta.ToDateTime(TimeOnly.MinValue),
        Baja = a.Baja.HasValue ? a.Baja.Value.ToDateTime(TimeOnly.MinValue) : null,
        CuotaTarifa = a.CuotaTarifa,
        Total = a.Total,
    }).ToList();
    foreach (var a in actividades)
        Console.WriteLine($"3. Actividad {a.idActividad}: {a.Descripcion}, {a.Direccion}, {a.Municipio}, {a.SujetoPasivo} ({a.Grupo}), epígrafe {a.Epigrafe}, alta {a.Alta:d}, cuota {a.CuotaTarifa}, total {a.Total}");

    // There is no OrderBy, so the row order is whatever the database returns. IdTipo and IdEstado
    // are shown as their numbers in text form.
    var acciones = db.ActividadesAcciones.Select(aa => new AccionesDTO
    {
        Id = aa.IdAccion,
        Establecimiento = aa.IdActividadNavigation.IdLocalNavigation.ViaNombre,
        Actividad = aa.IdActividadNavigation.Nombre,
        Epigrafe = aa.IdActividadNavigation.IdEpigrafeNavigation.Epigrafe1,
        Denominacion = aa.IdActividadNavigation.IdEpigrafeNavigation.Denominacion,
        Municipio = aa.IdActividadNavigation.IdLocalNavigation.Municipio,
        SujetoPasivo = aa.IdActividadNavigation.IdSujetoPasivoNavigation.NombreFiscal,
        Accion = aa.IdAccionNavigation.IdTipo.ToString(),
        Estado = aa.IdAccionNavigation.IdEstado.ToString(),
        Fecha = aa.IdAccionNavigation.Fecha,
    }).ToList();
    foreach (var a in acciones)
        Console.WriteLine($"3. Acción {a.Id}: {a.Actividad} en {a.Establecimiento}, {a.Municipio}, {a.SujetoPasivo}, epígrafe {a.Epigrafe} {a.Denominacion}, tipo {a.Accion}, estado {a.Estado}, {a.Fecha:d}");
}

// 4. An edited copy applied with UpdateChangedProperties.
using (var db = new TributosDbContext(options))
{
    var original = db.Actividades.First(a => a.Nombre == "Tienda");
    // AsNoTracking is needed here, because a tracked query would return the same instance as
    // original and the edits would land on it directly.
    var editada = db.Actividades.AsNoTracking().First(a => a.Id == original.Id);
    editada.Total = 500m;
    editada.Telefono = "947000000";
    db.UpdateChangedProperties(original, editada);
    // This lists the properties the change tracker flags as modified before anything is saved.
    var modificadas = db.Entry(original).Properties.Where(p => p.IsModified).Select(p => p.Metadata.Name);
    Console.WriteLine("4. Modified: " + string.Join(", ", modificadas));
    db.SaveChanges();
}
// A new context reads from the database rather than returning the instance cached by the previous
// context.
using (var db = new TributosDbContext(options))
{
    var leida = db.Actividades.First(a => a.Nombre == "Tienda");
    Console.WriteLine($"4. Read back: Total {leida.Total}, Telefono {leida.Telefono}, CuotaTarifa {leida.CuotaTarifa}");

    // 5. The document's RowGuid, made by the database.
    Console.WriteLine("5. Documento RowGuid: " + db.Documentos.Single().RowGuid);
}

// 6. A user's permissions.
var usuario = new UserDTO { nombre = "Ana" };
// Only these two flags are set, so the listing shows every other flag at its default value.
usuario.Permisos.AUDIT = true;
usuario.Permisos.ADMINISTRADOR = true;
foreach (var (nombre, valor) in usuario.GetPermisosList())
    Console.WriteLine($"6. {nombre}: {valor}");
