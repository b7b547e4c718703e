/*
 * Checks that TributosDbContext writes entities, their relations and their child collections and
 * reads them back unchanged, and that UserDTO reports its permission flags. Each test saves data
 * in one context and asserts on it in a fresh context built from the same options, so the values
 * are really read back rather than taken from the first context's tracker. The options come from
 * SqlServerStandIn.Options(), which opens one in-memory SQLite connection and registers newid() on
 * it. Every context made from these options uses that connection, so the data stays available
 * between the contexts of a test.
 */
using Microsoft.EntityFrameworkCore;
using Tributos.Model.Common;
using Tributos.Model.DTOs;
using Tributos.Model.ToTrash;
using Xunit;

namespace Tributos.Model.Tests;

public class TributosModelTests
{
    /// <summary>
    /// xUnit builds a new instance of the class for each test, so each test gets its own connection
    /// and therefore its own empty database.
    /// </summary>
    private readonly DbContextOptions<TributosDbContext> options = SqlServerStandIn.Options();

    public TributosModelTests()
    {
        using var db = new TributosDbContext(options);
        // EnsureCreated builds the tables from the model on the empty database; without it the
        // first SaveChanges in each test would fail.
        db.Database.EnsureCreated();
    }

    /// <summary>
    /// Both Clientes share one Grupo instance, so a single group row is inserted. The related
    /// entities are set only through navigations, so EF inserts them first and fills the foreign
    /// keys of the Actividad.
    /// </summary>
    private static Actividad NewActividad()
    {
        var grupo = new Grupo { Nombre = "Grupo" };
        return new Actividad
        {
            Nombre = "Tienda", Alta = new DateOnly(2024, 1, 15), CuotaTarifa = 300m, Total = 450m,
            IdSujetoPasivoNavigation = new Cliente { NombreFiscal = "Sujeto", IdGrupoNavigation = grupo },
            IdAyuntamientoNavigation = new Cliente { NombreFiscal = "Ayuntamiento", IdGrupoNavigation = grupo },
            IdLocalNavigation = new Local { ViaNombre = "Calle Mayor" },
            IdEpigrafeNavigation = new Epigrafe { Epigrafe1 = "6599" },
        };
    }

    [Fact]
    public void Actividad_IsStoredAndReadBackWithItsRelationsAndChildren()
    {
        using (var db = new TributosDbContext(options))
        {
            var actividad = NewActividad();
            // The explicit Id lets the assertion find this row with Single(aa => aa.Id == 7).
            actividad.ActividadesAcciones.Add(new ActividadAccion { Id = 7, IdAccionNavigation = new Accion { IdTipo = 3, Fecha = new DateTime(2026, 3, 1) } });
            actividad.ActividadesBonificacionesIncrementos.Add(new ActividadBonificacionIncremento { Concepto = "Inicio", Bonificacion = 0.5m });
            actividad.ActividadesDocumentacion.Add(new ActividadDocumentacion { IdDocumento = 11 });
            actividad.ActividadesElementosTributarios.Add(new ActividadElementoTributario { Elemento = "Máquinas" });
            actividad.ActividadesIAEs.Add(new ActividadIAE { Total = 450m });
            actividad.ActividadesSuperficies.Add(new ActividadesSuperficy { Superficie = 80 });
            db.Actividades.Add(actividad);
            db.SaveChanges();
        }

        using (var db = new TributosDbContext(options))
        {
            var a = db.Actividades
                .Include(x => x.IdSujetoPasivoNavigation).ThenInclude(c => c.IdGrupoNavigation)
                .Include(x => x.IdAyuntamientoNavigation).Include(x => x.IdLocalNavigation).Include(x => x.IdEpigrafeNavigation)
                .Include(x => x.ActividadesAcciones).ThenInclude(aa => aa.IdAccionNavigation)
                .Include(x => x.ActividadesBonificacionesIncrementos).Include(x => x.ActividadesDocumentacion)
                .Include(x => x.ActividadesElementosTributarios).Include(x => x.ActividadesIAEs).Include(x => x.ActividadesSuperficies)
                .Single();
            Assert.Equal("Sujeto", a.IdSujetoPasivoNavigation.NombreFiscal);
            Assert.Equal("Ayuntamiento", a.IdAyuntamientoNavigation.NombreFiscal);
            // The count is 2 because the sujeto and the ayuntamiento are both loaded into this
            // context and point at the same group row. Relationship fix-up adds both to
            // grupo.Clientes, even though only the sujeto's group was included.
            Assert.Equal(2, a.IdSujetoPasivoNavigation.IdGrupoNavigation.Clientes.Count);
            Assert.Equal("Calle Mayor", a.IdLocalNavigation.ViaNombre);
            Assert.Equal("6599", a.IdEpigrafeNavigation.Epigrafe1);
            Assert.Equal(3, a.ActividadesAcciones.Single(aa => aa.Id == 7).IdAccionNavigation.IdTipo);
            Assert.Equal(0.5m, a.ActividadesBonificacionesIncrementos.Single().Bonificacion);
            Assert.Equal(11, a.ActividadesDocumentacion.Single().IdDocumento);
            Assert.Equal("Máquinas", a.ActividadesElementosTributarios.Single().Elemento);
            Assert.Equal(450m, a.ActividadesIAEs.Single().Total);
            Assert.Equal(80, a.ActividadesSuperficies.Single().Superficie);
        }
    }

