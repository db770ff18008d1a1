/*
 * Builds the runtime Entity Framework Core metadata for the Liquidaciones_pagos_asociados entity:
 * its twelve properties, primary key, two indexes, two foreign keys with their navigations, and
 * its table mapping. Create must run first, because both foreign-key methods look up the
 * properties it adds by name. Each foreign-key method also needs the principal entity type to
 * already hold its key, and it adds a collection navigation on that principal. CreateAnnotations
 * then maps the entity to a plain table and to no view, function, SQL query or schema.
 */
using ZaldeVel.DataModels;
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Marked with EntityFrameworkInternal, so the class is meant for the runtime model to call,
    /// not for application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class Liquidaciones_pagos_asociadosEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts passed here are the numbers of members that the methods below add: 12
            // properties, 2 navigations declared on this type, 2 foreign keys, 2 indexes and 1
            // key. A property or relationship added later must be matched by a change to these
            // counts.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Liquidaciones_pagos_asociados",
                typeof(Liquidaciones_pagos_asociados),
                baseEntityType,
                indexerPropertyInfo: null,
                propertyCount: 12,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Each property passes both the CLR property and its auto-property backing field, so
            // EF can read and write the value through the field without calling the setter. Throw
            // after save makes changing a stored Id an error. The all-zero sentinel marks an Id
            // that has not been set yet.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(Guid),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Id>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"));
            // With no value-generation strategy, SQL Server gives Id no identity or default value,
            // so every new row needs an Id supplied by the application.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fecha_pago is nullable, so a payment row can exist without a date.
            var fecha_pago = runtimeEntityType.AddProperty(
                "Fecha_pago",
                typeof(DateTime?),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Fecha_pago", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Fecha_pago>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The column is typed as datetime and not datetime2, so stored values have datetime's
            // narrower range and precision.
            fecha_pago.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_liquidacion is a nullable long, so a row can stand without a linked Liquidaciones
            // record; CreateForeignKey1 uses this property as its key column.
            var fk_liquidacion = runtimeEntityType.AddProperty(
                "Fk_liquidacion",
                typeof(long?),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Fk_liquidacion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Fk_liquidacion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_liquidacion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_pago is a plain nullable column: nothing in this class adds an index, foreign key
            // or navigation for it.
            var fk_pago = runtimeEntityType.AddProperty(
                "Fk_pago",
                typeof(long?),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Fk_pago", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Fk_pago>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_vencimiento is a nullable Guid and serves as the dependent column for
            // CreateForeignKey2.
            var fk_vencimiento = runtimeEntityType.AddProperty(
                "Fk_vencimiento",
                typeof(Guid?),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Fk_vencimiento", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Fk_vencimiento>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_vencimiento.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Importe, like the other amounts, is a nullable decimal, so a null amount is distinct
            // from zero.
            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Importe", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Importe>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // Scale 2 keeps two decimal places and leaves 13 integer digits: 1234.567 is stored as
            // 1234.57.
            importe.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_base = runtimeEntityType.AddProperty(
                "Importe_base",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Importe_base", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Importe_base>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            // The base, IRPF and IVA amounts use scale 6, which leaves 9 integer digits, so the
            // largest value is 999999999.999999.
            importe_base.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_base_irpf = runtimeEntityType.AddProperty(
                "Importe_base_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Importe_base_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Importe_base_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_base_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_base_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_irpf = runtimeEntityType.AddProperty(
                "Importe_irpf",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Importe_irpf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Importe_irpf>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_irpf.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_irpf.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var importe_iva = runtimeEntityType.AddProperty(
                "Importe_iva",
                typeof(decimal?),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Importe_iva", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Importe_iva>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            importe_iva.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            importe_iva.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Numero_pago is a nullable long that has no index or key in this class.
            var numero_pago = runtimeEntityType.AddProperty(
                "Numero_pago",
                typeof(long?),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Numero_pago", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Numero_pago>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            numero_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A maxLength of 4 limits the column to four characters: "AB12" fits, but a
            // five-character series does not.
            var serie_pago = runtimeEntityType.AddProperty(
                "Serie_pago",
                typeof(string),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Serie_pago", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Serie_pago>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4);
            serie_pago.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key has the single column Id. CreateForeignKey1 and CreateForeignKey2
            // resolve the keys of their principal types by property name in the same way.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // One index on Fk_liquidacion and one on Fk_vencimiento support lookups and joins on
            // the two foreign keys. Both indexes are unnamed and non-unique, so many payment rows
            // may share one parent.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_liquidacion });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_vencimiento });

            // The caller needs this entity type to build the foreign keys and annotations, so it
            // must keep the returned object.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links the row to a Liquidaciones principal through Fk_liquidacion and the principal's Id
        /// key, and adds navigations on both sides.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindProperty only finds Fk_liquidacion because Create has already added it to this
            // entity type. ClientSetNull means that when a Liquidaciones is deleted, tracked
            // dependents have their Fk_liquidacion set to null in memory, and the database gets no
            // cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_liquidacion") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull);

            // onDependent true puts this reference navigation on the payment entity, so a payment
            // reaches its single Liquidaciones.
            var fk_liquidacionNavigation = declaringEntityType.AddNavigation("Fk_liquidacionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Liquidaciones),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Fk_liquidacionNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Fk_liquidacionNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection lives on Liquidaciones, so its property and backing field are
            // looked up on that type and not on this one. Its element type is the payment entity.
            var liquidaciones_pagos_asociados = principalEntityType.AddNavigation("Liquidaciones_pagos_asociados",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Liquidaciones_pagos_asociados>),
                propertyInfo: typeof(Liquidaciones).GetProperty("Liquidaciones_pagos_asociados", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones).GetField("<Liquidaciones_pagos_asociados>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This annotation gives the relational constraint its name.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_pagos_asociados_Liquidaciones");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Same pattern as CreateForeignKey1, but it links Fk_vencimiento to a cartera_vencimientos
        /// principal through that type's key on its "id" property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // No delete behaviour is passed here, so this relationship takes the AddForeignKey
            // default, while CreateForeignKey1 sets ClientSetNull explicitly.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_vencimiento") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("id") }),
                principalEntityType);

            // The reference navigation on the dependent side points to one cartera_vencimientos.
            var fk_vencimientoNavigation = declaringEntityType.AddNavigation("Fk_vencimientoNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(cartera_vencimientos),
                propertyInfo: typeof(Liquidaciones_pagos_asociados).GetProperty("Fk_vencimientoNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Liquidaciones_pagos_asociados).GetField("<Fk_vencimientoNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The collection on cartera_vencimientos has the same name as the one on
            // Liquidaciones. The two do not clash, because each is declared on a different
            // principal type.
            var liquidaciones_pagos_asociados = principalEntityType.AddNavigation("Liquidaciones_pagos_asociados",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Liquidaciones_pagos_asociados>),
                propertyInfo: typeof(cartera_vencimientos).GetProperty("Liquidaciones_pagos_asociados", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(cartera_vencimientos).GetField("<Liquidaciones_pagos_asociados>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This annotation names the constraint that relates this table to
            // cartera_vencimientos.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Liquidaciones_pagos_asociados_cartera_vencimientos");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping annotations once the entity type exists. Setting the unused
        /// ones explicitly to null means they do not have to be worked out at runtime.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table has the same name as the entity, and the null Schema above leaves it in
            // the connection's default schema.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Liquidaciones_pagos_asociados");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
