/*
 * Describes the Almacenes entity to Entity Framework Core's runtime model. Create registers the
 * type and its 31 scalar properties, each with its CLR property and backing field, plus SQL Server
 * column details, the Codigo primary key and one index per Fk_ column. The five CreateForeignKey
 * methods then tie each Fk_ column to the Codigo key of a principal type and add a navigation at
 * each end, and CreateAnnotations maps the type to the Almacenes table. Create must already have
 * run for this type and for each principal before the foreign-key methods, since they find
 * properties and keys by name. No state is kept here; everything is stored on the RuntimeModel and
 * RuntimeEntityType passed in.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.Extensions.DependencyInjection;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static builders, so it is never instantiated. The attribute marks it as part of
    /// EF Core's internal surface rather than an API for application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class AlmacenesEntityType
    {
        /// <summary>
        /// Builds the Almacenes entity type in four steps: register the type, add every scalar
        /// property, declare the primary key, then add the foreign-key indexes. The key and indexes
        /// refer to the property objects returned earlier, so properties must be added first.
        /// baseEntityType is passed through unchanged; a null value registers Almacenes as a root
        /// type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts say how many members the type will hold. The property, foreign-key and
            // unnamed-index counts match what this class adds (31, 5 and 5), so they need updating
            // along with any member that is added or removed. The navigation count also covers
            // navigations that other types' foreign-key builders attach here.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Almacenes",
                typeof(ZaldeVel.DataModels.Almacenes),
                baseEntityType,
                propertyCount: 31,
                navigationCount: 41,
                foreignKeyCount: 5,
                unnamedIndexCount: 5,
                keyCount: 1);

            // Codigo is the primary key, so values never come from the database and must be set
            // before insert. afterSaveBehavior Throw makes any change to it after the row is saved
            // raise an exception instead of silently rewriting the key. Its limit of 15 characters
            // is the same as Fk_almacen_libros, which points back at this column.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 15);
            // Each property gets the SQL Server strategy None, which stops the provider from
            // treating a column as identity or sequence backed. Inserts therefore send whatever
            // value the entity holds, including for numeric columns such as Ultimo_numero_lote.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable bool keeps three states, so null (unknown) stays separate from false when
            // read back.
            var Bloqueado = runtimeEntityType.AddProperty(
                "Bloqueado",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Bloqueado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Bloqueado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Bloqueado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This bool is non-nullable, and sentinel false is the value EF Core treats as "not
            // set" when it decides whether the store should supply the value on insert.
            var Bloqueo_temporal = runtimeEntityType.AddProperty(
                "Bloqueo_temporal",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Bloqueo_temporal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Bloqueo_temporal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            // Only names the database default constraint for this column. That name has to match
            // the existing constraint for schema tooling to find it.
            Bloqueo_temporal.AddAnnotation("Relational:DefaultConstraintName", "DF_Almacenes_Bloqueo_temporal");
            Bloqueo_temporal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal, so a missing Capacidad stays null rather than becoming 0.
            var Capacidad = runtimeEntityType.AddProperty(
                "Capacidad",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Capacidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Capacidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 3) gives 12 integer digits and 3 decimal digits. For example,
            // 123456789012.345 fits, while a fourth decimal digit is rounded by SQL Server when
            // stored.
            Capacidad.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Capacidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? maps to a tinyint-sized range of 0 to 255, with null allowed.
            var Clasificacion_ECO = runtimeEntityType.AddProperty(
                "Clasificacion_ECO",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Clasificacion_ECO", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Clasificacion_ECO>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Clasificacion_ECO.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 100 bounds the column length. Longer strings are rejected by the database,
            // not truncated by EF Core.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Estado_almacen = runtimeEntityType.AddProperty(
                "Estado_almacen",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Estado_almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Estado_almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Estado_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Excluir_de_excel_prod = runtimeEntityType.AddProperty(
                "Excluir_de_excel_prod",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Excluir_de_excel_prod", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Excluir_de_excel_prod>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Excluir_de_excel_prod.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Property names are looked up with case-sensitive reflection that includes
            // DeclaredOnly. The property must therefore be declared on Almacenes itself with
            // exactly this spelling, or GetProperty returns null.
            var Fecha_bloqueo = runtimeEntityType.AddProperty(
                "Fecha_bloqueo",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Fecha_bloqueo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Fecha_bloqueo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL Server datetime type rounds to about 3.33 ms and starts at 1753. A DateTime
            // with finer ticks, or an earlier date, does not round-trip as written.
            Fecha_bloqueo.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Uses the same nullable datetime mapping as Fecha_bloqueo, with the same precision
            // and range limits.
            var Fecha_bloqueo_temporal = runtimeEntityType.AddProperty(
                "Fecha_bloqueo_temporal",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Fecha_bloqueo_temporal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Fecha_bloqueo_temporal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_bloqueo_temporal.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_bloqueo_temporal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Self-referencing foreign key to Codigo on this same type. The 15-character limit
            // matches the key, and null means no linked row. CreateForeignKey1 turns this column
            // into the relationship.
            var Fk_almacen_libros = runtimeEntityType.AddProperty(
                "Fk_almacen_libros",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Fk_almacen_libros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Fk_almacen_libros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_almacen_libros.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Foreign-key column to Articulos.Codigo, wired up in CreateForeignKey2. It allows up
            // to 22 characters, and null leaves the row unlinked.
            var Fk_articulo_envase_asociado = runtimeEntityType.AddProperty(
                "Fk_articulo_envase_asociado",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Fk_articulo_envase_asociado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Fk_articulo_envase_asociado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            Fk_articulo_envase_asociado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int foreign key to Centros. Although null is allowed, CreateForeignKey3
            // gives this relationship cascade delete.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int foreign key to Secciones, wired up in CreateForeignKey4.
            var Fk_seccion = runtimeEntityType.AddProperty(
                "Fk_seccion",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Fk_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Fk_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // short? matches the key type expected on Unidades, which CreateForeignKey5 links to.
            // Null means no unit is set.
            var Fk_unidad_tara = runtimeEntityType.AddProperty(
                "Fk_unidad_tara",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Fk_unidad_tara", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Fk_unidad_tara>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_unidad_tara.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable bool with a sentinel of false. An unset value and an explicit false
            // look the same to EF Core.
            var Mostrar_en_albaranes_cosecha = runtimeEntityType.AddProperty(
                "Mostrar_en_albaranes_cosecha",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Mostrar_en_albaranes_cosecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Mostrar_en_albaranes_cosecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Mostrar_en_albaranes_cosecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Mostrar_estoc_tpv = runtimeEntityType.AddProperty(
                "Mostrar_estoc_tpv",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Mostrar_estoc_tpv", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Mostrar_estoc_tpv>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Mostrar_estoc_tpv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Multilote and Multiproducto below follow the same pattern: a required bool with
            // sentinel false.
            var Multilote = runtimeEntityType.AddProperty(
                "Multilote",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Multilote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Multilote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Multilote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Multiproducto = runtimeEntityType.AddProperty(
                "Multiproducto",
                typeof(bool),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Multiproducto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Multiproducto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            Multiproducto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var No_fifo_hojas_carga = runtimeEntityType.AddProperty(
                "No_fifo_hojas_carga",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("No_fifo_hojas_carga", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<No_fifo_hojas_carga>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            No_fifo_hojas_carga.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var No_fifo_ops = runtimeEntityType.AddProperty(
                "No_fifo_ops",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("No_fifo_ops", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<No_fifo_ops>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            No_fifo_ops.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var No_incluir_calculos_planificacion = runtimeEntityType.AddProperty(
                "No_incluir_calculos_planificacion",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("No_incluir_calculos_planificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<No_incluir_calculos_planificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            No_incluir_calculos_planificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int, so no count (null) is kept apart from a count of 0.
            var Num_etiquetas_muestra_bascula = runtimeEntityType.AddProperty(
                "Num_etiquetas_muestra_bascula",
                typeof(int?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Num_etiquetas_muestra_bascula", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Num_etiquetas_muestra_bascula>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Num_etiquetas_muestra_bascula.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Tara = runtimeEntityType.AddProperty(
                "Tara",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Tara", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Tara>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Uses the same decimal(15, 3) precision and scale as Capacidad.
            Tara.AddAnnotation("Relational:ColumnType", "decimal(15, 3)");
            Tara.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required byte with sentinel 0. A Tipo_almacen left at 0 is indistinguishable from
            // "not set".
            var Tipo_almacen = runtimeEntityType.AddProperty(
                "Tipo_almacen",
                typeof(byte),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Tipo_almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Tipo_almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            Tipo_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Tipo_almacen_analitico = runtimeEntityType.AddProperty(
                "Tipo_almacen_analitico",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Tipo_almacen_analitico", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Tipo_almacen_analitico>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Tipo_almacen_analitico.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required int with sentinel 0. No database generation is configured, so the stored
            // number is whatever the entity carries when it is saved.
            var Ultimo_numero_lote = runtimeEntityType.AddProperty(
                "Ultimo_numero_lote",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Ultimo_numero_lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Ultimo_numero_lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            Ultimo_numero_lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This column and Usuario_bloqueo_temporal both cap at 50 characters.
            var Usuario_bloqueo = runtimeEntityType.AddProperty(
                "Usuario_bloqueo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Usuario_bloqueo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Usuario_bloqueo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Usuario_bloqueo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario_bloqueo_temporal = runtimeEntityType.AddProperty(
                "Usuario_bloqueo_temporal",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Usuario_bloqueo_temporal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Usuario_bloqueo_temporal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            Usuario_bloqueo_temporal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This name and ubicacion_variable start in lower case. Reflection lookups are
            // case-sensitive, so the CLR property names must keep that exact casing.
            var formato_almacen = runtimeEntityType.AddProperty(
                "formato_almacen",
                typeof(byte?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("formato_almacen", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<formato_almacen>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            formato_almacen.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var ubicacion_variable = runtimeEntityType.AddProperty(
                "ubicacion_variable",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("ubicacion_variable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<ubicacion_variable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            ubicacion_variable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Single-column key on Codigo. FindKey calls in the foreign-key builders, including
            // those on other types that reference Almacenes, look up this exact column list.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            // Promotes the key to primary, which is what gives Codigo its identity-tracking role
            // in the change tracker.
            runtimeEntityType.SetPrimaryKey(key);

            // One unnamed index per foreign-key column, added in the same order as the Fk_
            // properties. These indexes support joins and lookups from each principal back to its
            // Almacenes rows.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_almacen_libros });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_envase_asociado });

            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_centro });

            var index2 = runtimeEntityType.AddIndex(
                new[] { Fk_seccion });

            var index3 = runtimeEntityType.AddIndex(
                new[] { Fk_unidad_tara });

            // The returned type still has no foreign keys or table mapping. The caller must then
            // run the CreateForeignKey methods and CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_almacen_libros to Codigo on principalEntityType. The navigations on both ends
        /// are typed to Almacenes, so the principal passed in has to be the Almacenes type itself.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey relies on the principal's key having been declared by its Create.
            // ClientSetNull means deleting a tracked principal sets this column to null on tracked
            // dependents. Rows that are not loaded are left to the database's own constraint.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen_libros") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on the dependent side, holding the single Almacenes row that
            // this row's Fk_almacen_libros points to.
            var fk_almacen_librosNavigation = declaringEntityType.AddNavigation("Fk_almacen_librosNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Almacenes),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Fk_almacen_librosNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Fk_almacen_librosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Because the relationship points at its own type, the collection end also lives on
            // Almacenes. It gathers every row whose Fk_almacen_libros equals this row's Codigo.
            var inverseFk_almacen_librosNavigation = principalEntityType.AddNavigation("InverseFk_almacen_librosNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Almacenes>),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("InverseFk_almacen_librosNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<InverseFk_almacen_librosNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the constraint name used in the database. It must match the real constraint for
            // migrations and error messages to line up.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Almacenes_AlmacenesLibro");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_articulo_envase_asociado to Articulos.Codigo with ClientSetNull. The reference
        /// navigation is on Almacenes, and the collection end is the Almacenes property on
        /// Articulos.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_envase_asociado") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_articulo_envase_asociadoNavigation = declaringEntityType.AddNavigation("Fk_articulo_envase_asociadoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Fk_articulo_envase_asociadoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Fk_articulo_envase_asociadoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection's property and backing field are found on the Articulos class, so
            // that class must declare a property named Almacenes.
            var almacenes = principalEntityType.AddNavigation("Almacenes",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Almacenes>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("Almacenes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<Almacenes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Almacenes_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_centro to Centros.Codigo. Unlike the other four relationships, this one uses
        /// cascade delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // With Cascade, deleting a Centros also deletes its tracked Almacenes dependents,
            // rather than clearing their Fk_centro, even though that column allows null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade);

            var fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Centros),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Adds the collection end on Centros, which must declare an Almacenes property with an
            // auto-property backing field.
            var almacenes = principalEntityType.AddNavigation("Almacenes",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Almacenes>),
                propertyInfo: typeof(ZaldeVel.DataModels.Centros).GetProperty("Almacenes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Centros).GetField("<Almacenes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Almacenes_Centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_seccion to Secciones.Codigo with ClientSetNull. Deleting a tracked Secciones
        /// clears Fk_seccion on its tracked Almacenes rows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_seccionNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Secciones),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Fk_seccionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Fk_seccionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Adds the collection end on Secciones, using that class's Almacenes property and its
            // backing field.
            var almacenes = principalEntityType.AddNavigation("Almacenes",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Almacenes>),
                propertyInfo: typeof(ZaldeVel.DataModels.Secciones).GetProperty("Almacenes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Secciones).GetField("<Almacenes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Almacenes_Secciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_unidad_tara to Unidades.Codigo with ClientSetNull. The short? column type must
        /// match the type of that principal key for FindKey and AddForeignKey to pair them.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_unidad_tara") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_unidad_taraNavigation = declaringEntityType.AddNavigation("Fk_unidad_taraNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Unidades),
                propertyInfo: typeof(ZaldeVel.DataModels.Almacenes).GetProperty("Fk_unidad_taraNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Almacenes).GetField("<Fk_unidad_taraNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Adds the collection end on Unidades, using that class's Almacenes property and its
            // backing field.
            var almacenes = principalEntityType.AddNavigation("Almacenes",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Almacenes>),
                propertyInfo: typeof(ZaldeVel.DataModels.Unidades).GetProperty("Almacenes", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Unidades).GetField("<Almacenes>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Almacenes_Unidades");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping for the type. It maps to a table only, not to a function, a
        /// raw SQL query or a view, which is why those annotations are null.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null Schema here means the table is resolved in the model's default schema rather
            // than a named one.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name used in every generated SQL statement. Renaming the table in the database
            // requires changing this value.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Almacenes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