    [Fact]
    public void OtherRelatedTables_AreStoredAndReadBack()
    {
        using (var db = new TributosDbContext(options))
        {
            // The grupo is never added directly; it reaches the database through the cliente's
            // IdGrupoNavigation, as the Single() at the read-back confirms.
            var grupo = new Grupo { Nombre = "Grupo" };
            grupo.GruposCifrasNegocios.Add(new GrupoCifrasNegocio { Año = 2025, Importe = 1000m });
            var cliente = new Cliente { NombreFiscal = "Cliente", IdGrupoNavigation = grupo };
            cliente.ClientesUsuarios.Add(new ClienteUsuario { IdUsuario = 5 });
            var local = new Local { ViaNombre = "Calle Mayor" };
            local.LocalesDocumentacions.Add(new LocalDocumentacion { IdDocumento = 21 });
            var inmueble = new Inmueble { ReferenciaCatastral = "RC1" };
            inmueble.InmueblesDocumentacions.Add(new InmuebleDocumentacion { IdDocumento = 31 });
            inmueble.InmueblesRecibosIbis.Add(new InmuebleRecibosIbi { Importe = 99m });
            var municipio = new Municipio { Nombre = "Burgos" };
            municipio.MunicipiosPoblacions.Add(new MunicipioPoblacion { Año = 2025, Poblacion = 174000 });
            var epigrafe = new Epigrafe { Epigrafe1 = "6599" };
            epigrafe.EpigrafesTarifas.Add(new EpigrafeTarifa { Año = 2025, CuotaMunicipal = 40m });
            epigrafe.EpigrafesTarifasElementosTributarios.Add(new EpigrafeTarifaElementoTributario { ElementoTributario = "Potencia" });
            // Adding the five roots also inserts every child attached to their collections.
            db.AddRange(cliente, local, inmueble, municipio, epigrafe);
            db.SaveChanges();
        }

        using (var db = new TributosDbContext(options))
        {
            var grupo = db.Grupos.Include(g => g.GruposCifrasNegocios).Include(g => g.Clientes).ThenInclude(c => c.ClientesUsuarios).Single();
            Assert.Equal(1000m, grupo.GruposCifrasNegocios.Single().Importe);
            Assert.Equal(5, grupo.Clientes.Single().ClientesUsuarios.Single().IdUsuario);
            Assert.Equal(21, db.Locales.Include(l => l.LocalesDocumentacions).Single().LocalesDocumentacions.Single().IdDocumento);
            var inmueble = db.Inmuebles.Include(i => i.InmueblesDocumentacions).Include(i => i.InmueblesRecibosIbis).Single();
            Assert.Equal(31, inmueble.InmueblesDocumentacions.Single().IdDocumento);
            Assert.Equal(99m, inmueble.InmueblesRecibosIbis.Single().Importe);
            Assert.Equal(174000, db.Municipios.Include(m => m.MunicipiosPoblacions).Single().MunicipiosPoblacions.Single().Poblacion);
            var epigrafe = db.Epigrafes.Include(e => e.EpigrafesTarifas).Include(e => e.EpigrafesTarifasElementosTributarios).Single();
            Assert.Equal(40m, epigrafe.EpigrafesTarifas.Single().CuotaMunicipal);
            Assert.Equal("Potencia", epigrafe.EpigrafesTarifasElementosTributarios.Single().ElementoTributario);
        }
    }

