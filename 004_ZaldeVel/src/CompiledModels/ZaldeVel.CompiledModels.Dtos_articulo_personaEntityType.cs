/*
 * Describes to Entity Framework Core, at run time, how the
 * ZaldeVel.DataModels.Dtos_articulo_persona class maps onto a SQL Server table. Create registers
 * the entity with its fourteen scalar properties, the Guid primary key and two indexes on the
 * foreign-key columns. CreateForeignKey1 and CreateForeignKey2 then link Fk_articulo and
 * Fk_persona to the Codigo key of Articulos and Personas, and add the navigations on both sides.
 * CreateAnnotations sets the table mapping. The foreign-key methods look up properties by name on
 * the entity that Create returned, so Create must run on that entity first, and each principal
 * entity must already hold a key on its Codigo property.
 */
namespace ZaldeVel.CompiledModels
{
    /// <summary>
    /// EntityFrameworkInternal marks the class as internal EF Core API, and the EF analyzers warn
    /// when application code refers to it directly.
    /// </summary>
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Dtos_articulo_personaEntityType
    {
        /// <summary>
        /// Builds the entity on the given model and returns it for the foreign-key and annotation
        /// steps. If a caller passes baseEntityType, the entity is registered as derived from that
        /// type.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // The counts size the entity's internal collections to match what this class adds: 14
            // AddProperty calls below, 2 navigations and 2 foreign keys from the CreateForeignKey
            // methods, 2 indexes and 1 key. Keep them in step when a member is added or removed.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Dtos_articulo_persona",
                typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona),
                baseEntityType,
                propertyCount: 14,
                navigationCount: 2,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                keyCount: 1);

            // Id is the primary key. PreferField makes EF read and write the auto-property backing
            // field named here instead of going through the accessors, which is why both the
            // PropertyInfo and the FieldInfo are looked up. Save before saving sends a value set
            // on a new entity in the INSERT. Throw after saving makes EF raise an exception if Id
            // is changed on an entity that is already stored, instead of issuing an UPDATE. The
            // sentinel is the value EF treats as not set for this key.
            var idProperty = runtimeEntityType.AddProperty(
                "Id",
                typeof(global::System.Guid),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                beforeSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: new global::System.Guid("00000000-0000-0000-0000-000000000000"));
            // ValueGenerationStrategy None tells the SQL Server provider not to make this column
            // an IDENTITY or sequence column. All fourteen properties of this entity carry the
            // same annotation, so none of them is filled by the database through that mechanism.
            idProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Aplicacion_dto2, Tipo_dto1 and Tipo_dto2 are nullable bytes, which SQL Server stores
            // as tinyint. They hold 0 to 255 or null, and a null in the column leaves the property
            // null rather than 0.
            var aplicacionDto2Property = runtimeEntityType.AddProperty(
                "Aplicacion_dto2",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Aplicacion_dto2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Aplicacion_dto2>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            aplicacionDto2Property.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Both description strings are nullable and capped at 150 characters. With no unicode
            // flag set, the SQL Server column is nvarchar(150), and a longer value fails when it
            // is saved.
            var descripcionDto1Property = runtimeEntityType.AddProperty(
                "Descripcion_dto1",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Descripcion_dto1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Descripcion_dto1>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            descripcionDto1Property.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var descripcionDto2Property = runtimeEntityType.AddProperty(
                "Descripcion_dto2",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Descripcion_dto2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Descripcion_dto2>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 150);
            descripcionDto2Property.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fecha_desde and Fecha_hasta are nullable DateTime values. Nothing in this mapping
            // requires Fecha_desde to come before Fecha_hasta.
            var fechaDesdeProperty = runtimeEntityType.AddProperty(
                "Fecha_desde",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Fecha_desde", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Fecha_desde>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // The date column type stores only the calendar day. A value at 14:30 on some day is
            // read back at midnight of that day, so code comparing these properties must not rely
            // on the time part.
            fechaDesdeProperty.AddAnnotation("Relational:ColumnType", "date");
            fechaDesdeProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var fechaHastaProperty = runtimeEntityType.AddProperty(
                "Fecha_hasta",
                typeof(global::System.DateTime?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Fecha_hasta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Fecha_hasta>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            fechaHastaProperty.AddAnnotation("Relational:ColumnType", "date");
            fechaHastaProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_articulo is the dependent column of the first foreign key and points at Codigo of
            // the principal set up in CreateForeignKey1. It is a nullable string of at most 22
            // characters, and null means the row is linked to no Articulos row.
            var fkArticuloProperty = runtimeEntityType.AddProperty(
                "Fk_articulo",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Fk_articulo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Fk_articulo>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 22);
            fkArticuloProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Fk_persona is the column of the second foreign key, which targets Personas.Codigo.
            // It is capped at 15 characters and is nullable, which is what lets ClientSetNull
            // clear it when the principal is deleted.
            var fkPersonaProperty = runtimeEntityType.AddProperty(
                "Fk_persona",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Fk_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Fk_persona>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 15);
            fkPersonaProperty.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Importe_dto1, Importe_dto2, Valor_dto1 and Valor_dto2 are nullable decimals whose
            // exact SQL type comes from the column type annotation that follows each of them.
            var importeDto1Property = runtimeEntityType.AddProperty(
                "Importe_dto1",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Importe_dto1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Importe_dto1>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            // decimal(15, 2) keeps 15 digits, 2 of them after the point, so the largest magnitude
            // it can store is 9999999999999.99. A value such as 12.345 cannot be kept exactly and
            // loses its third decimal, and a value with more than 13 digits before the point
            // overflows on save.
            importeDto1Property.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importeDto1Property.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var importeDto2Property = runtimeEntityType.AddProperty(
                "Importe_dto2",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Importe_dto2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Importe_dto2>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            importeDto2Property.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            importeDto2Property.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var tipoDto1Property = runtimeEntityType.AddProperty(
                "Tipo_dto1",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Tipo_dto1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Tipo_dto1>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            tipoDto1Property.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var tipoDto2Property = runtimeEntityType.AddProperty(
                "Tipo_dto2",
                typeof(byte?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Tipo_dto2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Tipo_dto2>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            tipoDto2Property.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Valor_dto1 and Valor_dto2 use the same decimal(15, 2) column as the Importe pair, so
            // the same limit of 13 integer digits and 2 decimals applies.
            var valorDto1Property = runtimeEntityType.AddProperty(
                "Valor_dto1",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Valor_dto1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Valor_dto1>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            valorDto1Property.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valorDto1Property.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var valorDto2Property = runtimeEntityType.AddProperty(
                "Valor_dto2",
                typeof(decimal?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Valor_dto2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Valor_dto2>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            valorDto2Property.AddAnnotation("Relational:ColumnType", "decimal(15, 2)");
            valorDto2Property.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key consists of Id alone. Two instances tracked with the same Id in one context
            // conflict, and the database enforces uniqueness through the primary key constraint.
            var key = runtimeEntityType.AddKey(
                new[] { idProperty });
            // SetPrimaryKey makes this key the one EF uses for identity resolution and for the
            // WHERE clause of updates and deletes.
            runtimeEntityType.SetPrimaryKey(key);

            // A non-unique index on Fk_articulo, so many rows may point at the same Articulos row.
            // It carries no explicit name, so its database name is derived from the table and
            // column.
            var index = runtimeEntityType.AddIndex(
                new[] { fkArticuloProperty });

            // A second non-unique index, on Fk_persona, which lets one Personas row be referenced
            // by many rows of this entity.
            var index0 = runtimeEntityType.AddIndex(
                new[] { fkPersonaProperty });

            // The returned entity is the declaringEntityType that both CreateForeignKey methods
            // expect and the argument that CreateAnnotations takes.
            return runtimeEntityType;
        }

        /// <summary>
        /// Links Fk_articulo to the Codigo key of the principal entity, which the navigation types
        /// below show to be Articulos, and registers the navigation pair for that link.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // FindProperty and FindKey look members up by name, so Create must already have run on
            // declaringEntityType and the principal must have a key made of Codigo alone. With
            // ClientSetNull, deleting a tracked Articulos sets Fk_articulo to null on the tracked
            // dependents EF has loaded. The database constraint has no cascading action, so rows
            // not loaded that still reference it make the delete fail.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Fk_articuloNavigation is the reference from a Dtos_articulo_persona row to its
            // single Articulos. onDependent true places it on this entity, which holds the foreign
            // key, and setting it lets EF fill Fk_articulo from the principal's Codigo on save.
            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Articulos),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Fk_articuloNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Fk_articuloNavigation>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The inverse collection lives on Articulos under the same name as this entity. In a
            // tracked context EF keeps it consistent with Fk_articuloNavigation when either side
            // changes.
            var dtos_articulo_persona = principalEntityType.AddNavigation("Dtos_articulo_persona",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Dtos_articulo_persona>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetProperty("Dtos_articulo_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Articulos).GetField("<Dtos_articulo_persona>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Relational:Name is the name of the FOREIGN KEY constraint in the database. The
            // string is used as written and is not built from the entity names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Dtos_articulo_persona_Dtos_articulo_persona");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Follows the same steps as CreateForeignKey1, but for the Fk_persona column and the
        /// Personas principal, again keyed on Codigo.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // ClientSetNull again means that deleting a tracked Personas nulls Fk_persona on the
            // loaded dependents, which the nullable mapping of Fk_persona in Create allows.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_persona")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull);

            // Reference navigation from this entity to its Personas. Because both foreign keys are
            // nullable, a row can point at an Articulos and a Personas at once, or at neither.
            var fk_personaNavigation = declaringEntityType.AddNavigation("Fk_personaNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Personas),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetProperty("Fk_personaNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Dtos_articulo_persona).GetField("<Fk_personaNavigation>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Personas also exposes a collection named Dtos_articulo_persona, so each principal
            // lists the rows that point at it through its own foreign key.
            var dtos_articulo_persona = principalEntityType.AddNavigation("Dtos_articulo_persona",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Dtos_articulo_persona>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Personas).GetProperty("Dtos_articulo_persona", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Personas).GetField("<Dtos_articulo_persona>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // The database constraint name for the link to Personas.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Dtos_articulo_persona_Personas");
            return runtimeForeignKey;
        }

        /// <summary>
        /// Sets the relational mapping for the entity. It is kept apart from Create and takes the
        /// entity that Create returned.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // Null function, query and view annotations mean the entity is read from and written
            // to a table only, never a table-valued function, a raw SQL query or a view.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            // A null schema leaves the table in the connection's default schema rather than a
            // named one.
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The table name is the same as the entity class name, and it is the name used in
            // every SQL statement EF builds for this entity.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Dtos_articulo_persona");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
