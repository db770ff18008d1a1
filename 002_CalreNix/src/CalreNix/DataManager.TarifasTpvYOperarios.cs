/*
 * Supplies several unrelated DataManager operations that all work through the shared db context.
 * For point of sale, a price record is filled in steps: stock, then price, then discounts, then
 * VAT, with each step changing the same ArticuloPrecio. Visits, fingerprints, operator operations
 * and plan templates are simple queries or updates. The quality reports build dynamic PIVOT SQL
 * from filter values and return the result as a DataSet wrapped in ObjGlobal. The
 * operator-assignment and tariff updates run raw SQL commands together with entity changes and
 * report counts or errors through ObjGlobal instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Core.Objects;
using System.Data.Entity;
using System.Data;
using System.Data.SqlClient;
using Globales;
using System.Data.Entity.Infrastructure;
using System.Security.Cryptography;
using Mapster;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Data.Odbc;
using System.Reflection;
using System.Transactions;


namespace CalreNix
    {
    public partial class DataManager
        { 
        #region Tarifas TPV

        /// <summary>
        /// Fills Dto1/Dto2, their types and Aplicacion_dto2 from the most specific rule in force on
        /// wrk.Fecha. It first tries a rule for this article and this person, then a rule for this
        /// article with any person, then a rule for the person's discount group and the article's
        /// discount group. Queries read from wrk, a clone of the parameter, because a ref parameter
        /// cannot be captured inside the query lambdas.
        /// </summary>
        private void GetDescuentosArticuloTPV(ref ArticuloPrecio articuloPrecio)
        {
            // Every query below filters on wrk, and all results are written back to
            // articuloPrecio.
            ArticuloPrecio wrk = Funciones.Clone(articuloPrecio);

            // Date bounds are inclusive at both ends. When several rules overlap, the one with the
            // latest Fecha_hasta wins.
            var dto_art = (from x in db.Dtos_articulo_persona
                            where
                            x.Fecha_desde <= wrk.Fecha &&
                            x.Fecha_hasta >= wrk.Fecha &&
                            x.Fk_articulo == wrk.Fk_articulo &&
                            x.Fk_persona == wrk.Fk_persona
                            orderby x.Fecha_hasta descending
                           select x).FirstOrDefault();

            //portar descomptes per fecha i article sense persona, abans
            if (dto_art == null)
            {
                // The second attempt drops the person filter, so a rule for this article from any
                // person's row can apply.
                dto_art = (from x in db.Dtos_articulo_persona
                            where x.Fecha_desde <= wrk.Fecha &&
                            x.Fecha_hasta >= wrk.Fecha &&
                            x.Fk_articulo == wrk.Fk_articulo
                           orderby x.Fecha_hasta descending
                           select x).FirstOrDefault();
            }

            if (dto_art != null)
            {
                articuloPrecio.Dto1 = dto_art.Valor_dto1;
                articuloPrecio.Dto2 = dto_art.Valor_dto2;

                articuloPrecio.Tipo_dto1 = dto_art.Tipo_dto1;
                articuloPrecio.Tipo_dto2 = dto_art.Tipo_dto2;
                articuloPrecio.Aplicacion_dto2 = dto_art.Aplicacion_dto2;
                // An article-level match ends the method, so group rules are only checked when no
                // article rule exists.
                return;
            }

            // The group property read depends on direction. A purchase reads
            // Fk_grupo_dto_proveedor from the person and Fk_grupo_dto_compras from the article,
            // while a sale reads Fk_grupo_dto_cliente and Fk_grupo_dto_ventas. First throws if the
            // person or article code does not exist.
            short fk_grupo_dto_persona = Extensores.GetPropiedadReflex(db.Personas.First(x => x.Codigo == wrk.Fk_persona),
                                            wrk.VentaCompra == VentaCompraEnum.Compra ? "Fk_grupo_dto_proveedor" : "Fk_grupo_dto_cliente").ToShort();

            short fk_grupo_dto_articulo = Extensores.GetPropiedadReflex(db.Articulos.First(x => x.Codigo == wrk.Fk_articulo),
                                            wrk.VentaCompra == VentaCompraEnum.Compra ? "Fk_grupo_dto_compras" : "Fk_grupo_dto_ventas").ToShort();

            var dto_grupo_ppd = (from x in db.Dtos_grupos_articulo_persona
                                    where
                                    x.Fecha_desde <= wrk.Fecha &&
                                    x.Fecha_hasta >= wrk.Fecha &&
                                    x.Fk_grupo_dto_articulo == fk_grupo_dto_articulo &&
                                    x.Fk_grupo_dto_persona == fk_grupo_dto_persona
                                    orderby x.Fecha_hasta descending
                                select x).FirstOrDefault();


            // If no group rule matches either, the discount fields keep whatever values they had
            // on entry.
            if (dto_grupo_ppd != null)
            {
                articuloPrecio.Dto1 = dto_grupo_ppd.Valor_dto1;
                articuloPrecio.Dto2 = dto_grupo_ppd.Valor_dto2;
                articuloPrecio.Tipo_dto1 = dto_grupo_ppd.Tipo_dto1;
                articuloPrecio.Tipo_dto2 = dto_grupo_ppd.Tipo_dto2;
                articuloPrecio.Aplicacion_dto2 = dto_grupo_ppd.Aplicacion_dto2;
            }
        }
        /// <summary>
        /// Sets CodigoIva and the VAT, IRPF and surcharge percentages from a table keyed by the
        /// person's VAT group and the article's VAT group. It uses the same clone-and-query pattern
        /// as the discount lookup.
        /// </summary>
        private void GetIVATPV(ref ArticuloPrecio articuloPrecio)
        {
            var wrk = Funciones.Clone(articuloPrecio);

            // A purchase uses Grupo_iva_recibido and a sale uses Grupo_iva_emitido. The same
            // property name is read from both the person and the article.
            short grupoIvaPersona = Extensores.GetPropiedadReflex(db.Personas.First(x => x.Codigo == wrk.Fk_persona),
                                        wrk.VentaCompra == VentaCompraEnum.Compra ? "Grupo_iva_recibido" : "Grupo_iva_emitido").ToShort();

            short grupoIvaArticulo = Extensores.GetPropiedadReflex(db.Articulos.First(x => x.Codigo == wrk.Fk_articulo),
                                        wrk.VentaCompra == VentaCompraEnum.Compra ? "Grupo_iva_recibido" : "Grupo_iva_emitido").ToShort();

            var iva = (from x in db.Ivas_personas_articulos
                        where x.Grupo_persona == grupoIvaPersona &&
                                x.Grupo_articulo == grupoIvaArticulo
                        select x).FirstOrDefault();
            // When there is no row for this pair of groups, or the row has no Codigo_iva, the VAT
            // fields stay as they were.
            if (iva != null)
            {
                var CodigoIva = iva.Codigo_iva;
                if (CodigoIva != null)
                {
                    articuloPrecio.CodigoIva = CodigoIva;
                    // First throws when Codigo_iva points to a code that is missing from Ivas.
                    var tipoiva = (from x in db.Ivas where x.Codigo == CodigoIva select x).First();
                    articuloPrecio.Valor_iva = tipoiva.Pc_iva;
                    articuloPrecio.Valor_irpf = tipoiva.Pc_irpf;
                    articuloPrecio.Valor_recargo = tipoiva.Pc_re;
                }
            }
        }

        /// <summary>
        /// Runs the pricing pipeline on one record and returns the same instance. The order is
        /// fixed: discounts and VAT are written after the price step, so they overwrite any values
        /// that step may have set for those fields.
        /// </summary>
        public ArticuloPrecio GetDatosArticuloTPV(ArticuloPrecio wrk)
        {
            wrk.Estoc = EstocArticulo(this.db, wrk.Fk_articulo);

            GetPrecioArticuloTPV(ref wrk);

            GetDescuentosArticuloTPV(ref wrk);

            GetIVATPV(ref wrk);

            return wrk;
        }

        /// <summary>
        /// Applies the same steps as GetDatosArticuloTPV to each element, one at a time, issuing
        /// separate queries per article. The returned list is the same list that was passed in.
        /// </summary>
        public List<ArticuloPrecio> GetArticuloPrecioListArticulos(List<ArticuloPrecio> wrkList)
        {
            for (int i = 0; i < wrkList.Count(); i++)
            {
                var wrk = wrkList[i];

                wrk.Estoc = EstocArticulo(this.db, wrk.Fk_articulo);

                GetPrecioArticuloTPV(ref wrk);
                GetDescuentosArticuloTPV(ref wrk);
                GetIVATPV(ref wrk);
            }

            return wrkList;
        }

        /// <summary>
        /// Returns the plan template, with its lines eagerly loaded, for a section, a campaign and
        /// a template code. It returns null when nothing matches.
        /// </summary>
        public Liq_plantillas GetPlantillaLiqPorCodigoPlantSocio(DTOGetPlantillaLiqRend pc)
        {
            // The code is normalised before the comparison. Because the query turns a null stored
            // code into an empty string, stored null and stored empty codes both match an empty
            // requested code.
            pc.Codigo_plantilla_precios_persona=Funciones.NullOff(pc.Codigo_plantilla_precios_persona);

            Liq_plantillas plant = db.Liq_plantillas.Include("Liq_plantillas_lineas")
                                    .Where(x => x.Fk_seccion == pc.seccion 
                                                && x.Fk_campaña == pc.campaña 
                                                && (x.Codigo_plantilla_precios_persona==null?"": x.Codigo_plantilla_precios_persona) == pc.Codigo_plantilla_precios_persona)
                                    .FirstOrDefault();
            return plant;
        }

        #endregion


        #region Visitas
        /// <summary>
        /// The enum is cast to byte to match the Tipo column. ToList runs the query immediately
        /// instead of returning a deferred query.
        /// </summary>
        public IEnumerable<Huellas_dactilares> GetHuellasPorTipo(TipoHuella tipo)
        {
            return db.Huellas_dactilares.Where(x => x.Tipo == (byte)tipo).ToList();
        }

        /// <summary>
        /// Closes every visit that entered on the filter's day and has no exit time, setting its
        /// exit to the end of that day. If filtro.Fecha is midnight, the window runs from 00:00:00
        /// to 23:59:59 of the same day.
        /// </summary>
        public void CerrarVisitasDia(FiltroVisitas filtro)
        {
            // The window is measured from filtro.Fecha as given, so any time part in Fecha moves
            // both ends.
            DateTime fechaFin = filtro.Fecha.AddHours(23).AddMinutes(59).AddSeconds(59);
            var Consulta = db.Visitas.Where(v => v.Fecha_entrada >= filtro.Fecha &&
                                            v.Fecha_entrada <= fechaFin
                                            && v.Fecha_salida == null);
            // A null Centro and a Centro of 0 both mean "all centres".
            if (filtro.Centro != null && filtro.Centro != 0)
            {
                Consulta = Consulta.Where(x => x.Fk_centro == filtro.Centro);
            }

            foreach (var item in Consulta)
            {
                item.Fecha_salida = fechaFin;
                db.Visitas.ApplyChanges(item);
            }

            // All closures are committed in a single SaveChanges after the loop.
            db.SaveChanges();
        }
        #endregion

        #region Solsavik
        /// <summary>
        /// Copies only the two observation fields from the view record onto the stored Safatas row.
        /// First throws when Codigo is not found.
        /// </summary>
        public void UpdateComentariosSolsavik(V_Solsavik vSolsavik)
        {
            var dbSolsavik=db.Safatas.First(x=>x.Codigo==vSolsavik.Codigo);
            dbSolsavik.Observaciones=vSolsavik.Observaciones;
            dbSolsavik.Observaciones_internas=vSolsavik.Observaciones_internas;
            db.Safatas.ApplyChanges(dbSolsavik);
            db.SaveChanges();
        }
        #endregion

        #region Operaciones operarios rápido

        /// <summary>
        /// Loads the whole pending-operations view and wraps the list in an ObjGlobal.
        /// </summary>
        public ObjGlobal OpOperacionesPendientes_GET_ALL()
        {
            return new ObjGlobal(db.V_OpOperacionesPendientes.ToList());
        }

        public ObjGlobal OpOperacionesOperariosPendientes_GET_ALL()
        {
            return new ObjGlobal(db.V_OpOperacionesOperariosPendientes.ToList());
        }

        /// <summary>
        /// Returns every operator–operation permission row with no filtering.
        /// </summary>
        public ObjGlobal OpOperacionesPermitidasOperario_GET_ALL()
        {
            return new ObjGlobal(db.Operarios_operaciones.ToList());
        }

        #endregion

        #region Calidad
        /// <summary>
        /// Builds a pivot with one row per quality parameter and one column per distinct reading
        /// time, formatted to the minute and ordered newest first. Each cell holds the MAX of
        /// ValorFormateado for that parameter and minute. On error it returns Estado false, the
        /// message plus any inner message, and an empty DataSet.
        /// </summary>
        public ObjGlobal ConsultaCalidad(ConsultaPlantillasDTO dto)
        {
            ObjGlobal objG = new ObjGlobal();
            DataSet bd = new DataSet();
            try
            {
                // Each optional filter adds " AND …" after the fixed "WHERE 1=1", so the filters
                // can be appended in any combination. Single quotes in values are doubled to form
                // SQL literals.
                string strWhere = "";

                if (dto.Fk_plantilla.HasValue())
                {
                    strWhere += " AND Fk_plantilla='" + Convert.ToString(dto.Fk_plantilla).Replace("'", "''") + "'";
                }

                if (dto.Fk_almacen.HasValue())
                {
                    strWhere += " AND  Fk_almacen='" + Convert.ToString(dto.Fk_almacen).Replace("'", "''") + "'";
                }

                if (dto.Fk_articulo.HasValue())
                {
                    strWhere += " AND  Fk_articulo='" + Convert.ToString(dto.Fk_articulo).Replace("'", "''") + "'";
                }

                if (dto.Lote.HasValue())
                {
                    strWhere += " AND  Lote='" + Convert.ToString(dto.Lote).Replace("'", "''") + "'";
                }

                if (dto.FechaDesde.EsFechaValida())
                {
                    strWhere += " AND  fecha_hora>=" + Funciones.DTSqlServerHoraMin(dto.FechaDesde.ToDateTime());
                }

                if (dto.FechaHasta.EsFechaValida())
                {
                    strWhere += " AND  fecha_hora<=" + Funciones.DTSqlServerHoraMin(dto.FechaHasta.ToDateTime());
                }

                // @cols gathers the distinct bracketed timestamps into a string like ",[a],[b]".
                // STUFF removes the leading comma, and the list becomes the IN list of the PIVOT.
                // The inner SELECT sits inside the N'…' literal of @query, so strWhere has its
                // quotes doubled a second time there. Without that, the literals would end the
                // string early.
                string strSQL = @"DECLARE @cols AS NVARCHAR(MAX),
                                    @query  AS NVARCHAR(MAX);

                                SET @cols = STUFF((SELECT  ',' + QUOTENAME(FORMAT(c.Fecha_hora,'yyyy/MM/dd HH:mm'))
                                            FROM V_CalidadLineas c WHERE 1=1 " + strWhere + @" group by QUOTENAME(FORMAT(c.Fecha_hora,'yyyy/MM/dd HH:mm')) 
                                            order by QUOTENAME(FORMAT(c.Fecha_hora,'yyyy/MM/dd HH:mm')) desc
                                            FOR XML PATH(''), TYPE
                                            ).value('.', 'NVARCHAR(MAX)') 
                                        ,1,1,'') 

                                set @query = N'SELECT Fk_parametro,Desc_parametro,Desc_breve_unidad as Unidad, ' + @cols + N' from 
                                            (
                                                select Fk_parametro
                                                    , Desc_parametro,Desc_breve_unidad
								                                ,FORMAT(Fecha_hora,''yyyy/MM/dd HH:mm'') as fecha_hora
                                                    , ValorFormateado
                                                from V_CalidadLineas WHERE 1=1 " + strWhere.Replace("'", "''") + @"
                                           ) x
                                            pivot 
                                            (
                                                 max(ValorFormateado)
                                                for fecha_hora in (' + @cols + N')
                                            ) p '
                                --select @cols
								--			select @query
                                execute(@query)";

                // The DataSet is serialised into objG. Callers read Estado to tell success from
                // the error path.
                bd = TornaDataSetConsulta(strSQL);

                objG.Estado = true;
                objG.Serializa(bd);
                return objG;
            }

            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);

                objG.Serializa(bd);
                return objG;
            }
        }

        /// <summary>
        /// Builds a pivot with one row per analytic warehouse and one column per parameter
        /// description, using only the latest quality record of each warehouse. Warehouses whose
        /// Tipo_almacen_analitico is null are excluded.
        /// </summary>
        public ObjGlobal ConsultaCalidadFilaPorAlmacenParametrosEnColumnas(ConsultaPlantillasDTO dto)
        {
            ObjGlobal objG = new ObjGlobal();
            DataSet bd = new DataSet();
            try
            {
                // Filters carry the C. alias because they are inserted into subqueries where C
                // names V_CalidadLineas.
                string strWhere = "";

                if (dto.Fk_plantilla.HasValue())
                {
                    strWhere += " AND C.Fk_plantilla='" + Convert.ToString(dto.Fk_plantilla).Replace("'", "''") + "'";
                }

                if (dto.Fk_almacen.HasValue())
                {
                    strWhere += " AND  C.Fk_almacen='" + Convert.ToString(dto.Fk_almacen).Replace("'", "''") + "'";
                }

                if (dto.Fk_articulo.HasValue())
                {
                    strWhere += " AND  C.Fk_articulo='" + Convert.ToString(dto.Fk_articulo).Replace("'", "''") + "'";
                }

                if (dto.Lote.HasValue())
                {
                    strWhere += " AND  C.Lote='" + Convert.ToString(dto.Lote).Replace("'", "''") + "'";
                }

                if (dto.FechaDesde.EsFechaValida())
                {
                    strWhere += " AND  C.fecha_hora>=" + Funciones.DTSqlServerHoraMin(dto.FechaDesde.ToDateTime());
                }

                if (dto.FechaHasta.EsFechaValida())
                {
                    strWhere += " AND  C.fecha_hora<=" + Funciones.DTSqlServerHoraMin(dto.FechaHasta.ToDateTime());
                }

                // ROW_NUMBER partitioned by Fk_almacen and ordered by Fecha_hora DESC keeps
                // Rown=1, the newest header per warehouse. Joining on Fk_cabecera and Fk_plantilla
                // limits the lines to that header. Inside @query, strWhere is applied again after
                // the join, with its quotes doubled for the enclosing N'…' literal.
                string strSQL = @"DECLARE @cols AS NVARCHAR(MAX),
                                    @query  AS NVARCHAR(MAX);

                                SET @cols = STUFF((SELECT  ',' + QUOTENAME(C.Desc_parametro)
                                            FROM V_CalidadLineas c 
                                                    INNER JOIN (SELECT FINAL.Fk_cabecera,FINAL.Fk_almacen,FINAL.Fecha_hora,FINAL.Fk_plantilla  FROM
																			(
																			select c.Fk_cabecera,C.Fk_almacen,C.Fk_plantilla,C.Fecha_hora,ROW_NUMBER() OVER(PARTITION BY C.Fk_almacen ORDER BY C.Fecha_hora DESC) AS Rown
																			from
																			V_CalidadLineas C WITH (NOLOCK) 
																			LEFT OUTER JOIN Articulos A  ON C.Fk_articulo=A.Codigo     
																			LEFT OUTER JOIN Almacenes ALM ON C.Fk_almacen=ALM.Codigo
																			WHERE 1=1 AND ALM.Tipo_almacen_analitico IS NOT NULL " + strWhere + @"
																			) AS FINAL
																			WHERE Rown=1) FINAL ON c.Fk_cabecera=FINAL.Fk_cabecera AND C.Fk_plantilla=FINAL.Fk_plantilla
                                            WHERE 1=1  							
																			group by QUOTENAME(C.Desc_parametro) 
                                            order by QUOTENAME(C.Desc_parametro)
                                            FOR XML PATH(''), TYPE
                                            ).value('.', 'NVARCHAR(MAX)') 
                                        ,1,1,'') 

                                set @query = N'SELECT * from 
                                            (
                                                select C.fk_almacen,C.Desc_almacen
                                                    ,CONVERT(date, C.Fecha_hora, 103) AS Fecha, CONVERT(varchar, C.Fecha_hora, 108) AS Hora
																					,C.Fk_articulo,C.Desc_articulo,C.Lote,C.Lote_etiqueta,C.Fecha_lote,C.Añada
																					,C.Codigo_secundario,C.Desc_articulo_agrupacion,C.Desc_color,C.Fk_serie,C.Numero         
                                                    , ValorFormateado,Desc_parametro,Tipo_almacen_analitico AS TA
                                                from V_CalidadLineas C INNER JOIN(
																								SELECT FINAL.Fk_cabecera,FINAL.Fk_almacen,FINAL.Fecha_hora,FINAL.Fk_plantilla  FROM
																								(
																								select c.Fk_cabecera,C.Fk_almacen,C.Fk_plantilla,C.Fecha_hora,ROW_NUMBER() OVER(PARTITION BY C.Fk_almacen ORDER BY C.Fecha_hora DESC) AS Rown
																								from
																								V_CalidadLineas C WITH (NOLOCK) 
																								LEFT OUTER JOIN Articulos A  ON C.Fk_articulo=A.Codigo     
																								LEFT OUTER JOIN Almacenes ALM ON C.Fk_almacen=ALM.Codigo
																								WHERE 1=1 AND ALM.Tipo_almacen_analitico IS NOT NULL " + strWhere.Replace("'", "''") + @"
																								) AS FINAL
																								WHERE Rown=1
																								)
																 J ON C.Fk_Cabecera=J.Fk_cabecera AND C.Fk_plantilla=J.Fk_plantilla
																 
														WHERE 1=1  " + strWhere.Replace("'", "''") + @"
                                           ) x
                                            pivot 
                                            (
                                                 max(ValorFormateado)
                                                for Desc_parametro in (' + @cols + N')
                                            ) p '
                                --select @cols
											--select @query
                                execute(@query)";

                // Success and error handling follow the same ObjGlobal pattern as ConsultaCalidad.
                bd = TornaDataSetConsulta(strSQL);

                objG.Estado = true;
                objG.Serializa(bd);
                return objG;
            }

            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);

                objG.Serializa(bd);
                return objG;
            }
        }

        #endregion

        #region Linea producción
        /// <summary>
        /// Applies a batch of operator-assignment changes inside a TransactionScope. Deletions run
        /// first as direct SQL, then each listed line is either inserted or updated. If anything
        /// throws before Complete, disposing the scope rolls back the deletes and the saved changes
        /// together.
        /// </summary>
        public ObjGlobal UpdateOpOperacionesOperarios(ObjGlobal obj)
        {
            var operacionesOperariosDTO = obj.DeSerializa<OpOperacionesOperariosDTO>();
            ObjGlobal wrkG = new ObjGlobal();


            using (TransactionScope transaccion = new TransactionScope())
            {
                try
                {
                    int borrados = 0;
                    int nuevos = 0;
                    int modificados = 0;

                    #region Borrar
                    foreach (var item in operacionesOperariosDTO.ColDeleted)
                    {
                        // ExecuteStoreCommand returns the number of affected rows, so an Id that
                        // is already gone adds 0 to borrados.
                        borrados += db.ExecuteStoreCommand("DELETE FROM Op_operaciones_operarios WHERE Id={0}", item.Id_operaciones_operarios);
                    }
                    #endregion

                    #region Modificar y añadir
                    foreach (var linea in operacionesOperariosDTO.ColOperacionesOperarios)
                    {
                        Op_operaciones_operarios pk = db.Op_operaciones_operarios.FirstOrDefault(x => x.Id == linea.Id_operaciones_operarios);
                        if (pk == null)
                        {
                            // A new row keeps the Id sent by the client instead of receiving one
                            // here.
                            pk = new Op_operaciones_operarios();
                            pk.Id = linea.Id_operaciones_operarios;
                            pk.Fk_op_operaciones = linea.Fk_op_operaciones;
                            pk.Fk_operario = linea.Fk_operario;
                            pk.Orden = linea.Orden_operaciones_operarios;
                            pk.Fecha_inicio = linea.Fecha_inicio_operaciones_operarios;
                            pk.MarkAsAdded();
                            db.Op_operaciones_operarios.ApplyChanges(pk);
                            nuevos++;
                        }
                        else
                        {
                            // An existing row is only touched when Orden or Fecha_inicio differ.
                            // Fk_op_operaciones and Fk_operario are never changed on an existing
                            // row.
                            if (pk.Orden != linea.Orden_operaciones_operarios ||
                                pk.Fecha_inicio != linea.Fecha_inicio_operaciones_operarios)
                            {
                                pk.Orden = linea.Orden_operaciones_operarios;
                                pk.Fecha_inicio = linea.Fecha_inicio_operaciones_operarios;
                                db.Op_operaciones_operarios.ApplyChanges(pk);
                                modificados++;
                            }
                        }
                    }


                    #endregion
                    // SaveChanges must run before Complete so the inserts and updates are part of
                    // the committed transaction.
                    db.SaveChanges();

                    transaccion.Complete();

                    wrkG.Estado = true;
                    // The format arguments are mapped as {1} deleted, {2} modified and {3} added.
                    // {0} supplies the line breaks.
                    wrkG.Mensaje= string.Format("Datos actualizados:{0} Se han añadido {3} registros.{0}Se han borrado {1} registros.{0}Se han modificado {2} registros.",Environment.NewLine,borrados,modificados,nuevos);
                    wrkG.Serializa(obj);

                    return wrkG;
                }
                catch (Exception ex)
                {
                    wrkG.Estado = false;
                    wrkG.Mensaje = ex.Message;
                    wrkG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                    wrkG.AddException(ex);
                    // The request object is serialised back on both success and failure.
                    wrkG.Serializa(obj);
                    return wrkG;
                }
            }
        }
        #endregion

        #region Tarifes

        /// <summary>
        /// Writes each proposed tariff into Articulos and marks the proposal as applied. The
        /// command timeout is raised to 1800 seconds for the run and restored afterwards on both
        /// the success and the error path.
        /// </summary>
        public ObjGlobal ActualizarTarifasPropuestas(List<DTO_Actualizacion_tarifas_articulo> list)
        {
            ObjGlobal objG = new ObjGlobal();
            var timeout = db.CommandTimeout;
            db.CommandTimeout = 1800;
            try
            {
                int cont = 0;
                foreach (var item in list)
                {
                    // The columns Tarifa1 to Tarifa20 are read through reflection. If a property
                    // with that name is missing, GetValue is called on null, and the exception
                    // lands in the catch.
                    for (int i = 1; i <= 20; i++)
                    {
                        // A null value means the proposal does not set that tariff, so that column
                        // is left as it is.
                        decimal? valor = (decimal?)item.GetType().GetProperty($"Tarifa{i}").GetValue(item, null);
                        if (valor.HasValue)
                        {
                            // The decimal is inserted as text, and a comma is replaced with a dot
                            // so a value printed as 12,5 becomes the SQL literal 12.5. The doubled
                            // braces turn into {0} after interpolation, which ExecuteStoreCommand
                            // binds to Fk_articulo.
                            string strComand = $"UPDATE Articulos SET Tarifa{i}={valor.ToString().Replace(",",".")} , Fecha_act_tarifa{i}={Funciones.DTSqlServer(item.Fecha.ToDateTime())} WHERE Codigo={{0}}";
                            cont += db.ExecuteStoreCommand(strComand, item.Fk_articulo);
                            strComand = "UPDATE Actualizacion_tarifas_articulo SET Aplicada=1 WHERE Id={0}";
                            db.ExecuteStoreCommand(strComand, item.Id);
                        }
                    }
                }

                objG.Estado = true;
                // The count in the message is the number of proposals received, not the number of
                // rows updated.
                objG.Mensaje += string.Format($"Se han actualizado tarifas de {list.Count()} artículos.");
            }
            catch (Exception ex)
            {
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);
            }
            // Restoring the saved timeout keeps the 1800-second limit from carrying over to later
            // commands on this context.
            db.CommandTimeout = timeout;
            return objG;
        }

        #endregion
    }
}
