/*
 * Ranks ABC sales rows in memory by two grouping levels, and builds SQL SELECT text that totals
 * quantity, kilos, litres, amount and packages per article and customer. OrdenaListaDataSet sums
 * each first-level group, orders the groups, then orders the second-level groups inside each one,
 * and writes both 1-based ranks back onto the rows. The two Generate methods choose the source
 * tables from the object type and the amount column from the amount type. They take the weight and
 * volume columns from a SqlCamposQuilosLitros helper, append the filter text from
 * GetSqlFilterABCVentasByCondiciones_NUEVO, and close with a GROUP BY. The plain version joins a
 * header table to a lines table, while the _NUEVO version reads one line view that already carries
 * the customer code.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Entity;
using BelteFen;
using Globales;

namespace CalreNix
{
public partial class Facturas_ventaRepository : Repository<Facturas_venta>
{
    /// <summary>
    /// Rows are changed in place. Example with Quilos: rows with g1 A have units 5 and 3, and the
    /// row with g1 B has 10, so A sums to 8 and B to 10. A gets Orden_g1 1 and B gets 2. Within A,
    /// the g2 groups are ranked the same way from 1. An empty list changes nothing, but an unknown
    /// ordenAbc still throws.
    /// </summary>
    private void OrdenaListaDataSet(
    ref List<ClaseDataSetAbcVentas> Lista
    , TipoOrdenAbc ordenAbc
)
    {
        List<CodigosOrdenAgrupadoDTO> lstTemp = new List<CodigosOrdenAgrupadoDTO>();
        // Shared across the outer loop and incremented before use, so the first group gets rank 1.
        int ordenG1 = 0;
        switch (ordenAbc)
        {
            case TipoOrdenAbc.Quilos:
                // GroupBy keeps groups in first-seen order and OrderBy is stable, so groups with
                // equal sums keep the order in which they first appear in Lista.
                lstTemp = Lista
                    .GroupBy(x => x.Codigo_g1)
                    .Select(y => new CodigosOrdenAgrupadoDTO()
                    {
                        Codigo_g1 = y.Key,
                        Valor_g1 = y.Sum(x => x.Unidades_c1)
                    })
                    .OrderBy(x => x.Valor_g1)
                    .ToList();
                break;
            case TipoOrdenAbc.QuilosDesc:
                lstTemp = Lista
                    .GroupBy(x => x.Codigo_g1)
                    .Select(y => new CodigosOrdenAgrupadoDTO()
                    {
                        Codigo_g1 = y.Key,
                        Valor_g1 = y.Sum(x => x.Unidades_c1)
                    })
                    .OrderByDescending(x => x.Valor_g1)
                    .ToList();
                break;
            case TipoOrdenAbc.Importe:
                lstTemp = Lista
                    .GroupBy(x => x.Codigo_g1)
                    .Select(y => new CodigosOrdenAgrupadoDTO()
                    {
                        Codigo_g1 = y.Key,
                        Valor_g1 = y.Sum(x => x.Importe_c1)
                    })
                    .OrderBy(x => x.Valor_g1)
                    .ToList();
                break;
            case TipoOrdenAbc.ImporteDesc:
                lstTemp = Lista
                    .GroupBy(x => x.Codigo_g1)
                    .Select(y => new CodigosOrdenAgrupadoDTO()
                    {
                        Codigo_g1 = y.Key,
                        Valor_g1 = y.Sum(x => x.Importe_c1)
                    })
                    .OrderByDescending(x => x.Valor_g1)
                    .ToList();
                break;
            // Orders only by the group code. Valor_g1 is never set here and stays at its default.
            case TipoOrdenAbc.NomGrupo:
                lstTemp = Lista
                    .GroupBy(x => x.Codigo_g1)
                    .Select(y => new CodigosOrdenAgrupadoDTO()
                    {
                        Codigo_g1 = y.Key
                    })
                    .OrderBy(x => x.Codigo_g1)
                    .ToList();
                break;
            default:
                // Throws before any row has been touched.
                throw new ArgumentOutOfRangeException(nameof(ordenAbc), ordenAbc, null);
        }

        foreach (var item in lstTemp)
        {
            ordenG1++;
            // Resets for each first-level group, so Orden_g2 numbering restarts at 1 under every
            // Codigo_g1.
            int ordenG2 = 0;
            List<CodigosOrdenAgrupadoDTO> lstTempG2 = new List<CodigosOrdenAgrupadoDTO>();
            switch (ordenAbc)
            {
                case TipoOrdenAbc.Quilos:
                    // Only rows of the current first-level group are regrouped, so the g2 sums
                    // never mix values from other g1 groups.
                    lstTempG2 = Lista
                        .Where(x => x.Codigo_g1 == item.Codigo_g1)
                        .GroupBy(x => x.Codigo_g2)
                        .Select(y => new CodigosOrdenAgrupadoDTO()
                        {
                            Codigo_g1 = item.Codigo_g1,
                            Codigo_g2 = y.Key,
                            Valor_g2 = y.Sum(x => x.Unidades_c1)
                        })
                        .OrderBy(x => x.Valor_g2)
                        .ToList();
                    break;
                case TipoOrdenAbc.QuilosDesc:
                    lstTempG2 = Lista
                        .Where(x => x.Codigo_g1 == item.Codigo_g1)
                        .GroupBy(x => x.Codigo_g2)
                        .Select(y => new CodigosOrdenAgrupadoDTO()
                        {
                            Codigo_g1 = item.Codigo_g1,
                            Codigo_g2 = y.Key,
                            Valor_g2 = y.Sum(x => x.Unidades_c1)
                        })
                        .OrderByDescending(x => x.Valor_g2)
                        .ToList();
                    break;
                case TipoOrdenAbc.Importe:
                    lstTempG2 = Lista
                        .Where(x => x.Codigo_g1 == item.Codigo_g1)
                        .GroupBy(x => x.Codigo_g2)
                        .Select(y => new CodigosOrdenAgrupadoDTO()
                        {
                            Codigo_g1 = item.Codigo_g1,
                            Codigo_g2 = y.Key,
                            Valor_g2 = y.Sum(x => x.Importe_c1)
                        })
                        .OrderBy(x => x.Valor_g2)
                        .ToList();
                    break;
                case TipoOrdenAbc.ImporteDesc:
                    lstTempG2 = Lista
                        .Where(x => x.Codigo_g1 == item.Codigo_g1)
                        .GroupBy(x => x.Codigo_g2)
                        .Select(y => new CodigosOrdenAgrupadoDTO()
                        {
                            Codigo_g1 = item.Codigo_g1,
                            Codigo_g2 = y.Key,
                            Valor_g2 = y.Sum(x => x.Importe_c1)
                        })
                        .OrderByDescending(x => x.Valor_g2)
                        .ToList();
                    break;
                // Same as the first-level NomGrupo case: sorted by code, with no value summed.
                case TipoOrdenAbc.NomGrupo:
                    lstTempG2 = Lista
                        .Where(x => x.Codigo_g1 == item.Codigo_g1)
                        .GroupBy(x => x.Codigo_g2)
                        .Select(y => new CodigosOrdenAgrupadoDTO()
                        {
                            Codigo_g1 = item.Codigo_g1,
                            Codigo_g2 = y.Key,
                        })
                        .OrderBy(x => x.Codigo_g2)
                        .ToList();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(ordenAbc), ordenAbc, null);
            }

            foreach (var itemG2 in lstTempG2)
            {
                ordenG2++;
                // Each row belongs to exactly one (g1, g2) pair, so every row receives both ranks
                // once. Orden_g1 is written again with the same value for each g2 group.
                foreach (ClaseDataSetAbcVentas itemG2abc in Lista.Where(x => x.Codigo_g1 == itemG2.Codigo_g1 && x.Codigo_g2 == itemG2.Codigo_g2))
                {
                    itemG2abc.Orden_g2 = ordenG2;
                    itemG2abc.Orden_g1 = ordenG1;
                }
            }

        }
    }

    /// <summary>
    /// Returns two SUM columns with a leading space and no leading comma, so the caller must put a
    /// comma before it. When the flag is false, an article whose No_incluir_pesos_listados is
    /// non-zero or NULL adds 0, because the CASE falls to ELSE. Otherwise quantity 3 with Peso_neto
    /// 2.5 adds 7.5 to Quilos.
    /// </summary>
    private string SqlCamposQuilosLitros(string nombreTablaArticulos, string nombreTablaCantidad, bool ObviarMarcaNoIncluirPesosEnListados = false)
    {
        if (ObviarMarcaNoIncluirPesosEnListados)
        {
            return $@" SUM(ISNULL({nombreTablaCantidad}.Cantidad,0)*ISNULL({nombreTablaArticulos}.Peso_neto,0)) as Quilos
                   ,SUM(ISNULL({nombreTablaCantidad}.Cantidad,0)*ISNULL({nombreTablaArticulos}.Capacidad,0)) as Litros";
        }
        else
        {
            return $@" SUM(ISNULL({nombreTablaCantidad}.Cantidad,0)*ISNULL(CASE WHEN {nombreTablaArticulos}.No_incluir_pesos_listados=0 THEN {nombreTablaArticulos}.Peso_neto ELSE 0 END,0)) as Quilos
                   ,SUM(ISNULL({nombreTablaCantidad}.Cantidad,0)*ISNULL(CASE WHEN {nombreTablaArticulos}.No_incluir_pesos_listados=0 THEN {nombreTablaArticulos}.Capacidad ELSE 0 END,0)) as Litros";
        }
    }

    /// <summary>
    /// Quantity, weight, capacity and the exclusion flag are all read from the one alias, "L" by
    /// default, so that source must expose the article columns itself.
    /// </summary>
    private string SqlCamposQuilosLitros_NUEVO(bool ObviarMarcaNoIncluirPesosEnListados = false, string nombreTabla = "L")
    {
        if (ObviarMarcaNoIncluirPesosEnListados)
        {
            return $@" SUM(ISNULL({nombreTabla}.Cantidad,0)*ISNULL({nombreTabla}.Peso_neto,0)) as Quilos
                   ,SUM(ISNULL({nombreTabla}.Cantidad,0)*ISNULL({nombreTabla}.Capacidad,0)) as Litros";
        }
        else
        {
            return $@" SUM(ISNULL({nombreTabla}.Cantidad,0)*ISNULL(CASE WHEN {nombreTabla}.No_incluir_pesos_listados=0 THEN {nombreTabla}.Peso_neto ELSE 0 END,0)) as Quilos
                   ,SUM(ISNULL({nombreTabla}.Cantidad,0)*ISNULL(CASE WHEN {nombreTabla}.No_incluir_pesos_listados=0 THEN {nombreTabla}.Capacidad ELSE 0 END,0)) as Litros";
        }
    }

    public string GenerateSqlFilterPorArticuloPersona(
        List<FacturacionCondicion> ListCondiciones,
        Globales.TipoObjeto tipoTabla,
        DateTime? fechaInicio,
        DateTime? fechaFin,
        byte? numTarifa,
        TipoImporteEnum tipoImporte   
    )
    {
        //CONFIGURACION TABLAS
        string nombreTablaCabecera = "Facturas_venta";
        string nombreTablaLineas = "Facturas_venta_lineas";
        string campoArticuloEnTabla = "Articulo";
        string campoImporteSelect = "Importe_neto";
        // Any other tipoImporte keeps Importe_neto.
        switch (tipoImporte)
        {
            case TipoImporteEnum.Base: campoImporteSelect = "Importe_base"; break;
            case TipoImporteEnum.Neto: campoImporteSelect = "Importe_neto"; break;
            case TipoImporteEnum.Total: campoImporteSelect = "Importe_total_linea"; break;
        }

        // Any other tipoTabla keeps the invoice header and lines tables with the Articulo column.
        if (tipoTabla == Globales.TipoObjeto.AlbaranVenta)
        {
            nombreTablaCabecera = "Alb_venta";
            nombreTablaLineas = "Alb_venta_lineas";
            campoArticuloEnTabla = "Fk_articulo";
        }
        if (tipoTabla == Globales.TipoObjeto.Previsiones)
        {
            nombreTablaCabecera = "Previsiones";
            nombreTablaLineas = "Previsiones_lineas";
            campoArticuloEnTabla = "Fk_articulo";
        }

        // The weight flag comes only from the first condition. An empty list gives false, while a
        // null list makes FirstOrDefault throw.
        string sqlResult =
            $@"select L.{campoArticuloEnTabla} as CodigoArticulo,A.Descripcion as NombreArticulo,C.Codigo_cliente as CodigoPersona,PN.NombreCompleto as NombrePersona,
                    SUM(L.Cantidad) as Cantidad,{SqlCamposQuilosLitros("A", "L", ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados.ToBool() ?? false)}";

        if (numTarifa == null)
        {
            // Without a tariff, the amount is the stored line amount chosen by tipoImporte.
            sqlResult += $",SUM(L.{campoImporteSelect}) as Importe";
        }
        else
        {
            // With a tariff, the amount is recomputed from the article price column named by the
            // number. For example, numTarifa 2 reads A.Tarifa2, and a NULL price counts as 0.
            sqlResult += $" ,SUM(L.cantidad * ISNULL(A.Tarifa{numTarifa},0)) as Importe";
        }
        
        // Each line is divided and rounded to 2 decimals before summing. Two lines of 10 units
        // with 3 per package give 3.33 + 3.33 = 6.66, not 6.67. A package size of 0 contributes 0
        // instead of dividing by zero.
        sqlResult +=
$@",CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                    FROM {nombreTablaCabecera} C INNER JOIN {nombreTablaLineas} L ON C.Serie=L.Serie AND C.Numero = L.Numero 
                    INNER JOIN V_ArticulosNombre A ON L.{campoArticuloEnTabla}=A.Codigo
                    LEFT OUTER JOIN V_PersonasSoloNombre PN ON C.Codigo_cliente=PN.Codigo";

        // The always-true condition gives the appended filter text a WHERE to follow, whatever
        // conditions it adds.
        sqlResult += " WHERE 1=1 ";
        sqlResult += GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);

        // Must list every non-aggregated column in the SELECT. Changing the SELECT columns means
        // changing this clause as well.
        sqlResult += $" GROUP BY L.{campoArticuloEnTabla},A.Descripcion,C.Codigo_cliente,PN.NombreCompleto";

        return sqlResult;
    }

    /// <summary>
    /// Same result columns as GenerateSqlFilterPorArticuloPersona, but from one line view per type.
    /// Codigo_cliente comes from the line row, so no header join is needed.
    /// </summary>
    public string GenerateSqlFilterPorArticuloPersona_NUEVO(
        List<FacturacionCondicion> ListCondiciones,
        Globales.TipoObjeto tipoTabla,
        DateTime? fechaInicio,
        DateTime? fechaFin,
        byte? numTarifa,
        TipoImporteEnum tipoImporte   
    )
    {
        //CONFIGURACION TABLAS
        string nombreTablaLineas = "V_VentasFacVentaLineas";
        // Falls back to Importe_neto for any tipoImporte not listed.
        string campoImporteSelect = "Importe_neto";

        switch (tipoImporte)
        {
            case TipoImporteEnum.Base: campoImporteSelect = "Importe_base"; break;
            case TipoImporteEnum.Neto: campoImporteSelect = "Importe_neto"; break;
            case TipoImporteEnum.Total: campoImporteSelect = "Importe_total_linea"; break;
        }

        // Any other tipoTabla reads the invoice line view.
        if (tipoTabla == Globales.TipoObjeto.AlbaranVenta)
        {
            nombreTablaLineas = "V_VentasAlbVentaFacSimplLineas";
        }
        if (tipoTabla == Globales.TipoObjeto.Previsiones)
        {
            nombreTablaLineas = "V_VentasPrevisionesLineas";
        }

        string sqlResult =
            $@"select L.Fk_articulo as CodigoArticulo,A.Descripcion as NombreArticulo,L.Codigo_cliente as CodigoPersona,PN.NombreCompleto as NombrePersona,
                    SUM(L.Cantidad) as Cantidad,{SqlCamposQuilosLitros_NUEVO(ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados.ToBool() ?? false, "L")}";

        if (numTarifa == null)
        {
            sqlResult += $",SUM(L.{campoImporteSelect}) as Importe";
        }
        else
        {
            sqlResult += $" ,SUM(L.cantidad * ISNULL(A.Tarifa{numTarifa},0)) as Importe";
        }
        
        // The package calculation matches the other builder, so both produce comparable Bultos
        // totals.
        sqlResult +=
$@",CAST(SUM(ROUND(CASE WHEN A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                    FROM {nombreTablaLineas} L                    
                    INNER JOIN V_ArticulosNombre A ON L.Fk_articulo=A.Codigo
                    LEFT OUTER JOIN V_PersonasSoloNombre PN ON L.Codigo_cliente=PN.Codigo";

        sqlResult += " WHERE 1=1 ";
        // Receives the same tipoTabla, which lets the filter text match the chosen view.
        sqlResult += GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);

        // Kept in step with the SELECT list above. The customer code here is L.Codigo_cliente, not
        // a header column.
        sqlResult += $" GROUP BY L.Fk_articulo,A.Descripcion,L.Codigo_cliente,PN.NombreCompleto";

        return sqlResult;
    }
}
}
