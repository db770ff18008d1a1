/*
 * Implements a group of DataManager queries and one-off processes over the shared `db` context.
 * Each public method uses the same shape: run the work in a try block, serialize any result list
 * into an ObjGlobal and set Estado, or on any exception log it, attach it and put the message
 * (plus the inner message, if any) into Mensaje with Estado false. Two methods create technical
 * sheets (FT_articulos) whose key is the article code followed by the centre number filled by
 * GetFilledStringByLeft to length 4 with '0'. The escandallo process mixes entity saves with raw
 * DELETE statements sent through EjecutarSql. The read methods filter articles, plots,
 * escandallos, purchase lines and stock, some through hand-built SQL.
 */
using CalreNix;

using Globales;
using Aplicacion;
using Mapster;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using BelteFen;

namespace CalreNix
{
    public partial class DataManager
    {

        /// <summary>
        /// Returns the monthly in/out rows of one article for the current year and the dto.Año
        /// years before it. For example, with dto.Año = 2 the rows kept have Año from the current
        /// year minus 2 up to the current year, which is three years. With 0 only the current year
        /// is kept, and a negative value matches no row.
        /// </summary>
        public Globales.ObjGlobal V_SalidasEntradasMesAño_GetByArticuloNumberYears(DTO_Salidas_Entradas_Mes_Año dto)
        {
            var objRet = new ObjGlobal();
            try
            {
                var year = DateTime.Today.Year;
                List<V_SalidasEntradasMesAño> listado = db.V_SalidasEntradasMesAño.Where(x => x.Fk_articulo == dto.Fk_articulo && x.Año>=year-dto.Año && x.Año<=year).ToList();
                
                objRet.Serializa(listado);
                objRet.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                objRet.AddException(ex);
                string innerException = ex.InnerException != null ? $"{ex.Message} - {ex.InnerException.Message}" : ex.Message;
                objRet.Mensaje = string.Format("Error al ejecutar la funcion GetInventarioLineasValoradoAFecha: " + innerException);
                objRet.Estado = false;
            }
            return objRet;
        }


        /// <summary>
        /// Creates one technical sheet per centre in listaCentros for an existing article, skipping
        /// any centre whose sheet code already exists. Sheet fields are copied from the Articulos
        /// row, with Status 1 and Fecha_alta set to now. An empty list returns Estado true without
        /// creating anything. An unknown article returns Estado false with a message.
        /// </summary>
        public Globales.ObjGlobal FT_GenerarFichasDesdeArticuloListaCentros(string articulo, List<int> listaCentros)
        {
            var objRet = new ObjGlobal();
            try
            {

                var articuloData = db.Articulos.FirstOrDefault(x => x.Codigo == articulo);
                if(articuloData != null)
                {
                    // Each sheet is saved on its own. If a later centre throws, the sheets saved
                    // before it stay in the database even though Estado ends false.
                    foreach(var centro in listaCentros)
                    {
                        var codigoFichaGenerar = articulo + Globales.Funciones.GetFilledStringByLeft(centro.ToString(), 4, '0');

                        //si no existe, la generamos
                        if (!db.FT_articulos.Any(x => x.Codigo_FT == codigoFichaGenerar))
                        {


                            var newOpe = new FT_articulos();
                            newOpe.Codigo_FT = codigoFichaGenerar;
                            newOpe.Fk_articulo = articulo;
                            newOpe.Fk_DO = articuloData.Fk_do;
                            newOpe.Sello_DO = articuloData.Art_sello_do;
                            newOpe.Cajas_palet = articuloData.Cajas_por_palet.ToShortNullable();
                            newOpe.Status = 1;
                            newOpe.Fecha_alta = DateTime.Now;
                            newOpe.Descripcion = articuloData.Descripcion;
                            newOpe.Cantidad_por_bulto = articuloData.Cantidad_por_bulto;
                            newOpe.Fk_centro_habitual = centro.ToInt();
                            db.FT_articulos.ApplyChanges(newOpe);
                            
                            db.SaveChanges();
                        }

                    }
                    objRet.Estado = true;
                }
                else
                {
                    objRet.Mensaje = "El artículo con código " + articulo + " no existe. No se pueden generar fichas técnicas.";
                    objRet.Estado = false;
                }


            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                objRet.AddException(ex);
                string innerException = ex.InnerException != null ? $"{ex.Message} - {ex.InnerException.Message}" : ex.Message;
                objRet.Mensaje = string.Format("Error al ejecutar la funcion GenerarFichasDesdeArticuloListaCentros: " + innerException);
                objRet.Estado = false;
            }
            return objRet;
        }

