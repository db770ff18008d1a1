/*
 * Builds Entity Framework Core runtime metadata for the Liquidaciones_terceros entity instead of
 * discovering it from the class by convention. Create registers the nine mapped properties, the
 * composite primary key over Serie and Numero, and an index on Fk_operario. CreateForeignKey1 and
 * CreateForeignKey2 then link the entity to Operarios and Series_liquidaciones_terceros, adding a
 * reference navigation on this side and a collection navigation on the principal side. Those two
 * methods find properties and keys by name, so Create must already have run for this type, and the
 * principal types must already hold their Codigo and Serie keys. CreateAnnotations maps the entity
 * to its table.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Liquidaciones_tercerosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the entity's internal collections, so adding or removing a property,
            // navigation, foreign key, unnamed index or key anywhere in the model for this type
            // means updating the matching number here.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Liquidaciones_terceros",
                typeof(Liquidaciones_terceros),
                baseEntityType,
                propertyCount: 9,
                navigationCount: 3,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                keyCount: 1);

            // Serie is part of the primary key, so afterSaveBehavior Throw makes EF raise an error
            // if a saved row's Serie is changed. The column holds at most four characters.
            var Serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_terceros).GetProperty("Serie", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros).GetField("<Serie>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // With strategy None, SQL Server generates no value for this column, so the
            // application must supply it; the same annotation repeats on every property below.
            Serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero is a key part that the database does not generate. The sentinel 0L is the
            // value EF treats as unset for this CLR long.
            var Numero = runtimeEntityType.AddProperty(
                "Numero",
                typeof(long),
                propertyInfo: typeof(Liquidaciones_terceros).GetProperty("Numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros).GetField("<Numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            Numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Liquidaciones_terceros).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The datetime column type maps to SQL Server datetime rather than datetime2, which
            // has a smaller range and coarser precision, so very early dates or sub-millisecond
            // parts cannot round-trip.
            Fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_creacion = runtimeEntityType.AddProperty(
                "Fecha_creacion",
                typeof(DateTime?),
                propertyInfo: typeof(Liquidaciones_terceros).GetProperty("Fecha_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros).GetField("<Fecha_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fecha_creacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_operario is optional and holds at most ten characters. It is the dependent column
            // of CreateForeignKey1 and the one indexed column below.
            var Fk_operario = runtimeEntityType.AddProperty(
                "Fk_operario",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_terceros).GetProperty("Fk_operario", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros).GetField("<Fk_operario>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            Fk_operario.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable byte maps to tinyint, so only null or values 0 to 255 fit; the same
            // applies to Tipo_liq_tercero.
            var Tipo_calculo = runtimeEntityType.AddProperty(
                "Tipo_calculo",
                typeof(byte?),
                propertyInfo: typeof(Liquidaciones_terceros).GetProperty("Tipo_calculo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros).GetField("<Tipo_calculo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_calculo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Tipo_liq_tercero = runtimeEntityType.AddProperty(
                "Tipo_liq_tercero",
                typeof(byte?),
                propertyInfo: typeof(Liquidaciones_terceros).GetProperty("Tipo_liq_tercero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros).GetField("<Tipo_liq_tercero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Tipo_liq_tercero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Total_liquidacion = runtimeEntityType.AddProperty(
                "Total_liquidacion",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_terceros).GetProperty("Total_liquidacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros).GetField("<Total_liquidacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) allows thirteen digits before the point and two after. For example,
            // 1234.567 cannot be stored exactly and loses its third decimal, and any magnitude of
            // 10^13 or more does not fit.
            Total_liquidacion.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            Total_liquidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Usuario_creacion = runtimeEntityType.AddProperty(
                "Usuario_creacion",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_terceros).GetProperty("Usuario_creacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros).GetField("<Usuario_creacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Usuario_creacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key order is Serie then Numero, so the same Numero can repeat under different
            // series, but each pair must be unique.
            var key = runtimeEntityType.AddKey(
                new[] { Serie, Numero });
            runtimeEntityType.SetPrimaryKey(key);

            // This unnamed index is the one counted by unnamedIndexCount and covers lookups by
            // operario through the foreign key.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_operario });

            return runtimeEntityType;
        }

        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The principal key is found through Operarios' Codigo property. ClientSetNull means
            // that deleting a tracked operario makes EF set Fk_operario to null on tracked
            // liquidaciones, and no cascade is configured in the database. The relationship is
            // optional and not unique, so many liquidaciones can share one operario or have none.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_operario") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: false,
                unique: false);

            // onDependent true places this reference navigation on Liquidaciones_terceros,
            // pointing to its single Operarios row.
            var fk_operarioNavigation = declaringEntityType.AddNavigation("Fk_operarioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Operarios),
                propertyInfo: typeof(Liquidaciones_terceros).GetProperty("Fk_operarioNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros).GetField("<Fk_operarioNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This is the inverse collection on Operarios. It shares the same foreign key object,
            // so both navigations describe one relationship.
            var liquidaciones_terceros = principalEntityType.AddNavigation("Liquidaciones_terceros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Liquidaciones_terceros>),
                propertyInfo: typeof(Operarios).GetProperty("Liquidaciones_terceros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Operarios).GetField("<Liquidaciones_terceros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The relational name is the constraint name EF uses for this foreign key in the
            // database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_terceros_Operarios");
            return runtimeForeignKey;
        }

        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Serie is both a primary-key part and this foreign key, so each liquidacion must
            // belong to an existing series. The relationship is required, and because unique is
            // not set, one series can own many liquidaciones.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Serie") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Serie") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true);

            // This reference navigation on the dependent exposes the owning
            // Series_liquidaciones_terceros row.
            var serieNavigation = declaringEntityType.AddNavigation("SerieNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Series_liquidaciones_terceros),
                propertyInfo: typeof(Liquidaciones_terceros).GetProperty("SerieNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_terceros).GetField("<SerieNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This inverse collection lives on Series_liquidaciones_terceros. It has the same name
            // as the one on Operarios but sits on a different principal type, so the two do not
            // clash.
            var liquidaciones_terceros = principalEntityType.AddNavigation("Liquidaciones_terceros",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Liquidaciones_terceros>),
                propertyInfo: typeof(Series_liquidaciones_terceros).GetProperty("Liquidaciones_terceros", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_liquidaciones_terceros).GetField("<Liquidaciones_terceros>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_terceros_Series_liquidaciones_terceros");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null values leave the entity unmapped to a table-valued function, an explicit
            // schema, a raw SQL query or a view, so it maps only to the table named below in the
            // default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Liquidaciones_terceros");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
