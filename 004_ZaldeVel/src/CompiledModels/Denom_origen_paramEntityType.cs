/*
 * Builds the Entity Framework Core runtime metadata for the Denom_origen_param entity, which links
 * a Denom_origen row to a Parametros_analisis row and carries optional maximum, minimum and target
 * decimal values. Create must run first: it registers the six scalar properties, the Guid primary
 * key and two non-unique indexes on the link columns. CreateForeignKey1 and CreateForeignKey2 then
 * look those properties up by name, so they fail if called before Create or with a principal type
 * that has no key on its Codigo property. CreateAnnotations finally maps the type to the
 * Denom_origen_param table.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Denom_origen_paramEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts pre-size the entity's storage and match what is added later: six
            // AddProperty calls here, two unnamed indexes, one key, and two foreign keys with one
            // dependent-side navigation each from the two CreateForeignKey methods.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Denom_origen_param",
                typeof(Denom_origen_param),
                baseEntityType,
                propertyCount: 6,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // PreferField makes EF read and write the compiler backing field named here directly,
            // bypassing the property setter, so setter logic does not run during materialization.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(Guid),
                propertyInfo: typeof(Denom_origen_param).GetProperty("Codigo", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Denom_origen_param).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: false,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // None keeps SQL Server from treating the Guid key as an identity column, so the
            // application must supply each Codigo value itself.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable short because CreateForeignKey1 makes this the required link to
            // Denom_origen.
            var Fk_do = runtimeEntityType.AddProperty(
                "Fk_do",
                typeof(short),
                propertyInfo: typeof(Denom_origen_param).GetProperty("Fk_do", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Denom_origen_param).GetField("<Fk_do>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: (short)0);
            Fk_do.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Non-nullable int because CreateForeignKey2 makes this the required link to
            // Parametros_analisis.
            var Fk_param = runtimeEntityType.AddProperty(
                "Fk_param",
                typeof(int),
                propertyInfo: typeof(Denom_origen_param).GetProperty("Fk_param", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Denom_origen_param).GetField("<Fk_param>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                sentinel: 0);
            Fk_param.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_max = runtimeEntityType.AddProperty(
                "Valor_max",
                typeof(decimal?),
                propertyInfo: typeof(Denom_origen_param).GetProperty("Valor_max", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Denom_origen_param).GetField("<Valor_max>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 2) allows 13 integer digits and 2 fractional digits; SQL Server rounds
            // extra decimals on storage, so 12.345 is saved as 12.35.
            Valor_max.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Valor_max.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_min = runtimeEntityType.AddProperty(
                "Valor_min",
                typeof(decimal?),
                propertyInfo: typeof(Denom_origen_param).GetProperty("Valor_min", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Denom_origen_param).GetField("<Valor_min>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Valor_min.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Valor_min.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Valor_opt = runtimeEntityType.AddProperty(
                "Valor_opt",
                typeof(decimal?),
                propertyInfo: typeof(Denom_origen_param).GetProperty("Valor_opt", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Denom_origen_param).GetField("<Valor_opt>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                propertyAccessMode: PropertyAccessMode.PreferField,
                nullable: true);
            Valor_opt.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Valor_opt.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key consists only of Codigo, so the same Fk_do and Fk_param pair may appear in
            // several rows.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);

            // Name null leaves the index name to the relational conventions; both indexes are
            // non-unique and speed up joins and cascade lookups on the link columns.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_do },
                name: null,
                unique: false);

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_param },
                name: null,
                unique: false);

            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_do to the principal's Codigo key and wires navigations in both directions; the
        /// principal type passed in must already have its key and Codigo property defined.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_do") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            // onDependent true puts this reference navigation on the Denom_origen_param side,
            // pointing to the single Denom_origen row.
            var fk_doNavigation = declaringEntityType.AddNavigation("Fk_doNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Denom_origen),
                propertyInfo: typeof(Denom_origen_param).GetProperty("Fk_doNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Denom_origen_param).GetField("<Fk_doNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance));

            // Inverse collection on Denom_origen; it shares the same foreign key, so adding a row
            // to it sets that row's Fk_do when changes are tracked.
            var denom_origen_param = principalEntityType.AddNavigation("Denom_origen_param",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Denom_origen_param>),
                propertyInfo: typeof(Denom_origen).GetProperty("Denom_origen_param", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Denom_origen).GetField("<Denom_origen_param>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance));

            // Fixes the database constraint name so migrations and error messages refer to the
            // existing constraint.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Denom_origen_param_Denom_origen");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, but for the Fk_param column and the
        /// Parametros_analisis principal, with its own inverse collection and constraint name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_param") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                required: true);

            var fk_paramNavigation = declaringEntityType.AddNavigation("Fk_paramNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Parametros_analisis),
                propertyInfo: typeof(Denom_origen_param).GetProperty("Fk_paramNavigation", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Denom_origen_param).GetField("<Fk_paramNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance));

            var denom_origen_param = principalEntityType.AddNavigation("Denom_origen_param",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Denom_origen_param>),
                propertyInfo: typeof(Parametros_analisis).GetProperty("Denom_origen_param", BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance),
                fieldInfo: typeof(Parametros_analisis).GetField("<Denom_origen_param>k__BackingField", BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.Instance));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Denom_origen_param_Parametros_analisis");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Null function, SQL query and view entries keep the entity mapped to a plain table rather
        /// than to a function, raw query or view; a null schema leaves the choice to the model or
        /// database default.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Denom_origen_param");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
