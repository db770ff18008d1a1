/*
 * Adds the Portes entity to an Entity Framework Core RuntimeModel and maps it to the SQL Server
 * table Portes. Create registers the type, four string properties bound to their auto-property
 * backing fields and the primary key Codigo, then returns the type. CreateAnnotations takes that
 * returned type, adds the table-level relational annotations and ends with the Customize hook.
 * Codigo is a natural key that nothing generates, so each new Portes must have it set before
 * saving.
 */
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public partial class PortesEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // propertyCount 4 matches the four AddProperty calls below and keyCount 1 matches the
            // single key on Codigo.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Portes",
                typeof(Portes),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 13,
                keyCount: 1);

            // nullable is not passed, so Codigo is required. PropertySaveBehavior.Throw stops a
            // saved row's Codigo from being changed in place, because EF locates the row by it.
            // maxLength 8 gives nvarchar(8).
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Portes).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portes).GetField("<Codigo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 8);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // maxLength 1 allows one character, for example "A"; SQL Server rejects a longer
            // string when it is saved.
            var abreviatura_aragones = runtimeEntityType.AddProperty(
                "Abreviatura_aragones",
                typeof(string),
                propertyInfo: typeof(Portes).GetProperty("Abreviatura_aragones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portes).GetField("<Abreviatura_aragones>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 1);
            abreviatura_aragones.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // At most two characters; like the other non-key columns here it is nullable and
            // Unicode, so it maps to nvarchar(2).
            var codigo_sage = runtimeEntityType.AddProperty(
                "Codigo_sage",
                typeof(string),
                propertyInfo: typeof(Portes).GetProperty("Codigo_sage", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portes).GetField("<Codigo_sage>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            // Strategy None means the database never fills this column; whatever the entity holds,
            // including null, is written.
            codigo_sage.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Portes).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Portes).GetField("<Descripcion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key is the single string Codigo, so two Portes carrying the same code
            // cannot be tracked or inserted together.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Schema, view, function and SQL query are left null, so Portes maps only to a table of
        /// that name in the default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Portes");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // This comes last, so an implementation of Customize in another part of this partial
            // class can read and change every annotation set above; without one the call has no
            // effect.
            Customize(runtimeEntityType);
        }

        static partial void Customize(RuntimeEntityType runtimeEntityType);
    }
}
