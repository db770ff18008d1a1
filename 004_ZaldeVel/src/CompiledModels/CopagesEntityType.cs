/*
 * Builds the runtime Entity Framework Core metadata for the Copages entity in a precompiled model,
 * so the context does not have to discover it by convention at startup. Create registers the
 * entity's 26 scalar properties with their column facets, a primary key on Id, and one unnamed
 * index per foreign-key column. Each CreateForeignKeyN method then ties one of those columns to a
 * key on a principal entity type and adds the reference and inverse collection navigations for
 * that link. CreateAnnotations maps the entity to the Copages table. The foreign-key methods look
 * up properties by name, so they rely on Create having run for Copages and on each principal type
 * already holding its key.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Reflection;
using ZaldeVel.DataModels;
#pragma warning disable 219, 612, 618
#nullable enable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static factory methods and no state; each call adds to the RuntimeModel or
    /// RuntimeEntityType passed in. Being marked as framework-internal, it is meant to be called
    /// while the compiled model is assembled, not by application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class CopagesEntityType
    {
        /// <summary>
        /// Adds Copages to the model and fills in its properties, key and indexes, returning the
        /// entity type so the caller can later pass it to the foreign-key methods and
        /// CreateAnnotations. With baseEntityType left null it is registered as a root type, and no
        /// discriminator is set.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType? baseEntityType = null)
        {
            // The counts describe how many properties, navigations, skip navigations, service
            // properties, foreign keys, unnamed indexes and keys this type will hold, so keep them
            // in step with the AddProperty, AddIndex, AddKey and foreign-key methods when members
            // change.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Copages",
                typeof(Copages),
                baseEntityType,
                discriminatorProperty: null,
                propertyCount: 26,
                navigationCount: 9,
                skipNavigationCount: 0,
                servicePropertyCount: 0,
                foreignKeyCount: 8,
                unnamedIndexCount: 8,
                keyCount: 1);

            // Each property is bound both to the public property, found with DeclaredOnly so it
            // must be declared on Copages itself, and to its compiler-generated auto-property
            // backing field, so EF can read and write the value without going through the setter.
            // The ! asserts the property exists. Throw as the after-save behavior makes EF reject
            // any change to Id once the row has been saved, which keeps the primary key stable for
            // tracked entities.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Copages).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // No valueGenerated argument is passed above, so Id has no value generation in this
            // model and the value set on the entity before saving is the one inserted; this
            // annotation also keeps SQL Server from treating the column as IDENTITY.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable decimal, so an unset amount is stored as NULL rather than zero.
            var Cantidad_procesar = runtimeEntityType.AddProperty(
                "Cantidad_procesar",
                typeof(decimal?),
                propertyInfo: typeof(Copages).GetProperty("Cantidad_procesar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Cantidad_procesar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Precision 16 with scale 2 leaves 14 digits before the decimal point and 2 after, so
            // the largest storable value is 99,999,999,999,999.99, and values with more fractional
            // digits do not keep them.
            Cantidad_procesar.AddAnnotation("Relational:ColumnType", "decimal(16, 2)");
            // Every property in this method carries this same annotation with the value None, so
            // none of the columns is set up as a SQL Server IDENTITY column.
            Cantidad_procesar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable byte, so the column holds 0 through 255 or NULL.
            var Estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(Copages).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha and the four other date properties below are nullable DateTime values, written
            // as NULL when left unset.
            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Copages).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL Server datetime type covers a narrower range and coarser precision than a
            // .NET DateTime, so values such as DateTime.MinValue cannot be stored and fractions of
            // a second may be rounded on save.
            Fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Uses the same nullable datetime mapping as Fecha; the same range and rounding limits
            // apply.
            var Fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Copages).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Also mapped to datetime and nullable, like the other date columns.
            var Fecha_finalizacion = runtimeEntityType.AddProperty(
                "Fecha_finalizacion",
                typeof(DateTime?),
                propertyInfo: typeof(Copages).GetProperty("Fecha_finalizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fecha_finalizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_finalizacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_finalizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_propuesta = runtimeEntityType.AddProperty(
                "Fecha_propuesta",
                typeof(DateTime?),
                propertyInfo: typeof(Copages).GetProperty("Fecha_propuesta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fecha_propuesta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_propuesta.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_validacion = runtimeEntityType.AddProperty(
                "Fecha_validacion",
                typeof(DateTime?),
                propertyInfo: typeof(Copages).GetProperty("Fecha_validacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fecha_validacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_validacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_validacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable string capped at 15 characters; CreateForeignKey1 makes it the foreign
            // key to the principal's Codigo property, and it receives an index in Create.
            var Fk_almacen_procesar = runtimeEntityType.AddProperty(
                "Fk_almacen_procesar",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Fk_almacen_procesar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_almacen_procesar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_almacen_procesar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Capped at 22 characters and nullable; CreateForeignKey2 uses it as the optional
            // foreign key to the Articulos entity's Codigo key.
            var Fk_articulo_procesar = runtimeEntityType.AddProperty(
                "Fk_articulo_procesar",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Fk_articulo_procesar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_articulo_procesar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            Fk_articulo_procesar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable Guid, so the link made in CreateForeignKey3 to the Calidad entity's Id
            // key is optional and a row may carry NULL here.
            var Fk_calidad = runtimeEntityType.AddProperty(
                "Fk_calidad",
                typeof(Guid?),
                propertyInfo: typeof(Copages).GetProperty("Fk_calidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_calidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_calidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable int, unlike the other foreign-key columns; CreateForeignKey4 marks
            // its relationship as required, so every row must reference a Centros entry by its
            // Codigo key.
            var Fk_centro = runtimeEntityType.AddProperty(
                "Fk_centro",
                typeof(int),
                propertyInfo: typeof(Copages).GetProperty("Fk_centro", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_centro>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0);
            Fk_centro.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Capped at 10 characters and nullable; CreateForeignKey5 links it to the Maquinas
            // entity's Codigo key.
            var Fk_maquina = runtimeEntityType.AddProperty(
                "Fk_maquina",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Fk_maquina", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_maquina>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            Fk_maquina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Capped at 15 characters and nullable; CreateForeignKey6 links it to the Personas
            // entity's Codigo key, the only relationship here using SetNull on delete.
            var Fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            Fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No nullable argument is given, so this string is required, capped at 4 characters;
            // CreateForeignKey7 makes it a required foreign key to the Serie key of
            // Series_copages.
            var Fk_serie = runtimeEntityType.AddProperty(
                "Fk_serie",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Fk_serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                maxLength: 4);
            Fk_serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Also capped at 4 characters but nullable; CreateForeignKey8 points it at the same
            // Serie key of Series_copages as Fk_serie, as an optional second relationship to that
            // type.
            var Fk_tipo_movimiento = runtimeEntityType.AddProperty(
                "Fk_tipo_movimiento",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Fk_tipo_movimiento", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_tipo_movimiento>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            Fk_tipo_movimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This and the next two lot strings are nullable, capped at 20 characters, and take
            // part in no key, index or relationship.
            var Lote_etiqueta_propuesto = runtimeEntityType.AddProperty(
                "Lote_etiqueta_propuesto",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Lote_etiqueta_propuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Lote_etiqueta_propuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote_etiqueta_propuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Lote_procesar = runtimeEntityType.AddProperty(
                "Lote_procesar",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Lote_procesar", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Lote_procesar>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote_procesar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Lote_propuesto = runtimeEntityType.AddProperty(
                "Lote_propuesto",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Lote_propuesto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Lote_propuesto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote_propuesto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable long, so every row carries a value; no key or index defined in Create
            // covers it.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Copages).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable and capped at 20 characters, with no key or index on it.
            var Numero_doc_certificacion = runtimeEntityType.AddProperty(
                "Numero_doc_certificacion",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Numero_doc_certificacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Numero_doc_certificacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Numero_doc_certificacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The longest text column in the entity, nullable and capped at 500 characters.
            var Observaciones = runtimeEntityType.AddProperty(
                "Observaciones",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Observaciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Observaciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            Observaciones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This and the next three user-name columns are nullable strings capped at 30
            // characters each, with no relationship or index.
            var Usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Same 30-character nullable mapping as Usuario_creacion.
            var Usuario_finalizacion = runtimeEntityType.AddProperty(
                "Usuario_finalizacion",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Usuario_finalizacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Usuario_finalizacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_finalizacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario_propuesta = runtimeEntityType.AddProperty(
                "Usuario_propuesta",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Usuario_propuesta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Usuario_propuesta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_propuesta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario_validacion = runtimeEntityType.AddProperty(
                "Usuario_validacion",
                typeof(string),
                propertyInfo: typeof(Copages).GetProperty("Usuario_validacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Usuario_validacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            Usuario_validacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key consists of Id alone and is then set as the primary key, which is what the
            // Throw after-save behavior on Id protects.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // One single-column index per foreign-key column, eight in all, none of them unique
            // and none named here; they match the columns that the CreateForeignKeyN methods later
            // look up by name.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_almacen_procesar });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_articulo_procesar });

            var index1 = runtimeEntityType.AddIndex(
                new[] { Fk_calidad });

            var index2 = runtimeEntityType.AddIndex(
                new[] { Fk_centro });

            var index3 = runtimeEntityType.AddIndex(
                new[] { Fk_maquina });

            var index4 = runtimeEntityType.AddIndex(
                new[] { Fk_persona });

            // Indexes Fk_serie; Fk_tipo_movimiento gets its own index next even though both
            // columns reference the same principal key.
            var index5 = runtimeEntityType.AddIndex(
                new[] { Fk_serie });

            var index6 = runtimeEntityType.AddIndex(
                new[] { Fk_tipo_movimiento });

            // The returned type has properties, key and indexes but no relationships yet; those
            // are added only when the foreign-key methods are called with it as the declaring
            // type.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_almacen_procesar to the key defined on the principal's Codigo property. FindKey
        /// with the ! operator relies on the principal type already having that key, so the
        /// principal's own Create must run first. With ClientSetNull, deleting the principal makes
        /// EF clear the foreign key on dependents it is tracking, while the database constraint
        /// itself does not cascade.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_almacen_procesar")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // The reference navigation lives on Copages (onDependent true) and points to a single
            // Almacenes entity, backed by its auto-property field.
            var Fk_almacen_procesarNavigation = declaringEntityType.AddNavigation("Fk_almacen_procesarNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Almacenes),
                propertyInfo: typeof(Copages).GetProperty("Fk_almacen_procesarNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_almacen_procesarNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Almacenes; both navigations share the same foreign key
            // object, so EF keeps them and Fk_almacen_procesar consistent when either side
            // changes.
            var CopagesNavigation = principalEntityType.AddNavigation("Copages",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Copages>),
                propertyInfo: typeof(Almacenes).GetProperty("Copages", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Almacenes).GetField("<Copages>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the constraint name used for this relationship in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_Almacenes");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, linking Fk_articulo_procesar to the Articulos Codigo
        /// key as an optional relationship with ClientSetNull on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_procesar")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var Fk_articulo_procesarNavigation = declaringEntityType.AddNavigation("Fk_articulo_procesarNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Articulos),
                propertyInfo: typeof(Copages).GetProperty("Fk_articulo_procesarNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_articulo_procesarNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var CopagesNavigation = principalEntityType.AddNavigation("Copages",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Copages>),
                propertyInfo: typeof(Articulos).GetProperty("Copages", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Articulos).GetField("<Copages>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_Articulos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Differs from the others in using the principal's Id key, a Guid matching the nullable
        /// Guid type of Fk_calidad.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_calidad")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // A single Calidad reference on the dependent side, paired with the Copages collection
            // on Calidad below.
            var Fk_calidadNavigation = declaringEntityType.AddNavigation("Fk_calidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Calidad),
                propertyInfo: typeof(Copages).GetProperty("Fk_calidadNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_calidadNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var CopagesNavigation = principalEntityType.AddNavigation("Copages",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Copages>),
                propertyInfo: typeof(Calidad).GetProperty("Copages", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Calidad).GetField("<Copages>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_Calidad");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Marked required, matching the non-nullable int Fk_centro. Because that column cannot be
        /// set to null, the ClientSetNull behavior cannot clear it on tracked dependents, so
        /// deleting a Centros entry while related Copages are loaded does not simply detach them.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_centro")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var Fk_centroNavigation = declaringEntityType.AddNavigation("Fk_centroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Centros),
                propertyInfo: typeof(Copages).GetProperty("Fk_centroNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_centroNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Centros lists every Copages row that references that
            // centre.
            var CopagesNavigation = principalEntityType.AddNavigation("Copages",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Copages>),
                propertyInfo: typeof(Centros).GetProperty("Copages", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Centros).GetField("<Copages>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name given here differs in casing from the others.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_centros");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the optional Fk_maquina to the Maquinas Codigo key with ClientSetNull on delete.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_maquina")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var Fk_maquinaNavigation = declaringEntityType.AddNavigation("Fk_maquinaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Maquinas),
                propertyInfo: typeof(Copages).GetProperty("Fk_maquinaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_maquinaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var CopagesNavigation = principalEntityType.AddNavigation("Copages",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Copages>),
                propertyInfo: typeof(Maquinas).GetProperty("Copages", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Maquinas).GetField("<Copages>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_Maquinas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Uses SetNull instead of ClientSetNull, so the delete rule applies in the database as
        /// well: deleting a Personas row clears Fk_persona even on Copages rows that were never
        /// loaded.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.SetNull);

            var Fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Copages).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            var CopagesNavigation = principalEntityType.AddNavigation("Copages",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Copages>),
                propertyInfo: typeof(Personas).GetProperty("Copages", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Personas).GetField("<Copages>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Required link from Fk_serie to the Serie key of Series_copages. Since CreateForeignKey8
        /// targets the same principal type, each relationship needs its own inverse navigation name
        /// on Series_copages to keep them apart.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_serie")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            var Fk_serieNavigation = declaringEntityType.AddNavigation("Fk_serieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_copages),
                propertyInfo: typeof(Copages).GetProperty("Fk_serieNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_serieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection is named after the dependent navigation rather than plain
            // Copages, because two relationships from Copages end on Series_copages.
            var CopagesFk_serieNavigationNavigation = principalEntityType.AddNavigation("CopagesFk_serieNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Copages>),
                propertyInfo: typeof(Series_copages).GetProperty("CopagesFk_serieNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Series_copages).GetField("<CopagesFk_serieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_Series_copages");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Optional link from Fk_tipo_movimiento to the same Serie key of Series_copages that
        /// Fk_serie uses, so a single Copages row may reference two different Series_copages
        /// entries, or the same one twice.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_tipo_movimiento")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            var Fk_tipo_movimientoNavigation = declaringEntityType.AddNavigation("Fk_tipo_movimientoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_copages),
                propertyInfo: typeof(Copages).GetProperty("Fk_tipo_movimientoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Copages).GetField("<Fk_tipo_movimientoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // A second, separate collection on Series_copages, holding only the rows linked
            // through Fk_tipo_movimiento.
            var CopagesFk_tipo_movimientoNavigationNavigation = principalEntityType.AddNavigation("CopagesFk_tipo_movimientoNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Copages>),
                propertyInfo: typeof(Series_copages).GetProperty("CopagesFk_tipo_movimientoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(Series_copages).GetField("<CopagesFk_tipo_movimientoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The database constraint name given here is FK_Copages_Tipos_movimientos.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Copages_Tipos_movimientos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the entity to the Copages table; the null schema leaves it in the database's
        /// default schema, and null function, SQL query and view annotations mean it maps to no
        /// function, raw query or view.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Copages");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
