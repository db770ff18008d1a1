/*
 * Builds the EF Core runtime metadata for the Mensajes_edi entity and maps it to the Mensajes_edi
 * table. Create registers twelve properties on the model, a Guid primary key and a filtered unique
 * index. It binds each property to its public auto-property and that property's backing field.
 * CreateAnnotations adds the table-level mapping. Create must run first, because CreateAnnotations
 * works on the entity type that Create returns.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Infrastructure;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The counts passed to AddEntityType have to match what Create adds: twelve AddProperty calls,
    /// one named index and one key.
    /// </summary>
    [EntityFrameworkInternal]
    public class Mensajes_ediEntityType
    {
        /// <summary>
        /// Every property is created before the key and the index, because AddKey and AddIndex take
        /// the property objects returned by AddProperty.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Mensajes_edi",
                typeof(Mensajes_edi),
                baseEntityType,
                propertyCount: 12,
                namedIndexCount: 1,
                keyCount: 1);

            // The field name follows the C# auto-property pattern "<Name>k__BackingField". If a
            // property is renamed or given a hand-written body, the string must change with it.
            // Throw after save means changing Id on an entity that has already been saved raises
            // an error instead of updating the key.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Mensajes_edi).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Mensajes_edi).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // None tells SQL Server not to generate values for this column, so the application
            // supplies every Id.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // All properties except Id are nullable, so none of them is required when a row is
            // inserted.
            var Estado = runtimeEntityType.AddProperty(
                "Estado",
                typeof(byte?),
                propertyInfo: typeof(Mensajes_edi).GetProperty("Estado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Mensajes_edi).GetField("<Estado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true)
                ;
            Estado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha = runtimeEntityType.AddProperty(
                "Fecha",
                typeof(DateTime?),
                propertyInfo: typeof(Mensajes_edi).GetProperty("Fecha", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Mensajes_edi).GetField("<Fecha>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true)
                ;
            // The SQL Server datetime type holds a smaller range of dates than DateTime and stores
            // time to roughly 3 ms. A value before 1753, or one with finer ticks, will not come
            // back exactly as it was saved.
            Fecha.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_doc = runtimeEntityType.AddProperty(
                "Fecha_doc",
                typeof(DateTime?),
                propertyInfo: typeof(Mensajes_edi).GetProperty("Fecha_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Mensajes_edi).GetField("<Fecha_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true)
                ;
            Fecha_doc.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Fecha_presentacion = runtimeEntityType.AddProperty(
                "Fecha_presentacion",
                typeof(DateTime?),
                propertyInfo: typeof(Mensajes_edi).GetProperty("Fecha_presentacion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Mensajes_edi).GetField("<Fecha_presentacion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true)
                ;
            Fecha_presentacion.AddAnnotation("Relational:ColumnType", "datetime");
            Fecha_presentacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Id_mensaje is the only column covered by the index defined further down.
            var Id_mensaje = runtimeEntityType.AddProperty(
                "Id_mensaje",
                typeof(long?),
                propertyInfo: typeof(Mensajes_edi).GetProperty("Id_mensaje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Mensajes_edi).GetField("<Id_mensaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true)
                ;
            Id_mensaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Mensaje = runtimeEntityType.AddProperty(
                "Mensaje",
                typeof(string),
                propertyInfo: typeof(Mensajes_edi).GetProperty("Mensaje", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Mensajes_edi).GetField("<Mensaje>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true)
                ;
            Mensaje.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Numero_doc = runtimeEntityType.AddProperty(
                "Numero_doc",
                typeof(long?),
                propertyInfo: typeof(Mensajes_edi).GetProperty("Numero_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Mensajes_edi).GetField("<Numero_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true)
                ;
            Numero_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A maximum length of 4 fixes the column width. For example, a five-character value
            // does not fit, and the database decides what happens when such a value is written.
            var SerieTipoDoc = runtimeEntityType.AddProperty(
                "SerieTipoDoc",
                typeof(string),
                propertyInfo: typeof(Mensajes_edi).GetProperty("SerieTipoDoc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Mensajes_edi).GetField("<SerieTipoDoc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4)
                ;
            SerieTipoDoc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Serie_doc = runtimeEntityType.AddProperty(
                "Serie_doc",
                typeof(string),
                propertyInfo: typeof(Mensajes_edi).GetProperty("Serie_doc", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Mensajes_edi).GetField("<Serie_doc>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4)
                ;
            Serie_doc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Tipo = runtimeEntityType.AddProperty(
                "Tipo",
                typeof(byte?),
                propertyInfo: typeof(Mensajes_edi).GetProperty("Tipo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Mensajes_edi).GetField("<Tipo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true)
                ;
            Tipo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The 30-character limit works the same way as the 4-character limits on the two
            // series columns above.
            var Usuario_envio = runtimeEntityType.AddProperty(
                "Usuario_envio",
                typeof(string),
                propertyInfo: typeof(Mensajes_edi).GetProperty("Usuario_envio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Mensajes_edi).GetField("<Usuario_envio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30)
                ;
            Usuario_envio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key has only Id, the same property registered above with its sentinel and its
            // Throw after-save behaviour.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // Uniqueness is enforced on Id_mensaje through the named index IX_Mensajes_edi.
            var index = runtimeEntityType.AddIndex(
                new[] { Id_mensaje },
                name: "IX_Mensajes_edi",
                unique: true);
            // The filter limits uniqueness to rows where Id_mensaje is not null. For example, two
            // rows with a null Id_mensaje are both accepted, but a second row with 42 is rejected
            // while another row already holds 42.
            index.AddAnnotation("Relational:Filter", "[Id_mensaje] IS NOT NULL");

            // The caller gets back the entity type, which it then passes to CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// Null schema, view, function and query annotations leave the entity mapped only to a
        /// table in the default schema, with no view, function or SQL query as its source.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name matches the entity's short name. If the table is renamed in the
            // database, this string must change with it.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Mensajes_edi");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
