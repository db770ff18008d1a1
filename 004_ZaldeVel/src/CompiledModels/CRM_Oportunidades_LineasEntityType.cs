/*
 * Builds the read-only Entity Framework Core metadata for the CRM_Oportunidades_Lineas entity so
 * the runtime model does not have to be discovered by reflection at startup. Create registers the
 * entity type with its nine scalar properties, primary key and two indexes. CreateForeignKey1 and
 * CreateForeignKey2 look up properties and keys by name, so they must run after Create has
 * registered this type and after the principal types Articulos and CRM_Oportunidades have
 * registered their keys. They then link each line to an article and to an opportunity, adding
 * navigations on both sides. CreateAnnotations maps the type to the CRM_Oportunidades_Lineas
 * table.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// Holds only static factory methods and no state; each call works on the RuntimeModel or
    /// RuntimeEntityType it is handed, so the caller decides the order in which the model is
    /// assembled.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class CRM_Oportunidades_LineasEntityType
    {
        /// <summary>
        /// Returns the new entity type so the caller can pass it as declaringEntityType to both
        /// foreign key methods and to CreateAnnotations; baseEntityType stays null unless an
        /// inheritance parent is supplied.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // The counts declare how many members will be attached: nine properties, one key and
            // two unnamed indexes here, plus two navigations and two foreign keys added later by
            // CreateForeignKey1 and CreateForeignKey2 on this type; they match those calls, so
            // adding or removing a member means changing the matching count.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.CRM_Oportunidades_Lineas",
                typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas),
                baseEntityType,
                keyCount: 1,
                propertyCount: 9,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2);

            // Id is filled by the store on insert, and the sentinel 0L marks a value that has not
            // yet been assigned, so a new line with Id 0 gets its value from the database; after
            // saving, any change to Id throws rather than being written.
            var id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0L);
            // Marks Id as a SQL Server identity column, which is how the OnAdd value generation
            // above is carried out in the database.
            id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Each property binds both the public property and its auto-property backing field,
            // found with DeclaredOnly lookups, so the members must be declared directly on
            // CRM_Oportunidades_Lineas and not on a base class.
            var cantidad = runtimeEntityType.AddProperty(
                "Cantidad",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetProperty("Cantidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetField("<Cantidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // Scale 3 keeps three decimal places: a quantity of 2.5 is stored as 2.500, and digits
            // past the third decimal do not fit the column type.
            cantidad.AddAnnotation("Relational:ColumnType", "decimal(18, 3)");
            // None stops SQL Server value generation for this column; the same annotation is
            // repeated for every non-key property below.
            cantidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // No nullable argument is passed here, unlike the other string properties, so
            // Descripcion is required; its length is capped at 200 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 200);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable string of at most 22 characters that holds an article code; it is the
            // dependent side of the optional relationship built in CreateForeignKey1.
            var fk_articulo = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetProperty("Fk_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetField("<Fk_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 22);
            fk_articulo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable long that points at the owning opportunity; a value of 0L counts as not
            // set, and CreateForeignKey2 makes the relationship required.
            var fk_oportunidad = runtimeEntityType.AddProperty(
                "Fk_oportunidad",
                typeof(long),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetProperty("Fk_oportunidad", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetField("<Fk_oportunidad>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0L);
            fk_oportunidad.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importe = runtimeEntityType.AddProperty(
                "Importe",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetProperty("Importe", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetField("<Importe>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            // Scale 2 keeps two decimals, so an amount of 10.5 is stored as 10.50.
            importe.AddAnnotation("Relational:ColumnType", "decimal(18, 2)");
            importe.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional free text limited to 500 characters.
            var notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetProperty("Notas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetField("<Notas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            notas.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Non-nullable int that defaults to 0 in the CLR when not assigned.
            var orden = runtimeEntityType.AddProperty(
                "Orden",
                typeof(int),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetProperty("Orden", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetField("<Orden>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                sentinel: 0);
            // Records the name of the database default constraint on the Orden column so schema
            // operations can refer to it by that name.
            orden.AddAnnotation("Relational:DefaultConstraintName", "DF_CRM_Oportunidades_Lineas_Orden");
            orden.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Unit price keeps four decimals, one more than Cantidad and two more than Importe:
            // 1.23456 does not fit, while 1.2346 does.
            var precio_unitario = runtimeEntityType.AddProperty(
                "Precio_unitario",
                typeof(decimal?),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetProperty("Precio_unitario", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetField("<Precio_unitario>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                sentinel: null);
            precio_unitario.AddAnnotation("Relational:ColumnType", "decimal(18, 4)");
            precio_unitario.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The single-column key on Id is the only key declared for this type, matching
            // keyCount: 1.
            var key = runtimeEntityType.AddKey(
                new[] { id });
            runtimeEntityType.SetPrimaryKey(key);

            // The two unnamed indexes cover each foreign key column separately, matching
            // unnamedIndexCount: 2.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_articulo });

            var index0 = runtimeEntityType.AddIndex(
                new[] { fk_oportunidad });

            return runtimeEntityType;
        }

        /// <summary>
        /// Needs the Articulos type to already expose a key made of its Codigo property; the key is
        /// found by looking up that property, and this type must already hold Fk_articulo.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // ClientSetNull with unique false: many lines may share one article, and when a
            // tracked article is deleted EF sets Fk_articulo to null on loaded lines instead of
            // deleting them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                unique: false);

            // Adds the reference from a line to its article; onDependent true places it on
            // CRM_Oportunidades_Lineas, and it is one of the two navigations counted in Create.
            var priceList_CRM_Oportunidades_Lineas = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetProperty("Fk_articuloNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetField("<Fk_articuloNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the inverse collection on Articulos, typed as ICollection of lines, so the same
            // foreign key can be walked from either end.
            var articulos_CRM_Oportunidades_Lineas = principalEntityType.AddNavigation("CRM_Oportunidades_Lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.CRM_Oportunidades_Lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.Articulos).GetProperty("CRM_Oportunidades_Lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Articulos).GetField("<CRM_Oportunidades_Lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Gives the constraint the name FK_CRM_Oportunidades_Lineas_Articulo in the relational
            // model.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_CRM_Oportunidades_Lineas_Articulo");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Needs CRM_Oportunidades to already have a key on its Id property, and this type must
        /// already hold Fk_oportunidad from Create.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // Required and Cascade: every line must belong to an opportunity, and deleting that
            // opportunity deletes its lines as well.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_oportunidad") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: true);

            // Reference from a line to its opportunity, the second navigation counted in Create.
            var priceList_CRM_Oportunidades_Lineas0 = declaringEntityType.AddNavigation("Fk_oportunidadNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(ZaldeVel.DataModels.CRM_Oportunidades),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetProperty("Fk_oportunidadNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades_Lineas).GetField("<Fk_oportunidadNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Inverse collection on CRM_Oportunidades; Articulos has a collection with the same
            // property name, and the two do not clash because each belongs to a different
            // principal type.
            var lineas_CRM_Oportunidades_Lineas = principalEntityType.AddNavigation("CRM_Oportunidades_Lineas",
                runtimeForeignKey,
                onDependent: false,
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.CRM_Oportunidades_Lineas>),
                propertyInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades).GetProperty("CRM_Oportunidades_Lineas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.CRM_Oportunidades).GetField("<CRM_Oportunidades_Lineas>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));
            // Names this constraint FK_CRM_Oportunidades_Lineas_Oportunidad.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_CRM_Oportunidades_Lineas_Oportunidad");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets only relational mapping annotations and adds no properties or keys, so it can run
        /// once the entity type exists.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, SQL query, view name and view schema mean the type maps
            // to neither a function, a raw query nor a view, and the table uses the default
            // schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is the only mapping target with a value; renaming the table means
            // changing it here.
            runtimeEntityType.AddAnnotation("Relational:TableName", "CRM_Oportunidades_Lineas");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
