/*
 * Registers the Campos_usuario class with an EF Core RuntimeModel and describes how it maps to a
 * SQL Server table. Create adds the entity type, its eight scalar properties and a primary key on
 * Codigo, then returns the entity type. CreateAnnotations takes that returned object and sets the
 * table mapping, so Create must run first.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Campos_usuarioEntityType
    {
        /// <summary>
        /// baseEntityType stays null unless the caller passes a parent type. The property order
        /// below decides nothing about column order; each property is looked up by name on
        /// Campos_usuario.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The count of 8 matches the eight AddProperty calls below, and the count of 1 matches
            // the single AddKey call.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Campos_usuario",
                typeof(Campos_usuario),
                baseEntityType,
                propertyCount: 8,
                navigationCount: 2,
                keyCount: 1);

            // Each property binds both to the public declared property and to its compiler-named
            // auto-property backing field. If a property is renamed or is no longer an
            // auto-property, these reflection lookups return null. Throw as the after-save
            // behaviour means changing Codigo on an entity that is already saved raises an error
            // instead of updating the key.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(Guid),
                propertyInfo: typeof(Campos_usuario).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campos_usuario).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // None stops SQL Server from treating this column as an identity column. The same
            // annotation is repeated on every property.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A value equal to the sentinel, here (byte)0, counts to EF as not set.
            var cliente_articulo = runtimeEntityType.AddProperty(
                "Cliente_articulo",
                typeof(byte),
                propertyInfo: typeof(Campos_usuario).GetProperty("Cliente_articulo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campos_usuario).GetField("<Cliente_articulo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            cliente_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is optional and holds at most 300 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Campos_usuario).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campos_usuario).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null,
                maxLength: 300);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Unlike Descripcion, Etiqueta is not marked nullable, so it is a required string of
            // at most 50 characters.
            var etiqueta = runtimeEntityType.AddProperty(
                "Etiqueta",
                typeof(string),
                propertyInfo: typeof(Campos_usuario).GetProperty("Etiqueta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campos_usuario).GetField("<Etiqueta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: null,
                maxLength: 50);
            etiqueta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // For this bool, the sentinel is false.
            var obligatorio = runtimeEntityType.AddProperty(
                "Obligatorio",
                typeof(bool),
                propertyInfo: typeof(Campos_usuario).GetProperty("Obligatorio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campos_usuario).GetField("<Obligatorio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            obligatorio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var tipo_valor = runtimeEntityType.AddProperty(
                "Tipo_valor",
                typeof(byte),
                propertyInfo: typeof(Campos_usuario).GetProperty("Tipo_valor", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campos_usuario).GetField("<Tipo_valor>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: (byte)0);
            tipo_valor.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Valor_maximo and Valor_minimo are both nullable decimals, so either bound can be
            // left empty.
            var valor_maximo = runtimeEntityType.AddProperty(
                "Valor_maximo",
                typeof(decimal?),
                propertyInfo: typeof(Campos_usuario).GetProperty("Valor_maximo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campos_usuario).GetField("<Valor_maximo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) keeps 6 digits after the point and 9 before it, so the largest value
            // is 999999999.999999. A value such as 1.1234567 would be rounded to 6 places when
            // stored.
            valor_maximo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_maximo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var valor_minimo = runtimeEntityType.AddProperty(
                "Valor_minimo",
                typeof(decimal?),
                propertyInfo: typeof(Campos_usuario).GetProperty("Valor_minimo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campos_usuario).GetField("<Valor_minimo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            valor_minimo.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            valor_minimo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is Codigo alone. Codigo is also the property marked to throw when changed
            // after save.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Call this with the object returned by Create.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, SQL query and view settings mean the type is read from a
            // table and not from a function, raw query or view. The table uses the connection's
            // default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is set to the same text as the class name.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Campos_usuario");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