        /// <summary>
        /// Turns the article's escandallo that has no technical sheet yet into one or more sheets,
        /// each with its own linked escandallo. If no such escandallo exists, nothing changes and
        /// Estado stays true. Unlike FT_GenerarFichasDesdeArticuloListaCentros, the sheets created
        /// here take Fecha_alta from the article instead of the current time.
        /// </summary>
        public Globales.ObjGlobal ProcesoEscandallosAFichas_Brirerix_octubre_2018(string articulo)
        {
            var objRet = new ObjGlobal();
            try
            {
                objRet.opEspecial = OperacionEspecial.ProcesoEscandallosAFichas_Brirerix_octubre_2018;
                objRet.Estado = true;


                var codigoFichaGenerar = "";
                var centroGenerar = "";

                //algunos articulos requieren excepciones
                var articulosLocalizar = new List<string>();
                // Per centre, articulosLocalizar and articulosAExcluir split the eight codes of
                // articulosTodos between them. For each centre, every code is in exactly one of
                // the two lists.
                var articulosAExcluir = new List<string>();
                var articulosTodos = new List<string>() { "80000051", "80000052", "80000053", "80000054", "80000055", "80000056", "80000057", "80000058" };
                // Stays empty: nothing in this method adds to it, so only articulosAExcluir can
                // drop lines.
                var textosAExcluir = new List<string>();

                // Loads the lines together with each line's Articulo because the substrate split
                // reads lineaAntes.Articulo.Descripcion. Requiring Fk_ficha_tecnica to be null
                // means only the escandallo still waiting for conversion is picked up.
                var escandallo = db.Escandallo_cabecera.Include("Escandallo_linea").Include("Escandallo_linea.Articulo").FirstOrDefault(x => x.Fk_articulo == articulo && x.Fk_ficha_tecnica==null);
                if (escandallo != null)
                {
                    var articuloData = db.Articulos.FirstOrDefault(x => x.Codigo == articulo);
                    //////forzamos que si solo tiene sustratos y algunos de los sustratos es alguno de este listado, lo trate como si no fuera 3 centros sino solo uno y forzar el 44
                    //////80000051, 80000052, 80000053, 80000054, 80000055, 80000056, 80000057, 80000058
                    if (!escandallo.Escandallo_linea.Any(x=>articulosTodos.Contains(x.Fk_articulo_inferior)))
                    {
                        //si tiene centro habitual hacemos solo una ficha
                        if (escandallo.Fk_centro_habitual != null)
                        {
                            centroGenerar = escandallo.Fk_centro_habitual?.ToString();

                            // Only taken when Fk_centro_habitual is set, so centroGenerar is
                            // non-empty here. The sheet code is the article code plus the filled
                            // centre.
                            codigoFichaGenerar = articulo + Globales.Funciones.GetFilledStringByLeft(centroGenerar.ToString(), 4, '0');

                            //si no existe, la generamos
                            if (!db.FT_articulos.Any(x => x.Codigo_FT == codigoFichaGenerar))
                            {

                                #region generamos ficha técnica del articulo
                                var newOpe = new FT_articulos();
                                newOpe.Codigo_FT = codigoFichaGenerar;
                                newOpe.Fk_articulo = articulo;
                                newOpe.Fk_DO = articuloData.Fk_do;
                                newOpe.Sello_DO = articuloData.Art_sello_do;
                                newOpe.Cajas_palet = articuloData.Cajas_por_palet.ToShortNullable();
                                newOpe.Status = 1;
                                newOpe.Fecha_alta = articuloData.Fecha_alta;
                                newOpe.Descripcion = articuloData.Descripcion;
                                newOpe.Cantidad_por_bulto = articuloData.Cantidad_por_bulto;
                                if (!string.IsNullOrWhiteSpace(centroGenerar))
                                {
                                    newOpe.Fk_centro_habitual = centroGenerar.ToInt();
                                }
                                db.FT_articulos.ApplyChanges(newOpe);
                                db.SaveChanges();
                                #endregion
                            }

                            // Links the existing escandallo to the sheet whether the sheet was
                            // just created or already existed. Because of this, a later call no
                            // longer finds it through the Fk_ficha_tecnica == null filter.
                            if (!string.IsNullOrWhiteSpace(centroGenerar))
                            {
                                escandallo.Fk_centro_habitual = centroGenerar.ToInt();
                            }
                            escandallo.Fk_ficha_tecnica = codigoFichaGenerar;
                            db.Escandallo_cabecera.ApplyChanges(escandallo);
                            db.SaveChanges();


                        }
                        else//si no hacemos ipso facto 3
                        {
                            #region generamos los 3
                            // With no usual centre, one sheet and one escandallo copy are made for
                            // each of the centre codes 10, 44 and 55, in that order.
                            for (int i = 0; i <= 2; i++)
                            {
                                codigoFichaGenerar = "";
                                switch (i)
                                {
                                    case 0:
                                        centroGenerar = "10";
                                        break;
                                    case 1:
                                        centroGenerar = "44";
                                        break;
                                    case 2:
                                        centroGenerar = "55";
                                        break;

                                }
                                codigoFichaGenerar = articulo + Globales.Funciones.GetFilledStringByLeft(centroGenerar, 4, '0');




                                //no comprobamos si existen ya
                                //ejecutamos de partida delete
                                EjecutarSql(@"DELETE FROM Escandallo_Cabecera WHERE fk_articulo='" + EscaparComillasSql(articulo) + "' AND Fk_ficha_tecnica='" + EscaparComillasSql(codigoFichaGenerar) + "'");
                                EjecutarSql(@"DELETE FROM FT_articulos WHERE Codigo_FT='" + EscaparComillasSql(codigoFichaGenerar) + "'");

                                #region generamos ficha técnica del articulo
                                var newOpe = new FT_articulos();
                                newOpe.Codigo_FT = codigoFichaGenerar;
                                newOpe.Fk_articulo = articulo;
                                newOpe.Fk_DO = articuloData.Fk_do;
                                newOpe.Sello_DO = articuloData.Art_sello_do;
                                newOpe.Cajas_palet = articuloData.Cajas_por_palet.ToShortNullable();
                                newOpe.Status = 1;
                                newOpe.Fecha_alta = articuloData.Fecha_alta;
                                newOpe.Descripcion = articuloData.Descripcion;
                                newOpe.Cantidad_por_bulto = articuloData.Cantidad_por_bulto;
                                newOpe.Fk_centro_habitual = centroGenerar.ToInt();
                                db.FT_articulos.ApplyChanges(newOpe);
                                db.SaveChanges();
                                #endregion


                                #region generamos escandallo cabecera y lineas
                                // The copy gets a new Id, is marked as added and points at the new
                                // sheet, so that ApplyChanges inserts a new header instead of
                                // updating the original. Each line is copied the same way and
                                // re-parented to the new header's Id.
                                var newEscandallo = escandallo.Adapt<Escandallo_cabecera>(MapsterConfigClass.MC_Olds);
                                newEscandallo.MarkAsAdded();
                                newEscandallo.Id = Guid.NewGuid();
                                newEscandallo.Fk_centro_habitual = centroGenerar.ToInt();
                                newEscandallo.Fk_ficha_tecnica = codigoFichaGenerar;
                                foreach (var lineaAntes in escandallo.Escandallo_linea)
                                {
                                    var newLinea = lineaAntes.Adapt<Escandallo_linea>(MapsterConfigClass.MC_Olds);
                                    newLinea.MarkAsAdded();
                                    newLinea.Id = Guid.NewGuid();
                                    newLinea.Fk_escandallo_cabecera = newEscandallo.Id;
                                    newEscandallo.Escandallo_linea.Add(newLinea);
                                }
                                db.Escandallo_cabecera.ApplyChanges(newEscandallo);
                                db.SaveChanges();
                                #endregion
                            }

                            //ejecutamos la eliminación fisica del escandallo (no el borrado)
                            EjecutarSql(string.Format(@"DELETE FROM Escandallo_Cabecera WHERE Id='{0}'", escandallo.Id));

                            #endregion
                        }
                    }
                    else//tiene los sustratos requeridos. LO tratamos haciendo las 3
                    {
                        //creamos 3 escandallos
                        for (int i = 0; i <= 2; i++)
                        {
                            codigoFichaGenerar = "";
                            switch (i)
                            {
                                case 0:
                                    centroGenerar = "10";
                                    articulosLocalizar = new List<string>() { "80000057", "80000058" };
                                    articulosAExcluir = new List<string>() { "80000051", "80000052", "80000053", "80000054", "80000055", "80000056" };
                                    break;
                                case 1:
                                    centroGenerar = "44";
                                    articulosLocalizar = new List<string>() { "80000051", "80000052", "80000053" };
                                    articulosAExcluir = new List<string>() { "80000054", "80000055", "80000056", "80000057", "80000058" };
                                    break;
                                case 2:
                                    centroGenerar = "55";
                                    articulosLocalizar = new List<string>() { "80000054", "80000055", "80000056" };
                                    articulosAExcluir = new List<string>() { "80000051", "80000052", "80000053", "80000057", "80000058" };
                                    break;

                            }
                            // Same sheet code as in the other branch. Here each centre also
                            // carries its own list of codes to find and codes to exclude.
                            codigoFichaGenerar = articulo + Globales.Funciones.GetFilledStringByLeft(centroGenerar, 4, '0');




                            //no comprobamos si existen ya
                            var tieneSustratosALocalizar = escandallo.Escandallo_linea.Any(x=>articulosLocalizar.Contains(x.Fk_articulo_inferior));

                            //ejecutamos de partida delete
                            EjecutarSql(@"DELETE FROM Escandallo_Cabecera WHERE fk_articulo='" + EscaparComillasSql(articulo) + "' AND Fk_ficha_tecnica='" + EscaparComillasSql(codigoFichaGenerar) + "'");
                            // These deletes run even when the centre gets no new sheet. Any sheet
                            // or escandallo an earlier run left for that centre is therefore
                            // removed and not replaced.
                            EjecutarSql(@"DELETE FROM FT_articulos WHERE Codigo_FT='" + EscaparComillasSql(codigoFichaGenerar) + "'");

                            if(tieneSustratosALocalizar)
                            {
                                #region generamos ficha técnica del articulo
                                var newOpe = new FT_articulos();
                                newOpe.Codigo_FT = codigoFichaGenerar;
                                newOpe.Fk_articulo = articulo;
                                newOpe.Fk_DO = articuloData.Fk_do;
                                newOpe.Sello_DO = articuloData.Art_sello_do;
                                newOpe.Cajas_palet = articuloData.Cajas_por_palet.ToShortNullable();
                                newOpe.Status = 1;
                                newOpe.Fecha_alta = articuloData.Fecha_alta;
                                newOpe.Descripcion = articuloData.Descripcion;
                                newOpe.Cantidad_por_bulto = articuloData.Cantidad_por_bulto;
                                newOpe.Fk_centro_habitual = centroGenerar.ToInt();
                                db.FT_articulos.ApplyChanges(newOpe);
                                db.SaveChanges();
                                #endregion


                                #region generamos escandallo cabecera y lineas
                                var newEscandallo = escandallo.Adapt<Escandallo_cabecera>(MapsterConfigClass.MC_Olds);
                                newEscandallo.MarkAsAdded();
                                newEscandallo.Id = Guid.NewGuid();
                                newEscandallo.Fk_centro_habitual = centroGenerar.ToInt();
                                newEscandallo.Fk_ficha_tecnica = codigoFichaGenerar;
                                foreach (var lineaAntes in escandallo.Escandallo_linea)
                                {
                                    // A source line is dropped when its code is in this
                                    // centre's exclusion list or its article description
                                    // contains one of textosAExcluir. Lines with any other code
                                    // are copied to every centre's escandallo.
                                    if (!(articulosAExcluir.Contains(lineaAntes.Fk_articulo_inferior) || Globales.Extensores.ContieneAlgunStringDeLaLista(lineaAntes.Articulo.Descripcion, textosAExcluir)))
                                    {
                                        var newLinea = lineaAntes.Adapt<Escandallo_linea>(MapsterConfigClass.MC_Olds);
                                        newLinea.MarkAsAdded();
                                        newLinea.Id = Guid.NewGuid();
                                        newLinea.Fk_escandallo_cabecera = newEscandallo.Id;
                                        newEscandallo.Escandallo_linea.Add(newLinea);
                                    }
                                }
                                db.Escandallo_cabecera.ApplyChanges(newEscandallo);
                                db.SaveChanges();
                                #endregion
                            }

                        }
                        //ejecutamos la eliminación fisica del escandallo (no el borrado)
                        EjecutarSql(string.Format(@"DELETE FROM Escandallo_Cabecera WHERE Id='{0}'", escandallo.Id));
                    }

                }

                    objRet.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                objRet.AddException(ex);
                string innerException = ex.InnerException != null ? $"{ex.Message} - {ex.InnerException.Message}" : ex.Message;
                objRet.Mensaje = string.Format("Error al ejecutar la funcion GetInventarioLineasValoradoAFecha: " + innerException);
                objRet.Estado = false;
            }
            return objRet;
        }

