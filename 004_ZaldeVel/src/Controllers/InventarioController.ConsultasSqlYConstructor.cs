/*
 * Holds the raw SQL templates the inventory controller runs against the stock-movement view
 * V_Movimientos_estoc, plus the constructor that wires the EF Core context, the mapper and a
 * database connection for Dapper. Each stock template groups movements by article, centre,
 * warehouse and lot or lot label, computes initial, entry, exit and final quantities and amounts,
 * and then joins descriptive tables. The templates keep numbered placeholders that a later
 * formatting step must fill with filter fragments and trailing clauses before the SQL can run. The
 * PMP templates return average cost per article or lot at two cutoffs.
 */
using ZaldeVel.DataContext;
using ZaldeVel.Models;
using ZaldeVel.Models.Dtos;
using SolrelorNetCoreDataDTOs;
using SolrelorNetCoreFunciones;
using ZaldeVel.Securities;
using ZaldeVel.Servicios;
using AutoMapper;
using Dapper;
using QRCoder;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using NLog;
using System.Data.Common;
using DevExpress.Drawing.Internal;
using Microsoft.AspNetCore.OData.Formatter;
using DevExpress.XtraPrinting.Native;

namespace ZaldeVel.Controllers
{
    public partial class InventarioController : ControllerBase
    {
        /// <summary>
        /// Stock per article, centre, warehouse and lot label. The doubled braces survive
        /// interpolation as literal {0}–{3}: {3} filters the final-stock subquery F, {0} the
        /// initial-stock subquery A, {1} both the entry (E_S_N='E') and exit (E_S_N='S')
        /// subqueries, and {2} is appended after the last join. Lote, Añada and Grado are
        /// constants, so those columns exist but carry no lot data. The outer GROUP BY is needed
        /// because B joins only on A and C only on B. For example, a key present in F and B but not
        /// in A gives an F row with a null A, and B cannot match it, so B becomes a second row.
        /// Summing merges the two rows into one. Entry and final amounts negate SUM(Importe_base),
        /// while exits negate the quantity instead.
        /// </summary>
        string SQL_INVENTARIO_LOTES_ETIQUETA = 
            $@"
			SELECT  T.*, ALM.Descripcion AS AlmacenDescripcion, '' as Lote, 0 as Añada, CAST(0 as decimal) as Grado,CEN.Descripcion as CentroDescripcion,
            V_ArticulosNombre.Codigo_grupo_habitual,V_articulosNombre.Desc_grupo_habitual,V_ArticulosNombre.Desc_unidad_breve,
            V_ArticulosNombre.GruposArticulo ,V_ArticulosNombre.NombresGruposArticulos,V_ArticulosNombre.Descripcion AS NombreArticulo,V_ArticulosNombre.Articulo_deposito,V_articulosNombre.Desc_tipo_articulo
            FROM(
            SELECT Centro,Articulo,Almacen,Lote_etiqueta,No_inventariable,
			sum(Cantidad_inicial) as Cantidad_inicial,
			SUM(Cantidad_entradas) as Cantidad_entradas, 
			SUM(Importe_entradas) as Importe_entradas, 
			SUM(Cantidad_salidas) as Cantidad_salidas, 
			SUM(Importe_salidas) as Importe_salidas,
			SUM(Cantidad_final) as Cantidad_final,
			SUM(Importe_final) as Importe_final
			FROM(
			SELECT 
			ISNULL(F.Centro,ISNULL(A.Centro, ISNULL(B.Centro, C.Centro))) as Centro,
			ISNULL(F.No_inventariable,ISNULL(A.No_inventariable, ISNULL(B.No_inventariable, C.No_inventariable))) as No_inventariable, 
			ISNULL(F.Articulo,ISNULL(A.Articulo, ISNULL(B.ARTICULO, C.Articulo))) as Articulo, 
			ISNULL(F.Almacen,ISNULL(A.Almacen, ISNULL(B.Almacen, C.Almacen))) as Almacen, 
			ISNULL(F.Lote_etiqueta,ISNULL(A.Lote_etiqueta, ISNULL(B.Lote_etiqueta, C.Lote_etiqueta))) as Lote_etiqueta, 
			ISNULL(A.Cantidad_inicial,0) as Cantidad_inicial,
			ISNULL(B.Cantidad_entradas,0) as Cantidad_entradas, 
			ISNULL(B.Importe_entradas,0) as Importe_entradas, 
			ISNULL(C.Cantidad_salidas,0) as Cantidad_salidas, 
			ISNULL(C.Importe_salidas,0) as Importe_salidas,
			ISNULL(F.Cantidad_final,0) as Cantidad_final,
			ISNULL(F.Importe_final,0) as Importe_final
			    FROM 
			    (
			        SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote_etiqueta, '') AS Lote_etiqueta, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_final, -SUM(ISNULL(Importe_base, 0)) AS Importe_final, MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			        FROM            dbo.V_Movimientos_estoc WITH (NOLOCK) WHERE 1=1  {{3}} 
			        GROUP BY Articulo, Almacen, Lote_etiqueta,fk_centro, No_inventariable) F			
			        FULL JOIN
                    (
			        SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote_etiqueta, '') AS Lote_etiqueta, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_inicial, MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			        FROM            dbo.V_Movimientos_estoc WITH (NOLOCK) WHERE 1=1 {{0}}
			        GROUP BY Articulo, Almacen, Lote_etiqueta, fk_centro, No_inventariable) A
                    ON F.Articulo=A.Articulo AND F.Centro=A.Centro AND F.Almacen=A.Almacen AND F.Lote_etiqueta=A.Lote_etiqueta
			        FULL JOIN
			        (
			        SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote_etiqueta, '') AS Lote_etiqueta, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_entradas, -SUM(ISNULL(Importe_base, 0)) AS Importe_entradas, MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			        FROM            dbo.V_Movimientos_estoc WITH (NOLOCK)
			        where E_S_N='E' {{1}}
			        GROUP BY Articulo, Almacen, Lote_etiqueta, fk_centro, No_inventariable, No_inventariable) B
			        ON A.Articulo=B.Articulo AND A.Centro=B.Centro AND A.Almacen=B.Almacen AND A.Lote_etiqueta=B.Lote_etiqueta
			        FULL JOIN
			        (
			        SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote_etiqueta, '') AS Lote_etiqueta, ISNULL(fk_centro, 0) AS Centro,- SUM(ISNULL(Cantidad, 0)) AS Cantidad_salidas, SUM(ISNULL(Importe_base, 0)) AS Importe_salidas,MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			        FROM            dbo.V_Movimientos_estoc WITH (NOLOCK)
			        where E_S_N='S' {{1}}
			        GROUP BY Articulo, Almacen, Lote_etiqueta, fk_centro, No_inventariable) C
			        ON B.Articulo =C.Articulo AND B.Centro=C.Centro AND B.Almacen=C.Almacen AND B.Lote_etiqueta=C.Lote_etiqueta
                ) SUBAUX
			     GROUP BY Articulo,Almacen,Lote_etiqueta,Centro,No_inventariable) T
			LEFT OUTER join Almacenes ALM on ALM.Codigo = T.Almacen
			LEFT OUTER join Centros CEN on CEN.Codigo = T.Centro
            LEFT OUTER join V_ArticulosNombre ON V_ArticulosNombre.Codigo = T.Articulo
			{{2}}";

        /// <summary>
        /// Same aggregation as the lot-label template, but keyed by Lote, with an extra adjustments
        /// subquery AJ (SerieTipoDoc='AI', filtered by placeholder {4}) joined on F. The Lotes join
        /// by article and lot supplies label, vintage, grade, blocked flag, dates, person and
        /// technical sheet, with defaults when no lot row exists. Litres and kilos multiply
        /// Cantidad_final by the article's Capacidad or Peso_neto and cast to decimal(15,3). For
        /// example, 12 units × 0.75 gives 9.000. They come out null when V_ArticulosNombre has no
        /// matching article.
        /// </summary>
        string SQL_INVENTARIO_LOTES =
            $@"
			SELECT  T.*, ALM.Descripcion AS AlmacenDescripcion, ISNULL(L.Lote_etiqueta,'') as Lote_etiqueta,ISNULL(L.Añada,0) as Añada, ISNULL(L.Grado,0) as Grado, ISNULL(L.Bloqueado,0) AS Bloqueado, CEN.Descripcion as CentroDescripcion,V_ArticulosNombre.Codigo_grupo_habitual,V_articulosNombre.Desc_grupo_habitual,
            V_ArticulosNombre.GruposArticulo ,V_ArticulosNombre.NombresGruposArticulos,V_ArticulosNombre.Descripcion AS NombreArticulo,V_ArticulosNombre.Articulo_deposito,V_articulosNombre.Desc_tipo_articulo
            ,L.Fecha_lote,L.Fk_ficha_tecnica,FT.Descripcion as Desc_ficha_tecnica,L.Fk_persona,PN.NombreCompleto as Desc_persona,L.Observaciones as Obs_lote,L.Fecha_caducidad,L.Fecha_consumo_preferente,V_ArticulosNombre.Fito_registro
            ,CAST(T.Cantidad_final*V_ArticulosNombre.Capacidad as decimal(15,3)) AS Cantidad_final_litros,CAST(T.Cantidad_final*V_ArticulosNombre.Peso_neto as decimal(15,3)) AS Cantidad_final_kilos
            FROM(
            SELECT Centro,Articulo,Almacen,Lote,No_inventariable,
			sum(Cantidad_inicial) as Cantidad_inicial,
			SUM(Cantidad_entradas) as Cantidad_entradas, 
			SUM(Importe_entradas) as Importe_entradas, 
			SUM(Cantidad_salidas) as Cantidad_salidas, 
			SUM(Importe_salidas) as Importe_salidas,
			SUM(Cantidad_final) as Cantidad_final,
			SUM(Importe_final) as Importe_final,
	        SUM(Cantidad_ajustes) as Cantidad_ajustes,
	        SUM(Importe_ajustes) as Importe_ajustes
			FROM(
			SELECT 
			ISNULL(F.Centro,ISNULL(A.Centro, ISNULL(B.Centro, C.Centro))) as Centro,
			ISNULL(F.No_inventariable,ISNULL(A.No_inventariable, ISNULL(B.No_inventariable, C.No_inventariable))) as No_inventariable, 
			ISNULL(F.Articulo,ISNULL(A.Articulo, ISNULL(B.ARTICULO, C.Articulo))) as Articulo, 
			ISNULL(F.Almacen,ISNULL(A.Almacen, ISNULL(B.Almacen, C.Almacen))) as Almacen, 
			ISNULL(F.Lote,ISNULL(A.Lote, ISNULL(B.Lote, C.Lote))) as Lote, 
			ISNULL(A.Cantidad_inicial,0) as Cantidad_inicial,
			ISNULL(B.Cantidad_entradas,0) as Cantidad_entradas, 
			ISNULL(B.Importe_entradas,0) as Importe_entradas, 
			ISNULL(C.Cantidad_salidas,0) as Cantidad_salidas, 
			ISNULL(C.Importe_salidas,0) as Importe_salidas,
			ISNULL(F.Cantidad_final,0) as Cantidad_final,
			ISNULL(F.Importe_final,0) as Importe_final,
	        ISNULL(AJ.Cantidad_ajustes,0) AS Cantidad_ajustes,
	        ISNULL(AJ.Importe_ajustes,0) AS Importe_ajustes
			FROM 
			(
			    SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_final,-SUM(ISNULL(Importe_base, 0)) AS Importe_final, MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			    FROM            dbo.V_Movimientos_estoc WITH (NOLOCK) WHERE 1=1  {{3}}
			    GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable) F			
			    FULL JOIN
                (
			    SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_inicial, MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			    FROM            dbo.V_Movimientos_estoc WITH (NOLOCK) WHERE 1=1 {{0}}
			    GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable) A
                ON F.Articulo=A.Articulo AND F.Centro=A.Centro AND F.Almacen=A.Almacen AND F.Lote=A.Lote
			    FULL JOIN
			    (
			    SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_entradas, -SUM(ISNULL(Importe_base, 0)) AS Importe_entradas, MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			    FROM            dbo.V_Movimientos_estoc WITH (NOLOCK)
			    where E_S_N='E' {{1}}
			    GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable, No_inventariable) B
			    ON A.Articulo=B.Articulo AND A.Centro=B.Centro AND A.Almacen=B.Almacen AND A.Lote=B.Lote
			    FULL JOIN
			    (
			    SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro,- SUM(ISNULL(Cantidad, 0)) AS Cantidad_salidas, SUM(ISNULL(Importe_base, 0)) AS Importe_salidas,MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			    FROM            dbo.V_Movimientos_estoc WITH (NOLOCK)
			    where E_S_N='S' {{1}}
			    GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable) C
			    ON B.Articulo =C.Articulo AND B.Centro=C.Centro AND B.Almacen=C.Almacen AND B.Lote=C.Lote
                FULL JOIN
	            (
	            SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro,SUM(ISNULL(Cantidad, 0)) AS Cantidad_ajustes, SUM(ISNULL(Importe_base, 0)) AS Importe_ajustes,MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
	            FROM            dbo.V_Movimientos_estoc WITH (NOLOCK)
	            WHERE SerieTipoDoc='AI' {{4}}
	            GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable) AJ
	            ON F.Articulo =AJ.Articulo AND F.Centro=AJ.Centro AND F.Almacen=AJ.Almacen AND F.Lote=AJ.Lote
                ) SUBAUX
			    GROUP BY Articulo,Almacen,Lote,Centro,No_inventariable
            ) T
			LEFT OUTER join Almacenes ALM on ALM.Codigo = T.Almacen
			LEFT OUTER join Centros CEN on CEN.Codigo = T.Centro
            LEFT OUTER join V_ArticulosNombre ON V_ArticulosNombre.Codigo = T.Articulo
			LEFT OUTER join Lotes L on L.FK_articulo = T.Articulo AND L.Lote = T.Lote
            LEFT OUTER JOIN V_PersonasSoloNombre PN ON L.Fk_persona=PN.Codigo
            LEFT OUTER JOIN FT_articulos FT ON L.Fk_ficha_tecnica=FT.Codigo_FT
			{{2}}";

        /// <summary>
        /// Stock per article, centre, warehouse and lot. It excludes CPRE documents and splits
        /// movements into series inside SeriesTipoDocComprasVentasOpCosechas (B entries, C exits)
        /// and series outside it (D, E "otros"). That member is inserted when the field
        /// initializes, so C# requires it to be static or constant. Each later subquery joins on
        /// the first non-null key of the earlier ones, so it attaches to an existing row whenever
        /// any earlier side has the key. Cantidad_final is computed per row; for example, 10
        /// initial + 4 entries + 1 other entry − 3 exits − 2 other exits = 10. Subquery A has no
        /// E_S_N filter, so every movement type passing {0} counts toward the initial quantity.
        /// Placeholders {3} and {4} sit inside quotes as arguments to
        /// fn_UltimosPreciosEntradaCompraAFecha. Those joins match on article only, so every
        /// warehouse and lot of an article gets the same price.
        /// </summary>
        string SQL_INVENTARIO =
            $@"
			SELECT  T.*, ALM.Descripcion AS AlmacenDescripcion, ISNULL(L.Lote_etiqueta,'') as Lote_etiqueta,ISNULL(L.Añada,0) as Añada,CEN.Descripcion as CentroDescripcion
            ,ISNULL(ULT_PRECIO.Precio_ultima_compra,0) AS PrecioUltimaCompra
            ,ULT_PRECIO.UltPrecioAlbaranOFactura
            ,ULT_PRECIO.Ult_Precio_general AS PrecioUltimaCompraGeneral,
            ISNULL(ULT_PRECIO_INICIAL.Precio_ultima_compra,0) AS PrecioUltimaCompra_Inicial,ULT_PRECIO_INICIAL.UltPrecioAlbaranOFactura as UltPrecioAlbaranOFactura_Inicial
            ,ULT_PRECIO_INICIAL.Ult_Precio_general AS PrecioUltimaCompraGeneral_Inicial, V_ArticulosNombre.Desc_unidad_breve,
            V_ArticulosNombre.Codigo_grupo_habitual,V_articulosNombre.Desc_grupo_habitual,V_ArticulosNombre.Desc_do,V_ArticulosNombre.Descripcion_abreviada,
            V_ArticulosNombre.GruposArticulo,V_ArticulosNombre.NombresGruposArticulos,V_ArticulosNombre.Descripcion AS NombreArticulo,V_ArticulosNombre.Peso_neto,V_ArticulosNombre.Capacidad,V_ArticulosNombre.Articulo_deposito,V_articulosNombre.Desc_tipo_articulo,V_ArticulosNombre.No_incluir_pesos_listados
            ,V_ArticulosNombre.Fito_registro
            FROM(
			SELECT 
			ISNULL(A.Centro, ISNULL(B.Centro, ISNULL(C.Centro,ISNULL(D.Centro,E.Centro)))) as Centro,
			ISNULL(A.No_inventariable, ISNULL(B.No_inventariable, ISNULL(C.No_inventariable,ISNULL(D.No_inventariable,E.No_inventariable)))) as No_inventariable, 
			ISNULL(A.Articulo, ISNULL(B.ARTICULO, ISNULL(C.Articulo,ISNULL(D.Articulo,E.Articulo)))) as Articulo, 
			ISNULL(A.Almacen, ISNULL(B.Almacen, ISNULL(C.Almacen,ISNULL(D.Almacen,E.Almacen)))) as Almacen, 
			ISNULL(A.Lote, ISNULL(B.Lote, ISNULL(C.Lote,ISNULL(D.Lote,E.Lote))))  as Lote, 
			ISNULL(A.Cantidad_inicial,0) as Cantidad_inicial,
			ISNULL(B.Cantidad_entradas,0) as Cantidad_entradas, 
			ISNULL(B.Importe_entradas,0) as Importe_entradas, 
			ISNULL(C.Cantidad_salidas,0) as Cantidad_salidas, 
			ISNULL(C.Importe_salidas,0) as Importe_salidas,
			ISNULL(D.Cantidad_entradas_otros,0) as Cantidad_entradas_otros, 
			ISNULL(D.Importe_entradas_otros,0) as Importe_entradas_otros, 
			ISNULL(E.Cantidad_salidas_otros,0) as Cantidad_salidas_otros, 
			ISNULL(E.Importe_salidas_otros,0) as Importe_salidas_otros,
			ISNULL(A.Cantidad_inicial,0)+ISNULL(B.Cantidad_entradas,0)+ISNULL(D.Cantidad_entradas_otros,0)-ISNULL(C.Cantidad_salidas,0)-ISNULL(E.Cantidad_salidas_otros,0) as Cantidad_final
			FROM 
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_inicial, MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			FROM            dbo.V_Movimientos_estoc WHERE 1=1 {{0}}
			GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable
			) A
			FULL JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_entradas, -SUM(ISNULL(Importe_base, 0)) AS Importe_entradas, MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			FROM            dbo.V_Movimientos_estoc
			where E_S_N='E' AND SerieTipoDoc<>'CPRE' AND SerieTipoDoc IN {SeriesTipoDocComprasVentasOpCosechas} {{1}}
			GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable, No_inventariable
			) B
			ON A.Articulo=B.Articulo AND A.Centro=B.Centro AND A.Almacen=B.Almacen AND A.Lote=B.Lote
			FULL JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro,- SUM(ISNULL(Cantidad, 0)) AS Cantidad_salidas, SUM(ISNULL(Importe_base, 0)) AS Importe_salidas,MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			FROM            dbo.V_Movimientos_estoc
			where E_S_N='S' AND SerieTipoDoc<>'CPRE'  AND SerieTipoDoc  IN {SeriesTipoDocComprasVentasOpCosechas} {{1}}
			GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable
			) C
			ON ISNULL(A.Articulo,B.Articulo)=C.Articulo AND ISNULL(A.Centro,B.Centro)=C.Centro AND ISNULL(A.Almacen,B.Almacen)=C.Almacen AND ISNULL(A.Lote,B.Lote)=C.Lote
			FULL JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_entradas_otros, -SUM(ISNULL(Importe_base, 0)) AS Importe_entradas_otros, MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			FROM            dbo.V_Movimientos_estoc
			where E_S_N='E'  AND SerieTipoDoc<>'CPRE' AND SerieTipoDoc NOT IN {SeriesTipoDocComprasVentasOpCosechas} {{1}}
			GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable, No_inventariable
			) D
			ON ISNULL(A.Articulo,ISNULL(B.Articulo,C.Articulo))=D.Articulo AND ISNULL(A.Centro,ISNULL(B.Centro,C.Centro))=D.Centro AND ISNULL(A.Almacen,ISNULL(B.Almacen,C.Almacen))=D.Almacen AND ISNULL(A.Lote,ISNULL(B.Lote,C.Lote))=D.Lote
			FULL JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(Almacen, '') AS Almacen, ISNULL(Lote, '') AS Lote, ISNULL(fk_centro, 0) AS Centro,- SUM(ISNULL(Cantidad, 0)) AS Cantidad_salidas_otros, SUM(ISNULL(Importe_base, 0)) AS Importe_salidas_otros,MIN(Fecha_hora) AS Fecha_hora, ISNULL(No_inventariable, 0) AS No_inventariable
			FROM            dbo.V_Movimientos_estoc
			where E_S_N='S'  AND SerieTipoDoc<>'CPRE'  AND SerieTipoDoc NOT IN {SeriesTipoDocComprasVentasOpCosechas} {{1}}
			GROUP BY Articulo, Almacen, Lote,fk_centro, No_inventariable
			) E
			ON ISNULL(A.Articulo,ISNULL(B.Articulo,ISNULL(C.Articulo,D.Articulo)))=E.Articulo AND ISNULL(A.Centro,ISNULL(B.Centro,ISNULL(C.Centro,D.Centro)))=E.Centro AND ISNULL(A.Almacen,ISNULL(B.Almacen,ISNULL(C.Almacen,D.Almacen)))=E.Almacen AND ISNULL(A.Lote,ISNULL(B.Lote,ISNULL(C.Lote,D.Lote)))=E.Lote
			) T
			LEFT OUTER join Almacenes ALM on ALM.Codigo = T.Almacen
			LEFT OUTER join Centros CEN on CEN.Codigo = T.Centro
            LEFT OUTER join V_ArticulosNombre ON V_ArticulosNombre.Codigo = T.Articulo
			LEFT OUTER join Lotes L on L.FK_articulo = T.Articulo AND L.Lote = T.Lote
			LEFT OUTER JOIN(
			select * from fn_UltimosPreciosEntradaCompraAFecha('{{3}}') ) ULT_PRECIO
				ON T.Articulo=ULT_PRECIO.Articulo
            LEFT OUTER JOIN(
			select * from fn_UltimosPreciosEntradaCompraAFecha('{{4}}') ) ULT_PRECIO_INICIAL
				ON T.Articulo=ULT_PRECIO_INICIAL.Articulo
			{{2}}";


        /// <summary>
        /// Plain verbatim string, so {0} and {1} are single-brace placeholders with no
        /// interpolation. Each half takes, per article, the largest FechaMaxId among entry rows
        /// that pass its filter ({0} for INI, {1} for FIN). It then reads pmp from the movement row
        /// carrying that FechaMaxId. The FULL JOIN keeps articles found on only one side, and the
        /// missing side's PMP reports as 0. If two rows share the maximum FechaMaxId for an
        /// article, both are returned.
        /// </summary>
        string SQL_GET_PMP =
             @"SELECT 
		ISNULL(INI.Articulo, FIN.Articulo) as Articulo, 
		ISNULL(INI.pmp, 0) as PmpInicial,
		ISNULL (FIN.pmp, 0) as PmpFinal
		FROM
		(select A.Articulo, T.Fecha_max, A.pmp from
			V_movimientos_estoc A WITH (NOLOCK) 
			inner join
			(select Articulo,  Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc	 WITH (NOLOCK)	
			where 1=1  AND E_S_N='E' {0}
			group by articulo) T
			on A.Articulo = T.Articulo  and A.FechaMaxId = T.Fecha_max	) INI
		FULL JOIN
		(select A.Articulo,  T.Fecha_max, A.pmp from
			V_movimientos_estoc A WITH (NOLOCK) 
			inner join
			(select Articulo,  Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc		 WITH (NOLOCK) 
			where 1=1  AND E_S_N='E' {1}
			group by articulo) T
			on A.Articulo = T.Articulo  and A.FechaMaxId = T.Fecha_max) FIN
		on INI.Articulo = FIN.Articulo ";

        /// <summary>
        /// Same two-cutoff lookup as SQL_GET_PMP, but keyed by article and Lote_etiqueta, reading
        /// Pmp_lote. The label is returned under the alias Lote, so this result has the same column
        /// names as SQL_GET_PMP_LOTE. The INI/FIN join requires both article and label to match, so
        /// a label present on only one side keeps 0 for the other cutoff.
        /// </summary>
        string SQL_GET_PMP_LOTE_ETIQUETA =
             @"SELECT 
		ISNULL(INI.Articulo, FIN.Articulo) as Articulo, 
		ISNULL(INI.Lote_etiqueta, FIN.Lote_etiqueta) as Lote, 
		ISNULL(INI.pmp_lote, 0) as PmpLoteInicial,
		ISNULL (FIN.pmp_lote, 0) as PmpLoteFinal
		FROM
		(select A.Articulo, A.Lote_etiqueta, T.Fecha_max, A.Pmp_lote from 
			V_movimientos_estoc A WITH (NOLOCK)
			inner join
			(select Articulo, Lote_etiqueta,  Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc	 WITH (NOLOCK)	
			where 1=1 AND E_S_N='E' {0}
			group by articulo, Lote_etiqueta) T
			on A.Articulo = T.Articulo  AND A.Lote_etiqueta=T.Lote_etiqueta and A.FechaMaxId = T.Fecha_max	) INI
		FULL JOIN
		(select A.Articulo, A.Lote_etiqueta, T.Fecha_max, A.pmp_lote from
			V_movimientos_estoc  A WITH (NOLOCK)
			inner join
			(select Articulo, Lote_etiqueta,  Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc	 WITH (NOLOCK)	
			where 1=1  AND E_S_N='E' {1}
			group by articulo, Lote_etiqueta) T
			on A.Articulo = T.Articulo  AND A.Lote_etiqueta=T.Lote_etiqueta and A.FechaMaxId = T.Fecha_max) FIN
		on INI.Articulo = FIN.Articulo  AND INI.Lote_etiqueta=FIN.Lote_etiqueta";

        /// <summary>
        /// Two-cutoff average cost per article and lot. {0} restricts the initial half and {1} the
        /// final half, both limited to entry movements. It reads Pmp_lote from the row holding the
        /// highest FechaMaxId per article and lot. A lot found only after the initial cutoff gets
        /// PmpLoteInicial 0.
        /// </summary>
        string SQL_GET_PMP_LOTE =
             @"SELECT 
		ISNULL(INI.Articulo, FIN.Articulo) as Articulo, 
		ISNULL(INI.Lote, FIN.Lote) as Lote, 
		ISNULL(INI.pmp_lote, 0) as PmpLoteInicial,
		ISNULL (FIN.pmp_lote, 0) as PmpLoteFinal
		FROM
		(select A.Articulo,A.lote, T.Fecha_max, A.Pmp_lote from
			V_movimientos_estoc A WITH (NOLOCK)
			inner join
			(select Articulo,Lote,  Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc	WITH (NOLOCK)	
			where 1=1  AND E_S_N='E' {0}
			group by articulo, Lote) T
			on A.Articulo = T.Articulo  AND A.Lote=T.Lote and A.FechaMaxId = T.Fecha_max	) INI
		FULL JOIN
		(select A.Articulo,A.Lote, T.Fecha_max, A.pmp_lote from 
			V_movimientos_estoc A WITH (NOLOCK)
			inner join
			(select Articulo, Lote,  Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc		WITH (NOLOCK)
			where 1=1  AND E_S_N='E' {1}
			group by articulo, Lote) T
			on A.Articulo = T.Articulo  AND A.Lote=T.Lote and A.FechaMaxId = T.Fecha_max) FIN
		on INI.Articulo = FIN.Articulo  AND INI.Lote=FIN.Lote";

        /// <summary>
        /// Stock per article and centre only, without warehouse or lot. It starts from AC, the
        /// cross product of Articulos and Centros, so every pair appears even with no movements.
        /// For example, 3 articles × 2 centres gives 6 base rows, each with zero quantities. The
        /// movement subqueries join Almacenes as ALM, so the filter fragments {0} and {1} can refer
        /// to warehouse columns. Entries and exits are split into
        /// SeriesTipoDocComprasVentasOpCosechas and the rest, excluding CPRE, with the same formula
        /// for CantidadFinal as SQL_INVENTARIO. B to E are FULL JOINed to AC, so a movement group
        /// whose pair is absent from AC still yields a row. In that row, CodigoArticulo and
        /// Fk_centro are null because they come only from AC.
        /// </summary>
        string SQL_INVENTARIO_ARTICULO =
            $@"
			SELECT  T.*
			,CEN.Descripcion as CentroDescripcion            
            ,ART.Codigo_grupo_habitual,ART.Desc_grupo_habitual,ART.Desc_do
            ,ART.GruposArticulo,ART.NombresGruposArticulos
			,ART.Desc_tipo_articulo
			,ART.Fk_cc_existencias,ACC.Descripcion as Desc_cc_existencias
			,ART.Descripcion_abreviada
			,ART.Descripcion AS NombreArticulo
			,ART.Peso_neto,ART.Capacidad
			,ART.Articulo_deposito
			,ART.No_incluir_pesos_listados
            ,ART.Desc_unidad_breve
            ,ART.Fito_registro
            FROM(
			SELECT AC.Articulo as CodigoArticulo,AC.Centro as Fk_centro,
			ISNULL(A.Cantidad_inicial,0) as CantidadInicial,
			ISNULL(B.Cantidad_entradas,0) as CantidadEntradas, 
			ISNULL(B.Importe_entradas,0) as ImporteEntradas, 
			ISNULL(C.Cantidad_salidas,0) as CantidadSalidas, 
			ISNULL(C.Importe_salidas,0) as ImporteSalidas,
			ISNULL(D.Cantidad_entradas_otros,0) as CantidadEntradasOtros, 
			ISNULL(D.Importe_entradas_otros,0) as ImporteEntradasOtros, 
			ISNULL(E.Cantidad_salidas_otros,0) as CantidadSalidasOtros, 
			ISNULL(E.Importe_salidas_otros,0) as ImporteSalidasOtros,
			ISNULL(A.Cantidad_inicial,0)+ISNULL(B.Cantidad_entradas,0)+ISNULL(D.Cantidad_entradas_otros,0)-ISNULL(C.Cantidad_salidas,0)-ISNULL(E.Cantidad_salidas_otros,0) as CantidadFinal
			FROM 
			(SELECT A.codigo as Articulo,C.Codigo as Centro FROM Articulos A CROSS JOIN Centros C ) AC
			LEFT OUTER JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo,ISNULL(M.fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_inicial, MIN(Fecha_hora) AS Fecha_hora
			FROM            dbo.V_Movimientos_estoc M WITH (NOLOCK) 
            LEFT OUTER join Almacenes ALM on ALM.Codigo = M.Almacen
			WHERE 1=1  {{0}}
			GROUP BY M.Articulo,M.fk_centro
			) A
            ON AC.Articulo=A.Articulo AND AC.Centro=A.Centro 
			FULL JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(M.fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_entradas, -SUM(ISNULL(Importe_base, 0)) AS Importe_entradas, MIN(Fecha_hora) AS Fecha_hora
			FROM            dbo.V_Movimientos_estoc M WITH (NOLOCK)
            LEFT OUTER join Almacenes ALM on ALM.Codigo = M.Almacen
			where M.E_S_N='E' AND M.SerieTipoDoc<>'CPRE' AND M.SerieTipoDoc IN {SeriesTipoDocComprasVentasOpCosechas} {{1}}
			GROUP BY M.Articulo,M.fk_centro
			) B
			ON AC.Articulo=B.Articulo AND AC.Centro=B.Centro 
			FULL JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(M.fk_centro, 0) AS Centro,- SUM(ISNULL(Cantidad, 0)) AS Cantidad_salidas, SUM(ISNULL(Importe_base, 0)) AS Importe_salidas,MIN(Fecha_hora) AS Fecha_hora
			FROM            dbo.V_Movimientos_estoc M WITH (NOLOCK)
            LEFT OUTER join Almacenes ALM on ALM.Codigo = M.Almacen
			where M.E_S_N='S' AND M.SerieTipoDoc<>'CPRE'  AND M.SerieTipoDoc  IN {SeriesTipoDocComprasVentasOpCosechas} {{1}}
			GROUP BY M.Articulo, M.fk_centro
			) C
			ON AC.Articulo =C.Articulo AND AC.Centro=C.Centro
			FULL JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(M.fk_centro, 0) AS Centro, SUM(ISNULL(Cantidad, 0)) AS Cantidad_entradas_otros, -SUM(ISNULL(Importe_base, 0)) AS Importe_entradas_otros, MIN(Fecha_hora) AS Fecha_hora
			FROM            dbo.V_Movimientos_estoc M WITH (NOLOCK)
            LEFT OUTER join Almacenes ALM on ALM.Codigo = M.Almacen
			where M.E_S_N='E'  AND M.SerieTipoDoc<>'CPRE' AND M.SerieTipoDoc NOT IN {SeriesTipoDocComprasVentasOpCosechas} {{1}}
			GROUP BY M.Articulo,M.fk_centro
			) D
			ON AC.Articulo=D.Articulo AND AC.Centro=D.Centro
			FULL JOIN
			(
			SELECT        ISNULL(Articulo, 0) AS Articulo, ISNULL(M.fk_centro, 0) AS Centro,- SUM(ISNULL(Cantidad, 0)) AS Cantidad_salidas_otros, SUM(ISNULL(Importe_base, 0)) AS Importe_salidas_otros,MIN(Fecha_hora) AS Fecha_hora
			FROM            dbo.V_Movimientos_estoc M WITH (NOLOCK)
            LEFT OUTER join Almacenes ALM on ALM.Codigo = M.Almacen
			where M.E_S_N='S'  AND M.SerieTipoDoc<>'CPRE'  AND M.SerieTipoDoc NOT IN {SeriesTipoDocComprasVentasOpCosechas} {{1}}
			GROUP BY M.Articulo,M.fk_centro
			) E
			ON AC.Articulo =E.Articulo AND AC.Centro=E.Centro
			) T
			
			LEFT OUTER join Centros CEN on CEN.Codigo = T.Fk_centro
            LEFT OUTER join V_ArticulosNombre ART ON ART.Codigo = T.CodigoArticulo            
            LEFT OUTER JOIN Asientos_cuentas_contables ACC ON ART.Fk_cc_existencias=ACC.Codigo
			 {{2}}";

		/// <summary>
		/// Receives the EF Core context and the AutoMapper instance from dependency injection. It
		/// keeps a handle on the context's own connection so that Dapper queries built from the
		/// templates above use the same database as the context.
		/// </summary>
		public InventarioController(SolrelorDbContext context, IMapper mapper)
		{
			_context = context;
			this.mapper = mapper;
			// GetDbConnection returns the connection the context already uses, not a new one.
			// Dapper calls on dapperConn therefore reach the same database, and this line does not
			// open the connection.
			dapperConn = _context.Database.GetDbConnection();
		}
	}
}
