/*
 * Defines eight relationships for an Entity Framework Core runtime model, in each of which a
 * Pres_venta_lineas row points at another entity. Each CreateForeignKeyN takes the dependent
 * entity type and the principal one and adds an optional foreign key from one dependent property
 * to the principal's single-property key. It then adds a reference navigation on the dependent and
 * a collection navigation back on the principal, and finally names the database constraint.
 * Properties and keys are looked up by name, so both entity types must already hold them before
 * any of these methods run. The methods share no state beyond the entity types passed in, and each
 * returns the key it built.
 */
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.Json;
using Microsoft.EntityFrameworkCore.Update;
using Microsoft.EntityFrameworkCore.ValueGeneration;
using ZaldeVel.CompiledModels;
using ZaldeVel.DataModels;
#pragma warning disable 219, 612, 618
#nullable disable

namespace ZaldeVel.CompiledModels
{
    public partial class Pres_venta_lineasEntityType
    {
        /// <summary>
        /// Links Centro_analitico1 on the line type to the Codigo key of the principal, which the
        /// navigation types show to be Centros_analiticos.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey1(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The key is built first because both AddNavigation calls below take it as an
            // argument. With required false, a null Centro_analitico1 means the line has no
            // centre. ClientSetNull means that when a tracked principal is deleted, EF Core nulls
            // this property on tracked dependents in memory and does not ask the database to
            // cascade.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico1") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, required: false);

