/*
 * Describes the runtime Entity Framework Core metadata for the Retenciones entity, so that the
 * model can be used without being built by convention at startup. Create registers the entity with
 * its 15 scalar properties, its Guid primary key and one index per foreign-key column. The four
 * CreateForeignKey methods then link Retenciones to Campañas, Asientos_cuentas_contables, Personas
 * and Secciones, adding a navigation on each side. CreateAnnotations sets the relational mapping
 * to the Retenciones table. Create must run on the declaring type before any CreateForeignKey
 * call, because those calls find the foreign-key properties by name on the type Create filled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute marks the class as internal Entity Framework infrastructure, so application
    /// code should not call these methods directly.
    /// </summary>
    [EntityFrameworkInternal]
    public class RetencionesEntityType
    {
        /// <summary>
        /// Builds and returns the entity type and attaches it to the given model. baseEntityType is
        /// null unless the caller passes a base, which makes Retenciones a root type with its own
        /// key.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The property, foreign-key, index and key counts match what this file adds: 15
            // properties, 4 foreign keys, 4 indexes and 1 key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Retenciones",
                typeof(Retenciones),
                baseEntityType,
                 propertyCount: 15,
                 navigationCount: 5,
                 foreignKeyCount: 4,
                 unnamedIndexCount: 4,
                 keyCount: 1);

            // The primary key is bound to the auto-property backing field, and PreferField makes
            // the context read and write that field directly instead of going through the setter.
            // ValueGenerated.Never means the application must set the Guid itself. The all-zero
            // sentinel is the value treated as not set. AfterSaveBehavior.Throw makes any change
            // to Id on an entity that is already saved fail on SaveChanges.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Retenciones).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // A strategy of None stops SQL Server from making an identity or sequence column for
            // this key.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // An optional string column, limited to 30 characters by maxLength.
            var auxCodigo = runtimeEntityType.AddProperty(
                "AuxCodigo",
                typeof(string),
                propertyInfo: typeof(Retenciones).GetProperty("AuxCodigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<AuxCodigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 30,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            auxCodigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable bool, so a row always holds true or false. The sentinel of false is
            // what the context compares against to decide whether the value was set.
            var capital_social = runtimeEntityType.AddProperty(
                "Capital_social",
                typeof(bool),
                propertyInfo: typeof(Retenciones).GetProperty("Capital_social", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Capital_social>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: false);
            // Gives a fixed name to the column's SQL Server default constraint. This fixes only
            // the constraint's name, not its default value.
            capital_social.AddAnnotation("Relational:DefaultConstraintName", "DF_Retenciones_Capital_social");
            capital_social.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional string of at most 20 characters, kept apart from the Guid Id, which remains
            // the only key.
            var codigo_retencion = runtimeEntityType.AddProperty(
                "Codigo_retencion",
                typeof(string),
                propertyInfo: typeof(Retenciones).GetProperty("Codigo_retencion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Codigo_retencion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 20,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            codigo_retencion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The only string property here that is required, with nullable false and a maximum of
            // 200 characters. Saving a Retenciones with a null Descripcion violates the NOT NULL
            // column.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Retenciones).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                maxLength: 200,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Foreign-key column for Campañas, used by CreateForeignKey1. Because it is int?, a
            // null value leaves a Retenciones with no campaign.
            var fk_campaña = runtimeEntityType.AddProperty(
                "Fk_campaña",
                typeof(int?),
                propertyInfo: typeof(Retenciones).GetProperty("Fk_campaña", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Fk_campaña>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_campaña.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Foreign-key column for Asientos_cuentas_contables, used by CreateForeignKey2. It is
            // a string of at most 12 characters, so it must fit the principal's Codigo key.
            var fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Retenciones).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 12,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Foreign-key column for Personas, used by CreateForeignKey3. It is an optional string
            // of at most 15 characters that matches Personas.Codigo.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(Retenciones).GetProperty("Fk_persona", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Fk_persona>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Foreign-key column for Secciones, used by CreateForeignKey4. Unlike the other three
            // foreign keys it is a non-nullable int, which is why that relationship is required.
            // The sentinel of 0 is the value read as not set.
            var fk_seccion = runtimeEntityType.AddProperty(
                "Fk_seccion",
                typeof(int),
                propertyInfo: typeof(Retenciones).GetProperty("Fk_seccion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Fk_seccion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0);
            fk_seccion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A second non-nullable flag that, like Capital_social, has a named default constraint
            // in the database.
            var pc_despues_pago_cuenta = runtimeEntityType.AddProperty(
                "Pc_despues_pago_cuenta",
                typeof(bool),
                propertyInfo: typeof(Retenciones).GetProperty("Pc_despues_pago_cuenta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Pc_despues_pago_cuenta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: false);
            pc_despues_pago_cuenta.AddAnnotation("Relational:DefaultConstraintName", "DF_Retenciones_Pc_despues_pago_cuenta");
            pc_despues_pago_cuenta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Held in a byte, so valid values run from 0 to 255. Storing a number outside that
            // range requires changing the CLR type and the column together.
            var tipo_aplicacion = runtimeEntityType.AddProperty(
                "Tipo_aplicacion",
                typeof(byte),
                propertyInfo: typeof(Retenciones).GetProperty("Tipo_aplicacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Tipo_aplicacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: (byte)0);
            tipo_aplicacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Held as a short (Int16), so values range from -32768 to 32767.
            var tipo_liq = runtimeEntityType.AddProperty(
                "Tipo_liq",
                typeof(short),
                propertyInfo: typeof(Retenciones).GetProperty("Tipo_liq", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Tipo_liq>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: (short)0);
            tipo_liq.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Another byte-sized code like Tipo_aplicacion, limited to 0 through 255, with 0 as
            // the sentinel.
            var tipo_valor = runtimeEntityType.AddProperty(
                "Tipo_valor",
                typeof(byte),
                propertyInfo: typeof(Retenciones).GetProperty("Tipo_valor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Tipo_valor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: (byte)0);
            tipo_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable short, so a row can leave Unidades empty, whereas Tipo_liq is a short
            // that is always required.
            var unidades = runtimeEntityType.AddProperty(
                "Unidades",
                typeof(short?),
                propertyInfo: typeof(Retenciones).GetProperty("Unidades", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Unidades>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save);
            unidades.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A required decimal with a sentinel of 0m. Its precision is set by the column type
            // annotation that follows.
            var valor = runtimeEntityType.AddProperty(
                "Valor",
                typeof(decimal),
                propertyInfo: typeof(Retenciones).GetProperty("Valor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Valor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Save,
                sentinel: 0m);
            // decimal(15, 6) keeps 15 digits in total, 6 of them after the point, which leaves 9
            // integer digits. For example, 123456789.123456 fits, but 1234567890.5 has 10 integer
            // digits and SQL Server rejects it. A value with 7 decimals is rounded to 6.
            valor.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key consists only of Id and becomes the primary key. This is also the key that
            // other entities would have to reference to point at a Retenciones.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own unnamed single-column index, which serves joins
            // and lookups from the related table. The four AddIndex calls match unnamedIndexCount
            // 4.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_campaña });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_contable });

            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_persona });

            var index2 = runtimeEntityType.AddIndex(
                new[] { fk_seccion });

            // At this point the returned type has properties, a key and indexes but no
            // relationships. Those are added by the CreateForeignKey methods, which look up the
            // properties by the names used above.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_campaña to the Codigo key of the principal type, which is expected to be
        /// Campañas because the principal-side navigation reads its property from typeof(Campañas).
        /// A Campañas key on Codigo must already exist when this runs.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // required false matches the nullable int? column. ClientSetNull means that when a
            // campaign is deleted, the context sets Fk_campaña to null on dependents it is
            // tracking, rather than relying on a database cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_campaña") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // The reference navigation on the Retenciones side. onDependent true puts it on the
            // entity that holds the foreign key, and it points to a single Campañas.
            var fk_campañaNavigation = declaringEntityType.AddNavigation("Fk_campañaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Campañas),
                propertyInfo: typeof(Retenciones).GetProperty("Fk_campañaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Fk_campañaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on Campañas, where each campaign lists its Retenciones. Both
            // navigations share runtimeForeignKey, so fixing up one side of a tracked pair also
            // updates the other.
            var retenciones = principalEntityType.AddNavigation("Retenciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Retenciones>),
                propertyInfo: typeof(Campañas).GetProperty("Retenciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Retenciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Fixes the database name of the constraint, so schema comparisons line up with the
            // existing FK_Retenciones_Campañas constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Retenciones_Campañas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same steps as CreateForeignKey1 for the optional string column
        /// Fk_cuenta_contable. It targets the Codigo key of Asientos_cuentas_contables, the type
        /// that owns the inverse collection.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Because the string column is nullable and required is false, ClientSetNull can clear
            // Fk_cuenta_contable on tracked dependents when the account is deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // The reference navigation from a Retenciones to its single account entry, stored in
            // its own backing field.
            var fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Retenciones).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection of Retenciones on Asientos_cuentas_contables. The navigation name
            // Retenciones is reused on each principal type, which is allowed because every
            // principal is a separate entity type.
            var retenciones = principalEntityType.AddNavigation("Retenciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Retenciones>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Retenciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Retenciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Sets the constraint name for this relationship on the database side.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Retenciones_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the optional Fk_persona string to the Codigo key of Personas. As with the others,
        /// the principal must already have that key defined.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The relationship is optional, so a Retenciones can exist without a person. Deleting
            // a person clears Fk_persona only on dependents the context is tracking.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false);

            // The reference navigation to the single Personas that a Retenciones points at.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Retenciones).GetProperty("Fk_personaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Fk_personaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection of Retenciones on Personas, bound to that class's backing field.
            var retenciones = principalEntityType.AddNavigation("Retenciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Retenciones>),
                propertyInfo: typeof(Personas).GetProperty("Retenciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Retenciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Sets the constraint name for the Personas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Retenciones_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// The only required relationship here. Fk_seccion is a non-nullable int pointing at
        /// Secciones.Codigo, so every Retenciones must belong to a section.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // ClientSetNull cannot write null into the int column Fk_seccion. Tracked Retenciones
            // rows must therefore be moved to another section or deleted before their Secciones is
            // removed.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_seccion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // The reference navigation to the required Secciones of a Retenciones.
            var fk_seccionNavigation = declaringEntityType.AddNavigation("Fk_seccionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Secciones),
                propertyInfo: typeof(Retenciones).GetProperty("Fk_seccionNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Retenciones).GetField("<Fk_seccionNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection of Retenciones on Secciones, the inverse of Fk_seccionNavigation.
            var retenciones = principalEntityType.AddNavigation("Retenciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Retenciones>),
                propertyInfo: typeof(Secciones).GetProperty("Retenciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Secciones).GetField("<Retenciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Sets the constraint name for the Secciones relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Retenciones_Secciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Records how the entity maps to relational storage. It works separately from the property
        /// and relationship setup, so it does not depend on the CreateForeignKey calls.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null values for function name, SQL query and view name show that the entity is
            // not read from a table-valued function, a raw SQL query or a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // With a null schema, the table is resolved in the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The entity maps to the single table Retenciones. The table name matches the
            // DF_Retenciones_ and FK_Retenciones_ prefixes used in the constraint names above.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Retenciones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
