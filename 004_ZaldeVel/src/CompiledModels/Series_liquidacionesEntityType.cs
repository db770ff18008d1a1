/*
 * Builds the EF Core runtime metadata for the Series_liquidaciones entity, so the model does not
 * have to be built by convention when the app starts. Create registers the seven scalar
 * properties, the primary key on Serie and an index on Fk_empresa_habitual. CreateForeignKey1 then
 * links Fk_empresa_habitual to the Codigo key of the principal Empresas type and adds the
 * navigation on each side. CreateAnnotations maps the entity to its table. Create must run before
 * CreateForeignKey1, because the foreign key looks up "Fk_empresa_habitual" by name on the entity
 * type that Create returns.
 */
namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Series_liquidacionesEntityType
    {
        /// <summary>
        /// Adds the entity type to the shared RuntimeModel and returns it, so the caller can pass
        /// it on to CreateForeignKey1 and CreateAnnotations. baseEntityType is null unless the
        /// caller supplies a parent type in an inheritance hierarchy.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts let the model size its collections up front; the seven AddProperty calls
            // below match propertyCount, and the single AddKey and AddIndex calls match keyCount
            // and unnamedIndexCount.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Series_liquidaciones",
                typeof(global::ZaldeVel.DataModels.Series_liquidaciones),
                baseEntityType,
                sharedClrType: false,
                propertyCount: 7,
                navigationCount: 3,
                complexPropertyCount: 0,
                foreignKeyCount: 1,
                unnamedIndexCount: 1,
                namedIndexCount: 0,
                keyCount: 1);

            // Serie is the key and is never generated, so the application must supply it before
            // insert. maxLength 4 sizes the column: "AB12" fits, but a five-character value does
            // not. afterSaveBehavior Throw makes EF Core throw if the key is changed on an entity
            // that is already saved.
            var serie = runtimeEntityType.AddProperty(
                "Serie",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetProperty("Serie", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetField("<Serie>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                maxLength: 4,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw);
            // None tells the SQL Server provider not to use an identity column or sequence for
            // this column; every property here carries the same annotation.
            serie.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // bool? with nullable true lets the column hold NULL as a third state besides true and
            // false.
            var cerrada = runtimeEntityType.AddProperty(
                "Cerrada",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetProperty("Cerrada", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetField("<Cerrada>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            cerrada.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional text, limited to 100 characters in the column definition.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                maxLength: 100);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // int? makes this foreign key optional: a null value means the row has no related
            // Empresas row, which fits required: false in CreateForeignKey1.
            var fk_empresa_habitual = runtimeEntityType.AddProperty(
                "Fk_empresa_habitual",
                typeof(int?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetProperty("Fk_empresa_habitual", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetField("<Fk_empresa_habitual>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.Never,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            fk_empresa_habitual.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A non-nullable bool; sentinel false is the value EF Core treats as "not set", which
            // is also the CLR default for bool.
            var no_integrar = runtimeEntityType.AddProperty(
                "No_integrar",
                typeof(bool),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetProperty("No_integrar", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetField("<No_integrar>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: false,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            no_integrar.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var no_integrar_sin_factura_proveedor = runtimeEntityType.AddProperty(
                "No_integrar_sin_factura_proveedor",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetProperty("No_integrar_sin_factura_proveedor", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetField("<No_integrar_sin_factura_proveedor>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            no_integrar_sin_factura_proveedor.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // A byte with sentinel 0, the default byte value, treated as unset in the same way as
            // No_integrar's false.
            var regimen_ss = runtimeEntityType.AddProperty(
                "Regimen_ss",
                typeof(byte),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetProperty("Regimen_ss", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetField("<Regimen_ss>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: (byte)0,
                beforeSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            regimen_ss.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The primary key is the single Serie property, so each Serie value identifies exactly
            // one row.
            var key = runtimeEntityType.AddKey(
                new[] { serie });
            runtimeEntityType.SetPrimaryKey(key);
            // Gives the key constraint an explicit database name instead of one derived by
            // convention.
            key.AddAnnotation("Relational:Name", "PK_Series_Liquidaciones");

            // A non-unique index on the foreign key column, so several series can point to the
            // same Empresas row; with name null, EF Core derives the index name.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_empresa_habitual },
                name: null,
                unique: false);

            return runtimeEntityType;
        }

        /// <summary>
        /// Adds the optional relationship from this entity to Empresas. declaringEntityType must be
        /// the type returned by Create, and principalEntityType must already have a key on its
        /// Codigo property, because both are looked up by name here.
        /// </summary>
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // ClientSetNull means that when a tracked Empresas principal is deleted, EF Core sets
            // Fk_empresa_habitual to null on the tracked dependents it has loaded; no cascade is
            // configured in the database. required: false allows the foreign key to be null.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_empresa_habitual") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            // Reference navigation on the dependent side (onDependent true), typed as the single
            // Empresas object, bound to the property and its backing field.
            var fk_empresa_habitualNavigation = declaringEntityType.AddNavigation("Fk_empresa_habitualNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Empresas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetProperty("Fk_empresa_habitualNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Series_liquidaciones).GetField("<Fk_empresa_habitualNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Collection navigation on the principal side (onDependent false): each Empresas
            // exposes the Series_liquidaciones rows that reference it through the same foreign
            // key.
            var series_liquidacionesNavigation = principalEntityType.AddNavigation("Series_liquidaciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Series_liquidaciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetProperty("Series_liquidaciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Empresas).GetField("<Series_liquidaciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Names the foreign key constraint explicitly instead of using the name derived by
            // convention.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Series_liquidaciones_Empresas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping. The null annotations state that the entity is not mapped to
        /// a function, SQL query or view, and has no explicit schema.
        /// </summary>
        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The entity is read and written through the Series_liquidaciones table.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Series_liquidaciones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
