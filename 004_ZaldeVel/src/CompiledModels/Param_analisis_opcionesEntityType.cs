/*
 * Builds the Entity Framework Core runtime metadata for the Param_analisis_opciones entity: its
 * three properties, its composite primary key, a required foreign key to Parametros_analisis with
 * navigations on both sides, and its table mapping. Create must run before CreateForeignKey1,
 * which looks up Fk_parametro by name on the entity type that Create returns. CreateForeignKey1
 * also expects the principal type to already have a key on its Codigo property. CreateAnnotations
 * then attaches the relational mapping to the same entity type object.
 */
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Param_analisis_opcionesEntityType
    {
        /// <summary>
        /// Registers the entity type on the shared model and sizes it for exactly 3 properties, 1
        /// navigation, 1 foreign key and 1 key. The single navigation is Fk_parametroNavigation,
        /// which CreateForeignKey1 adds later. A null baseEntityType means the type has no
        /// inheritance parent.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Param_analisis_opciones",
                typeof(global::ZaldeVel.DataModels.Param_analisis_opciones),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 1,
                foreignKeyCount: 1,
                keyCount: 1);

            // The property is bound to both its public getter and the auto-property backing field,
            // so values can be read and written without going through the setter. Throw makes any
            // change after saving an error, because the column is part of the primary key. The
            // sentinel of 0 is the value read as "not set".
            var fk_parametro = runtimeEntityType.AddProperty(
                "Fk_parametro",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Param_analisis_opciones).GetProperty("Fk_parametro", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Param_analisis_opciones).GetField("<Fk_parametro>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0);
            // None stops SQL Server from treating this int key column as an identity column, so
            // the application must supply the value.
            fk_parametro.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The column is non-nullable and capped at 10 characters, and it is also frozen after
            // saving because it is the second key column.
            var codigo_opcion = runtimeEntityType.AddProperty(
                "Codigo_opcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Param_analisis_opciones).GetProperty("Codigo_opcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Param_analisis_opciones).GetField("<Codigo_opcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 10,
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw);
            codigo_opcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // This is the only property outside the key, so it may be null and may be updated
            // after saving. It is limited to 50 characters.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Param_analisis_opciones).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Param_analisis_opciones).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 50);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key is the pair of columns. For example, parameter 5 may have options "A" and
            // "B", but it cannot have two rows with option "A".
            var key = runtimeEntityType.AddKey(
                new[] { fk_parametro, codigo_opcion });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        /// <summary>
        /// Links the dependent's Fk_parametro to the principal key made of Codigo, and marks the
        /// relationship as required. With ClientSetNull, the database is not told to cascade, and
        /// EF clears the foreign key only on tracked dependents when the principal is deleted.
        /// </summary>
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeForeignKey CreateForeignKey1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType principalEntityType)
        {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_parametro") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }),
                principalEntityType,
                deleteBehavior: global::Microsoft.EntityFrameworkCore.DeleteBehavior.ClientSetNull,
                required: true);

            // Adds a reference navigation on the dependent side (onDependent: true), so each
            // option exposes its owning Parametros_analisis.
            var parametro_analisis = declaringEntityType.AddNavigation("Fk_parametroNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(global::ZaldeVel.DataModels.Parametros_analisis),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Param_analisis_opciones).GetProperty("Fk_parametroNavigation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Param_analisis_opciones).GetField("<Fk_parametroNavigation>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Adds the inverse collection on the principal side, so a Parametros_analisis holds
            // all of its options through the same foreign key.
            var param_analisis_opciones = principalEntityType.AddNavigation("Param_analisis_opciones",
                runtimeForeignKey,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Param_analisis_opciones>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Parametros_analisis).GetProperty("Param_analisis_opciones", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Parametros_analisis).GetField("<Param_analisis_opciones>k__BackingField", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // Fixes the database constraint name instead of letting EF derive one.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Param_analisis_opciones_Parametros_analisis");
            return runtimeForeignKey;
        }

        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null values state that the entity has no function, schema, SQL query or view
            // mapping, so it maps only to the Param_analisis_opciones table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Param_analisis_opciones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
