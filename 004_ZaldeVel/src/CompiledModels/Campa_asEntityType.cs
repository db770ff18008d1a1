/*
 * Builds Entity Framework Core's runtime metadata for the Campañas entity so the model is known
 * without being discovered at startup. Create registers the entity type on the given RuntimeModel,
 * adds its eight scalar properties with their reflection accessors, and sets Codigo as the primary
 * key. CreateAnnotations then takes the type that Create returned and maps it to the Campañas
 * table. Property names passed here must match the public properties on Campañas.
 */
using System;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ValueGeneration;

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class CampañasEntityType
    {
        /// <summary>
        /// Returns the entity type it creates so the caller can pass it on to CreateAnnotations.
        /// The counts given to AddEntityType must agree with what the model ends up holding for
        /// this type.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Campañas",
                typeof(Campañas),
                baseEntityType,
                derivedTypesCount: 0,
                propertyCount: 8,
                navigationCount: 19,
                keyCount: 1);

            // Each property is bound both to its public instance getter and to the auto-property's
            // backing field. DeclaredOnly limits the lookup to members declared on Campañas
            // itself, so inherited members are not found. If a property is not an auto-property,
            // GetField returns null for the field.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(Campañas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0);
            // None turns off SQL Server identity generation, so the application must supply each
            // Codigo itself.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Campañas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_cierre = runtimeEntityType.AddProperty(
                "Fecha_cierre",
                typeof(DateTime?),
                propertyInfo: typeof(Campañas).GetProperty("Fecha_cierre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Fecha_cierre>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The date column type stores only the calendar day. For example, 2 p.m. on a given
            // day is read back as midnight of that same day.
            fecha_cierre.AddAnnotation("Relational:ColumnType", "date");
            fecha_cierre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_fin = runtimeEntityType.AddProperty(
                "Fecha_fin",
                typeof(DateTime?),
                propertyInfo: typeof(Campañas).GetProperty("Fecha_fin", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Fecha_fin>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_fin.AddAnnotation("Relational:ColumnType", "date");
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_inicio = runtimeEntityType.AddProperty(
                "Fecha_inicio",
                typeof(DateTime?),
                propertyInfo: typeof(Campañas).GetProperty("Fecha_inicio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Fecha_inicio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fecha_inicio.AddAnnotation("Relational:ColumnType", "date");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fincas_campanya_anterior_traspasada = runtimeEntityType.AddProperty(
                "Fincas_campanya_anterior_traspasada",
                typeof(bool),
                propertyInfo: typeof(Campañas).GetProperty("Fincas_campanya_anterior_traspasada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Fincas_campanya_anterior_traspasada>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                sentinel: false);
            fincas_campanya_anterior_traspasada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // This is a nullable short, so a row can exist without a value here.
            var Fk_codigo_reparto = runtimeEntityType.AddProperty(
                "Fk_codigo_reparto",
                typeof(short?),
                propertyInfo: typeof(Campañas).GetProperty("Fk_codigo_reparto", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Fk_codigo_reparto>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            Fk_codigo_reparto.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var mostrar_web = runtimeEntityType.AddProperty(
                "Mostrar_web",
                typeof(bool?),
                propertyInfo: typeof(Campañas).GetProperty("Mostrar_web", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Campañas).GetField("<Mostrar_web>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            mostrar_web.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds one part only, Codigo. Other entities in the model would refer to this
            // key.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Needs the type that Create returned. The null values leave the function, schema, SQL
        /// query, view and view schema unset, so the type maps only to a table.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name keeps the ñ. The database table must be named exactly Campañas.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Campañas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
