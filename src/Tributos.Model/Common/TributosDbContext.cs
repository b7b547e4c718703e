/*
 * Maps the tax entities to a SQL Server database through Entity Framework Core. The DbSet
 * properties expose the tables, and OnModelCreating adds what conventions cannot infer: collation,
 * fixed-length text columns, key and foreign-key constraint names, column comments, key generation
 * and delete behaviour. Provider and connection arrive only through the options constructor, since
 * OnConfiguring sets nothing. EF Core builds the model once per context type and caches it, so
 * edits here affect every instance and usually call for a new migration.
 */
using Microsoft.EntityFrameworkCore;
using Tributos.Model.ToTrash;

namespace Tributos.Model.Common;

/// <summary>
/// Base de datos de Tributos.
/// </summary>
public class TributosDbContext : DbContext
{
    /// <summary>
    /// Leaves all configuration to OnConfiguring, which adds none here, so an instance built this
    /// way has no database provider unless a subclass supplies one.
    /// </summary>
    public TributosDbContext()
    {
    }

    /// <summary>
    /// Receives the provider, connection string and other settings from options built by the
    /// caller, such as a dependency-injection registration; this is the path by which the context
    /// reaches a database.
    /// </summary>
    public TributosDbContext(DbContextOptions<TributosDbContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// Every set is virtual so tests or proxies can override it; each one gives querying and change
    /// tracking over one entity's table.
    /// </summary>
    public virtual DbSet<Accion> Acciones { get; set; }

    public virtual DbSet<Actividad> Actividades { get; set; }

    public virtual DbSet<ActividadAccion> ActividadesAcciones { get; set; }

    public virtual DbSet<ActividadBonificacionIncremento> ActividadesBonificacionesIncrementos { get; set; }

    public virtual DbSet<ActividadDocumentacion> ActividadesDocumentacions { get; set; }

    public virtual DbSet<ActividadElementoTributario> ActividadesElementosTributarios { get; set; }

    public virtual DbSet<ActividadIAE> ActividadesIaes { get; set; }

    public virtual DbSet<ActividadesSuperficy> ActividadesSuperficies { get; set; }

    public virtual DbSet<Bonificacion> Bonificaciones { get; set; }

    public virtual DbSet<Cliente> Clientes { get; set; }

    public virtual DbSet<ClienteUsuario> ClientesUsuarios { get; set; }

    public virtual DbSet<CoeficientesPonderacion> CoeficientesPonderacions { get; set; }

    public virtual DbSet<CoeficientesSituacion> CoeficientesSituacions { get; set; }

    public virtual DbSet<Config> Configs { get; set; }

    public virtual DbSet<CuotaMinimaIae> CuotaMinimaIaes { get; set; }

    public virtual DbSet<Documentacion> Documentacions { get; set; }

    public virtual DbSet<Documento> Documentos { get; set; }

    public virtual DbSet<Epigrafe> Epigrafes { get; set; }

    public virtual DbSet<EpigrafeTarifa> EpigrafesTarifas { get; set; }

    public virtual DbSet<EpigrafeTarifaElementoTributario> EpigrafesTarifasElementosTributarios { get; set; }

    public virtual DbSet<Grupo> Grupos { get; set; }

    public virtual DbSet<GrupoCifrasNegocio> GruposCifrasNegocios { get; set; }

    public virtual DbSet<Inmueble> Inmuebles { get; set; }

    public virtual DbSet<InmuebleDocumentacion> InmueblesDocumentacions { get; set; }

    public virtual DbSet<InmuebleRecibosIbi> InmueblesRecibosIbis { get; set; }

    public virtual DbSet<Local> Locales { get; set; }

    public virtual DbSet<LocalDocumentacion> LocalesDocumentacions { get; set; }

    public virtual DbSet<Maestro> Maestros { get; set; }

    public virtual DbSet<Municipio> Municipios { get; set; }

    public virtual DbSet<MunicipioPoblacion> MunicipiosPoblacions { get; set; }

    public virtual DbSet<RecargoDiputacion> RecargoDiputacions { get; set; }

    public virtual DbSet<SuperficieCoeficiente> SuperficieCoeficientes { get; set; }

    public virtual DbSet<SuperficieCoeficienteCorrector> SuperficieCoeficientesCorrectores { get; set; }

    public virtual DbSet<SuperficieCuantificacion> SuperficieCuantificacions { get; set; }

    /// <summary>
    /// Adds no options, so the options passed to the constructor are used unchanged.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {  
    }

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Sets the database default collation, which is case- and accent-insensitive: a query run
        // on the server treats "Jose" and "josé" as equal, but the same comparison made in C#
        // after loading does not.
        modelBuilder.UseCollation("Modern_Spanish_CI_AI");

