/*
 * Builds Entity Framework Core runtime metadata for the Cuentas_banco_empresa entity. Create
 * registers its 19 scalar properties, a primary key on Codigo and one index per foreign-key
 * column. The three CreateForeignKey methods then link those columns to the Codigo key of a
 * principal type and add a navigation on each side. CreateAnnotations maps the entity to the
 * Cuentas_banco_empresa table. Create must run before the foreign-key methods, which find this
 * type's properties by name, and each principal type must already have its Codigo key.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ZaldeVel.DataModels;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// The attribute tags this class as part of Entity Framework's internal API surface, so it is
    /// meant for EF's model loading rather than for application code.
    /// </summary>
    [EntityFrameworkInternal]
    public class Cuentas_banco_empresaEntityType
    {
        /// <summary>
        /// Returns the entity type after adding properties, key and indexes. Navigations and
        /// foreign keys are added later by the CreateForeignKey methods, because they also need the
        /// principal entity types to exist in the model.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The string name and CLR type must match the Cuentas_banco_empresa class.
            // propertyCount: 19 equals the number of AddProperty calls below; adding or removing a
            // property should keep it in step.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Cuentas_banco_empresa",
                typeof(Cuentas_banco_empresa),
                baseEntityType,
                propertyCount: 19,
                navigationCount: 16,
                foreignKeyCount: 3,
                unnamedIndexCount: 3,
                keyCount: 1);

            // Codigo is the primary key: required, at most 12 characters. afterSaveBehavior Throw
            // makes EF raise an exception if the key value is changed once the row has been saved.
            // Both reflection lookups use DeclaredOnly, so they find only members declared on
            // Cuentas_banco_empresa itself, and the field name is the backing field C# creates for
            // an auto-property.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Codigo>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 12,
                beforeSaveBehavior: PropertySaveBehavior.Save,
                afterSaveBehavior: PropertySaveBehavior.Throw);
            // Strategy None means SQL Server supplies no identity or sequence value, so the
            // application must set Codigo before inserting.
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A non-nullable bool; the sentinel false is the CLR default that EF compares against
            // when deciding whether a value was explicitly set.
            var alta_automatica_n43 = runtimeEntityType.AddProperty(
                "Alta_automatica_n43",
                typeof(bool),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Alta_automatica_n43", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Alta_automatica_n43>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: false,
                sentinel: false);
            // As with every property here, no database-side value generation is configured.
            alta_automatica_n43.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required text of at most 10 characters. Together with Entidad (4), Oficina (4) and
            // Digito_control (2) the four lengths add up to 20 characters.
            var cuenta = runtimeEntityType.AddProperty(
                "Cuenta",
                typeof(string),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Cuenta", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Cuenta>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 10);
            // No server-generated value, so a missing Cuenta fails the non-null rule instead of
            // being filled in.
            cuenta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional free text capped at 100 characters; null is allowed.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Descripcion>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 2 characters, unlike Entidad, Oficina and Cuenta, which are
            // required.
            var digito_control = runtimeEntityType.AddProperty(
                "Digito_control",
                typeof(string),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Digito_control", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Digito_control>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2);
            digito_control.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required, at most 4 characters.
            var entidad = runtimeEntityType.AddProperty(
                "Entidad",
                typeof(string),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Entidad", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Entidad>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 4);
            entidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime; null means no value is stored.
            var fecha_apertura = runtimeEntityType.AddProperty(
                "Fecha_apertura",
                typeof(DateTime?),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Fecha_apertura", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Fecha_apertura>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // The column type date keeps only the calendar day, so a time part on the DateTime is
            // not stored and reads back as midnight.
            fecha_apertura.AddAnnotation("Relational:ColumnType", "date");
            fecha_apertura.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable DateTime that, unlike Fecha_apertura, is mapped with a time component.
            var fecha_cierre = runtimeEntityType.AddProperty(
                "Fecha_cierre",
                typeof(DateTime?),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Fecha_cierre", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Fecha_cierre>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // The datetime column type keeps both date and time, in contrast to the date type used
            // for Fecha_apertura.
            fecha_cierre.AddAnnotation("Relational:ColumnType", "datetime");
            fecha_cierre.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 12 characters, the same length as Codigo.
            // CreateForeignKey1 uses it to point at the Codigo key of Asientos_cuentas_contables;
            // null means no related row.
            var fk_cuenta_contable = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable",
                typeof(string),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Fk_cuenta_contable", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Fk_cuenta_contable>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fk_cuenta_contable.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A second optional reference of the same shape, at most 12 characters.
            // CreateForeignKey2 links it to another Asientos_cuentas_contables row independently
            // of Fk_cuenta_contable.
            var fk_cuenta_contable2 = runtimeEntityType.AddProperty(
                "Fk_cuenta_contable2",
                typeof(string),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Fk_cuenta_contable2", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Fk_cuenta_contable2>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            fk_cuenta_contable2.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable int, so the link to Empresas in CreateForeignKey3 is optional. The
            // principal Codigo it refers to must therefore be an int-compatible key.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int?),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Fk_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Fk_empresa>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, capped at 34 characters.
            var iban = runtimeEntityType.AddProperty(
                "Iban",
                typeof(string),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Iban", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Iban>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 34);
            iban.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal stored with the explicit SQL type set on the next lines.
            var importe_concedido_poliza = runtimeEntityType.AddProperty(
                "Importe_concedido_poliza",
                typeof(decimal?),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Importe_concedido_poliza", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Importe_concedido_poliza>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 2) holds 15 digits with 2 after the point, so the largest magnitude is
            // 13 integer digits, e.g. 9999999999999.99.
            importe_concedido_poliza.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importe_concedido_poliza.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Nullable decimal with six fractional digits, shared in layout with Interes_excedido.
            var interes_corriente = runtimeEntityType.AddProperty(
                "Interes_corriente",
                typeof(decimal?),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Interes_corriente", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Interes_corriente>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            // decimal(15, 6) leaves 9 integer digits and 6 fractional ones, e.g. 123456789.123456
            // fits but a value of 1000000000 does not.
            interes_corriente.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            interes_corriente.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var interes_excedido = runtimeEntityType.AddProperty(
                "Interes_excedido",
                typeof(decimal?),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Interes_excedido", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Interes_excedido>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            interes_excedido.AddAnnotation("Relational:ColumnType", "decimal(15, 6)");
            interes_excedido.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // A nullable byte, so any stored value must lie between 0 and 255.
            var liquidacion_cada = runtimeEntityType.AddProperty(
                "Liquidacion_cada",
                typeof(byte?),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Liquidacion_cada", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Liquidacion_cada>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true);
            liquidacion_cada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Required, at most 4 characters, the same limit as Entidad.
            var oficina = runtimeEntityType.AddProperty(
                "Oficina",
                typeof(string),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Oficina", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Oficina>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: false,
                maxLength: 4);
            oficina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 10 characters.
            var sufijo_identificador_persona_sepa = runtimeEntityType.AddProperty(
                "Sufijo_identificador_persona_sepa",
                typeof(string),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Sufijo_identificador_persona_sepa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Sufijo_identificador_persona_sepa>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10);
            sufijo_identificador_persona_sepa.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Optional, at most 11 characters.
            var swift = runtimeEntityType.AddProperty(
                "Swift",
                typeof(string),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Swift", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Swift>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 11);
            swift.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key holds the single property codigo; SetPrimaryKey makes it the key that the
            // foreign keys in the other entity types resolve through FindKey.
            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);

            // One single-column index per foreign-key property, so lookups and joins on each
            // reference column do not need a full scan. The variables themselves are not read
            // later.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_contable });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_contable2 });

            // Index on Fk_empresa, the column used by CreateForeignKey3.
            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_empresa });

            // At this point the entity type has no navigations yet; they are attached by the
            // CreateForeignKey methods.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_cuenta_contable to the Codigo key of the principal, which the navigation types
        /// show must be Asientos_cuentas_contables. Requires Create to have run for both types,
        /// because both property lookups go by name.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey looks up the principal's key made of its Codigo property; the exclamation
            // mark only silences nullability checking and has no effect at run time.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! }),
                principalEntityType);

            // onDependent: true puts a single reference on this entity, so each
            // Cuentas_banco_empresa row loads at most one Asientos_cuentas_contables through this
            // column.
            var fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // The inverse side is a collection on the principal: one Asientos_cuentas_contables
            // row can be referenced by many Cuentas_banco_empresa rows through Fk_cuenta_contable.
            // Its name differs from the one in CreateForeignKey2 so the two relationships to the
            // same principal stay apart.
            var cuentas_banco_empresaFk_cuenta_contableNavigation = principalEntityType.AddNavigation("Cuentas_banco_empresaFk_cuenta_contableNavigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Cuentas_banco_empresa>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Cuentas_banco_empresaFk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Cuentas_banco_empresaFk_cuenta_contableNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            // Sets the database constraint name used for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cuentas_banco_empresa_Asientos_cuentas_contables");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Second relationship to Asientos_cuentas_contables, through Fk_cuenta_contable2. Because
        /// both foreign keys share the same principal, each keeps its own pair of navigations so EF
        /// can tell which column a loaded entity came through.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same principal key as CreateForeignKey1, but the dependent column is
            // Fk_cuenta_contable2.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable2") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! }),
                principalEntityType);

            // Reference navigation on this entity, separate from Fk_cuenta_contableNavigation.
            var fk_cuenta_contable2Navigation = declaringEntityType.AddNavigation("Fk_cuenta_contable2Navigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Asientos_cuentas_contables),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Fk_cuenta_contable2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Fk_cuenta_contable2Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // Collection on Asientos_cuentas_contables holding the rows that point at it through
            // Fk_cuenta_contable2 only.
            var cuentas_banco_empresaFk_cuenta_contable2Navigation = principalEntityType.AddNavigation("Cuentas_banco_empresaFk_cuenta_contable2Navigation",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Cuentas_banco_empresa>),
                propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Cuentas_banco_empresaFk_cuenta_contable2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Cuentas_banco_empresaFk_cuenta_contable2Navigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            // The constraint name differs from the one in CreateForeignKey1, so the two
            // constraints do not collide in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cuentas_banco_empresa_cuenta_contable");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_empresa to the Codigo key of Empresas, with a reference on this side and a
        /// collection on Empresas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The nullable int column Fk_empresa on this entity is matched against the principal's
            // Codigo key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! }),
                principalEntityType);

            // Each Cuentas_banco_empresa row loads at most one Empresas row through this
            // reference.
            var fk_empresaNavigation = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Empresas),
                propertyInfo: typeof(Cuentas_banco_empresa).GetProperty("Fk_empresaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Cuentas_banco_empresa).GetField("<Fk_empresaNavigation>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));

            // On Empresas the collection is named Cuentas_banco_empresa, and it lists every row
            // whose Fk_empresa equals that row's Codigo.
            var cuentas_banco_empresa = principalEntityType.AddNavigation("Cuentas_banco_empresa",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Cuentas_banco_empresa>),
                propertyInfo: typeof(Empresas).GetProperty("Cuentas_banco_empresa", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Empresas).GetField("<Cuentas_banco_empresa>k__BackingField", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
            // Constraint name for the Empresas relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cuentas_banco_empresa_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping for the entity type; it takes no part in properties, keys or
        /// relationships.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Null values state that the entity is not mapped to a function, a schema, a raw SQL
            // query, a view or a view schema; with no schema given, the database's default one
            // applies.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Rows are read from and written to the table Cuentas_banco_empresa.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Cuentas_banco_empresa");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