    [Fact]
    public void ReferenceTables_AreStoredAndReadBack_AndMaestroClaveCodigoIsUnique()
    {
        using (var db = new TributosDbContext(options))
        {
            db.AddRange(
                new Bonificacion { Id = 42, Concepto = "Inicio de actividad", Cuota = 0.5m },
                new CoeficientesPonderacion { Año = 2025, Hasta = 5000000m, Coeficiente = 1.29m },
                new CoeficientesSituacion { Año = 2025, Categoria = 1, Coeficiente = 3.8m },
                new Config { Clave = "Ejercicio", Valor = "2025" },
                new CuotaMinimaIae { Año = 2025, Cuota = 37.5m },
                new Maestro { Clave = "ESTADO", Codigo = 1, Nombre = "Activo" },
                new RecargoDiputacion { Año = 2025, Diputacion = "Burgos", Recargo = 0.4m },
                new SuperficieCoeficiente { Año = 2025, Codigo = "A", Coeficiente = 1m },
                new SuperficieCoeficienteCorrector { Año = 2025, Coeficiente = 0.9m },
                new SuperficieCuantificacion { Año = 2025, Coeficiente = 0.000125m },
                new Documentacion { Administracion = "AEAT", IdDocumento = 3 });
            db.SaveChanges();
        }

        using (var db = new TributosDbContext(options))
        {
            // Find looks up by primary key, so a key of 42 must have been stored as given rather
            // than generated.
            Assert.Equal("Inicio de actividad", db.Bonificaciones.Find(42).Concepto);
            Assert.Equal(1.29m, db.CoeficientesPonderacions.Single().Coeficiente);
            Assert.Equal(3.8m, db.CoeficientesSituacions.Single().Coeficiente);
            Assert.Equal("2025", db.Configs.Single().Valor);
            // Find with two values means the key is composite, and the values must be passed in
            // the key's order: year first, then quota.
            Assert.NotNull(db.CuotaMinimaIaes.Find(2025, 37.5m));
            Assert.Equal("Activo", db.Maestros.Single().Nombre);
            Assert.Equal(0.4m, db.RecargoDiputacions.Single().Recargo);
            Assert.Equal("A", db.SuperficieCoeficientes.Single().Codigo);
            Assert.Equal(0.9m, db.SuperficieCoeficientesCorrectores.Single().Coeficiente);
            Assert.Equal(0.000125m, db.SuperficieCuantificacions.Single().Coeficiente);
            Assert.Equal("AEAT", db.Documentacions.Single().Administracion);

            // The new Maestro repeats Clave and Codigo. The change tracker does not reject it,
            // because its own key differs from the tracked row's key. Only the database's
            // uniqueness rule on Clave and Codigo makes SaveChanges throw.
            db.Maestros.Add(new Maestro { Clave = "ESTADO", Codigo = 1, Nombre = "Repetido" });
            Assert.Throws<DbUpdateException>(() => db.SaveChanges());
        }
    }

