/*
 * Builds the runtime EF Core metadata for Plantilla_precios_recalculo and maps it to a table of
 * the same name, with a Guid key and five nullable columns. Create registers the entity type, its
 * properties and its primary key on the shared RuntimeModel. CreateAnnotations then attaches
 * table-level relational settings and hands over to Customize. Create must run first, because
 * CreateAnnotations only adds to an entity type that already exists.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class Plantilla_precios_recalculoEntityType
    {
        /// <summary>
        /// Returns the finished entity type. The counts passed to AddEntityType match what follows:
        /// six AddProperty calls and one key, with no indexes.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Plantilla_precios_recalculo",
                typeof(Plantilla_precios_recalculo),
                baseEntityType,
                propertyCount: 6,
                namedIndexCount: 0,
                keyCount: 1);

            // The property and its auto-property backing field are both found by reflection.
            // DeclaredOnly stops inherited members from matching. PropertySaveBehavior.Throw makes
            // any change to Id after the row is saved raise an exception.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Plantilla_precios_recalculo).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_precios_recalculo).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // Neither this strategy nor a valueGenerated argument asks the database to produce Id,
            // so the value has to be set on the object before it is inserted.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_desde = runtimeEntityType.AddProperty(
                "Fecha_desde",
                typeof(DateTime?),
                propertyInfo: typeof(Plantilla_precios_recalculo).GetProperty("Fecha_desde", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_precios_recalculo).GetField("<Fecha_desde>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The SQL Server date type keeps only the calendar day. A value carrying an afternoon
            // time is stored without it and reads back at midnight of the same day.
            Fecha_desde.AddAnnotation("Relational:ColumnType", "date");
            Fecha_desde.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_hasta = runtimeEntityType.AddProperty(
                "Fecha_hasta",
                typeof(DateTime?),
                propertyInfo: typeof(Plantilla_precios_recalculo).GetProperty("Fecha_hasta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_precios_recalculo).GetField("<Fecha_hasta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Fecha_hasta has the same day-only storage as Fecha_desde. Nothing here checks how
            // the two dates relate to each other.
            Fecha_hasta.AddAnnotation("Relational:ColumnType", "date");
            Fecha_hasta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_articulo is a plain nullable string of up to 22 characters. This entity declares
            // no foreign key or navigation, so the model enforces no relationship through it.
            var Fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(Plantilla_precios_recalculo).GetProperty("Fk_articulo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_precios_recalculo).GetField("<Fk_articulo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            Fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Lote_etiqueta = runtimeEntityType.AddProperty(
                "Lote_etiqueta",
                typeof(string),
                propertyInfo: typeof(Plantilla_precios_recalculo).GetProperty("Lote_etiqueta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_precios_recalculo).GetField("<Lote_etiqueta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 20);
            Lote_etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Precio = runtimeEntityType.AddProperty(
                "Precio",
                typeof(decimal?),
                propertyInfo: typeof(Plantilla_precios_recalculo).GetProperty("Precio", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Plantilla_precios_recalculo).GetField("<Precio>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(16, 6) allows 16 digits in total, 6 of them after the point. That leaves at
            // most 10 whole digits, as in 9999999999.999999.
            Precio.AddAnnotation("Relational:ColumnType", "decimal(16, 6)");
            Precio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id alone forms the primary key. Unlike Plantilla_repartos, no constraint name is
            // annotated on it.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Call this with the entity type that Create returned. The null FunctionName, SqlQuery,
        /// ViewName and ViewSchema keep the entity mapped to a table, not to a function, query or
        /// view. The null Schema leaves the database default schema in use.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Plantilla_precios_recalculo");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // Customize is a partial method. If no other part of this partial class implements it,
            // C# removes the call entirely. An implementation runs after the annotations above and
            // can add more.
            Customize(runtimeEntityType);
        }

        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
