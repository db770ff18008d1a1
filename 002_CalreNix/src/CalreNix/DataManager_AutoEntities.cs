/*
 * Exposes server-side data operations on the shared `db` context, each wrapped in an `ObjGlobal`
 * envelope. In that envelope `Estado` reports the outcome, `Serializa`/`SerializaAux` carry the
 * payload, and a caught exception turns into a failed result instead of propagating. The Coaliment
 * import unpacks four payloads from one envelope and works in three stages: it upserts articles,
 * then adds barcodes, then adds offer prices. Pending changes are written by a single
 * `SaveChanges` at the end. The remaining methods are lookups through entity sets, views, a
 * database function or raw SQL via `ExecuteStoreQuery`. The lot-list update is the only one that
 * also runs inside a `TransactionScope`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Objects;
using System.Data.Entity.Core.Objects;
using Mapster;
using Globales;
using System.Data.Entity;
using CalreNix;
using BelteFen;
using System.Data.Entity.Core.EntityClient;








namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Imports a Coaliment catalogue. The main payload holds the articles, `Aux` holds the
        /// import options, `Aux2` the EAN barcodes and `Aux3` the offer prices. The result is true
        /// only if every stage and the final save succeed.
        /// </summary>
        public ObjGlobal UPDATE_ARTICULOS_DE_COALIMENT(ObjGlobal obj)
        {
            // Starts as failed, so any exception before the end leaves `Estado` false.
            ObjGlobal objR = new ObjGlobal() { Estado = false };

            try
            {
                Dto_filtro_coaliment filtro = obj.DeSerializaAux<Dto_filtro_coaliment>();

                List<Dto_coaliment_articulo> lArticulos = obj.DeSerializa<List<Dto_coaliment_articulo>>();

                List<Dto_coaliment_ean> lEan = obj.DeSerializaAux2<List<Dto_coaliment_ean>>();
                List<Dto_coaliment_ofertas> lOfertas = obj.DeSerializaAux3<List<Dto_coaliment_ofertas>>();
                foreach (Dto_coaliment_articulo itArt in lArticulos)
                {
                    // Articles are matched by `Codigo`; a match is updated in place, otherwise a
                    // new article is built.
                    Articulo art = db.Articulos.FirstOrDefault(x => x.Codigo == itArt.Articulo);

                    if (art == null)
                    {
                        art = new Articulo();
                        art.Codigo = itArt.Articulo;
                        art.Descripcion = itArt.Descripcion;
                        art.Fecha_alta = DateTime.Now;
                        // The optional article group from the options is attached only when the
                        // article is being created, so existing articles keep their current
                        // grouping.
                        if (filtro.GrupoArticulo.HasValue)
                        {
                            Articulos_agrupaciones itArtAgru = new Articulos_agrupaciones();
                            itArtAgru.Codigo_articulo = art.Codigo;
                            itArtAgru.Codigo_grupo = filtro.GrupoArticulo.Value;
                            art.Articulos_agrupaciones.Add(itArtAgru);
                        }
                    }

                    // Accounting accounts and VAT groups are overwritten from the import for new
                    // and existing articles alike; the VAT group values are narrowed to short
                    // through `ToShort`.
                    art.Fk_cuenta_compras = itArt.Cuenta_contable_compras;
                    art.Fk_cuenta_ventas = itArt.Cuenta_contable_ventas;
                    art.Grupo_iva_emitido = itArt.Grupo_iva_ventas.ToShort();
                    art.Grupo_iva_recibido = itArt.Grupo_iva_compras.ToShort();

                    art.Estado_inventario = 0;
                    // Stock limits change only when the options supply them; a null option leaves
                    // the article's current limit untouched.
                    if (filtro.Estoc_maximo != null)
                    {
                        art.Estoc_maximo = filtro.Estoc_maximo;
                    }
                    if (filtro.Estoc_minimo != null)
                    {
                        art.Estoc_minimo = filtro.Estoc_minimo;
                    }
                    art.Seleccion_lotes = filtro.Sel_lotes_ventas;
                    art.Seleccion_lotes_compras = filtro.Sel_lotes_compras;
                    art.Seleccion_lotes_tpv = filtro.Sel_lotes_ventas_tpv;
                    art.Lote_por_defecto_compras = filtro.LotePorDefecto;

                    art.Cantidad_por_bulto = (decimal)itArt.Unidades_caja_venta;

                    // These fixed section, state and price-retrieval settings are written on every
                    // imported article, replacing whatever an existing article held.
                    art.Tipo_seccion = "SU";
                    art.Estado = 0;
                    art.Estado_tpv = 0;
                    art.Tipo_recuperacion_precio_ventas = 0;
                    art.Tipo_recuperacion_precio = 4;

                    // Prices are touched only when a target tariff is chosen and the article is
                    // not flagged with `No_act_tarifas_coaliment`.
                    if (filtro.Tarifa != null && !art.No_act_tarifas_coaliment.ToBool())
                    {
                        // A null `No_actualizar_precios_desde_articulos` skips the update just
                        // like true; only an explicit false lets prices change.
                        if (filtro.No_actualizar_precios_desde_articulos != null && filtro.No_actualizar_precios_desde_articulos == false)
                        {
                            // Tariff columns are reached by name through reflection. For example,
                            // `Tarifa` 2 reads `Tarifa2` and later writes `Tarifa2_anterior`,
                            // `Fecha_act_tarifa2` and `Margen_compra_tarifa2`.
                            decimal tarifaActualArticulo = art.GetPropiedadReflex($"Tarifa{filtro.Tarifa}").ToDecimal();

                            // Updates are allowed when the "only tariff 0" option is off, or when
                            // it is on and the current price is zero. With the option on and a
                            // current price of 3.50, the article's price is left as it is.
                            if (!filtro.Actualizar_precios_solo_tarifa_0.ToBool() || (tarifaActualArticulo.ToDecimal() == 0 && filtro.Actualizar_precios_solo_tarifa_0.ToBool()))
                            {
                                // The previous price and change date are recorded only when the
                                // price actually differs. The margin below is written on every
                                // allowed pass, even when the price did not change.
                                if (tarifaActualArticulo != itArt.Precio_venta)
                                {
                                    art.SetPropertyValue($"Tarifa{filtro.Tarifa}_anterior", tarifaActualArticulo.ToDecimalNullable());
                                    art.SetPropertyValue($"Tarifa{filtro.Tarifa}", itArt.Precio_venta);
                                    art.SetPropertyValue($"Fecha_act_tarifa{filtro.Tarifa}", DateTime.Now);
                                }
                                art.SetPropertyValue($"Margen_compra_tarifa{filtro.Tarifa}", filtro.Margen_venta);
                            }
                        }
                    }

                    // `ApplyChanges` registers the article with the context; nothing reaches the
                    // database until `SaveChanges` after all three loops.
                    db.Articulos.ApplyChanges(art);
                }

                // Barcodes are added only for known articles and only if the same code-article
                // pair is not already stored, so repeated imports do not duplicate them.
                foreach (Dto_coaliment_ean itEan in lEan)
                {
                    // This check runs as a database query, so it sees articles stored before this
                    // call. Articles added by the first loop are written only at the final
                    // `SaveChanges`.
                    if (db.Articulos.Any(x => x.Codigo == itEan.Articulo))
                    {
                        if (!db.Articulos_codigos_barras.Any(x => x.Codigo == itEan.Codigo_ean && x.Fk_articulo == itEan.Articulo))
                        {
                            Articulos_codigos_barras entry = new Articulos_codigos_barras();
                            entry.Codigo = itEan.Codigo_ean;
                            entry.Fk_articulo = itEan.Articulo;
                            entry.Tipo_codigo = 1;

                            db.Articulos_codigos_barras.ApplyChanges(entry);
                        }
                    }
                }

                // Offers are matched on article plus exact start and end dates. An existing offer
                // with the same range gets its price overwritten; otherwise a new row with a fresh
                // Guid is created.
                foreach (Dto_coaliment_ofertas itOferta in lOfertas)
                {
                    if (db.Articulos.Any(x => x.Codigo == itOferta.Articulo))
                    {
                        Tarifas_articulo_persona art = db.Tarifas_articulo_persona.FirstOrDefault(x => x.Fk_articulo == itOferta.Articulo && x.Fecha_desde == itOferta.Fecha_inicio_venta && x.Fecha_hasta == itOferta.Fecha_fin_venta);

                        if (art == null)
                        {
                            art = new Tarifas_articulo_persona();
                            art.Id = Guid.NewGuid();
                        }

                        art.Fk_articulo = itOferta.Articulo;
                        art.Fecha_desde = itOferta.Fecha_inicio_venta;
                        art.Fecha_hasta = itOferta.Fecha_fin_venta;
                        // The offer price is stored as VAT-inclusive and uses tariff type 0.
                        art.Tarifa_iva_incluido = true;
                        art.Tipo_tarifa = 0;
                        art.Precio = itOferta.PVP;

                        db.Tarifas_articulo_persona.ApplyChanges(art);
                    }
                }

                // One save commits articles, barcodes and offers together. An exception in any
                // stage means none of them is saved by this call.
                db.SaveChanges();
                objR.Estado = true;
            }
            catch (Exception ex)
            {
                objR.Estado = false;
                string mensaje = ex.Message;
                // The message joins outer and inner exception text, for example "An error occurred
                // - Violation of key".
                mensaje += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
                objR.Mensaje = mensaje;
            }

            return objR;
        }

        /// <summary>
        /// Looks up one lot by article code and lot code (`Lote1`) and serializes the entity
        /// without loading related data.
        /// </summary>
        public ObjGlobal LOTE_GET_LOTE_BY_ARTICULO_LOTE(Globales.LoteDTO dto)
        {
            ObjGlobal objR = new ObjGlobal() { Estado = false };

            try
            {
                Lote obj = db.Lotes.FirstOrDefault(x => x.Fk_articulo == dto.Fk_articulo && x.Lote1 == dto.Lote);

                if (obj != null)
                {
                    objR.Serializa(obj);
                    objR.Estado = true;
                }
                else
                {
                    objR.Estado = false;
                    // The not-found text lets the caller tell a missing lot apart from a query
                    // that simply returned nothing.
                    objR.Mensaje = "Lote no encontrado";
                }
            }
            catch (Exception ex)
            {
                objR.Estado = false;
                string mensaje = ex.Message;
                mensaje += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return objR;
        }

        /// <summary>
        /// Same lookup as the plain lot query, but it eagerly loads analyses, varieties, technical
        /// sheets, the two linked persons, the article and vintages, so the serialized lot carries
        /// them. A missing lot gives `Estado` false with no message.
        /// </summary>
        public ObjGlobal LOTE_GET_LOTE_BY_ARTICULO_LOTE_INCLUDES(Globales.LoteDTO dto)
        {
            ObjGlobal objR = new ObjGlobal() { Estado = false };

            try
            {
                Lote obj = db.Lotes
                    .Include("Lotes_analisis")
                    .Include("Lotes_variedades")
                    .Include("FT_articulos")
                    .Include("Persona")
                    .Include("Persona1")
                    .Include("Articulo")
                    .Include("Lotes_añadas")
                    .FirstOrDefault(x => x.Fk_articulo == dto.Fk_articulo && x.Lote1 == dto.Lote);

                if (obj != null)
                {
                    objR.Serializa(obj);
                    objR.Estado = true;
                }
                else
                {
                    objR.Estado = false;
                }
            }
            catch (Exception ex)
            {
                objR.Estado = false;

                string mensaje = ex.Message;
                mensaje += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return objR;
        }


        #region SQL SERVER OPERATIVA DE CAMPO
        #region OP_LOTES_CARGADOS
        /// <summary>
        /// Applies every tracked loaded-lot entity in the list and saves them as one unit.
        /// </summary>
        public ObjGlobal OP_LOTES_CARGADOS_UPDATE_LISTA(List<Op_lotes_cargados> lista)
        {
            using (System.Transactions.TransactionScope scope = new System.Transactions.TransactionScope())
            {
                ObjGlobal objR = new ObjGlobal() { Estado = false };

                try
                {
                    foreach (var item in lista)
                    {
                        db.Op_lotes_cargados.ApplyChanges(item);
                    }
                    db.SaveChanges();

                    objR.Estado = true;
                    // `Complete` is reached only after `SaveChanges` succeeds. On an exception the
                    // scope is disposed uncompleted, and the ambient transaction is rolled back.
                    scope.Complete();
                }
                catch (Exception ex)
                {
                    objR.Estado = false;

                    string mensaje = ex.Message;
                    mensaje += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
                }



                return objR;
            }
        }
        #endregion

        #region COPAGE_MARCAJES
        /// <summary>
        /// Returns the line view rows belonging to one copage header, identified by the header's
        /// id.
        /// </summary>
        public ObjGlobal COPAGE_MARCAJES_GET_LINEAS_COPAGE_ID_CABECERA(Guid id)
        {
            ObjGlobal objR = new ObjGlobal() { Estado = false };

            try
            {
                var lista = db.V_CopagesLineas.Where(x => x.Fk_cabecera == id).ToList();
                objR.Estado = true;
                objR.Serializa<List<V_CopagesLineas>>(lista);

            }
            catch (Exception ex)
            {
                string mensaje = ex.Message;
                mensaje += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return objR;
        }

        /// <summary>
        /// Finds the copage that contains a given lot leaving a centre, warehouse and article, then
        /// returns the header in `Aux` and all of its lines in the main payload.
        /// </summary>
        public ObjGlobal COPAGE_MARCAJES_GET_LINEAS_COPAGE_BY_UN_LOTE_DE_SALIDA(ArticuloLoteCantidadDTO dto)
        {
            ObjGlobal objR = new ObjGlobal() { Estado = false };

            try
            {
                // `ExecuteStoreQuery` binds the trailing arguments to the numbered placeholders by
                // position, so `{0}` is the warehouse, `{1}` the article, `{2}` the lot and `{3}`
                // the centre. Null warehouse, article or lot become empty strings, while the
                // centre is passed as given. `TOP 1` picks a single header even if the lot appears
                // in several copages.
                var idCopage = db.ExecuteStoreQuery<Guid?>(@"select TOP 1 l.Fk_cabecera as Id from V_CopagesLineas L where l.Fk_centro={3} and l.Fk_almacen={0} and l.Fk_articulo={1} and l.Lote={2}", dto.Almacen ?? string.Empty, dto.Articulo ?? string.Empty, dto.Lote ?? string.Empty, dto.Centro).FirstOrDefault();

                // No matching line means the lot belongs to no copage, so the method returns early
                // with that message.
                if (idCopage == null)
                {
                    objR.Mensaje = "El lote no está en ningún copage";
                    objR.Estado = false;
                    return objR;
                }

                var caceras = db.V_CopagesLineas.Where(x => x.Fk_cabecera == idCopage).ToList();
                var cabecera = db.V_Copages.FirstOrDefault(x => x.Id == idCopage);


                objR.Estado = true;
                objR.SerializaAux(cabecera);
                objR.Serializa<List<V_CopagesLineas>>(caceras);
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message;
                mensaje += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return objR;
        }
        #endregion



        /// <summary>
        /// Despite the name, the filter is the operation id `Fk_op`; it returns all loaded-lot rows
        /// of that operation.
        /// </summary>
        public ObjGlobal OP_CARGA_LOTES_GET_PALETS_CARGADOS_BY_SERIE_TIPO_DOC_SERIE_NUMERO(System.Guid id)
        {
            ObjGlobal objR = new ObjGlobal() { Estado = false };

            try
            {
                var lista = db.Op_lotes_cargados.Where(x => x.Fk_op == id).ToList();
                objR.Estado = true;
                objR.Serializa<List<Op_lotes_cargados>>(lista);
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message;
                mensaje += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return objR;
        }

        /// <summary>
        /// Here `Estado` carries the answer, true when some loaded lot already has this SSCC. An
        /// exception also leaves it false.
        /// </summary>
        public ObjGlobal OP_CARGA_LOTES_EXISTE_BY_SCCC(string SSCC)
        {
            ObjGlobal objR = new ObjGlobal() { Estado = false };

            try
            {
                bool folder = db.Op_lotes_cargados.Any(x => x.SSCC == SSCC);
                objR.Estado = folder;
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message;
                mensaje += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return objR;
        }
        #endregion

        #region ALB LIQ DEF LIQ TRANS VARIEDAD
        /// <summary>
        /// Returns the whole campaign/person/variety view with no filtering.
        /// </summary>
        public ObjGlobal GET_ALB_LIQ_DEF_LIQ_TRANS_POR_CAMPAÑA_TIPO_LIQ_PERSONA_VARIEDAD()
        {
            ObjGlobal objR = new ObjGlobal() { Estado = false };

            try
            {
                var lista = db.V_CampPerVariedad_AlbLiqDefLiqTrans.ToList();
                objR.Estado = true;
                objR.Serializa(lista);
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message;
                mensaje += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;

            }
            return objR;
        }
        #endregion

        #region PRECIOS
        /// <summary>
        /// Calls the database function `fn_UltimosPreciosEntradaCompraAFecha` with the cut-off date
        /// and serializes all of its rows.
        /// </summary>
        public ObjGlobal PRECIOS_GET_LISTA_FN_ULTIMO_ALBARAN_FACTURA_ENTRADA(DateTime fechaHasta)
        {
            ObjGlobal objR = new ObjGlobal() { Estado = false };

            try
            {
                List<fn_UltimosPreciosEntradaCompraAFecha_Result> lista = db.fn_UltimosPreciosEntradaCompraAFecha(fechaHasta).ToList();

                objR.Serializa(lista);
                objR.Estado = true;
            }
            catch (Exception ex)
            {
                string mensaje = ex.Message;
                mensaje += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
            }

            return objR;
        }
        #endregion

        /// <summary>
        /// Returns every campaign row of the given wine zone; an empty list still counts as
        /// success.
        /// </summary>
        public ObjGlobal ZONAS_VINICOLAS_CAMPANYAS_GET_BY_ZONA(string zona)
        {
            ObjGlobal objR = new ObjGlobal();

            try
            {
                var obj = db.Zonas_vinicolas_campanyas.Where(x => x.Fk_zona == zona).ToList();
                if (obj != null)
                {
                    objR.Estado = true;
                    objR.Serializa(obj);
                }
                else
                {
                    objR.Estado = false;
                }
            }
            catch (Exception ex)
            {
                objR.Estado = false;
                objR.Mensaje = ex.Message;

                objR.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                // Besides the joined message text, the exception itself is attached to the result
                // through `AddException`.
                objR.AddException(ex);
            }

            return objR;
        }

        /// <summary>
        /// Builds a one-row harvest summary for a campaign, optionally limited to a list of
        /// entities. The entity codes come from the main payload and the campaign number from
        /// `Aux`.
        /// </summary>
        public ObjGlobal DEC_RESUM_GET_DATOS_PARA_EXCEL_CAMPAÑA_PAISES(ObjGlobal obj)
        {
            ObjGlobal objR = new ObjGlobal();
            try
            {
                List<string> entidades = obj.DeSerializa<List<string>>();
                int campana = obj.DeSerializaAux<int>();
                object[] parametrosEntidades = entidades.Cast<object>().ToArray();
                // Builds positional placeholders that `ExecuteStoreQuery` binds to
                // `parametrosEntidades`. Two entities give "({0}, {1})", and both IN clauses below
                // reuse the same placeholders and values.
                string listaEntidades = "(" + string.Join(", ", entidades.Select((e, i) => "{" + i + "}")) + ")";

                // The inner query sums declaration rows for one campaign. The average yield only
                // counts rows that have both olives and oil. For example, rows of 1000 olives and
                // 200 oil plus a row with olives but zero oil give 200 / 1000 × 100 = 20.00.
                // `NEWID()` supplies an `Id` value for the row.
                string SQL = $@"SELECT     D.Campaña as Campanya ,  NEWID() AS Id, D.Entidades_adscritas, D.Total_olives_rebudes, D.Produccio_total_oli, D.Produccio_total_oli_certificada, CASE WHEN ISNULL(Total_olives_rebudes_per_rend, 0)
                      = 0 THEN 0 ELSE ROUND((ISNULL(Produccio_total_oli_per_rend, 0) / Total_olives_rebudes_per_rend) *100, 2) END AS Rendimiento_medio, HIST.Sup_total, HIST.Productores_declarados, D.Venut_envasat_500ml, 
                         D.Venut_envasat_750ml, D.Venut_envasat_750_DOP, D.Venut_envasat_1l, D.Venut_envasat_2l, D.Venut_envasat_5l, D.Venut_envasat_altres
                        FROM(SELECT        Campaña, COUNT(DISTINCT Entitat) AS Entidades_adscritas, SUM(ISNULL(Total_olives_rebudes, 0)) AS Total_olives_rebudes, SUM(ISNULL(Produccio_total_oli_certificada, 0)) AS Produccio_total_oli_certificada,
                                                    SUM(ISNULL(Produccio_total_oli, 0)) AS Produccio_total_oli, SUM(CASE WHEN ISNULL(Total_olives_rebudes, 0) = 0 OR
                                                    ISNULL(Produccio_total_oli, 0) = 0 THEN 0 ELSE ISNULL(Total_olives_rebudes, 0) END) AS Total_olives_rebudes_per_rend, SUM(CASE WHEN ISNULL(Total_olives_rebudes, 0) = 0 OR
                                                    ISNULL(Produccio_total_oli, 0) = 0 THEN 0 ELSE ISNULL(Produccio_total_oli, 0) END) AS Produccio_total_oli_per_rend, SUM(ISNULL(Venut_envasat_5l, 0)) AS Venut_envasat_5l, SUM(ISNULL(Venut_envasat_2l, 0))
                                                    AS Venut_envasat_2l, SUM(ISNULL(Venut_envasat_1l, 0)) AS Venut_envasat_1l, SUM(ISNULL(Venut_envasat_750ml, 0)) AS Venut_envasat_750ml, SUM(ISNULL(Venut_envasat_750ml_DOP, 0))
                                                    AS Venut_envasat_750_DOP, SUM(ISNULL(Venut_envasat_500ml, 0)) AS Venut_envasat_500ml, SUM(ISNULL(Venut_envasat_altres, 0)) AS Venut_envasat_altres, SUM(ISNULL(Venut_envasat_total, 0))
                                                    AS Venut_envasat_total
                          FROM            dbo.Declaracio_resum_collita AS D  WHERE D.Campaña = {campana}";
                // An empty entity list adds no filter, so the totals cover every entity in the
                // campaign.
                if (entidades.Any())
                {
                    SQL += $" AND D.Entitat IN {listaEntidades}";
                }

                // Surface area and the count of distinct declared producers come from the history
                // lines of the same campaign. They are left-joined, so the totals are still
                // returned when no history exists.
                SQL += $@" GROUP BY Campaña) AS D LEFT OUTER JOIN
                             (SELECT        Fk_campana, SUM(Sup_sumar_facturar) AS Sup_total, COUNT(DISTINCT IdentificacionPersona) AS Productores_declarados
                               FROM            dbo.Hist_fpte_lin AS L WHERE L.Fk_campana = {campana}";
                if (entidades.Any())
                {
                    SQL += $" AND L.Fk_entidad IN {listaEntidades}";
                }

                SQL += @" GROUP BY Fk_campana) AS HIST ON D.Campaña = HIST.Fk_campana";




                // Both subqueries are grouped on a single campaign, so at most one row comes back.
                // `FirstOrDefault` is null when the campaign has no declarations, and `Estado` is
                // then false.
                var total = db.ExecuteStoreQuery<V_MO30_agrup_campanya>(SQL, parametrosEntidades).FirstOrDefault();


                if (total != null)
                {
                    objR.Estado = true;
                    objR.Serializa<V_MO30_agrup_campanya>(total);
                }
                else
                {
                    objR.Estado = false;
                }
            }
            catch (Exception ex)
            {
                objR.Estado = false;
                objR.Mensaje = ex.Message;

                objR.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objR.AddException(ex);
            }

            return objR;
        }



        /// <summary>
        /// Returns every row of the per-entity, campaign and country view for one campaign; the
        /// integer is written straight into the SQL text.
        /// </summary>
        public ObjGlobal DEC_RESUM_GET_V_MO30_entitat_campanya_pais_BY_CAMPAÑA(int campaña)
        {
            ObjGlobal objR = new ObjGlobal();

            try
            {
                var obj = db.ExecuteStoreQuery<V_MO30_entitat_campanya_pais>($"SELECT * FROM V_MO30_entitat_campanya_pais WHERE Campanya={campaña}").ToList();

                if (obj != null)
                {
                    objR.Estado = true;
                    objR.Serializa<List<V_MO30_entitat_campanya_pais>>(obj);
                }
                else
                {
                    objR.Estado = false;
                }
            }
            catch (Exception ex)
            {
                objR.Estado = false;
                objR.Mensaje = ex.Message;

                objR.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objR.AddException(ex);
            }

            return objR;
        }



        #region LIMITE VARIEDAD GET


        /// <summary>
        /// Returns the designation-of-origin limits by variety for one campaign.
        /// </summary>
        public ObjGlobal LIMITE_DO_GET_GRID_DO_VARIEDAD(int campaña)
        {
            ObjGlobal objR = new ObjGlobal();

            try
            {
                var lista = db.V_LimitesDoVariedad.Where(x => x.Fk_campaña == campaña).ToList();
                if (lista != null)
                {
                    objR.Estado = true;
                    objR.Serializa<List<V_LimitesDoVariedad>>(lista);
                }
                else
                {
                    objR.Estado = false;
                }
            }
            catch (Exception ex)
            {
                objR.Estado = false;
                objR.Mensaje = ex.Message;

                objR.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objR.AddException(ex);
            }

            return objR;
        }



        /// <summary>
        /// Same campaign filter as the variety grid, applied to the per-plot view.
        /// </summary>
        public ObjGlobal LIMITE_DO_GET_GRID_DO_VARIEDAD_PARCELA(int campaña)
        {
            ObjGlobal objR = new ObjGlobal();

            try
            {
                var lista = db.V_LimitesDoVariedadParcela.Where(x => x.Fk_Campaña == campaña).ToList();
                if (lista != null)
                {
                    objR.Estado = true;
                    objR.Serializa<List<V_LimitesDoVariedadParcela>>(lista);
                }
                else
                {
                    objR.Estado = false;
                }
            }
            catch (Exception ex)
            {
                objR.Estado = false;
                objR.Mensaje = ex.Message;

                objR.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objR.AddException(ex);
            }

            return objR;
        }

        /// <summary>
        /// Same campaign filter as the variety grid, applied to the per-municipality view.
        /// </summary>
        public ObjGlobal LIMITE_DO_GET_GRID_DO_VARIEDAD_MUNICIPIO(int campaña)
        {
            ObjGlobal objR = new ObjGlobal();

            try
            {
                var lista = db.V_LimitesDoVariedadMunicipio.Where(x => x.Fk_Campaña == campaña).ToList();
                if (lista != null)
                {
                    objR.Estado = true;
                    objR.Serializa<List<V_LimitesDoVariedadMunicipio>>(lista);
                }
                else
                {
                    objR.Estado = false;
                }
            }
            catch (Exception ex)
            {
                objR.Estado = false;
                objR.Mensaje = ex.Message;

                objR.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objR.AddException(ex);
            }

            return objR;
        }
        #endregion



        /// <summary>
        /// Finds the payment method whose relation text matches exactly and returns only its
        /// `Codigo`, not the whole entity.
        /// </summary>
        public ObjGlobal FORMA_PAGO_GET_BY_TEXTO_RELACION(string textoRelacion)
        {
            ObjGlobal objR = new ObjGlobal();

            try
            {
                var obj = db.Formas_de_pago.FirstOrDefault(x => x.Texto_relacion_codigo == textoRelacion);

                if (obj != null)
                {
                    objR.Estado = true;
                    objR.Serializa(obj.Codigo);
                }
                else
                {
                    objR.Estado = false;
                }
            }
            catch (Exception ex)
            {
                objR.Estado = false;
                objR.Mensaje = ex.Message;

                objR.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objR.AddException(ex);
            }

            return objR;
        }

        #region MOVIMIENTOS

        /// <summary>
        /// Returns the ids of inventory adjustment entry movements (`E_S_N` 'E', `SerieTipoDoc`
        /// 'AI'), optionally limited by date.
        /// </summary>
        public ObjGlobal GET_LISTA_IDS_MOVS_AJUSTES_INVENTARIO_ENTRADA(FiltroBusquedaServicio filtro)
        {
            ObjGlobal objR = new ObjGlobal();

            try
            {
                string SQL = $"SELECT Id FROM Movimientos WHERE E_S_N='E' AND SerieTipoDoc='AI'";

                // Each date bound is added only when the filter date passes `EsFechaValida`, so
                // missing bounds leave that side of the range open. The bounds are turned into SQL
                // text by the `Globales` helpers.
                if (Globales.Extensores.EsFechaValida(filtro.FechaInicio))
                {
                    SQL = $"{SQL} AND Fecha_hora>=" + Globales.Funciones.DTSqlServerHoraMin(filtro.FechaInicio.ToDateTime());
                }

                if (Globales.Extensores.EsFechaValida(filtro.FechaFin))
                {
                    SQL = $"{SQL} AND Fecha_hora<=" + Globales.Funciones.DTSqlServerHoraMax(filtro.FechaFin.ToDateTime());
                }

                var lista = db.ExecuteStoreQuery<Guid>(SQL).ToList();

                objR.Estado = true;
                objR.Serializa<List<Guid>>(lista);
            }
            catch (Exception ex)
            {
                objR.Estado = false;
                objR.Mensaje = ex.Message;

                objR.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objR.AddException(ex);
            }


            return objR;
        }

        #endregion
    }
}