        // EscaparComillasSql is declared in DataManager.EscandallosGasOilYConexion.cs (the same method).


        public Globales.ObjGlobal Fincas_GetFincasConSocios_GetAll(ExportacionesOpcionesDTO dto)
        {
            var objRet = new ObjGlobal();
            try
            {
                var hasTipoSeccion = Globales.Extensores.HasValue(dto.TipoSeccion);
                var hasEmpiezaPor = Globales.Extensores.HasValue(dto.IdFincaEmpiezaPor);
                var listado = db.Fincas_parcelas.Include(nameof(Fincas_parcelas.Finca)).Include("Finca.Productores").Include("Finca.Productores.Persona").Where(x=>(!hasTipoSeccion || (x.Tipo_seccion==dto.TipoSeccion)) && (!hasEmpiezaPor || x.Finca.Id_finca.StartsWith(dto.IdFincaEmpiezaPor))).ToList();
                    objRet.Serializa(listado);
              
                objRet.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                objRet.AddException(ex);
                string innerException = ex.InnerException != null ? $"{ex.Message} - {ex.InnerException.Message}" : ex.Message;
                objRet.Mensaje = string.Format("Error al ejecutar Fincas_GetFincasConSocios_GetAll: " + innerException);
                objRet.Estado = false;
            }
            return objRet;
        }

