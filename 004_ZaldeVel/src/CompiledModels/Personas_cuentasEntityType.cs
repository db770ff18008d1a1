/*
 * Builds the EF Core runtime metadata for the Personas_cuentas entity: its fourteen mapped
 * properties, its primary key, two indexes, two foreign keys with their navigations, and its table
 * mapping. Create must run first, because CreateForeignKey1 and CreateForeignKey2 look up the
 * dependent's columns by name on the type that Create returns. Both foreign-key methods also need
 * the principal entity types passed to them to already hold a "Codigo" property and a key over it.
 * CreateAnnotations only adds table-level annotations, so it can run at any point once the type
 * exists. No state is kept in the class; everything is stored on the RuntimeModel and
 * RuntimeEntityType objects that callers pass in.
 */
namespace ZaldeVel.CompiledModels
{
    using System.Collections.Generic;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Internal;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.ValueGeneration;
    /// <summary>
    /// Marks the class as EF Core internal API, which is not held to the compatibility rules of EF
    /// Core's public surface.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Personas_cuentasEntityType
    {
        /// <summary>
        /// Registers the entity type in the model and returns it. baseEntityType stays null unless
        /// the caller maps this type as derived. The returned object is what both foreign-key
        /// methods expect as declaringEntityType.
        /// </summary>
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // The counts presize the type's member collections. The 14 matches the AddProperty
            // calls below, the one key matches the primary key, one unnamed and one named index
            // match the two AddIndex calls, and two foreign keys match the two CreateForeignKey
            // methods. sharedClrType false ties the CLR class to this single entity type.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Personas_cuentas",
                typeof(Personas_cuentas),
                baseEntityType,
                sharedClrType: false,
                indexerPropertyInfo: null,
                propertyCount: 14,
                navigationCount: 4,
                foreignKeyCount: 2,
                unnamedIndexCount: 1,
                namedIndexCount: 1,
                keyCount: 1);

