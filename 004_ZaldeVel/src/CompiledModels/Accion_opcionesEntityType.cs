#pragma warning disable CS0219, CS1591

namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public partial class Accion_opcionesEntityType
    {
        /// <summary>
        /// Registers the entity type on the model, then adds its properties, primary key and
        /// indexes, and returns the type so the model can later attach foreign keys and annotations
        /// to it.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType? baseEntityType = null)
        {
            // The counts declare the members up front: five properties, one key and two unnamed
            // indexes added below, plus two foreign keys and two navigations from the
            // CreateForeignKey methods, so adding or removing a member means changing these
            // numbers too. Snapshot tracking means EF detects edits by comparing each entity
            // against a copy of its values taken when it was loaded or attached.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Accion_opciones",
                typeof(global::ZaldeVel.DataModels.Accion_opciones),
                baseEntityType,
                sharedClrType: false,
                discriminatorProperty: null,
                changeTrackingStrategy: global::Microsoft.EntityFrameworkCore.ChangeTrackingStrategy.Snapshot,
                indexerPropertyInfo: null,
                propertyBag: false,
                discriminatorValue: null,
                derivedTypesCount: 0,
                propertyCount: 5,
                complexPropertyCount: 0,
                navigationCount: 2,
                skipNavigationCount: 0,
                servicePropertyCount: 0,
                foreignKeyCount: 2,
                unnamedIndexCount: 2,
                namedIndexCount: 0,
                keyCount: 1,
                triggerCount: 0);

            // The key column is a non-null long generated on insert. Because the sentinel is 0L,
            // an entity whose Id is still 0 is treated as new and gets its value from the
            // database. Throw makes SaveChanges fail if Id is altered on an already saved entity.
            // PreferField has EF read and write the compiler-generated backing field directly
            // instead of going through the property accessors.
            var Id = runtimeEntityType.AddProperty(
                "Id",
                typeof(long),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetField("<Id>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: false,
                valueGenerated: global::Microsoft.EntityFrameworkCore.Metadata.ValueGenerated.OnAdd,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0L);
            // IdentityColumn maps the key to a SQL Server IDENTITY column, so the database assigns
            // the value and EF reads it back after the insert.
            Id.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.IdentityColumn);

            // Optional text column limited to 100 characters in the column mapping.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true,
                maxLength: 100);
            // None turns off value generation for this column, so the stored value is whatever the
            // entity holds. The same annotation is repeated on the other non-key columns below.
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable foreign-key column compared with Accion.Id in CreateForeignKey1. A null
            // here means the option belongs to no Accion.
            var Fk_accion = runtimeEntityType.AddProperty(
                "Fk_accion",
                typeof(long?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetProperty("Fk_accion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetField("<Fk_accion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Fk_accion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable short foreign-key column compared with Motivos_devolucion.Codigo in
            // CreateForeignKey2.
            var Fk_mot_devolucion = runtimeEntityType.AddProperty(
                "Fk_mot_devolucion",
                typeof(short?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetProperty("Fk_mot_devolucion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetField("<Fk_mot_devolucion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Fk_mot_devolucion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Nullable flag with three possible states: true, false or null.
            var Genera_nc = runtimeEntityType.AddProperty(
                "Genera_nc",
                typeof(bool?),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetProperty("Genera_nc", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetField("<Genera_nc>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField,
                nullable: true);
            Genera_nc.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Primary key made of Id alone. It is also the entity's identity inside EF's change
            // tracker.
            var key = runtimeEntityType.AddKey(
                new[] { Id });
            runtimeEntityType.SetPrimaryKey(key);

            // Each foreign-key column gets its own single-column index. These indexes have no
            // name, so their names come from convention.
            var index = runtimeEntityType.AddIndex(
                new[] { Fk_accion });

            var index0 = runtimeEntityType.AddIndex(
                new[] { Fk_mot_devolucion });

            return runtimeEntityType;
        }

        /// <summary>
        /// Builds the optional link from an Accion_opciones row to its Accion. declaringEntityType
        /// must be the type returned by Create, and principalEntityType must already have a key on
        /// its Id property.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // With Cascade, deleting an Accion also deletes its tracked options instead of
            // clearing their Fk_accion. Because required is false, an option whose Fk_accion is
            // null is still valid.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_accion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.Cascade,
                required: false);

            // Reference navigation on the dependent side. When EF fixes up loaded entities, it
            // sets this property to the Accion whose Id equals Fk_accion.
            var Fk_accionNavigation = declaringEntityType.AddNavigation("Fk_accionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Accion),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetProperty("Fk_accionNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetField("<Fk_accionNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // Inverse collection on Accion. When EF fixes up loaded entities, it adds each option
            // to the collection of the Accion it points to.
            var Accion_opciones = principalEntityType.AddNavigation("Accion_opciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Accion_opciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Accion).GetProperty("Accion_opciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Accion).GetField("<Accion_opciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            // Name of the database foreign-key constraint for this relationship.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Accion_opciones_Accion");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Builds the optional link to Motivos_devolucion. It uses the same preconditions as
        /// CreateForeignKey1, except that the principal key must be on Codigo.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey2(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            // With ClientSetNull, deleting a Motivos_devolucion makes EF set Fk_mot_devolucion to
            // null on tracked options. The database constraint itself neither nulls nor deletes
            // the rows that reference it.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_mot_devolucion")! },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo")! })!,
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: false);

            var Fk_mot_devolucionNavigation = declaringEntityType.AddNavigation("Fk_mot_devolucionNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Motivos_devolucion),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetProperty("Fk_mot_devolucionNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                fieldInfo: typeof(global::ZaldeVel.DataModels.Accion_opciones).GetField("<Fk_mot_devolucionNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly)!,
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);

            // This collection has the same name as the one on Accion but belongs to
            // Motivos_devolucion. It holds only the options linked through Fk_mot_devolucion.
            var Accion_opciones = principalEntityType.AddNavigation("Accion_opciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Accion_opciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Motivos_devolucion).GetProperty("Accion_opciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Motivos_devolucion).GetField("<Accion_opciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                propertyAccessMode: global::Microsoft.EntityFrameworkCore.PropertyAccessMode.PreferField);
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Accion_opciones_Motivos_devolucion");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Call after Create. It maps the entity to a plain table, with no function, SQL query or
        /// view, and then runs the Customize hook.
        /// </summary>
        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            // The rows live in the Accion_opciones table. A null schema leaves the database
            // default schema in use.
            runtimeEntityType.AddAnnotation("Relational:TableName", "Accion_opciones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);

            // The hook runs last, so any custom implementation sees all annotations already set.
            Customize(runtimeEntityType);
        }

        /// <summary>
        /// If no other part of this partial class implements Customize, the compiler removes both
        /// this declaration and the call to it.
        /// </summary>
        static partial void Customize(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType);
    }
}
