/*
 * Builds the runtime Entity Framework Core metadata for the Series_facturas_venta entity. Create
 * registers the entity type and its 21 scalar properties, each bound by reflection to its property
 * and auto-property backing field. It then sets a single-column primary key on Serie and adds
 * indexes on the two foreign-key columns. CreateForeignKey1 and CreateForeignKey2 look those
 * columns up by name and link them to the Codigo key of Asientos_cuentas_contables and of
 * Empresas, adding a navigation on each side. Create must therefore run before either foreign-key
 * method. CreateAnnotations maps the entity to its table.
 */
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The EntityFrameworkInternal attribute marks this class as EF Core infrastructure rather than
    /// an API for application code to call.
    /// </summary>
    [EntityFrameworkInternal]
    public class Series_facturas_ventaEntityType
    {
        /// <summary>
        /// Callers pass the model being built; baseEntityType stays null unless the entity takes
        /// part in an inheritance hierarchy. The returned type is the object the other three
        /// methods of this class expect.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // Registers the entity under its full CLR name. sharedClrType is false, so
            // Series_facturas_venta maps to exactly this one entity type. Snapshot tracking means
            // EF Core keeps a copy of each tracked row's original values and finds changes by
            // comparing against it.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_facturas_venta",
                typeof(Series_facturas_venta),
                baseEntityType,
                sharedClrType: false,
                null,
                ChangeTrackingStrategy.Snapshot,
                null,
                false,
                null,
                0, 21, 0, 10, 0, 0, 2, 2, 0, 1, 0);

            // Serie is the primary key and is not declared nullable, so it is required; its length
            // limit is 4 (a code such as "FV01" fits, a five-character code does not).
            // PropertySaveBehavior.Throw makes EF Core raise an error if the key is modified after
            // the row has been saved.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Serie", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Serie>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 4);
            // With strategy None, SQL Server does not generate this column as an identity, so the
            // application must set Serie itself before inserting a row.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional text columns follow this pattern: nullable with a maximum length. The
            // DeclaredOnly lookup finds only members declared on Series_facturas_venta itself, not
            // inherited ones, and passing the backing field lets EF Core read and write the field
            // directly.
            var cae = runtimeEntityType.AddProperty(
                "Cae",
                typeof(string),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Cae", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Cae>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15);
            cae.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var canalSage = runtimeEntityType.AddProperty(
                "Canal_sage",
                typeof(string),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Canal_sage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Canal_sage>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 3);
            canalSage.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A bool? column is declared nullable, so it stores three states (null, true, false)
            // and needs no sentinel, unlike the non-nullable bool columns below.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Cerrada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Cerrada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The local variable name differs from the mapped property; only the string
            // "Concepto_contable_agricoop" and the reflected members decide the mapping.
            var conceptoContableBelbeza = runtimeEntityType.AddProperty(
                "Concepto_contable_agricoop",
                typeof(string),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Concepto_contable_agricoop", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Concepto_contable_agricoop>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            conceptoContableBelbeza.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var cuentaArticuloComodines = runtimeEntityType.AddProperty(
                "Cuenta_articulo_comodines",
                typeof(string),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Cuenta_articulo_comodines", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Cuenta_articulo_comodines>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            cuentaArticuloComodines.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var factura_resumen_tpv = runtimeEntityType.AddProperty(
                "Factura_resumen_tpv",
                typeof(bool?),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Factura_resumen_tpv", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Factura_resumen_tpv>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            factura_resumen_tpv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Fk_cuenta_contable is the dependent column of CreateForeignKey1, which finds it by
            // this exact string. Renaming it here means renaming it there too. Being nullable, it
            // lets a series exist without a linked account.
            var fkCuentaContable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fkCuentaContable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Because this int? column is nullable, the relationship built in CreateForeignKey2 is
            // optional: a row may have no habitual company.
            var fk_empresa_habitual = runtimeEntityType.AddProperty(
                "Fk_empresa_habitual",
                typeof(int?),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Fk_empresa_habitual", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Fk_empresa_habitual>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_empresa_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var imprimir_por_impresora_tpv = runtimeEntityType.AddProperty(
                "Imprimir_por_impresora_tpv",
                typeof(bool?),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Imprimir_por_impresora_tpv", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Imprimir_por_impresora_tpv>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            imprimir_por_impresora_tpv.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var integrar_con_serie_tiquets = runtimeEntityType.AddProperty(
                "Integrar_con_serie_tiquets",
                typeof(bool?),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Integrar_con_serie_tiquets", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Integrar_con_serie_tiquets>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            integrar_con_serie_tiquets.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // No_integrar is a non-nullable bool. The sentinel false is the value EF Core treats
            // as "not set" when deciding whether a database default should apply on insert, so a
            // row whose value is false is treated the same as one never assigned.
            var noIntegrar = runtimeEntityType.AddProperty(
                "No_integrar",
                typeof(bool),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("No_integrar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<No_integrar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: false);
            noIntegrar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var no_sumar_a_vencimientos_pendientes = runtimeEntityType.AddProperty(
                "No_sumar_a_vencimientos_pendientes",
                typeof(bool?),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("No_sumar_a_vencimientos_pendientes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<No_sumar_a_vencimientos_pendientes>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            no_sumar_a_vencimientos_pendientes.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var report_habitual = runtimeEntityType.AddProperty(
                "Report_habitual",
                typeof(string),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Report_habitual", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Report_habitual>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            report_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var serieAlralia = runtimeEntityType.AddProperty(
                "Serie_alralia",
                typeof(string),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Serie_alralia", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Serie_alralia>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            serieAlralia.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var serieIcg = runtimeEntityType.AddProperty(
                "Serie_icg",
                typeof(string),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Serie_icg", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Serie_icg>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            serieIcg.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Serie_rectificativa follows the same required-bool pattern as No_integrar, with
            // false as its sentinel.
            var serieRectificativa = runtimeEntityType.AddProperty(
                "Serie_rectificativa",
                typeof(bool),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Serie_rectificativa", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Serie_rectificativa>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: false);
            serieRectificativa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var serieSage = runtimeEntityType.AddProperty(
                "Serie_sage",
                typeof(string),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Serie_sage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Serie_sage>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            serieSage.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Ultimo_numero has no generation strategy, so nothing in this metadata increments it.
            // Any numbering based on it has to be maintained by application code.
            var ultimoNumero = runtimeEntityType.AddProperty(
                "Ultimo_numero",
                typeof(long?),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Ultimo_numero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Ultimo_numero>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            ultimoNumero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Like the other bool? flags, Verifactu_no_enviar is optional, and null is a separate
            // state from false.
            var verifactuNoEnviar = runtimeEntityType.AddProperty(
                "Verifactu_no_enviar",
                typeof(bool?),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Verifactu_no_enviar", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Verifactu_no_enviar>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true);
            verifactuNoEnviar.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key must be added to the entity type before it can be promoted to primary key on
            // the next line.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            runtimeEntityType.SetPrimaryKey(key);

            // These indexes cover the two foreign-key columns; no uniqueness flag is passed, so
            // several series may share an account or company. The index variables are not used
            // afterwards.
            var index = runtimeEntityType.AddIndex(
                new[] { fkCuentaContable });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_empresa_habitual });

            // Returning the entity type lets the caller pass it to CreateForeignKey1,
            // CreateForeignKey2 and CreateAnnotations.
            return runtimeEntityType;
        }

        /// <summary>
        /// declaringEntityType must be the type returned by Create, and principalEntityType the one
        /// for Asientos_cuentas_contables, as the navigation types below require. The principal
        /// must already have a key made only of its Codigo property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Both the dependent property and the principal key are found by name. This links
            // Fk_cuenta_contable values to Codigo values, e.g. a series with Fk_cuenta_contable
            // "700" refers to the account whose Codigo is "700".
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // The reference navigation on the dependent side (onDependent true) lets a series load
            // its single Asientos_cuentas_contables row through Fk_cuenta_contableNavigation.
            var fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The inverse collection on the principal lists every series whose Fk_cuenta_contable
            // points at that account. The property and field are resolved on
            // Asientos_cuentas_contables, not on this entity.
            var series_facturas_venta = principalEntityType.AddNavigation("Series_facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Series_facturas_venta>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Series_facturas_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Series_facturas_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational:Name sets the foreign-key constraint name used for the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_facturas_venta_Asientos_cuentas_contables");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Same shape as CreateForeignKey1, but principalEntityType must be the Empresas type, and
        /// the link runs from the int? column Fk_empresa_habitual to Empresas.Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Fk_empresa_habitual must already exist, added by Create, and Empresas must have a
            // key on Codigo alone.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa_habitual")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // This reference navigation gives each series at most one Empresas row, and none when
            // Fk_empresa_habitual is null.
            var fk_empresa_habitualNavigation = declaringEntityType.AddNavigation("Fk_empresa_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Series_facturas_venta).GetProperty("Fk_empresa_habitualNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Series_facturas_venta).GetField("<Fk_empresa_habitualNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Empresas and Asientos_cuentas_contables each expose their own property named
            // Series_facturas_venta. Each lookup runs against its own principal type, so the
            // shared name causes no conflict.
            var series_facturas_venta = principalEntityType.AddNavigation("Series_facturas_venta",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Series_facturas_venta>),
                propertyInfo: typeof(Empresas).GetProperty("Series_facturas_venta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Series_facturas_venta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name differs from the one in CreateForeignKey1, so the two
            // relationships stay distinct in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_facturas_venta_Empresas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping annotations to an entity type already built by Create. The
        /// only non-null value is the table name.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, SQL query and view annotations mean the entity is not
            // mapped to a function, a raw query or a view, and no explicit schema is set.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Rows are read from and written to the Series_facturas_venta table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_facturas_venta");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
