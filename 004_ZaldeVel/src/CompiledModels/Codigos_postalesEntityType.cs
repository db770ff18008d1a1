/*
 * Describes the Codigos_postales entity and its link to Municipios for an Entity Framework Core
 * runtime model. Create adds three properties and a composite primary key of Id_municipio plus
 * Codigo_postal. CreateForeignKey1 then ties Id_municipio to the Id key of Municipios and adds a
 * navigation on each side, and CreateAnnotations maps the entity to its table. CreateForeignKey1
 * finds both Id_municipio and the principal's Id key by name, so Create for this type and the key
 * setup for Municipios must already have run.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using ZaldeVel.DataModels;

#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    [EntityFrameworkInternal]
    public class Codigos_postalesEntityType
    {
        public static RuntimeEntityType Create(RuntimeModel model, RuntimeEntityType baseEntityType = null)
        {
            // foreignKeyCount 1 reserves room for the single relationship that CreateForeignKey1
            // adds.
            var runtimeEntityType = model.AddEntityType(
                "ZaldeVel.DataModels.Codigos_postales",
                typeof(Codigos_postales),
                baseEntityType,
                sharedClrType: false,
                propertyCount: 3,
                navigationCount: 1,
                skipNavigationCount: 0,
                foreignKeyCount: 1,
                keyCount: 1);

            // Id_municipio is both part of the primary key and the foreign key. It is therefore
            // required and supplied by the application, and Throw makes a change after saving
            // raise an exception.
            var idMunicipio = runtimeEntityType.AddProperty(
                "Id_municipio",
                typeof(Guid),
                propertyInfo: typeof(Codigos_postales).GetProperty("Id_municipio", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Codigos_postales).GetField("<Id_municipio>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                sentinel: new Guid("00000000-0000-0000-0000-000000000000"),
                propertyAccessMode: PropertyAccessMode.PreferField);
            idMunicipio.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Codigo_postal completes the composite key, its column is bounded to 10 characters,
            // and it also cannot change once saved.
            var codigoPostal = runtimeEntityType.AddProperty(
                "Codigo_postal",
                typeof(string),
                propertyInfo: typeof(Codigos_postales).GetProperty("Codigo_postal", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Codigos_postales).GetField("<Codigo_postal>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: false,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Throw,
                maxLength: 10,
                propertyAccessMode: PropertyAccessMode.PreferField);
            codigoPostal.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // Descripcion is the only non-key column: optional, up to 100 characters, and
            // updatable after insert.
            var descripcion = runtimeEntityType.AddProperty(
                "Descripcion",
                typeof(string),
                propertyInfo: typeof(Codigos_postales).GetProperty("Descripcion", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Codigos_postales).GetField("<Descripcion>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                nullable: true,
                valueGenerated: ValueGenerated.Never,
                afterSaveBehavior: PropertySaveBehavior.Save,
                maxLength: 100,
                propertyAccessMode: PropertyAccessMode.PreferField);
            descripcion.AddAnnotation("SqlServer:ValueGenerationStrategy", SqlServerValueGenerationStrategy.None);

            // The key is the pair (Id_municipio, Codigo_postal), in that order. The same postal
            // code can appear under different municipalities: (m1, "01001") and (m2, "01001") are
            // two distinct rows.
            var key = runtimeEntityType.AddKey(
                new[] { idMunicipio, codigoPostal });
            runtimeEntityType.SetPrimaryKey(key);

            return runtimeEntityType;
        }

        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey returns null if the principal has no key on Id yet, so Municipios must be
            // keyed first. ClientSetNull means deleting a Municipios row does not cascade to its
            // postal codes. With required true and unique false, this is a mandatory many-to-one
            // link in which one municipality has many postal codes.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Id_municipio") },
                principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }),
                principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull,
                required: true,
                unique: false);
            // Sets the constraint name used for this foreign key in the database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Codigos_postales_Municipios");

            // This is the dependent-side reference from a postal code to its Municipios.
            // FieldDuringConstruction fills the backing field while query results are materialized
            // and goes through the property otherwise.
            var id_municipioNavigation = declaringEntityType.AddNavigation("Id_municipioNavigation",
                runtimeForeignKey,
                onDependent: true,
                typeof(Municipios),
                propertyInfo: typeof(Codigos_postales).GetProperty("Id_municipioNavigation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Codigos_postales).GetField("<Id_municipioNavigation>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);

            // This is the principal-side collection on Municipios. It is built on the same
            // runtimeForeignKey, so the two navigations are the two ends of one relationship.
            var codigos_postales = principalEntityType.AddNavigation("Codigos_postales",
                runtimeForeignKey,
                onDependent: false,
                typeof(ICollection<Codigos_postales>),
                propertyInfo: typeof(Municipios).GetProperty("Codigos_postales", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                fieldInfo: typeof(Municipios).GetField("<Codigos_postales>k__BackingField", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                propertyAccessMode: PropertyAccessMode.FieldDuringConstruction);

            return runtimeForeignKey;
        }

        public static void CreateAnnotations(RuntimeEntityType runtimeEntityType)
        {
            // Every mapping target except the table is null, so the entity maps only to the
            // Codigos_postales table in the default schema.
            runtimeEntityType.AddAnnotation("Relational:FunctionName", null);
            runtimeEntityType.AddAnnotation("Relational:Schema", null);
            runtimeEntityType.AddAnnotation("Relational:SqlQuery", null);
            runtimeEntityType.AddAnnotation("Relational:TableName", "Codigos_postales");
            runtimeEntityType.AddAnnotation("Relational:ViewName", null);
            runtimeEntityType.AddAnnotation("Relational:ViewSchema", null);
        }
    }
}
