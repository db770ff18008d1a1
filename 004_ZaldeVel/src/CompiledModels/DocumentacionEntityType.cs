/*
 * Describes to an EF Core RuntimeModel how the Documentacion entity maps to a SQL Server table: 22
 * scalar properties with their CLR types, nullability, sizes and column types, an identity primary
 * key on Codigo, six indexes, and six foreign keys to Articulos, Centros, Personas (twice) and
 * Documentacion_tipos (twice). Create registers the entity type with its properties, key and
 * indexes. Each CreateForeignKeyN links one Fk_ property to a principal's Codigo key and adds a
 * navigation on both ends, and CreateAnnotations sets the table mapping. Create must already have
 * run for this type and for the principal type before any CreateForeignKeyN, because those methods
 * look up properties and keys by name. The class holds no state; every method works only on the
 * model objects passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion.Internal;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marks the class as Entity Framework infrastructure rather than application API, so calling
    /// it from application code draws an analyzer warning.
    /// </summary>
    [EntityFrameworkInternal]
    public class DocumentacionEntityType
    {
        /// <summary>
        /// Adds the Documentacion entity type to the model and returns it so the caller can pass it
        /// to the foreign-key and annotation methods. A null baseEntityType registers it as a root
        /// type with no inheritance. Properties go in first because AddKey and AddIndex take the
        /// property objects returned here, so a property must exist before any key or index that
        /// names it.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity's internal collections ahead of time. The 22 properties,
            // 6 foreign keys, 5 unnamed indexes, 1 named index and 1 key match what this method
            // and the CreateForeignKeyN methods add, so adding or removing a member means updating
            // the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Documentacion",
                typeof(Documentacion),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 22,
                complexPropertyCount: 0,
                navigationCount: 9,
                skipNavigationCount: 0,
                foreignKeyCount: 6,
                unnamedIndexCount: 5,
                namedIndexCount: 1,
                keyCount: 1);

            // Codigo is the key. ValueGenerated.OnAdd with sentinel 0L means a new entity whose
            // Codigo is still 0 is treated as having no value, so the database supplies one on
            // insert and EF reads it back. For example, adding an entity with Codigo 0 leaves the
            // column out of the INSERT, and a nonzero value is sent as given.
            // PropertySaveBehavior.Throw makes EF throw if Codigo is changed on an entity that has
            // already been saved.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(long),
                propertyInfo: typeof(Documentacion).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                valueGenerated: ValueGenerated.OnAdd,
                sentinel: 0L);
            // Tells the SQL Server provider to map Codigo to an IDENTITY column. This is the only
            // property here with a generation strategy other than None.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Each property lookup uses DeclaredOnly, so it finds members declared on
            // Documentacion itself and not inherited ones. The field name is the auto-property's
            // backing field. If the property moves to a base class or stops being an
            // auto-property, reflection returns null for that lookup.
            var Codigo_numero = runtimeEntityType.AddProperty(
                "Codigo_numero",
                typeof(long?),
                propertyInfo: typeof(Documentacion).GetProperty("Codigo_numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Codigo_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // None keeps the SQL Server provider from applying identity or sequence generation to
            // this column, even though it is numeric. The same annotation on every other non-key
            // property has the same effect.
            Codigo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 6 sets the column size for this string, so values longer than 6 characters
            // will not fit the column.
            var Codigo_serie = runtimeEntityType.AddProperty(
                "Codigo_serie",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("Codigo_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Codigo_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 6);
            Codigo_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Codigo_string = runtimeEntityType.AddProperty(
                "Codigo_string",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("Codigo_string", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Codigo_string>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Codigo_string.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable Guid with no value generation, so a new entity's Codigo_unique stays null
            // unless code assigns it.
            var Codigo_unique = runtimeEntityType.AddProperty(
                "Codigo_unique",
                typeof(Guid?),
                propertyInfo: typeof(Documentacion).GetProperty("Codigo_unique", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Codigo_unique>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Codigo_unique.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Strings with a maxLength get a sized column. Compare Notas, which has no limit.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 200);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable date properties such as this one may be left null. They are not
            // value-generated, so EF stores whatever the entity holds.
            var Fecha_caducidad = runtimeEntityType.AddProperty(
                "Fecha_caducidad",
                typeof(DateTime?),
                propertyInfo: typeof(Documentacion).GetProperty("Fecha_caducidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fecha_caducidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Forces the SQL Server datetime type instead of the provider's default for DateTime.
            // datetime accepts dates from 1753-01-01 to 9999-12-31 and rounds the time to steps of
            // about 3 milliseconds, so stored values must fall inside that range.
            Fecha_caducidad.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_documento = runtimeEntityType.AddProperty(
                "Fecha_documento",
                typeof(DateTime?),
                propertyInfo: typeof(Documentacion).GetProperty("Fecha_documento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fecha_documento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_documento.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_subida is the only non-nullable date. Its sentinel equals default(DateTime),
            // 0001-01-01, which is the value an unassigned property holds. That date is below the
            // range of the datetime column it maps to, so the property needs a real date before
            // the entity is saved.
            var Fecha_subida = runtimeEntityType.AddProperty(
                "Fecha_subida",
                typeof(DateTime),
                propertyInfo: typeof(Documentacion).GetProperty("Fecha_subida", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fecha_subida>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // Same datetime column type as the other dates, so the same range and rounding apply
            // to Fecha_subida.
            Fecha_subida.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_subida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo is the dependent side of the relationship built in CreateForeignKey1.
            // Its string type must match the type of the principal's Codigo key for that key
            // lookup to pair with it.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fk_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_centro is nullable, so a Documentacion row may exist without a Centros row.
            // CreateForeignKey2 relies on that when ClientSetNull clears it.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int?),
                propertyInfo: typeof(Documentacion).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_cliente = runtimeEntityType.AddProperty(
                "Fk_cliente",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("Fk_cliente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fk_cliente>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_cliente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_representante = runtimeEntityType.AddProperty(
                "Fk_representante",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("Fk_representante", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fk_representante>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_representante.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_tipo_doc_secundario and Fk_tipo_documento both point at Documentacion_tipos
            // through separate foreign keys (CreateForeignKey5 and 6). The two columns hold
            // independent references to that table.
            var Fk_tipo_doc_secundario = runtimeEntityType.AddProperty(
                "Fk_tipo_doc_secundario",
                typeof(short?),
                propertyInfo: typeof(Documentacion).GetProperty("Fk_tipo_doc_secundario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fk_tipo_doc_secundario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_tipo_doc_secundario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fk_tipo_documento = runtimeEntityType.AddProperty(
                "Fk_tipo_documento",
                typeof(short?),
                propertyInfo: typeof(Documentacion).GetProperty("Fk_tipo_documento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fk_tipo_documento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_tipo_documento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Lote = runtimeEntityType.AddProperty(
                "Lote",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("Lote", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Lote>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Nombre = runtimeEntityType.AddProperty(
                "Nombre",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("Nombre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Nombre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 300);
            Nombre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Notas has no maxLength, so on SQL Server the string maps to an unbounded
            // nvarchar(max) column instead of a sized one.
            var Notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("Notas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Notas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Notas.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Referencia = runtimeEntityType.AddProperty(
                "Referencia",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("Referencia", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Referencia>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Referencia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Ruta_parcial = runtimeEntityType.AddProperty(
                "Ruta_parcial",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("Ruta_parcial", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Ruta_parcial>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 300);
            Ruta_parcial.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // SerieTipoDoc has the smallest limit of the string columns, 4 characters.
            var SerieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("SerieTipoDoc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<SerieTipoDoc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            SerieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario_subida = runtimeEntityType.AddProperty(
                "Usuario_subida",
                typeof(string),
                propertyInfo: typeof(Documentacion).GetProperty("Usuario_subida", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Usuario_subida>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_subida.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key consists of Codigo alone. The foreign-key methods find keys the same
            // way, by a one-property array containing Codigo on the principal.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            // Registering the key alone does not make it primary; SetPrimaryKey is what lets EF
            // track identity and build updates from Codigo.
            runtimeEntityType.SetPrimaryKey(key);
            // Sets the database constraint name used for this key. It is independent of the table
            // name set in CreateAnnotations.
            key.AddAnnotation("Relational:Name", "PK_Documentos");

            // Each single-column index covers one foreign-key column, which supports joins and
            // lookups from the principal side. These five get no explicit name.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_articulo });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_centro });

            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_cliente });

            var index2 = runtimeEntityType.AddIndex(
                new[] { Fk_representante });

            // The index on Fk_tipo_doc_secundario is separate from the composite index below,
            // because that one leads with Fk_tipo_documento instead.
            var index3 = runtimeEntityType.AddIndex(
                new[] { Fk_tipo_doc_secundario });

            // Composite, non-unique index whose column order matters. A filter on
            // Fk_tipo_documento alone or on Fk_tipo_documento plus Codigo_serie can use its
            // leading columns. For example, type 3 with series A seeks on the first two columns,
            // while a filter on Codigo_serie or Codigo_numero alone cannot seek on it. Because the
            // index covers Fk_tipo_documento, this column gets no separate single-column index.
            var index4 = runtimeEntityType.AddIndex(
                new[] { Fk_tipo_documento, Codigo_serie, Codigo_numero },
                name: "IX_Documentacion_TipoDoc");

            // Only properties, key and indexes exist at this point. Foreign keys, navigations and
            // table annotations are added by the other methods using the returned entity type.
            return runtimeEntityType;
        }

        /// <summary>
        /// Builds the relationship from Documentacion.Fk_articulo to the Codigo key of the
        /// Articulos entity type passed as principal. The principal must already have a key on
        /// Codigo, and this type must already have Fk_articulo from Create.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull means that when a tracked Articulos is deleted, EF sets Fk_articulo to
            // null on the Documentacion entities it is tracking, and no cascade delete is
            // configured in the database. Rows that are not loaded keep their value, so the
            // database constraint decides whether the delete succeeds.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference navigation on the dependent (onDependent: true), typed as a single
            // Articulos. EF keeps it in step with Fk_articulo when either side changes.
            var articulos = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Documentacion).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Articulos, tied to the same foreign key object. Adding a
            // Documentacion to this collection makes EF set that entity's Fk_articulo to the
            // principal's Codigo.
            var documentacion = principalEntityType.AddNavigation("Documentacion",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Documentacion>),
                propertyInfo: typeof(Articulos).GetProperty("Documentacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Articulos).GetField("<Documentacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Database constraint name for this relationship, used when the schema is created or
            // compared.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Documentos_Articulos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, for Fk_centro against a Centros principal, with the
        /// inverse collection named Documentacion on Centros.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var centros = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Documentacion).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var documentacion = principalEntityType.AddNavigation("Documentacion",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Documentacion>),
                propertyInfo: typeof(Centros).GetProperty("Documentacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Centros).GetField("<Documentacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Documentacion_Centros");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_cliente to a Personas principal. CreateForeignKey4 also targets Personas, so
        /// each relationship needs its own pair of navigation names to stay distinct.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cliente")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // Reference to the Personas row that Fk_cliente points to.
            var fk_clienteNavigation = declaringEntityType.AddNavigation("Fk_clienteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Documentacion).GetProperty("Fk_clienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fk_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection on Personas carries the Fk_cliente navigation name. Because of that,
            // this relationship cannot be confused with the one for Fk_representante, which
            // targets the same principal type.
            var documentacionFk_clienteNavigation = principalEntityType.AddNavigation("DocumentacionFk_clienteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Documentacion>),
                propertyInfo: typeof(Personas).GetProperty("DocumentacionFk_clienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<DocumentacionFk_clienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Documentos_Personas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship to Personas, through Fk_representante. Its navigations and
        /// constraint name differ from CreateForeignKey3 so that both can coexist on the same
        /// principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_representante")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_representanteNavigation = declaringEntityType.AddNavigation("Fk_representanteNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Documentacion).GetProperty("Fk_representanteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fk_representanteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var documentacionFk_representanteNavigation = principalEntityType.AddNavigation("DocumentacionFk_representanteNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Documentacion>),
                propertyInfo: typeof(Personas).GetProperty("DocumentacionFk_representanteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<DocumentacionFk_representanteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Documentacion_Representante");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_tipo_doc_secundario to a Documentacion_tipos principal. The collection name on
        /// Documentacion_tipos identifies which of the two type columns the collection follows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_doc_secundario")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_tipo_doc_secundarioNavigation = declaringEntityType.AddNavigation("Fk_tipo_doc_secundarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Documentacion_tipos),
                propertyInfo: typeof(Documentacion).GetProperty("Fk_tipo_doc_secundarioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fk_tipo_doc_secundarioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var documentacionFk_tipo_doc_secundarioNavigation = principalEntityType.AddNavigation("DocumentacionFk_tipo_doc_secundarioNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Documentacion>),
                propertyInfo: typeof(Documentacion_tipos).GetProperty("DocumentacionFk_tipo_doc_secundarioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion_tipos).GetField("<DocumentacionFk_tipo_doc_secundarioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Documentos_Doc_Tipo_secundario");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship to Documentacion_tipos, through Fk_tipo_documento. Its inverse
        /// collection and constraint name are separate from CreateForeignKey5, and the composite
        /// index from Create leads with this column.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_documento")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var fk_tipo_documentoNavigation = declaringEntityType.AddNavigation("Fk_tipo_documentoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Documentacion_tipos),
                propertyInfo: typeof(Documentacion).GetProperty("Fk_tipo_documentoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion).GetField("<Fk_tipo_documentoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var documentacionFk_tipo_documentoNavigation = principalEntityType.AddNavigation("DocumentacionFk_tipo_documentoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Documentacion>),
                propertyInfo: typeof(Documentacion_tipos).GetProperty("DocumentacionFk_tipo_documentoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Documentacion_tipos).GetField("<DocumentacionFk_tipo_documentoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Documentos_Documentos_Tipos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping for the entity. TableName is the only non-null value, so the
        /// entity maps to a single table and not to a view, function or raw SQL query.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function, SQL query and view name mean none of these sources is used for
            // reading the entity, so queries read the table directly.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the model's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // This is the table every property above maps to, and the table that the key, index
            // and foreign-key names apply to.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Documentacion");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