        /// <summary>
        /// Returns the escandallo headers with their lines for the given article codes, limited to
        /// Tipo 1. An empty list of codes gives an empty result.
        /// </summary>
        public Globales.ObjGlobal Escandallos_procesado_Get_By_List_Articulos(List<string> listArticulos)
        {
            var objRet = new ObjGlobal();
            try
            {

                var listado = db.Escandallo_cabecera.Include(nameof(Escandallo_cabecera.Escandallo_linea)).Where(x => listArticulos.Contains(x.Fk_articulo) && x.Tipo==1).ToList();
                if (listado == null)
                {
                    listado = new List<Escandallo_cabecera>();
                }
                objRet.Serializa(listado);
                objRet.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                objRet.AddException(ex);
                string innerException = ex.InnerException != null ? $"{ex.Message} - {ex.InnerException.Message}" : ex.Message;
                objRet.Mensaje = string.Format("Error al ejecutar Escandallos_procesado_Get_By_List_Articulos: " + innerException);
                objRet.Estado = false;
            }
            return objRet;
        }

        /// <summary>
        /// Summarises purchase invoice lines per article and original description over an optional
        /// date range, and adds the article's latest stock average price. TipoFecha 1 filters on
        /// the invoice line's Fecha. Any other value uses Fecha_recepcion.
        /// </summary>
        public Globales.ObjGlobal Fac_Compra_Get_By_Articulo_Fechas_recepcion(Condicion dto)
        {
            string campofecha = "Fecha_recepcion";
            var objRet = new ObjGlobal();
            if (dto.TipoFecha == 1) { campofecha = "Fecha"; }

            try
            {

                // Quantities, amounts, kilos and litres are summed with nulls counted as 0.
                // Precio_medio is importe divided by cantidad, or 0 when the quantity sums to 0.
                // For example, lines of 10 units for 25.00 and 5 units for 10.00 give Cantidad 15,
                // Importe 35 and Precio_medio 35/15. Each date bound is added only when its value
                // is a valid date: the start goes through DTSqlServerHoraMin and the end through
                // DTSqlServerHoraMax. Margen is always returned as NULL. The PMP subquery takes
                // each article's highest FechaMaxId among entry movements (E_S_N 'E') and the pmp
                // stored at that point. The LEFT JOIN leaves Pmp null for articles with no
                // entries. If rows at that FechaMaxId hold different pmp values, the article
                // appears once per value.
                String select = @"SELECT L.*,pmp.Pmp,NULL AS Margen
FROM
(
	SELECT				L.Fk_articulo as Fk_articulo,L.Desc_articulo_original AS Desc_articulo,SUM(ISNULL(L.Cantidad,0)) as Cantidad,SUM(ISNULL(L.Importe_base,0)) AS Importe,
					CASE WHEN SUM(ISNULL(L.Cantidad,0))<>0 THEN SUM(ISNULL(L.Importe_base,0))/SUM(ISNULL(L.Cantidad,0)) ELSE 0 END as Precio_medio
			,SUM(ISNULL(L.Cantidad_Kg,0)) AS Cantidad_kg,SUM(ISNULL(L.Cantidad_litros,0)) AS Cantidad_litros
	FROM            FacturasCompraLineas L 
						 WHERE 1=1
                        " + (Globales.Extensores.EsFechaValida(dto.FechaInicio) ? " AND L." + campofecha + ">=" + Funciones.DTSqlServerHoraMin(Extensores.ToDateTime(dto.FechaInicio)) : "") + @"
                        " + (Globales.Extensores.EsFechaValida(dto.FechaFin) ? " AND L." + campofecha + "<=" + Funciones.DTSqlServerHoraMax(Extensores.ToDateTime(dto.FechaFin)) : "") + @"
						 GROUP BY L.Fk_articulo,L.Desc_articulo_original 
						 ) L 
						 LEFT OUTER JOIN (select DISTINCT A.Articulo,  A.Fecha_max, M.pmp from
V_movimientos_estoc M WITH (NOLOCK) 
inner join
(select Articulo,  Max(FechaMaxId) as Fecha_max from V_Movimientos_estoc		 WITH (NOLOCK) 
where 1=1  AND E_S_N='E'
group by articulo) A on A.Articulo = M.Articulo  and  A.Fecha_max=M.FechaMaxId) PMP ON L.Fk_articulo=PMP.Articulo";
                List<DTO_Facturas_Articulo> listado = db.ExecuteStoreQuery<DTO_Facturas_Articulo>(select).ToList();
                objRet.Serializa(listado);
                objRet.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                objRet.AddException(ex);
                string innerException = ex.InnerException != null ? $"{ex.Message} - {ex.InnerException.Message}" : ex.Message;
                objRet.Mensaje = string.Format("Error al ejecutar Fac_Compra_Get_By_Articulo_Fechas: " + innerException);
                objRet.Estado = false;
            }
            return objRet;
        }


