/*
 * Registers the Tipos_movimientos entity in an EF Core RuntimeModel as a standalone table keyed by
 * a short string code, with no foreign keys or navigations. Create adds the four properties and
 * makes Codigo the primary key. CreateAnnotations then maps the entity to the Tipos_movimientos
 * table, with no schema, view, function or SQL query.
 */
namespace ZaldeVel.CompiledModels;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.ChangeTracking.Internal;
using Microsoft.EntityFrameworkCore.ValueGeneration.Internal;
using ZaldeVel.DataModels;

[EntityFrameworkInternal]
public class Tipos_movimientosEntityType
{
    public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
    {
        // propertyCount 4 equals the four AddProperty calls. The one key is the only other member
        // declared.
        var runtimeEntityType = model.AddEntityType(
            "ZaldeVel.DataModels.Tipos_movimientos",
            typeof(Tipos_movimientos),
            baseEntityType,
            propertyCount: 4,
            keyCount: 1);

        // Codigo is the key: at most 4 characters, non-nullable, and because of
        // PropertySaveBehavior.Throw it cannot be changed after the row is saved.
        var codigo = runtimeEntityType.AddProperty(
            "Codigo",
            typeof(string),
            propertyInfo: typeof(Tipos_movimientos).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Tipos_movimientos).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            afterSaveBehavior: PropertySaveBehavior.Throw,
            maxLength: 4);
        codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // A non-nullable flag; the sentinel false is the value EF treats as unset, so a row with
        // Bloqueado false looks like one where the flag was never assigned.
        var bloqueado = runtimeEntityType.AddProperty(
            "Bloqueado",
            typeof(bool),
            propertyInfo: typeof(Tipos_movimientos).GetProperty("Bloqueado", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Tipos_movimientos).GetField("<Bloqueado>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            sentinel: false);
        bloqueado.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Optional text of up to 100 characters.
        var descripcion = runtimeEntityType.AddProperty(
            "Descripcion",
            typeof(string),
            propertyInfo: typeof(Tipos_movimientos).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Tipos_movimientos).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true,
            maxLength: 100);
        descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // A nullable counter. A row can exist before any number has been stored.
        var ultimo_numero = runtimeEntityType.AddProperty(
            "Ultimo_numero",
            typeof(long?),
            propertyInfo: typeof(Tipos_movimientos).GetProperty("Ultimo_numero", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            fieldInfo: typeof(Tipos_movimientos).GetField("<Ultimo_numero>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
            nullable: true);
        ultimo_numero.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

        // Single-column key, so each Codigo value, e.g. a four-character code, identifies exactly
        // one row.
        var key = runtimeEntityType.AddKey(
            new[] { codigo });
        runtimeEntityType.SetPrimaryKey(key);

        return runtimeEntityType;
    }

    /// <summary>
    /// Maps the entity straight to the Tipos_movimientos table and not to a view, function or
    /// query.
    /// </summary>
    public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
    {
        runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
        runtimeEntityType.AddAnnotation("Relational:Schema", null);
        runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
        runtimeEntityType.AddAnnotation("Relational:TableName", "Tipos_movimientos");
        runtimeEntityType.AddAnnotation("Relational:ViewName", null);
        runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
    }

}