            // Codigo is the primary key. ValueGenerated.OnAdd with the identity strategy means SQL
            // Server assigns it on insert. Sentinel 0L makes 0 count as unset, so a new row
            // holding Codigo 0 gets its value from the database, and EF writes that value back
            // after saving. The Throw after-save behavior makes any change to Codigo on an already
            // saved entity fail instead of updating the key.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(long),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Codigo", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Codigo>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: ValueGenerated.OnAdd,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: 0L);
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);

            // Each string column below is nullable and declares a maximum length, here 15
            // characters, which EF uses for the column facet and for string parameter sizes.
            // ValueGenerated.Never means EF always sends whatever value the entity holds,
            // including null.
            var Bic = runtimeEntityType.AddProperty(
                "Bic",
                typeof(string),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Bic", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Bic>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never);
            // The None strategy on non-key columns states that SQL Server generates nothing for
            // them, unlike the identity strategy on Codigo.
            Bic.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_persona is the dependent column of the foreign key built in
            // CreateForeignKey1. Its string type must be compatible with the principal key it
            // points to, or EF cannot build that relationship.
            var Codigo_persona = runtimeEntityType.AddProperty(
                "Codigo_persona",
                typeof(string),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Codigo_persona", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Codigo_persona>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 15,
                valueGenerated: ValueGenerated.Never);
            Codigo_persona.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cuenta = runtimeEntityType.AddProperty(
                "Cuenta",
                typeof(string),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Cuenta", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Cuenta>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10,
                valueGenerated: ValueGenerated.Never);
            Cuenta.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Cuenta_seccion_credito = runtimeEntityType.AddProperty(
                "Cuenta_seccion_credito",
                typeof(string),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Cuenta_seccion_credito", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Cuenta_seccion_credito>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 10,
                valueGenerated: ValueGenerated.Never);
            Cuenta_seccion_credito.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Dc = runtimeEntityType.AddProperty(
                "Dc",
                typeof(string),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Dc", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Dc>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 2,
                valueGenerated: ValueGenerated.Never);
            Dc.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Descripcion>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50,
                valueGenerated: ValueGenerated.Never);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Entidad, limited to 4 characters, is the dependent column of the foreign key in
            // CreateForeignKey2. It is also the only column of the unnamed index below.
            var Entidad = runtimeEntityType.AddProperty(
                "Entidad",
                typeof(string),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Entidad", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Entidad>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                valueGenerated: ValueGenerated.Never);
            Entidad.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Iban allows up to 34 characters. Like every string column here it is nullable, so a
            // row may leave it null.
            var Iban = runtimeEntityType.AddProperty(
                "Iban",
                typeof(string),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Iban", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Iban>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 34,
                valueGenerated: ValueGenerated.Never);
            Iban.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Oficina = runtimeEntityType.AddProperty(
                "Oficina",
                typeof(string),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Oficina", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Oficina>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 4,
                valueGenerated: ValueGenerated.Never);
            Oficina.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The four bool columns are required, and their sentinel false is the CLR default.
            // Each of them has a database default constraint recorded by name. Because
            // ValueGenerated is Never, EF still sends false explicitly on insert instead of
            // leaving the column to that default.
            var Predeterminada = runtimeEntityType.AddProperty(
                "Predeterminada",
                typeof(bool),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Predeterminada", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Predeterminada>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                sentinel: false);
            // The annotation only carries the constraint's name for the relational model. No
            // default value itself is configured by this code.
            Predeterminada.AddAnnotation("Relational:DefaultConstraintName", "DF__Personas___Prede__74444068");
            Predeterminada.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Sepa_19_adeudos = runtimeEntityType.AddProperty(
                "Sepa_19_adeudos",
                typeof(bool),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Sepa_19_adeudos", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Sepa_19_adeudos>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                sentinel: false);
            Sepa_19_adeudos.AddAnnotation("Relational:DefaultConstraintName", "DF_Personas_cuentas_Sepa19_adeudos");
            Sepa_19_adeudos.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Sepa_34_transferencias = runtimeEntityType.AddProperty(
                "Sepa_34_transferencias",
                typeof(bool),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Sepa_34_transferencias", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Sepa_34_transferencias>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                sentinel: false);
            Sepa_34_transferencias.AddAnnotation("Relational:DefaultConstraintName", "DF_Personas_cuentas_Sepa_34_transferencias");
            Sepa_34_transferencias.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            var Sepa_58 = runtimeEntityType.AddProperty(
                "Sepa_58",
                typeof(bool),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Sepa_58", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Sepa_58>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                sentinel: false);
            Sepa_58.AddAnnotation("Relational:DefaultConstraintName", "DF_Personas_cuentas_Sepa_58");
            Sepa_58.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The primary key covers Codigo alone. SetPrimaryKey is what makes it the key EF
            // tracks entity identity by.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // The key's database name is set explicitly and does not follow the table name. EF
            // uses it whenever it refers to this constraint.
            key.AddAnnotation("Relational:Name", "PK_Cuentas_personas");

            // Together with the named index on Codigo_persona below, this index on Entidad covers
            // both foreign-key columns. Lookups of rows by either principal can therefore use an
            // index.
            var index = runtimeEntityType.AddIndex(
                new[] { Entidad });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Codigo_persona },
                name: "IX_Personas_cuentas_Codigo_persona");

            // The type is returned without foreign keys. Those need both ends of each relationship
            // registered, so the separate methods below add them.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Codigo_persona on this type to the principal's key over its Codigo property and
        /// adds navigations on both ends. The declaring type must come from Create, and the
        /// principal must already have a key made of exactly its Codigo property.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The null-forgiving operators only silence nullable warnings and perform no check. A
            // failed lookup therefore passes null on to AddForeignKey. Cascade means deleting a
            // principal row also deletes its rows here, and unique false lets one principal have
            // many rows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: DeleteBehavior.Cascade,
                unique: false);

            // onDependent true puts this reference navigation on Personas_cuentas, typed as
            // Personas. Each row reaches its single principal through Codigo_personaNavigation.
            var Codigo_personaNavigation = declaringEntityType.AddNavigation("Codigo_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Personas),
                propertyInfo: typeof(Personas_cuentas).GetProperty("Codigo_personaNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<Codigo_personaNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // onDependent false puts the inverse collection on the principal. Its property and
            // backing field are looked up on the Personas class, so the principal entity type
            // passed in is expected to map that class.
            var Personas_cuentas = principalEntityType.AddNavigation("Personas_cuentas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_cuentas>),
                propertyInfo: typeof(Personas).GetProperty("Personas_cuentas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas).GetField("<Personas_cuentas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Sets the constraint's database name, which EF then uses instead of deriving one from
            // the type and property names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Cuentas_personas_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same steps as CreateForeignKey1, but for the Entidad column. It points at
        /// the key over the principal's Codigo property and adds navigations between this type and
        /// Entidades_bancarias.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // No delete behavior or uniqueness is passed here. AddForeignKey's own defaults
            // therefore apply to this relationship, instead of the Cascade and unique false chosen
            // in CreateForeignKey1.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Entidad")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType);

            // EntidadNavigation holds the single principal for each row, typed as
            // Entidades_bancarias.
            var EntidadNavigation = declaringEntityType.AddNavigation("EntidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Entidades_bancarias),
                propertyInfo: typeof(Personas_cuentas).GetProperty("EntidadNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Personas_cuentas).GetField("<EntidadNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This inverse collection sits on Entidades_bancarias, so its property and backing
            // field are searched on that class rather than on Personas.
            var Personas_cuentas = principalEntityType.AddNavigation("Personas_cuentas",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Personas_cuentas>),
                propertyInfo: typeof(Entidades_bancarias).GetProperty("Personas_cuentas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Entidades_bancarias).GetField("<Personas_cuentas>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Personas_cuentas_Entidades_bancarias");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping of the type: a table named Personas_cuentas, with every
        /// other mapping target left null.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // A null function name, SQL query, view name and view schema mean the type maps only
            // to a table. It is not mapped to a table-valued function, a raw query or a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the model's default schema, which on SQL Server is
            // normally dbo.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Personas_cuentas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