        modelBuilder.Entity<Actividad>(entity =>
        {
            // IsFixedLength maps these strings to char/nchar columns. SQL Server pads shorter
            // values with trailing spaces, so a value read back can be longer than the one saved,
            // and in-memory comparisons may need trimming.
            entity.Property(e => e.ClaseCuota).IsFixedLength();
            entity.Property(e => e.CodigoPostal).IsFixedLength();
            // HasComment only writes a column description into the schema through migrations; it
            // has no effect on queries or validation.
            entity.Property(e => e.IdEpigrafe).HasComment("Actividad Principal (59)");
            entity.Property(e => e.Regla47).IsFixedLength();
            entity.Property(e => e.Telefono).IsFixedLength();
            entity.Property(e => e.TipoActividad).IsFixedLength();

            // With no OnDelete, this relationship uses EF Core's default: cascade when the foreign
            // key is required and client-set-null when it is optional. Each navigation in this
            // block is paired with a named inverse collection, which tells EF which collection
            // each foreign key fills.
            entity.HasOne(d => d.IdAyuntamientoNavigation).WithMany(p => p.ActividadeIdAyuntamientoNavigations)
                .HasConstraintName("FK_Actividades_Clientes");

            // ClientSetNull nulls this foreign key only on dependents already loaded into the
            // context when their principal is deleted. The database gets no cascade rule, so an
            // untracked dependent, or a non-nullable key, makes the delete or SaveChanges fail.
            entity.HasOne(d => d.IdEpigrafeNavigation).WithMany(p => p.Actividades)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Establecimientos_Actividades__Epigrafes");

            entity.HasOne(d => d.IdLocalNavigation).WithMany(p => p.Actividades)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Actividades_Locales");

            entity.HasOne(d => d.IdSujetoPasivoNavigation).WithMany(p => p.ActividadeIdSujetoPasivoNavigations)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Establecimientos_Actividades_SujetosPasivos");
        });

        modelBuilder.Entity<ActividadAccion>(entity =>
        {
            // ValueGeneratedNever means the caller must assign Id before Add. EF sends the value
            // as given, and a duplicate fails at SaveChanges with a key violation.
            entity.Property(e => e.Id).ValueGeneratedNever();

            entity.HasOne(d => d.IdAccionNavigation).WithMany(p => p.ActividadesAcciones)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Actividades_Acciones_Acciones");

            entity.HasOne(d => d.IdActividadNavigation).WithMany(p => p.ActividadesAcciones)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Actividades_Acciones_Actividades");
        });

        modelBuilder.Entity<ActividadBonificacionIncremento>(entity =>
        {
            // HasName keeps the database's existing primary-key constraint name instead of the PK_
            // name EF would derive from the table. Changing a name here makes the next migration
            // rename the constraint; the same holds for the other key names below.
            entity.HasKey(e => e.Id).HasName("PK_Actividades_Bonificaciones");

            // Code that reads or writes Tipo must keep this 0/1 meaning; the comment text itself
            // only documents it in the schema.
            entity.Property(e => e.Tipo).HasComment("0 -> Bonificación     1 -> Incremento");

            entity.HasOne(d => d.IdActividadNavigation).WithMany(p => p.ActividadesBonificacionesIncrementos)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Establecimientos_Actividades_BonificacionesIncrementos_Establecimientos_Actividades");
        });

        modelBuilder.Entity<ActividadDocumentacion>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_Actividades_Documentos");

