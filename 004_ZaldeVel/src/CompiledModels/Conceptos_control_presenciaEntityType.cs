/*
 * Builds Entity Framework Core runtime metadata for Conceptos_control_presencia and maps it to the
 * table of the same name. Its rows are keyed by a string Codigo of up to five characters and carry
 * an optional description and two nullable flags. Create registers the type, adds the four
 * properties and sets the primary key. CreateAnnotations then adds the table mapping to the type
 * Create returned, so Create must run first.
 */
namespace ZaldeVel.CompiledModels
{
    [Microsoft.EntityFrameworkCore.Infrastructure.EntityFrameworkInternalAttribute]
    public class Conceptos_control_presenciaEntityType
    {
        public static Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType Create(Microsoft.EntityFrameworkCore.Metadata.RuntimeModel model, Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType baseEntityType = null)
        {
            // Create adds four properties and one key but no navigations, so navigationCount only
            // reserves room for two.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Conceptos_control_presencia",
                typeof(ZaldeVel.DataModels.Conceptos_control_presencia),
                baseEntityType,
                propertyCount: 4,
                navigationCount: 2,
                keyCount: 1);

            // Codigo has no nullable argument, so it is required. maxLength 5 admits a code such
            // as "ABCDE" but not "ABCDEF". Throw makes changing the key after the row is saved
            // raise an exception.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Conceptos_control_presencia).GetProperty("Codigo", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Conceptos_control_presencia).GetField("<Codigo>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                maxLength: 5,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Throw);
            // With no generation strategy, the application must set Codigo on each row before
            // inserting it.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Optional description of up to 150 characters, which can still be changed after
            // saving.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(ZaldeVel.DataModels.Conceptos_control_presencia).GetProperty("Descripcion", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Conceptos_control_presencia).GetField("<Descripcion>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                maxLength: 150,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // bool? gives this flag three states: true, false, or null when it was never set. The
            // property is declared nullable to match.
            var No_suma_a_horas_laborables = runtimeEntityType.AddProperty(
                "No_suma_a_horas_laborables",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Conceptos_control_presencia).GetProperty("No_suma_a_horas_laborables", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Conceptos_control_presencia).GetField("<No_suma_a_horas_laborables>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            No_suma_a_horas_laborables.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // Second optional flag, configured like the one above: nullable, with no value
            // generation, and updatable after saving.
            var Por_defecto = runtimeEntityType.AddProperty(
                "Por_defecto",
                typeof(bool?),
                propertyInfo: typeof(ZaldeVel.DataModels.Conceptos_control_presencia).GetProperty("Por_defecto", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                fieldInfo: typeof(ZaldeVel.DataModels.Conceptos_control_presencia).GetField("<Por_defecto>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly),
                nullable: true,
                afterSaveBehavior: Microsoft.EntityFrameworkCore.Metadata.PropertySaveBehavior.Save);
            Por_defecto.AddAnnotation("SqlServer:ValueGenerationStrategy", Microsoft.EntityFrameworkCore.Metadata.SqlServerValueGenerationStrategy.None);

            // The key references the Codigo property object, so it must come after that property
            // is added. Codigo alone identifies a row.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static void CreateAnnotations(Microsoft.EntityFrameworkCore.Metadata.RuntimeEntityType runtimeEntityType)
        {
            // The null function, schema, query and view entries keep the type mapped to one table
            // in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Conceptos_control_presencia");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