        /// <summary>
        /// Lists lot stock for articles, with the label range seen on entries, and attaches to each
        /// lot its exit movements. Gaps between consecutive label ranges are flagged on the exits.
        /// </summary>
        public Globales.ObjGlobal GetInventarioYConsumosSellos(Condicion cond)
        {
            var objRet = new ObjGlobal();
            try
            {

                var condFiltro = "";
                // condFiltro is appended to all three queries. Each of them joins Articulos under
                // alias A, so the same text filters every query. Quotes in the code are doubled
                // before being embedded.
                if (Globales.Extensores.HasValue(cond.AuxStr) )
                {
                    condFiltro +=" AND A.Codigo='" + cond.AuxStr.Replace("'", "''") +"'";
                }
                // With AuxBool true, only articles with Art_sello_do = 1 are included.
                if (Globales.Extensores.ToBool(cond.AuxBool))
                {
                    condFiltro += " AND A.Art_sello_do=1";
                }


                // Stock is grouped by article, lot, Lote_etiqueta and Añada. It is left-joined to
                // the lowest Num_eti_desde and highest Num_eti_hasta of that article and lot's
                // entries, so a lot with no entries keeps null label bounds.
                String selectEstoc = @"SELECT A.*,C.Desc_articulo,C.eti_origen_desde as Num_eti_desde,c.eti_origen_hasta as Num_eti_hasta FROM(
SELECT Articulo as Fk_articulo, Lote, SUM(Cantidad) as Estoc, Lote_etiqueta,Añada,  MIN(Fecha_hora) as Fecha_hora,MAX(Fecha_ultimo_mov) as Fecha_ultimo_mov
FROM dbo.V_estoc_lote INNER JOIN Articulos A ON A.Codigo = V_estoc_lote.Articulo WHERE 1=1 " + condFiltro + " GROUP BY Articulo,Lote,Lote_etiqueta,Añada ) A" +
@"
LEF" +
@"T OUTER JOIN

                 (SELECT dbo.V_Movimientos.Articulo,A.Descripcion as Desc_articulo, dbo.V_Movimientos.Lote, MIN(dbo.V_Movimientos.Num_eti_desde) AS eti_origen_desde,
                                             MAX(dbo.V_Movimientos.Num_eti_hasta) AS eti_origen_hasta
                   FROM            dbo.V_Movimientos INNER JOIN
                                             dbo.Articulos A ON dbo.V_Movimientos.Articulo = A.Codigo

                   WHERE        (dbo.V_Movimientos.E_S_N = 'E') " +  condFiltro + @"
GROUP BY dbo.V_Movimientos.Articulo,A.Descripcion, dbo.V_Movimientos.Lote) AS C ON A.Fk_articulo = C.Articulo AND A.Lote = C.Lote";
                List<DTO_Inventario_y_consumos> listado = db.ExecuteStoreQuery<DTO_Inventario_y_consumos>(selectEstoc).ToList();

                // Takes every exit movement that has a lot and flips the sign of Cantidad. All
                // lots are read in one query and matched in memory below.
                String selectMovimientos = @"SELECT M.Articulo as Fk_articulo,M.Lote, SerieTipoDoc,Serie_tipo_mov as Serie,Num_movimiento as Numero,Fecha_hora,Num_eti_desde as Etiqueta_desde,Num_eti_hasta as Etiqueta_hasta,-Cantidad as Cantidad
                        FROM V_Movimientos M INNER JOIN Articulos A ON M.Articulo=A.Codigo WHERE M.E_S_N='S' AND M.Lote IS NOT NULL " + condFiltro;
                var listadoConsumos = db.ExecuteStoreQuery<DTO_Inventario_y_consumos_lineas>(selectMovimientos).ToList();

                foreach(var item in listado)
                {
                    // Exits are matched by article and by the exit lot after trimming, since the
                    // stock lot is compared untrimmed. They are sorted by Etiqueta_desde so the
                    // gap check walks the labels in ascending order.
                    var aux2 = listadoConsumos.Where(x => x.Fk_articulo == item.Fk_articulo && x.Lote?.Trim() == item.Lote).OrderBy(x => x.Etiqueta_desde).ToList();

                    long ultimaEtiqueta = 0;

                    item.LineasConsumos = new List<DTO_Inventario_y_consumos_lineas>();

                    foreach (var linea in aux2)
                    {
                        
                        // ultimaEtiqueta 0 marks the first line, which is never checked. A line
                        // whose Etiqueta_hasta converts to 0 also makes the next line skip the
                        // check.
                        if (ultimaEtiqueta != 0)
                        {
                            if (linea.Etiqueta_desde != ultimaEtiqueta + 1)
                            {
                                // Counts the labels skipped between two exits. For example, a
                                // previous exit ending at 150 followed by one starting at 160
                                // gives 160 - 150 - 1 = 9 missing labels (151 to 159). An
                                // overlapping start gives a negative count.
                                linea.Etiqueta_cantidad_salto = linea.Etiqueta_desde - ultimaEtiqueta - 1;
                            }
                        }
                        ultimaEtiqueta = linea.Etiqueta_hasta.ToLong();


                       
                        item.LineasConsumos.Add(linea);
                    }
                }
               

                

                objRet.Serializa(listado);
                objRet.Estado = true;
            }
            catch (Exception ex)
            {
                new Logger().LogException(ex);
                objRet.AddException(ex);
                string innerException = ex.InnerException != null ? $"{ex.Message} - {ex.InnerException.Message}" : ex.Message;
                objRet.Mensaje = string.Format("Error al ejecutar Articulo_Get_Inventario_y_consumos: " + innerException);
                objRet.Estado = false;
            }
            return objRet;
        }

        
    }
}