            entity.HasOne(d => d.IdActividadNavigation).WithMany(p => p.ActividadesDocumentacion)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Establecimientos_Actividades_Documentacion_Establecimientos_Actividades");
        });

        modelBuilder.Entity<ActividadElementoTributario>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_Establecimientos_Actividades_ElementosTributarios");

            entity.HasOne(d => d.IdActividadNavigation).WithMany(p => p.ActividadesElementosTributarios)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Establecimientos_Actividades_ElementosTributarios_Establecimientos_Actividades");
        });

        modelBuilder.Entity<ActividadIAE>(entity =>
        {
            entity.HasOne(d => d.IdActividadNavigation).WithMany(p => p.ActividadesIAEs)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Establecimientos_Actividades_IAE_Establecimientos_Actividades");
        });

        modelBuilder.Entity<ActividadesSuperficy>(entity =>
        {
            entity.HasOne(d => d.IdActividadNavigation).WithMany(p => p.ActividadesSuperficies)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Establecimientos_Actividades_Superficies_Establecimientos_Actividades");
        });

        // As with ActividadAccion, Bonificacion ids come from the application rather than the
        // database.
        modelBuilder.Entity<Bonificacion>(entity =>
        {
            entity.Property(e => e.Id).ValueGeneratedNever();
        });

        modelBuilder.Entity<Cliente>(entity =>
        {
            entity.Property(e => e.CodigoPostal).IsFixedLength();

            entity.HasOne(d => d.IdGrupoNavigation).WithMany(p => p.Clientes)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_SujetosPasivos_Grupos");
        });

        modelBuilder.Entity<ClienteUsuario>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_Usuarios_SujetosPasivos");

            entity.HasOne(d => d.IdClienteNavigation).WithMany(p => p.ClientesUsuarios)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_SujetosPasivos_Usuarios_SujetosPasivos");
        });

        modelBuilder.Entity<CoeficientesPonderacion>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_CoeficientesPonderacion");
        });

        modelBuilder.Entity<CoeficientesSituacion>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_CoeficientesSituacion");
        });

        modelBuilder.Entity<Documento>(entity =>
        {
            // When an inserted Documento leaves RowGuid at its default, EF omits the column and
            // SQL Server fills it with newid(). The generated value is then read back into the
            // entity by SaveChanges.
            entity.Property(e => e.RowGuid).HasDefaultValueSql("(newid())");
        });

        modelBuilder.Entity<Epigrafe>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_Epigrafes");

            entity.Property(e => e.Agrupacion).IsFixedLength();
            entity.Property(e => e.Grupo).IsFixedLength();
        });

        modelBuilder.Entity<EpigrafeTarifa>(entity =>
        {
            // Constraint names such as this one, with its double underscore, are kept exactly as
            // written so migrations match the existing foreign keys.
            entity.HasOne(d => d.IdEpigrafeNavigation).WithMany(p => p.EpigrafesTarifas)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK__Epigrafes_Tarifas__Epigrafes");
        });

        modelBuilder.Entity<EpigrafeTarifaElementoTributario>(entity =>
        {
            entity.HasOne(d => d.IdEpigrafeNavigation).WithMany(p => p.EpigrafesTarifasElementosTributarios)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK__Epigrafes_Tarifas_ElementosTributarios__Epigrafes");
        });

        modelBuilder.Entity<GrupoCifrasNegocio>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_Clientes_CifrasNegocio");

            entity.HasOne(d => d.IdGrupoNavigation).WithMany(p => p.GruposCifrasNegocios)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Grupos_CifrasNegocio_Grupos");
        });

        modelBuilder.Entity<Inmueble>(entity =>
        {
            entity.Property(e => e.CodigoPostal).IsFixedLength();
            entity.Property(e => e.Telefono).IsFixedLength();
        });

        modelBuilder.Entity<InmuebleDocumentacion>(entity =>
        {
            // This relationship, and those of InmuebleRecibosIbi and LocalDocumentacion below, set
            // no OnDelete, so they follow EF's default instead of the ClientSetNull used
            // elsewhere. If their foreign key is required, deleting the principal cascades to
            // these rows.
            entity.HasOne(d => d.IdInmuebleNavigation).WithMany(p => p.InmueblesDocumentacions)
                .HasConstraintName("FK_Inmuebles_Documentacion_Inmuebles");
        });

        modelBuilder.Entity<InmuebleRecibosIbi>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_Inmuebles_IBI");

            entity.HasOne(d => d.IdInmuebleNavigation).WithMany(p => p.InmueblesRecibosIbis)
                .HasConstraintName("FK_Inmuebles_RecibosIBI_Inmuebles");
        });

        modelBuilder.Entity<Local>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_Establecimientos");

            entity.Property(e => e.CodigoPostal).IsFixedLength();
            entity.Property(e => e.Telefono).IsFixedLength();
        });

        modelBuilder.Entity<LocalDocumentacion>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_Establecimientos_Documentacion");

            entity.HasOne(d => d.IdLocalNavigation).WithMany(p => p.LocalesDocumentacions)
                .HasConstraintName("FK_Establecimientos_Documentacion_Establecimientos");
        });

        modelBuilder.Entity<MunicipioPoblacion>(entity =>
        {
            // Deleting a Municipio leaves its tracked poblacion rows with a null key, and the
            // database blocks the delete while untracked rows still refer to it.
            entity.HasOne(d => d.IdMunicipioNavigation).WithMany(p => p.MunicipiosPoblacions)
                .OnDelete(DeleteBehavior.ClientSetNull)
                .HasConstraintName("FK_Municipios_Poblacion_Municipios");
        });

        modelBuilder.Entity<SuperficieCoeficiente>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_CoeficientesSuperficie");

            // Codigo is fixed-length like the other padded columns, so the same trailing-space
            // note applies when matching codes in memory.
            entity.Property(e => e.Codigo).IsFixedLength();
        });
    }
}
