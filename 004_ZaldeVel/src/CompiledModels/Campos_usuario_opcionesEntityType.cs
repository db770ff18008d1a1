/*
 * Describes the Campos_usuario_opciones entity to Entity Framework Core as runtime metadata, so
 * the model does not have to be built by convention at startup. Create registers the type with its
 * three properties, an identity primary key on Codigo and an index on fk_campo. CreateForeignKey1
 * then ties fk_campo to the principal's Codigo key and adds a navigation on each side.
 * CreateAnnotations maps the type to its table. CreateForeignKey1 looks up properties and keys by
 * name, so Create must already have run for both entity types.
 */
namespace ZaldeVel.CompiledModels {
    using System;
    using System.Reflection;
    using ZaldeVel.DataModels;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Metadata.Internal;
    using Microsoft.EntityFrameworkCore.Storage;
    using Microsoft.EntityFrameworkCore.ValueGeneration;
    
    [EntityFrameworkInternal()]
    public class Campos_usuario_opcionesEntityType {
        
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null) {
            // The count arguments tell the model how many properties, navigations, foreign keys,
            // indexes and keys this type will hold, so its metadata collections can be sized up
            // front.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Campos_usuario_opciones", 
                typeof(Campos_usuario_opciones), 
                baseEntityType, 
                propertyCount: 3, 
                navigationCount: 2, 
                foreignKeyCount: 1, 
                unnamedIndexCount: 1, 
                keyCount: 1);
            
            // PreferField makes EF read and write the auto-property's compiler backing field
            // instead of calling the property accessors. The sentinel of 0 marks an unset key, so
            // a new entity with Codigo 0 gets its value from the database on insert. Throw makes
            // SaveChanges fail if the key is changed after the row is saved.
            var Codigo = runtimeEntityType.AddProperty(
                "Codigo", 
                typeof(long), 
                propertyInfo: typeof(Campos_usuario_opciones).GetProperty("Codigo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), 
                fieldInfo: typeof(Campos_usuario_opciones).GetField("<Codigo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), 
                propertyAccessMode: PropertyAccessMode.PreferField, 
                nullable: false, 
                valueGenerated: ValueGenerated.OnAdd, 
                afterSaveBehavior: PropertySaveBehavior.Throw, 
                sentinel: 0L);
            // IdentityColumn makes SQL Server generate Codigo as an IDENTITY column, which is what
            // ValueGenerated.OnAdd above relies on.
            Codigo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.IdentityColumn);
            
            // Descripcion is optional, and its maxLength of 50 limits the column to 50 characters.
            var Descripcion = runtimeEntityType.AddProperty(
                "Descripcion", 
                typeof(string), 
                propertyInfo: typeof(Campos_usuario_opciones).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), 
                fieldInfo: typeof(Campos_usuario_opciones).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), 
                propertyAccessMode: PropertyAccessMode.PreferField, 
                nullable: true, 
                maxLength: 50, 
                afterSaveBehavior: PropertySaveBehavior.Save);
            Descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // With a nullable Guid, the default sentinel is null, so a row whose fk_campo is null
            // has no parent Campos_usuario.
            var fk_campo = runtimeEntityType.AddProperty(
                "fk_campo", 
                typeof(Nullable<Guid>), 
                propertyInfo: typeof(Campos_usuario_opciones).GetProperty("fk_campo", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), 
                fieldInfo: typeof(Campos_usuario_opciones).GetField("<fk_campo>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), 
                propertyAccessMode: PropertyAccessMode.PreferField, 
                nullable: true, 
                sentinel: default(Nullable<Guid>), 
                afterSaveBehavior: PropertySaveBehavior.Save);
            fk_campo.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);
            
            // The key built here is also the one CreateForeignKey1 on other types would find when
            // Codigo is their principal key.
            var key = runtimeEntityType.AddKey(
                new[] { Codigo });
            runtimeEntityType.SetPrimaryKey(key);
            key.AddAnnotation("Relational:Name", "PK_Campos_usuario_opciones_1");
            
            // The index on fk_campo has no name here, and it serves lookups of options by their
            // parent.
            var index = runtimeEntityType.AddIndex(
                new[] { fk_campo });
            
            return runtimeEntityType;
        }
        
        /// <summary>
        /// Both entity types passed in must already hold the named properties and the key on
        /// Codigo, or FindProperty and FindKey return nothing to attach. With Cascade, deleting a
        /// Campos_usuario row also deletes its option rows.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType) {
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] {
                        declaringEntityType.FindProperty("fk_campo")}, 
                principalEntityType.FindKey(new[] {
                        principalEntityType.FindProperty("Codigo")}), 
                principalEntityType, 
                deleteBehavior: DeleteBehavior.Cascade);
            
            // onDependent true puts this single-reference navigation on the option side, so each
            // option can reach its parent Campos_usuario.
            var fk_campoNavigation = declaringEntityType.AddNavigation("fk_campoNavigation", 
                runtimeForeignKey, 
                onDependent: true, 
                typeof(Campos_usuario), 
                propertyInfo: typeof(ZaldeVel.DataModels.Campos_usuario_opciones).GetProperty("fk_campoNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), 
                fieldInfo: typeof(ZaldeVel.DataModels.Campos_usuario_opciones).GetField("<fk_campoNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), 
                propertyAccessMode: PropertyAccessMode.PreferField);
            
            // onDependent false puts this collection on Campos_usuario, holding all options whose
            // fk_campo points at it.
            var Campos_usuario_opciones = principalEntityType.AddNavigation("Campos_usuario_opciones", 
                runtimeForeignKey, 
                onDependent: false, 
                typeof(System.Collections.Generic.ICollection<ZaldeVel.DataModels.Campos_usuario_opciones>), 
                propertyInfo: typeof(Campos_usuario).GetProperty("Campos_usuario_opciones", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), 
                fieldInfo: typeof(Campos_usuario).GetField("<Campos_usuario_opciones>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly), 
                propertyAccessMode: PropertyAccessMode.PreferField);
            // This gives the database constraint its explicit name rather than a name derived from
            // the table.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Campos_usuario_opciones_Campos_usuario");
            return runtimeForeignKey;
        }
        
        /// <summary>
        /// The null function, SQL query and view entries leave the type mapped only to the table,
        /// and the null schema leaves that table in the database's default schema.
        /// </summary>
        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType) {
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Campos_usuario_opciones");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
