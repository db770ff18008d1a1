/*
 * Builds the runtime Entity Framework Core metadata for Libros_color, keyed by a two-character
 * Codigo and holding three optional columns: Descripcion of up to 100 characters, a fixed-length
 * 10-character Inactivo_expedientes and a nullable byte n_col_ventas_emcs. Create registers the
 * four properties and the primary key on a RuntimeModel and returns the entity type.
 * CreateAnnotations then maps that entity type to table Libros_color, with no schema, view or
 * function.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Libros_colorEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount: 4 matches the four AddProperty calls below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Libros_color",
                typeof(Libros_color),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 2,
                keyCount: 1);

            // Codigo reads and writes through the auto-property's backing field. The Throw
            // after-save behavior blocks changes to the key once the row is saved, and maxLength 2
            // caps codes at two characters.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Libros_color).GetProperty(
                    "Codigo",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_color).GetField(
                    "<Codigo>k__BackingField",
                    BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 2);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Libros_color).GetProperty(
                    "Descripcion",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_color).GetField(
                    "<Descripcion>k__BackingField",
                    BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var inactivo_expedientes = runtimeEntityType.AddProperty(
                "Inactivo_expedientes",
                typeof(string),
                propertyInfo: typeof(Libros_color).GetProperty(
                    "Inactivo_expedientes",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_color).GetField(
                    "<Inactivo_expedientes>k__BackingField",
                    BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            // IsFixedLength makes the column a fixed-width 10-character type, so SQL Server pads
            // shorter values with trailing spaces. A stored "S" reads back as "S" followed by nine
            // spaces, which matters when values are compared in code.
            inactivo_expedientes.AddAnnotation("Relational:IsFixedLength", true);
            inactivo_expedientes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // byte? maps to a nullable tinyint column, so values must fit in the range 0 to 255,
            // and null is allowed.
            var n_col_ventas_emcs = runtimeEntityType.AddProperty(
                "n_col_ventas_emcs",
                typeof(byte?),
                propertyInfo: typeof(Libros_color).GetProperty(
                    "n_col_ventas_emcs",
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Libros_color).GetField(
                    "<n_col_ventas_emcs>k__BackingField",
                    BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // As with every property here, None turns value generation off, so the application
            // supplies all values, including the key.
            n_col_ventas_emcs.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds Codigo alone, so each code identifies at most one Libros_color row.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name equals the class name. The null entries mark that no view, function
            // or raw SQL query supplies this entity.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Libros_color");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
