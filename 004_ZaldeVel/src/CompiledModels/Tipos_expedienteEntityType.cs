/*
 * Registers the Tipos_expediente entity with an Entity Framework Core runtime model, using fixed
 * metadata. Create adds five scalar properties: a short Id that becomes the primary key, an
 * optional int Caducidad, an optional DateTime Fecha_caducidad, and two optional strings of
 * different lengths. It then returns the entity type, which CreateAnnotations takes to map it to
 * the Tipos_expediente table. The class holds no state; everything it builds goes into the model
 * it receives.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Update;
using ZaldeVel.DataModels;
#pragma warning disable 219, 612, 618
#nullable disable
namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Tipos_expedienteEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Five properties, two navigations and one key are declared up front. These figures
            // should stay in step with the members actually attached to this entity type.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Tipos_expediente",
                typeof(Tipos_expediente),
                baseEntityType,
                propertyCount: 5,
                navigationCount: 2,
                foreignKeyCount: 0,
                unnamedIndexCount: 0,
                namedIndexCount: 0,
                keyCount: 1);

            // Id is a short key, and Throw makes any change to it after saving fail. The sentinel
            // is cast to short because a boxed int 0 does not compare equal to a boxed short 0.
            // That sentinel is the value EF uses to tell whether Id has been set.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(short),
                propertyInfo: typeof(Tipos_expediente).GetProperty("Id", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipos_expediente).GetField("<Id>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            // With strategy None no identity is generated, so callers supply each Id themselves.
            // Being a short, it can hold at most 32767, and a larger value cannot be represented.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Caducidad is a nullable int, so a missing value is stored as NULL rather than 0.
            var caducidad = runtimeEntityType.AddProperty(
                "Caducidad",
                typeof(int?),
                propertyInfo: typeof(Tipos_expediente).GetProperty("Caducidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipos_expediente).GetField("<Caducidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Longer optional description, capped at 200 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Tipos_expediente).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipos_expediente).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 200);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Shorter optional description, capped at 50 characters; the two length limits are
            // independent of each other.
            var descripcion_corta = runtimeEntityType.AddProperty(
                "Descripcion_corta",
                typeof(string),
                propertyInfo: typeof(Tipos_expediente).GetProperty("Descripcion_corta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipos_expediente).GetField("<Descripcion_corta>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true,
                maxLength: 50);
            descripcion_corta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_caducidad is a nullable DateTime, so an unset value maps to NULL.
            var fecha_caducidad = runtimeEntityType.AddProperty(
                "Fecha_caducidad",
                typeof(DateTime?),
                propertyInfo: typeof(Tipos_expediente).GetProperty("Fecha_caducidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Tipos_expediente).GetField("<Fecha_caducidad>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction,
                nullable: true);
            // The column is SQL Server datetime rather than the default datetime2. It has a
            // narrower range and rounds times to steps of about 3 milliseconds. For example,
            // 23:59:59.999 is stored as midnight of the next day, so a value read back can differ
            // from the one saved.
            fecha_caducidad.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_caducidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { id });
            // Id becomes the primary key, the identity EF uses to track and locate
            // Tipos_expediente instances.
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Maps the entity to the Tipos_expediente table. The null schema, view, query and
            // function entries keep it a plain table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Tipos_expediente");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