            // onDependent true makes this the single-valued side held by each line. The property
            // and the auto-property backing field are found with DeclaredOnly, so they must be
            // declared on Pres_venta_lineas itself and not only inherited.
            var centro_analitico1 = declaringEntityType.AddNavigation("Centro_analitico1Navigation", runtimeForeignKey, onDependent: true, typeof(Centros_analiticos), propertyInfo: typeof(Pres_venta_lineas).GetProperty("Centro_analitico1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Pres_venta_lineas).GetField("<Centro_analitico1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // onDependent false puts the inverse on the principal as a collection of lines. Its
            // name differs from the one in CreateForeignKey2 because both relationships target the
            // same principal type, and two navigations on one type cannot share a name.
            var pres_venta_lineasCentro_analitico1 = principalEntityType.AddNavigation("Pres_venta_lineasCentro_analitico1Navigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Pres_venta_lineas>), propertyInfo: typeof(Centros_analiticos).GetProperty("Pres_venta_lineasCentro_analitico1Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Centros_analiticos).GetField("<Pres_venta_lineasCentro_analitico1Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // Relational:Name sets the constraint name used for this key in the database schema,
            // so it must match the existing constraint when the model maps a live database.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_lineas_Centros_analiticos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second link to the same principal as CreateForeignKey1, this time through
        /// Centro_analitico2. A line can therefore refer to two different centres, or to the same
        /// one twice.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey2(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Same optional, ClientSetNull setup as the first key. EF Core tells this key apart
            // from the first by its dependent property, Centro_analitico2, even though both reach
            // the same Codigo key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Centro_analitico2") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, required: false);

            var centro_analitico2 = declaringEntityType.AddNavigation("Centro_analitico2Navigation", runtimeForeignKey, onDependent: true, typeof(Centros_analiticos), propertyInfo: typeof(Pres_venta_lineas).GetProperty("Centro_analitico2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Pres_venta_lineas).GetField("<Centro_analitico2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Separate inverse collection for the second link, so lines reached through
            // Centro_analitico2 are not mixed with those reached through Centro_analitico1.
            var pres_venta_lineasCentro_analitico2 = principalEntityType.AddNavigation("Pres_venta_lineasCentro_analitico2Navigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Pres_venta_lineas>), propertyInfo: typeof(Centros_analiticos).GetProperty("Pres_venta_lineasCentro_analitico2Navigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Centros_analiticos).GetField("<Pres_venta_lineasCentro_analitico2Navigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name differs from the first key's only by its trailing 1, and two
            // constraints on one table need distinct names.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_lineas_Centros_analiticos1");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links the line's Codigo_iva property to the Codigo key of Ivas.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey3(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional key, so a line may carry no Codigo_iva. Deleting a tracked Ivas row clears
            // Codigo_iva on tracked lines instead of deleting them.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Codigo_iva") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType,
                deleteBehavior: DeleteBehavior.ClientSetNull, required: false);

            var codigo_ivaNavigation = declaringEntityType.AddNavigation("Codigo_ivaNavigation", runtimeForeignKey, onDependent: true, typeof(Ivas), propertyInfo: typeof(Pres_venta_lineas).GetProperty("Codigo_ivaNavigation", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(Pres_venta_lineas).GetField("<Codigo_ivaNavigation>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));
            // On Ivas the inverse collection is plainly named Pres_venta_lineas. No clash arises,
            // because Ivas has only this one relationship to lines in this file.
            var pres_venta_lineas = principalEntityType.AddNavigation("Pres_venta_lineas", runtimeForeignKey, onDependent: false, typeof(ICollection<Pres_venta_lineas>), propertyInfo: typeof(Ivas).GetProperty("Pres_venta_lineas", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly), fieldInfo: typeof(Ivas).GetField("<Pres_venta_lineas>k__BackingField", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_lineas_Ivas");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_articulo to the Codigo key of Articulos. This is the first of two relationships
        /// to that principal.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey4(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional, so a line need not reference an article, and ClientSetNull again applies
            // to tracked lines when their article is deleted.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, required: false);

            var fk_articuloNavigation = declaringEntityType.AddNavigation("Fk_articuloNavigation", runtimeForeignKey, onDependent: true, typeof(Articulos), propertyInfo: typeof(Pres_venta_lineas).GetProperty("Fk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Pres_venta_lineas).GetField("<Fk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The inverse name carries the Fk_articulo prefix so that it does not collide with the
            // kit relationship's collection on the same Articulos type.
            var pres_venta_lineasFk_articuloNavigation = principalEntityType.AddNavigation("Pres_venta_lineasFk_articuloNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Pres_venta_lineas>), propertyInfo: typeof(Articulos).GetProperty("Pres_venta_lineasFk_articuloNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Articulos).GetField("<Pres_venta_lineasFk_articuloNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_lineas_Articulos");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Second link to Articulos, through Fk_articulo_kit. A line can then hold both an article
        /// and a separate kit article.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey5(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Built the same way as CreateForeignKey4, with a different dependent property. EF
            // Core tells the two keys apart by that property, not by the principal.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_articulo_kit") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, required: false);

            var fk_articulo_kitNavigation = declaringEntityType.AddNavigation("Fk_articulo_kitNavigation", runtimeForeignKey, onDependent: true, typeof(Articulos), propertyInfo: typeof(Pres_venta_lineas).GetProperty("Fk_articulo_kitNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Pres_venta_lineas).GetField("<Fk_articulo_kitNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Kit lines appear in their own collection on Articulos, apart from the lines gathered
            // through Fk_articulo.
            var pres_venta_lineasFk_articulo_kitNavigation = principalEntityType.AddNavigation("Pres_venta_lineasFk_articulo_kitNavigation", runtimeForeignKey, onDependent: false, typeof(ICollection<Pres_venta_lineas>), propertyInfo: typeof(Articulos).GetProperty("Pres_venta_lineasFk_articulo_kitNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Articulos).GetField("<Pres_venta_lineasFk_articulo_kitNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // The constraint name for the kit link ends in Padre and does not follow the dependent
            // property's name. Keep it as written so it matches the schema.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_lineas_ArticulosPadre");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_cuenta_contable to the Codigo key of Asientos_cuentas_contables.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey6(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // Optional, ClientSetNull relationship like the others, so a line may carry no
            // account.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_cuenta_contable") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, required: false);

            var fk_cuenta_contableNavigation = declaringEntityType.AddNavigation("Fk_cuenta_contableNavigation", runtimeForeignKey, onDependent: true, typeof(Asientos_cuentas_contables), propertyInfo: typeof(Pres_venta_lineas).GetProperty("Fk_cuenta_contableNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Pres_venta_lineas).GetField("<Fk_cuenta_contableNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The inverse collection is named Pres_venta_lineas, which is safe on this principal
            // because this is its only relationship to lines here.
            var pres_venta_lineas = principalEntityType.AddNavigation("Pres_venta_lineas", runtimeForeignKey, onDependent: false, typeof(ICollection<Pres_venta_lineas>), propertyInfo: typeof(Asientos_cuentas_contables).GetProperty("Pres_venta_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Asientos_cuentas_contables).GetField("<Pres_venta_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_lineas_cuenta_contable");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_expediente to Expediente. Unlike the first six keys, the principal key here is
        /// Id and not Codigo.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey7(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // FindKey is given the Id property, so Expediente must already have a key defined on
            // Id alone, or the lookup will not match the intended key.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_expediente") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Id") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, required: false);

            var fk_expedienteNavigation = declaringEntityType.AddNavigation("Fk_expedienteNavigation", runtimeForeignKey, onDependent: true, typeof(Expediente), propertyInfo: typeof(Pres_venta_lineas).GetProperty("Fk_expedienteNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Pres_venta_lineas).GetField("<Fk_expedienteNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // Expediente exposes the lines through a collection named Pres_venta_lineas. The
            // dependent-side name is Fk_expedienteNavigation.
            var pres_venta_lineasNavigation = principalEntityType.AddNavigation("Pres_venta_lineas", runtimeForeignKey, onDependent: false, typeof(ICollection<Pres_venta_lineas>), propertyInfo: typeof(Expediente).GetProperty("Pres_venta_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Expediente).GetField("<Pres_venta_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            runtimeForeignKey.AddAnnotation("Relational:Name", "FK_Pres_venta_lineas_expediente");

            return runtimeForeignKey;
        }

        /// <summary>
        /// Links Fk_ficha_tecnica to FT_articulos through that type's Codigo_FT key, which is a
        /// third key name in this file after Codigo and Id.
        /// </summary>
        public static RuntimeForeignKey CreateForeignKey8(RuntimeEntityType declaringEntityType, RuntimeEntityType principalEntityType)
        {
            // The dependent property's type must be compatible with Codigo_FT for the relationship
            // to hold, and as elsewhere a null value leaves the line without a technical sheet.
            var runtimeForeignKey = declaringEntityType.AddForeignKey(new[] { declaringEntityType.FindProperty("Fk_ficha_tecnica") }, principalEntityType.FindKey(new[] { principalEntityType.FindProperty("Codigo_FT") }), principalEntityType, deleteBehavior: DeleteBehavior.ClientSetNull, required: false);

            var fk_ficha_tecnicaNavigation = declaringEntityType.AddNavigation("Fk_ficha_tecnicaNavigation", runtimeForeignKey, onDependent: true, typeof(FT_articulos), propertyInfo: typeof(Pres_venta_lineas).GetProperty("Fk_ficha_tecnicaNavigation", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(Pres_venta_lineas).GetField("<Fk_ficha_tecnicaNavigation>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));
            // The inverse on FT_articulos is a collection of lines named Pres_venta_lineas. Like
            // the other principals with this name, it has one relationship to lines here.
            var pres_venta_lineasNavigation = principalEntityType.AddNavigation("Pres_venta_lineas", runtimeForeignKey, onDependent: false, typeof(ICollection<Pres_venta_lineas>), propertyInfo: typeof(FT_articulos).GetProperty("Pres_venta_lineas", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly), fieldInfo: typeof(FT_articulos).GetField("<Pres_venta_lineas>k__BackingField", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly));

            // This constraint name has no underscore after FK, unlike the other seven. It is kept
            // as written because the database lookup depends on the exact text.
            runtimeForeignKey.AddAnnotation("Relational:Name", "FKPres_venta_lineas_FT_articulos");

            // Returns the finished key, with both navigations and the name already attached.
            return runtimeForeignKey;
        }
    }
}
