/*
 * Describes to Entity Framework Core at runtime how the Deca_cambios class maps to a SQL Server
 * table: its nine properties, its primary key, one index and a required many-to-one link to Deca.
 * Create registers the entity type and its scalar members on a RuntimeModel and returns it.
 * CreateForeignKey1 must run after both this type and the Deca type exist, because it finds
 * Fk_deca and Deca's Id key by name. CreateAnnotations then adds the table-level mapping.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Internal;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static builder methods and is never instantiated; the RuntimeEntityType objects
    /// it fills in carry all the state.
    /// </summary>
    [EntityFrameworkInternal]
    public class Deca_cambiosEntityType
    {
        /// <summary>
        /// baseEntityType defaults to null, and derivedTypesCount is 0, so this type takes part in
        /// no inheritance hierarchy unless a caller passes a base.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts state how many members the methods below will add: 9 properties, 1
            // navigation (Fk_decaNavigation), 1 foreign key, 1 named index and 1 key. They should
            // be kept in step when members are added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Deca_cambios",
                typeof(ZaldeVel.DataModels.Deca_cambios),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyBag: false,
                derivedTypesCount: 0,
                propertyCount: 9,
                navigationCount: 1,
                foreignKeyCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // With PreferField, EF reads and writes the auto-property backing field instead of the
            // getter and setter. OnAdd with sentinel 0 means a new entity whose Id is still 0
            // counts as unset, so the database assigns the value. afterSaveBehavior Throw makes
            // changing Id on an already saved entity raise an exception.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.OnAdd,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // Marks Id as a SQL Server IDENTITY column, which is where the OnAdd value comes from.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Campo is required and limited to 50 characters.
            var campo = runtimeEntityType.AddProperty(
                "Campo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetProperty("Campo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetField("<Campo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                maxLength: 50);
            // The None strategy on this and the other non-key columns keeps SQL Server from
            // generating their values, so the application must always set them.
            campo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required and never generated; its sentinel is default(DateTime), the value an unset
            // property holds.
            var fechaHora = runtimeEntityType.AddProperty(
                "Fecha_hora",
                typeof(DateTime),
                propertyInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetProperty("Fecha_hora", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetField("<Fecha_hora>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                sentinel: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
            // The column is typed as SQL Server datetime, not the provider's default date type, so
            // datetime's range and precision apply to stored values.
            fechaHora.AddAnnotation("Relational:ColumnType", "datetime");
            fechaHora.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Guid column that the foreign key in CreateForeignKey1 is built on; it is also the
            // first column of the index added below.
            var fkDeca = runtimeEntityType.AddProperty(
                "Fk_deca",
                typeof(Guid),
                propertyInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetProperty("Fk_deca", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetField("<Fk_deca>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            fkDeca.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Motivo is required and can hold up to 500 characters, a larger limit than Campo's.
            var motivo = runtimeEntityType.AddProperty(
                "Motivo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetProperty("Motivo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetField("<Motivo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                maxLength: 500);
            motivo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Usuario is one of the three nullable columns, so rows may be saved with no user
            // recorded.
            var usuario = runtimeEntityType.AddProperty(
                "Usuario",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetProperty("Usuario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetField("<Usuario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                maxLength: 50);
            usuario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_anterior and the next property, Valor_nuevo, are nullable and allow up to 1000
            // characters each, so a row can record a value that did not exist before or after.
            var valorAnterior = runtimeEntityType.AddProperty(
                "Valor_anterior",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetProperty("Valor_anterior", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetField("<Valor_anterior>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                maxLength: 1000);
            valorAnterior.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valorNuevo = runtimeEntityType.AddProperty(
                "Valor_nuevo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetProperty("Valor_nuevo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetField("<Valor_nuevo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                maxLength: 1000);
            valorNuevo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Version is a required int that the database never generates; unlike Id, a value of 0
            // here does not trigger generation and is stored as given.
            var version = runtimeEntityType.AddProperty(
                "Version",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetProperty("Version", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetField("<Version>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                concurrencyToken: false,
                valueGenerated: ValueGenerated.Never,
                sentinel: 0);
            version.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key contains only Id.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // The composite index is ordered (Fk_deca, Version) and no unique flag is passed, so
            // duplicate pairs are allowed. Because Fk_deca comes first, lookups by Fk_deca alone
            // or by Fk_deca plus Version can use it, but lookups by Version alone cannot.
            var index = runtimeEntityType.AddIndex(
                new[] { fkDeca, version },
                name: "IX_Deca_cambios_Deca");

            // Returned so the model builder can hand the same instance to CreateForeignKey1 and
            // CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Precondition: Create has already run on declaringEntityType, and principalEntityType
        /// already has an Id property and a key over it. Otherwise FindProperty or FindKey returns
        /// null before the foreign key is added.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Required and not unique, so each Deca_cambios row must point to exactly one Deca,
            // and one Deca can have many rows. With Restrict, deleting a Deca that still has rows
            // is not cascaded to them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_deca") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Restrict,
                required: true,
                unique: false);

            // Reference navigation on the dependent side. Its lookup includes NonPublic, so a
            // non-public Fk_decaNavigation property is also found.
            var fk_decaNavigation = declaringEntityType.AddNavigation("Fk_decaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Deca),
                propertyInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetProperty("Fk_decaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Deca_cambios).GetField("<Fk_decaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Inverse collection on Deca over the same foreign key. It is added to the principal
            // type, so it does not count toward this type's navigationCount.
            var deca_cambios = principalEntityType.AddNavigation("Deca_cambios",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<global::ZaldeVel.DataModels.Deca_cambios>),
                propertyInfo: typeof(ZaldeVel.DataModels.Deca).GetProperty("Deca_cambios", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Deca).GetField("<Deca_cambios>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Fixes the database constraint name instead of relying on a name derived by
            // convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Deca_cambios_Deca");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Maps the type to a plain table in the default schema: the null function, SQL query, view
        /// and view schema entries mean it is not backed by any of those.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name used in generated SQL; a rename must be matched here and in the database.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Deca_cambios");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
