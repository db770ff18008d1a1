/*
 * Builds runtime EF Core metadata for the Paises_grupos entity, backed by the class
 * ZaldeVel.DataModels.Paises_grupos and mapped to the Paises_grupos table. Create registers three
 * columns and the primary key on Codigo. CreateSkipNavigation1 adds a collection that reaches
 * Paises entities through a join type whose Codigo_grupo foreign key points at Codigo, and
 * CreateAnnotations sets the table mapping. CreateSkipNavigation1 needs that foreign key to be
 * registered already, and it pairs with the matching navigation on the target only if that
 * navigation already exists.
 */
namespace ZaldeVel.CompiledModels
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternal]
    public class Paises_gruposEntityType
    {
        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // As a class-backed type it needs no property bag or indexer. The counts promise three
            // properties, one skip navigation and one key.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Paises_grupos",
                typeof(global::ZaldeVel.DataModels.Paises_grupos),
                baseEntityType,
                propertyCount: 3,
                navigationCount: 0,
                skipNavigationCount: 1,
                keyCount: 1);

            // Properties bind by reflection to the declared property and to its auto-property
            // backing field. Codigo is supplied by the caller and cannot change after saving. Its
            // sentinel 0, the int default, is the value EF treats as no key set.
            var codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(int),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Paises_grupos).GetProperty("Codigo", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Paises_grupos).GetField("<Codigo>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                afterSaveBehavior: global::Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw,
                sentinel: 0);
            codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Descripcion and Notas are optional strings capped at 100 and 500 characters.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Paises_grupos).GetProperty("Descripcion", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Paises_grupos).GetField("<Descripcion>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 100);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var Notas = runtimeEntityType.AddProperty(
                "Notas",
                typeof(string),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Paises_grupos).GetProperty("Notas", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Paises_grupos).GetField("<Notas>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 500);
            Notas.AddAnnotation("SqlServer:ValueGenerationStrategy", global::Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            var key = runtimeEntityType.AddKey(
                new[] { codigo });
            runtimeEntityType.SetPrimaryKey(key);
            // The constraint name PK_GrupoPais is set explicitly rather than following the table
            // name.
            key.AddAnnotation("Relational:Name", "PK_GrupoPais");

            return runtimeEntityType;
        }

        public static global::Microsoft.EntityFrameworkCore.Metadata.RuntimeSkipNavigation CreateSkipNavigation1(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType declaringEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType targetEntityType, global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType joinEntityType)
        {
            // This is the Codigo_grupo foreign key that CreateForeignKey1 of
            // Paises_agrupacionesEntityType registers. FindForeignKey finds it only if that method
            // has already run.
            var joinFkProp = joinEntityType.FindProperty("Codigo_grupo");
            // Setting collection to true and onDependent to false puts Id_isonum on the principal
            // side of that key as an ICollection<Paises>, bound to the property and backing field
            // of that name.
            var skipNavigation = declaringEntityType.AddSkipNavigation(
                "Id_isonum",
                targetEntityType,
                joinEntityType.FindForeignKey(new[] { joinFkProp }, declaringEntityType.FindKey(new[] { declaringEntityType.FindProperty("Codigo") })!, declaringEntityType),
                collection: true,
                onDependent: false,
                typeof(global::System.Collections.Generic.ICollection<global::ZaldeVel.DataModels.Paises>),
                propertyInfo: typeof(global::ZaldeVel.DataModels.Paises_grupos).GetProperty("Id_isonum", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(global::ZaldeVel.DataModels.Paises_grupos).GetField("<Id_isonum>k__BackingField", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly));

            // If the target has no Codigo_grupo skip navigation yet, nothing is linked here.
            // Otherwise both Inverse properties are set, so each side points at the other.
            var inverseSkipNavigationProp = targetEntityType.FindSkipNavigation("Codigo_grupo");
            if (inverseSkipNavigationProp is not null)
            {
                skipNavigation.Inverse = inverseSkipNavigationProp;
                inverseSkipNavigationProp.Inverse = skipNavigation;
            }

            return skipNavigation;
        }

        public static void CreateAnnotations(global::Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // As on the join type, null leaves the function, SQL query and view unmapped and the
            // schema at its default, so only the table name applies.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Paises_grupos");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
