/*
 * Builds the Entity Framework Core runtime metadata for the Asientos_ejercicio_contable class,
 * which has a short primary key, two nullable dates and a nullable short. Create registers the
 * type on the model, adds its properties and primary key, and returns the type. CreateAnnotations
 * then takes that returned type and maps it to a table. Create must therefore run first.
 */
using System;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Asientos_ejercicio_contableEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts size the type's internal collections up front. Four properties and one
            // key are added below.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Asientos_ejercicio_contable",
                typeof(ZaldeVel.DataModels.Asientos_ejercicio_contable),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 2,
                keyCount: 1);

            // Because codigo is the key, Throw makes EF reject any change to it after the entity
            // is saved. With the sentinel 0, EF reads a codigo of 0 as "not set" rather than as a
            // real key value.
            var codigo = runtimeEntityType.AddProperty(
                "codigo",
                typeof(short),
                propertyInfo: typeof(ZaldeVel.DataModels.Asientos_ejercicio_contable).GetProperty("codigo", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Asientos_ejercicio_contable).GetField("<codigo>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: (short)0);
            // With no value-generation strategy, SQL Server creates no identity column, so the
            // application must supply each codigo.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The compiler-made backing field lets EF read and write the value directly, bypassing
            // the property's accessors.
            var fecha_fin = runtimeEntityType.AddProperty(
                "fecha_fin",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Asientos_ejercicio_contable).GetProperty("fecha_fin", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Asientos_ejercicio_contable).GetField("<fecha_fin>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            // A "date" column stores only the day, so the time part of a DateTime is dropped when
            // saved.
            fecha_fin.AddAnnotation("Relational:ColumnType", "date");
            fecha_fin.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var fecha_inicio = runtimeEntityType.AddProperty(
                "fecha_inicio",
                typeof(DateTime?),
                propertyInfo: typeof(ZaldeVel.DataModels.Asientos_ejercicio_contable).GetProperty("fecha_inicio", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Asientos_ejercicio_contable).GetField("<fecha_inicio>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            fecha_inicio.AddAnnotation("Relational:ColumnType", "date");
            fecha_inicio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Because ultimo_asiento is nullable, it maps to a column that allows NULL.
            var ultimo_asiento = runtimeEntityType.AddProperty(
                "ultimo_asiento",
                typeof(short?),
                propertyInfo: typeof(ZaldeVel.DataModels.Asientos_ejercicio_contable).GetProperty("ultimo_asiento", BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance),
                fieldInfo: typeof(ZaldeVel.DataModels.Asientos_ejercicio_contable).GetField("<ultimo_asiento>k__BackingField", BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Instance),
                nullable: true);
            ultimo_asiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key has the single column codigo, so each row is identified by its codigo alone.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // This name is used for the primary key constraint in the database.
            key.AddAnnotation("Relational:Name", "PK_asientos_ejercicio_contable");

            return runtimeEntityType;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // With a null function name, SQL query and view, the entity is read from and written
            // to a table only.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the choice of schema to the database provider's default.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Asientos_ejercicio_contable");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
