/*
 * Builds Entity Framework Core runtime metadata for the Personas_empresas entity, a join row
 * between Personas and Empresas that also carries optional links to a company bank account and a
 * sales payment method. Create registers the six scalar properties, the composite primary key and
 * three single-column indexes. Each CreateForeignKeyN then looks those properties up by name, so
 * it must run after Create. Its principal type must already expose a key on "Codigo".
 * CreateAnnotations maps the type to the Personas_empresas table with no schema, view, function or
 * SQL query.
 */
namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Personas_empresasEntityType
    {
        /// <summary>
        /// Returns the entity type it registers on the model; baseEntityType is passed straight
        /// through, so a null value registers the type with no base type. Foreign keys and
        /// navigations are not added here but by the CreateForeignKeyN methods.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts given here match what this class adds: six AddProperty calls, one key,
            // three AddIndex calls, and four foreign keys each with one navigation on this side.
            // Adding or removing a member means changing the matching count as well.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Personas_empresas",
                typeof(global::ZaldeVel.DataModels.Personas_empresas),
                baseEntityType,
                propertyCount: 6,
                navigationCount: 4,
                foreignKeyCount: 4,
                unnamedIndexCount: 3,
                keyCount: 1);

            // Fk_persona is part of the primary key, so afterSaveBehavior Throw makes any change
            // to it on an already saved row fail instead of issuing an update. It is a
            // non-nullable string capped at 15 characters.
            var fk_persona = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetProperty("Fk_persona", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetField("<Fk_persona>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                maxLength: 15);
            // Value generation strategy None means SQL Server never generates this column, so the
            // application must always supply the value.
            fk_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Sentinel 0 is the value EF Core treats as "not set" for this int key column, so a
            // new row whose Fk_empresa is still 0 is read as having no key value.
            var fk_empresa = runtimeEntityType.AddProperty(
                "Fk_empresa",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetProperty("Fk_empresa", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetField("<Fk_empresa>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0);
            // As with Fk_persona, the database does not generate Fk_empresa; it must match an
            // existing Empresas "Codigo".
            fk_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional link to a bank account row; nullable with a 12-character limit, which must
            // fit the principal's "Codigo" key it references.
            var fk_cuenta_banco_empresa = runtimeEntityType.AddProperty(
                "Fk_cuenta_banco_empresa",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetProperty("Fk_cuenta_banco_empresa", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetField("<Fk_cuenta_banco_empresa>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 12);
            // No database value generation for this column either, so it stays null unless the
            // code assigns it.
            fk_cuenta_banco_empresa.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Declared as int? and nullable, so a row can exist with no sales payment method.
            var fk_forma_pago_venta = runtimeEntityType.AddProperty(
                "Fk_forma_pago_venta",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetProperty("Fk_forma_pago_venta", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetField("<Fk_forma_pago_venta>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true);
            // Same strategy as the other columns: this value is never generated by the server.
            fk_forma_pago_venta.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Plain data column, up to 30 characters and nullable; no key, index or foreign key in
            // this class uses it.
            var gln_departamento = runtimeEntityType.AddProperty(
                "Gln_departamento",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetProperty("Gln_departamento", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetField("<Gln_departamento>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            // No value generation; the column holds whatever the application writes.
            gln_departamento.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Second 30-character nullable text column, also outside every key and index here.
            var gln_destino_mensaje = runtimeEntityType.AddProperty(
                "Gln_destino_mensaje",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetProperty("Gln_destino_mensaje", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetField("<Gln_destino_mensaje>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 30);
            // Like every other property here, this one gets strategy None, so no column in this
            // entity is an identity column.
            gln_destino_mensaje.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key pairs one person with one company, so the same person and company pair can
            // appear only once.
            var key = runtimeEntityType.AddKey(
                new[] { fk_persona, fk_empresa });
            // Marking this key as primary is what ties the Throw after-save behavior of both
            // columns to key semantics.
            runtimeEntityType.SetPrimaryKey(key);

            // Supports lookups and joins from this table to the bank account table through the
            // optional foreign key.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_cuenta_banco_empresa });

            // Fk_persona is the leading column of the composite key, so lookups by person can use
            // the key; Fk_empresa is the second column and gets its own index.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_empresa });

            // Index for the optional payment method foreign key added in CreateForeignKey3.
            var index1 = runtimeEntityType.AddIndex(
                new[] { fk_forma_pago_venta });
            // The caller keeps this instance and passes it as declaringEntityType to the
            // CreateForeignKeyN methods.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_cuenta_banco_empresa to the "Codigo" key of the Cuentas_banco_empresa type
        /// given as principalEntityType.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey resolve by name, so Create must have added the property and
            // the principal must define a key on "Codigo". ClientSetNull with required false means
            // that when a tracked principal is deleted, EF Core sets this foreign key to null on
            // the loaded dependents rather than deleting them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_banco_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // Reference navigation on this entity; the value lives in the auto-property's backing
            // field named below.
            var personas_empresas = declaringEntityType.AddNavigation("Fk_cuenta_banco_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetProperty("Fk_cuenta_banco_empresaNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetField("<Fk_cuenta_banco_empresaNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Inverse side: the principal gets a collection of every Personas_empresas row
            // pointing at it, making the relationship one-to-many.
            var personas_empresas0 = principalEntityType.AddNavigation("Personas_empresas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas_empresas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa).GetProperty("Personas_empresas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Cuentas_banco_empresa).GetField("<Personas_empresas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // Fixes the database name of the foreign key constraint, used when creating or
            // matching it in SQL Server.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_empresas_Cuentas_banco_empresa");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the required company column Fk_empresa to the "Codigo" key of the Empresas
        /// principal.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Required with Cascade delete: deleting a company also deletes its Personas_empresas
            // rows, which fits because Fk_empresa is part of this entity's primary key and can
            // never be null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // Reference from this row to its company, held in the Fk_empresaNavigation backing
            // field.
            var personas_empresas = declaringEntityType.AddNavigation("Fk_empresaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Empresas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetProperty("Fk_empresaNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetField("<Fk_empresaNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Collection on the company side listing all of its person links.
            var personas_empresas0 = principalEntityType.AddNavigation("Personas_empresas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas_empresas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetProperty("Personas_empresas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetField("<Personas_empresas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // Constraint name in the database for the company foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_empresas_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the nullable Fk_forma_pago_venta column to the "Codigo" key of the Formas_de_pago
        /// principal.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey3(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Optional with ClientSetNull: removing a tracked payment method clears this column on
            // loaded rows instead of deleting them, in the same way as the bank account link.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_forma_pago_venta") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // Reference navigation to the payment method; it stays null when Fk_forma_pago_venta
            // is null.
            var personas_empresas = declaringEntityType.AddNavigation("Fk_forma_pago_ventaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Formas_de_pago),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetProperty("Fk_forma_pago_ventaNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetField("<Fk_forma_pago_ventaNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // The payment method's collection of Personas_empresas rows that use it.
            var personas_empresas0 = principalEntityType.AddNavigation("Personas_empresas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas_empresas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Formas_de_pago).GetProperty("Personas_empresas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Formas_de_pago).GetField("<Personas_empresas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // Constraint name in the database for the payment method foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_empresas_Formas_de_pago");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_persona, the leading primary key column, to the "Codigo" key of the Personas
        /// principal.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey4(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Required with Cascade: deleting a person removes every company link for that person,
            // just as CreateForeignKey2 does for companies.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // Reference navigation from this row to its person.
            var personas_empresas = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetProperty("Fk_personaNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas_empresas).GetField("<Fk_personaNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            // Collection on Personas holding all of that person's company links.
            var personas_empresas0 = principalEntityType.AddNavigation("Personas_empresas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Personas_empresas>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Personas_empresas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Personas_empresas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // Constraint name in the database for the person foreign key.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_empresas_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Adds the relational mapping annotations for the type; it only sets annotations and does
        /// not depend on the properties or keys from Create.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function name and SQL query mean the entity is not read from a table-valued
            // function or from raw SQL.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the database's default schema.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // Table name used for every query and save of this entity.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Personas_empresas");
            // No view mapping, so the entity is read from and written to the table named above.
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
