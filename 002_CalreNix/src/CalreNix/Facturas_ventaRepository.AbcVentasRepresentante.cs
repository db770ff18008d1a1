/*
 * Builds an ABC sales study that groups sales by representative and then by customer or by
 * article, and returns it as a DataSet ready for a report. The main method runs one aggregate SQL
 * query per period through ExecuteStoreQuery, using SQL text from the _NUEVO generator. It merges
 * each result into a shared row list through AñadeDatosAColumnaAbcVentasGenerico, and the period
 * number picks which _c1, _c2 or _c3 fields get filled. After sorting, the row list becomes the
 * lines table, and group tables with representatives and with customers or articles are added
 * beside it. The older generator builds similar queries from header and line tables joined by
 * series and number instead of from views.
 */
using BelteFen;
using AgroDto = global::BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        /// <summary>
        /// Fills up to three value columns, capped by parametros.NumPeriodos. With forecasts
        /// included, the columns are forecast, current period and prior period. Without forecasts,
        /// they are current, prior and the period before that. Only the first condition in
        /// listCondiciones supplies dates and flags, so an empty list throws at the first index
        /// access.
        /// </summary>
        public DataSet GetDataSetAbcVentasRepresentantePersonaORepresentanteArticulo(
        List<FacturacionCondicion> listCondiciones,
        TipoAbcVentas tipoAbc,
        AbcVentasParametros parametros)
        {
            // Counts the columns already queried, and each block increments it before running its
            // query. For example, NumPeriodos 2 with forecasts runs the forecast and
            // current-period queries and never reaches the prior period.
            var index = 0;

            // Si incluimos previsiones, presupuestos o pedidos entonces las fechas del primer periodo no tienen porque coincidir con las del resto de periodos
            // De momento contemplamos el caso de fechas periodo no inicializadas para que sean calculadas de forma automática restando un año a las fechas del primer periodo.
            // Si no incluimos previsiones, presupuestos o pedidos entonces todos los periodos automáticamente tiene el año anterior y las fechas anteriores solo aplican en ese caso
            var incluirPrevision = listCondiciones[0].IncluirPrevisiones;
            var listaSerieNumeroLineas = new List<SerieNumeroLinea>();
            var listaValoresResultado = new List<AbcVentasGenerico>();

            // These first-period dates are reused by the forecast query, and they are also the
            // base for the default dates of later periods.
            var fechaInicioPeriodo = listCondiciones[0].FechaInicio.ToDateTime();
            var fechaFinPeriodo = listCondiciones[0].FechaFin.ToDateTime();

            // Declaramos la lista que creará la columna valor
            var listaReturns = new List<ClaseDataSetAbcVentas>();

            string sqlFilter = "";

            //Determinamos el tipo de objeto para los albaranes o facturas según los parámetros de albaranes o facturas.
            TipoObjeto tipoAlbaranOFac = TipoObjeto.Facturas_Venta;

            // Any other value of TipoAbcFacturasOAlbaranes leaves the invoice source chosen above.
            switch (parametros.TipoAbcFacturasOAlbaranes)
            {
                case TipoAbcAlbaranesOFacturas.Facturas:
                    tipoAlbaranOFac = TipoObjeto.Facturas_Venta;
                    break;

                case TipoAbcAlbaranesOFacturas.Albaranes:
                    tipoAlbaranOFac = TipoObjeto.Alb_Venta;
                    break;
            }

            // The forecast uses the same dates as the first period and always fills column 1,
            // which moves the sales columns one place to the right.
            if (incluirPrevision && index < parametros.NumPeriodos)
            {
                index++;

                sqlFilter = GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(listCondiciones, tipoAbc, TipoObjeto.Previsiones, fechaInicioPeriodo, fechaFinPeriodo);
                // Creamos la columna previsión del estudio con loss parámetros de la superconsulta
                listaValoresResultado = db.ExecuteStoreQuery<AbcVentasGenerico>(sqlFilter).ToList();

                if (listaValoresResultado.Any())
                {
                    // Añadimos a la Columna Valor los objetos de la lista de Fac. Ventas
                    AñadeDatosAColumnaAbcVentasGenerico(ref listaReturns, listaValoresResultado, 1);
                }
            }

            // Queries the current period from invoices or delivery notes, landing in column 2 when
            // a forecast took column 1 and in column 1 otherwise.
            if (index < parametros.NumPeriodos)
            {
                index++;
                sqlFilter = GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(listCondiciones, tipoAbc, tipoAlbaranOFac, fechaInicioPeriodo, fechaFinPeriodo);

                // Creamos la columna valor del estudio con loss parámetros de la superconsulta
                listaValoresResultado = db.ExecuteStoreQuery<AbcVentasGenerico>(sqlFilter).ToList();

                if (listaValoresResultado.Any())
                {
                    // Añadimos a la Columna Valor los objetos de la lista de Fac. Ventas 
                    if (incluirPrevision)
                    {
                        AñadeDatosAColumnaAbcVentasGenerico(ref listaReturns, listaValoresResultado, 2);
                    }
                    else
                    {
                        AñadeDatosAColumnaAbcVentasGenerico(ref listaReturns, listaValoresResultado, 1);
                    }
                }
            }

            if (index < parametros.NumPeriodos)
            {
                index++;
                listaValoresResultado.Clear();
                listaSerieNumeroLineas.Clear();

                // Cálculo Fechas segundo periodo
                fechaInicioPeriodo = listCondiciones[0].FechaInicioPeriodo2.IsDate() ? listCondiciones[0].FechaInicioPeriodo2.ToDateTime() : fechaInicioPeriodo.AddYears(-1);
                fechaFinPeriodo = listCondiciones[0].FechaFinPeriodo2.IsDate() ? listCondiciones[0].FechaFinPeriodo2.ToDateTime() : fechaFinPeriodo.AddYears(-1);

                sqlFilter = GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(listCondiciones, tipoAbc, tipoAlbaranOFac, fechaInicioPeriodo, fechaFinPeriodo);

                // Creamos la columna valor del estudio con loss parámetros de la superconsulta
                listaValoresResultado = db.ExecuteStoreQuery<AbcVentasGenerico>(sqlFilter).ToList();

                if (listaValoresResultado.Any())
                {
                    // Añadimos a la Columna Valor los objetos de la lista de Fac. Ventas 
                    AñadeDatosAColumnaAbcVentasGenerico(ref listaReturns, listaValoresResultado, incluirPrevision ? 3 : 2);
                }
            }

            listaValoresResultado.Clear();
            listaSerieNumeroLineas.Clear();

            // Calculamos tercer periodo
            if (!incluirPrevision && index < parametros.NumPeriodos)
            {
                index++;
                // Only runs without forecasts, because with a forecast all three columns are
                // already taken. The default subtracts a year from the second period's dates, not
                // the first, so with no explicit dates a first period in year Y gives Y-2 here.
                fechaInicioPeriodo = listCondiciones[0].FechaInicioPeriodo3.IsDate() ? listCondiciones[0].FechaInicioPeriodo3.ToDateTime() : fechaInicioPeriodo.AddYears(-1);
                fechaFinPeriodo = listCondiciones[0].FechaFinPeriodo3.IsDate() ? listCondiciones[0].FechaFinPeriodo3.ToDateTime() : fechaFinPeriodo.AddYears(-1);

                sqlFilter = GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(listCondiciones, tipoAbc, tipoAlbaranOFac, fechaInicioPeriodo, fechaFinPeriodo);

                // Creamos la columna valor del estudio con loss parámetros de la superconsulta
                listaValoresResultado = db.ExecuteStoreQuery<AbcVentasGenerico>(sqlFilter).ToList();

                if (listaValoresResultado.Any())
                {
                    // Añadimos a la Columna Valor los objetos de la lista de Fac. Ventas 
                    AñadeDatosAColumnaAbcVentasGenerico(ref listaReturns, listaValoresResultado, 3);
                }
            }

            // Sorting happens on the row list before conversion, so the DataSet rows keep the
            // order requested in OrdenAbc.
            OrdenaListaDataSet(ref listaReturns, parametros.OrdenAbc);

            DataSet retDs = listaReturns.ToDataSet<ClaseDataSetAbcVentas>();
            // The report looks tables up by name, so the lines table and the group tables below
            // are renamed after creation.
            retDs.Tables[0].TableName = "LineasAbcVentas";

            // Creamos el datatable de familias para el representante principal de las ventas.
            // Empezarmos con la tabla de representantes para el representante principal.
            var datatableClases = db.V_Personas.Where(x => x.Representante == true).Select(x => new ClaseDataSetAbcVentasGrupo() { Codigo = x.Codigo, Descripcion = x.NombreCompleto, Detalle = true }).ToList();
            // The empty code matches the '' that the _NUEVO queries return for lines with no
            // representative, so those rows find a group.
            datatableClases.Add(new ClaseDataSetAbcVentasGrupo() { Codigo = "", Descripcion = "SIN REPRESENTANTE", Detalle = true });

            var ds = datatableClases.ToDataTable();
            ds.TableName = "Grupo1";
            retDs.Tables.Add(ds);

            // Para los grupos de nivel 2,3 y 4 añadiremos las propiedades de representante o artículo
            switch (tipoAbc)
            {
                case TipoAbcVentas.RepresentantePersona:
                    // For the customer variant, Grupo2 lists every person, because customers and
                    // representatives both come from V_Personas.
                    var dsClientes = db.V_Personas.Select(x => new { Codigo = x.Codigo, Descripcion = x.NombreCompleto, Detalle = true }).ToList().ToDataTable();
                    dsClientes.TableName = "Grupo2";
                    retDs.Tables.Add(dsClientes);
                    break;
                case TipoAbcVentas.RepresentanteArticulo:
                    var dsArticulos = db.Articulos.Select(x => new { Codigo = x.Codigo, Descripcion = x.Descripcion, Detalle = true }).ToList().ToDataTable();
                    dsArticulos.TableName = "Grupo2";
                    retDs.Tables.Add(dsArticulos);
                    break;
                default:
                    // This is reached only after all period queries have run, so an unsupported
                    // type costs the database work before it fails.
                    throw new ArgumentOutOfRangeException("tipoAbc");
            }

            // Grupo3 is always added empty, so the DataSet always has the lines table plus three
            // group tables.
            var dsGrupo3 = new List<ClaseDataSetAbcVentasGrupo>().ToDataTable();
            dsGrupo3.TableName = "Grupo3";
            retDs.Tables.Add(dsGrupo3);

            return retDs;
        }

        /// <summary>
        /// Merges one period's query result into the shared row list, keyed on Codigo_g1, Codigo_g2
        /// and Codigo_g3. A key seen in an earlier column reuses the existing row, and a new key
        /// appends a row, so one row can hold values from several periods.
        /// </summary>
        public void AñadeDatosAColumnaAbcVentasGenerico(ref List<ClaseDataSetAbcVentas> Lista, List<AbcVentasGenerico> ListaValores, int columna)
        {
            foreach (var lin in ListaValores.OrderBy(x => x.Codigo_g1))
            {
                var regAbc = new ClaseDataSetAbcVentas();
                // A row is found only when all three codes match, so the same representative with
                // a different customer or article gets its own row.
                regAbc = Lista.FirstOrDefault(x => x.Codigo_g1 == lin.Codigo_g1 && x.Codigo_g2 == lin.Codigo_g2 && x.Codigo_g3 == lin.Codigo_g3);

                if (regAbc == null) // Si no existe el registro, entonces lo creamos.
                {
                    regAbc = new ClaseDataSetAbcVentas();
                    regAbc.Codigo_g1 = lin.Codigo_g1;
                    // Each new row takes the current maximum plus one for all three order fields
                    // at once. For example, with two rows ordered 1 and 2, the next new row gets 3
                    // for g1, g2 and g3, and the first row in an empty list gets 1.
                    regAbc.Orden_g1 = Lista != null && Lista.Any() ? Lista.Max(x => x.Orden_g1).ToInt() + 1 : 1;
                    regAbc.Codigo_g2 = lin.Codigo_g2;
                    regAbc.Orden_g2 = Lista != null && Lista.Any() ? Lista.Max(x => x.Orden_g2).ToInt() + 1 : 1;
                    regAbc.Codigo_g3 = lin.Codigo_g3;
                    regAbc.Orden_g3 = Lista != null && Lista.Any() ? Lista.Max(x => x.Orden_g3).ToInt() + 1 : 1;
                    Lista.Add(regAbc);
                }

                // Values are assigned, not added, so if one column receives the same key twice,
                // the later row wins. A column number outside 1 to 3 still creates the row but
                // leaves its values unset.
                switch (columna)
                {
                    case 1:
                        regAbc.Unidades_c1 = lin.Unidades.ToDecimal();
                        regAbc.Importe_c1 = lin.Importe.ToDecimal();
                        regAbc.Bultos1_c1 = lin.Bultos.ToDecimal();
                        regAbc.Quilos_c1 = lin.Quilos.ToDecimal();
                        regAbc.Litros_c1 = lin.Litros.ToDecimal();
                        break;

                    case 2:
                        regAbc.Unidades_c2 = lin.Unidades.ToDecimal();
                        regAbc.Importe_c2 = lin.Importe.ToDecimal();
                        regAbc.Bultos1_c2 = lin.Bultos.ToDecimal();
                        regAbc.Quilos_c2 = lin.Quilos.ToDecimal();
                        regAbc.Litros_c2 = lin.Litros.ToDecimal();
                        break;

                    case 3:
                        regAbc.Unidades_c3 = lin.Unidades.ToDecimal();
                        regAbc.Importe_c3 = lin.Importe.ToDecimal();
                        regAbc.Bultos1_c3 = lin.Bultos.ToDecimal();
                        regAbc.Quilos_c3 = lin.Quilos.ToDecimal();
                        regAbc.Litros_c3 = lin.Litros.ToDecimal();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the aggregate query from a header table C joined to its line table L on Serie and
        /// Numero. The table names and the article column depend on tipoTabla, and any type other
        /// than delivery notes or forecasts uses invoices.
        /// </summary>
        public string GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo(List<FacturacionCondicion> ListCondiciones, TipoAbcVentas tipoAbc,
            TipoObjeto tipoTabla, DateTime? fechaInicio, DateTime? fechaFin)
        {
            // Invoice lines name their article column Articulo, while delivery-note and forecast
            // lines use Fk_articulo, so the join and grouping columns change with the table.
            string tabla = "Facturas_venta";
            string subTabla = "Facturas_venta_lineas";
            string campoArticulo = "Articulo";

            switch (tipoTabla)
            {
                case TipoObjeto.Alb_Venta:
                    tabla = "Alb_venta";
                    subTabla = "Alb_venta_lineas";
                    campoArticulo = "Fk_articulo";
                    break;

                case TipoObjeto.Previsiones:
                    tabla = "Previsiones";
                    subTabla = "Previsiones_lineas";
                    campoArticulo = "Fk_articulo";
                    break;
            }

            string sqlFilter = "";

            switch (tipoAbc)
            {
                case TipoAbcVentas.RepresentantePersona:
                    // Bultos divides quantity by units per package, rounds each line to two
                    // decimals, and then sums. For example, 25 units at 12 per package gives 2.08,
                    // and a zero in either value gives 0 instead of dividing by zero.
                    sqlFilter = @"select C.Representante1 as Codigo_g1,RN.NombreCompleto as Nombre_g1,C.Codigo_cliente as Codigo_g2,PN.NombreCompleto as Nombre_g2,
                                SUM(ISNULL(L.Cantidad,0)) as Unidades, SUM(ISNULL(L.Importe_neto,0)) as Importe ," + SqlCamposQuilosLitros("A", "L", (ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados).ToBool()) +
                            @"
                                ,CAST(SUM(ROUND(CASE WHEN L.Cantidad<>0 AND A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                                FROM " + tabla + " C INNER JOIN " + subTabla + @" L 
                                ON C.Serie=L.Serie AND C.Numero = L.Numero 
                                INNER JOIN Articulos A ON L." + campoArticulo + @"=A.Codigo
                                LEFT OUTER JOIN V_PersonasSoloNombre PN ON C.Codigo_cliente=PN.Codigo
                                LEFT OUTER JOIN V_PersonasSoloNombre RN ON C.Representante1=RN.Codigo";

                    // WHERE 1=1 keeps the statement valid whatever condition text is appended
                    // after it, including none.
                    sqlFilter += " WHERE 1=1 ";

                    sqlFilter += GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);

                    // The group includes the names, and a missing name from the LEFT OUTER JOIN
                    // simply groups as NULL.
                    sqlFilter += " GROUP BY C.Representante1,RN.NombreCompleto,C.Codigo_cliente,PN.NombreCompleto";
                    break;

                case TipoAbcVentas.RepresentanteArticulo:
                    // The article variant selects no weight or volume columns, unlike the customer
                    // variant.
                    sqlFilter = @"select C.Representante1 as Codigo_g1,RN.NombreCompleto as Nombre_g1,L." + campoArticulo + @" as Codigo_g2,A.descripcion as Nombre_g2,
                                SUM(ISNULL(L.Cantidad,0)) as Unidades, SUM(ISNULL(L.Importe_neto,0)) as Importe ,
                                CAST(SUM(ROUND(CASE WHEN L.Cantidad<>0 AND A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                                FROM " + tabla + " C INNER JOIN " + subTabla + " L ON C.Serie=L.Serie AND C.Numero = L.Numero INNER JOIN Articulos A ON L." + campoArticulo + @"=A.Codigo
                                LEFT OUTER JOIN V_PersonasSoloNombre RN ON C.Representante1=RN.Codigo";

                    sqlFilter += " WHERE 1=1 ";

                    sqlFilter += GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);

                    sqlFilter += " GROUP BY C.Representante1,RN.NombreCompleto,L." + campoArticulo + ",A.Descripcion";
                    break;
            }
            // Returns an empty string for any tipoAbc other than the two handled.
            return sqlFilter;
        }

        /// <summary>
        /// Builds the same aggregates as the older generator, but from one flattened line view per
        /// source that already carries customer and representative. This removes the header join
        /// and always joins articles on Fk_articulo.
        /// </summary>
        public string GenerateSqlFilterPorRepresentantePersonaORepresentanteArticulo_NUEVO(List<FacturacionCondicion> ListCondiciones, TipoAbcVentas tipoAbc,
    TipoObjeto tipoTabla, DateTime? fechaInicio, DateTime? fechaFin)
        {
            string sqlFilter = "";
            // Anything other than forecasts or delivery notes reads the invoice-line view; the
            // delivery-note view is the one named for simplified invoices too.
            string vista = "V_VentasFacVentaLineas";

            switch (tipoTabla)
            {
                case TipoObjeto.Previsiones:
                    vista = "V_VentasPrevisionesLineas";
                    break;

                case TipoObjeto.Alb_Venta:
                    vista = "V_VentasAlbVentaFacSimplLineas";
                    break;

                default:
                    vista = "V_VentasFacVentaLineas";
                    break;
            }

            switch (tipoAbc)
            {
                case TipoAbcVentas.RepresentantePersona:
                    // A missing representative becomes code '' and the name SIN REPRESENTANTE,
                    // matching the extra row added to Grupo1 by the caller.
                    sqlFilter = @"select  ISNULL(L.Representante1,'') as Codigo_g1,ISNULL(RN.NombreCompleto ,'SIN REPRESENTANTE') as Nombre_g1,L.Codigo_cliente as Codigo_g2,PN.NombreCompleto as Nombre_g2,
                                SUM(ISNULL(L.Cantidad,0)) as Unidades, SUM(ISNULL(L.Importe_neto,0)) as Importe ," + SqlCamposQuilosLitros_NUEVO((ListCondiciones.FirstOrDefault()?.ObviarMarcarNoIncluirPesosEnListados).ToBool(), "L") +
                            @"
                                ,CAST(SUM(ROUND(CASE WHEN L.Cantidad<>0 AND A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                                FROM " + vista + @" L 
                                INNER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                                LEFT OUTER JOIN V_PersonasSoloNombre PN ON L.Codigo_cliente=PN.Codigo
                                LEFT OUTER JOIN V_PersonasSoloNombre RN ON L.Representante1=RN.Codigo";

                    sqlFilter += " WHERE 1=1 ";

                    sqlFilter += GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);

                    // The grouping uses the raw L.Representante1, and ISNULL only changes what the
                    // select outputs.
                    sqlFilter += " GROUP BY L.Representante1,RN.NombreCompleto,L.Codigo_cliente,PN.NombreCompleto";
                    break;

                case TipoAbcVentas.RepresentanteArticulo:
                    // Only the article variant omits the weight and volume fields, so in that
                    // variant those result fields come back without values.
                    sqlFilter = @"select  ISNULL(L.Representante1,'') as Codigo_g1,ISNULL(RN.NombreCompleto ,'SIN REPRESENTANTE') as Nombre_g1,L.Fk_articulo as Codigo_g2,A.descripcion as Nombre_g2,
                                SUM(ISNULL(L.Cantidad,0)) as Unidades, SUM(ISNULL(L.Importe_neto,0)) as Importe ," +
                            @"
                                CAST(SUM(ROUND(CASE WHEN L.Cantidad<>0 AND A.Cantidad_por_bulto<>0 THEN L.Cantidad/A.Cantidad_por_bulto ELSE 0 END,2)) as Decimal(15,2)) as Bultos
                                FROM " + vista + @" L 
                                INNER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                                LEFT OUTER JOIN V_PersonasSoloNombre RN ON L.Representante1=RN.Codigo";

                    sqlFilter += " WHERE 1=1 ";

                    sqlFilter += GetSqlFilterABCVentasByCondiciones_NUEVO(ListCondiciones, tipoTabla, fechaInicio, fechaFin);

                    sqlFilter += " GROUP BY L.Representante1,RN.NombreCompleto,L.Fk_articulo,A.Descripcion";
                    break;
            }
            // Returns an empty string when tipoAbc is neither handled variant, and the caller
            // would then run an empty query.
            return sqlFilter;
        }
    }
}