    [Fact]
    public void Documento_WithoutRowGuid_GetsOneFromTheDatabase()
    {
        using (var db = new TributosDbContext(options))
        {
            // Neither Documento sets RowGuid, so the value comes from the column default that
            // calls newid() on the connection.
            db.Documentos.AddRange(new Documento { FileName = "a.pdf" }, new Documento { FileName = "b.pdf" });
            db.SaveChanges();
        }

        using (var db = new TributosDbContext(options))
        {
            // Ordering by Id makes guids[1] belong to the second insert, b.pdf.
            var guids = db.Documentos.OrderBy(d => d.Id).Select(d => d.RowGuid).ToList();
            Assert.DoesNotContain(Guid.Empty, guids);
            Assert.NotEqual(guids[0], guids[1]);
            // Filtering on RowGuid compares the text stored by newid() with the parameter EF
            // writes. The match works because the function upper-cases the GUID, which is the form
            // EF's SQLite provider uses for Guid values.
            Assert.Equal("b.pdf", db.Documentos.Single(d => d.RowGuid == guids[1]).FileName);
        }
    }

    [Fact]
    public void UpdateChangedProperties_MarksAndSavesOnlyTheChangedScalars()
    {
        using (var db = new TributosDbContext(options))
        {
            var actividad = NewActividad();
            actividad.ActividadesIAEs.Add(new ActividadIAE { Total = 450m });
            db.Actividades.Add(actividad);
            db.SaveChanges();
        }

        using (var db = new TributosDbContext(options))
        {
            // The original is tracked and has its IAE child loaded. The copy is untracked and
            // loaded without Include, so its collections are empty.
            var original = db.Actividades.Include(a => a.ActividadesIAEs).Single();
            var copia = db.Actividades.AsNoTracking().Single();
            // When the values are identical, nothing may be marked modified, so an unchanged copy
            // must produce no UPDATE.
            db.UpdateChangedProperties(original, copia);
            Assert.DoesNotContain(db.Entry(original).Properties, p => p.IsModified);

            copia.Total = 500m;
            copia.Telefono = "947000000";
            db.UpdateChangedProperties(original, copia);
            // Order() sorts the modified names, so the comparison does not depend on the order of
            // the model's properties. Only the two edited scalars may appear.
            Assert.Equal(["Telefono", "Total"], db.Entry(original).Properties.Where(p => p.IsModified).Select(p => p.Metadata.Name).Order());
            db.SaveChanges();
        }

        using (var db = new TributosDbContext(options))
        {
            // The checks below show that untouched scalars such as Nombre and CuotaTarifa kept
            // their values. They also show that the copy's empty, unloaded collection did not
            // remove the saved IAE child, and that the Local relation survived.
            var leida = db.Actividades.Include(a => a.ActividadesIAEs).Include(a => a.IdLocalNavigation).Single();
            Assert.Equal(500m, leida.Total);
            Assert.Equal("947000000", leida.Telefono);
            Assert.Equal("Tienda", leida.Nombre);
            Assert.Equal(300m, leida.CuotaTarifa);
            Assert.Single(leida.ActividadesIAEs);
            Assert.Equal("Calle Mayor", leida.IdLocalNavigation.ViaNombre);
        }
    }
}

public class UserDTOTests
{
    [Fact]
    public void GetPermisosList_GivesEveryFlagByNameWithItsValue()
    {
        var usuario = new UserDTO();
        usuario.Permisos.AUDIT = true;
        usuario.Permisos.AIE = true;

        var permisos = usuario.GetPermisosList();

        // The list must hold one entry per PERMISOS property, in the same order that reflection
        // returns them, with none missing or added.
        Assert.Equal(typeof(UserDTO.PERMISOS).GetProperties().Select(p => p.Name), permisos.Select(p => p.Nombre));
        // Only the two flags set above are true. The expected order AUDIT, AIE relies on AUDIT
        // coming before AIE in that property order.
        Assert.Equal(["AUDIT", "AIE"], permisos.Where(p => p.Valor).Select(p => p.Nombre));
    }
}
