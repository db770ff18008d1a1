/*
 * Implements part of DataManager, reading and updating records through the context `db`, mostly
 * returning results wrapped in ObjGlobal. Three state-change methods deserialize a record from the
 * incoming ObjGlobal, find the stored row by series and number, copy the state onto it and save.
 * Errors are caught and returned as Mensaje text with the exception attached. Another method
 * reprices a purchase delivery note line or a stock movement. The rest run LINQ or raw SQL
 * queries: digital signatures, Solsavik records and label counters, lot traceability movements,
 * and invoices whose totals differ from their delivery notes.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using Mapster;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;


namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Deserializes a Hoja_carga_cabecera from hGlobal and updates the stored header with the
        /// same Serie and Numero. It copies Estado and Estado_control_carga only when they are
        /// non-null, so a caller can change one field without clearing the others.
        /// </summary>
        public ObjGlobal HojaCargaCambiaEstado(ObjGlobal hGlobal)
        {

            ObjGlobal ro = new ObjGlobal();
            ro.opEspecial = OperacionEspecial.ACTUALIZAR_DOCUMENTO_INTERNO;
            var hoja = hGlobal.DeSerializa<Hoja_carga_cabecera>();

            try
            {
                var hojaBBDD = db.Hoja_carga_cabecera.FirstOrDefault(x => x.Serie == hoja.Serie && x.Numero == hoja.Numero);

                if (hojaBBDD != null)
                {
                    if (hoja.Estado != null)
                    {
                        hojaBBDD.Estado = hoja.Estado;
                    }
                    if (hoja.Estado_control_carga != null)
                    {
                        hojaBBDD.Estado_control_carga = hoja.Estado_control_carga;
                    }
                    // A plain null end date means "leave unchanged", so the date 9999-09-09 is the
                    // way to clear it. Sending 9999-09-09 stores null, sending null keeps the
                    // current value, and any other date replaces it.
                    if (hoja.Fecha_hora_carga_fin == new DateTime(9999, 9, 9))
                    {
                        hojaBBDD.Fecha_hora_carga_fin = null;
                    }
                    else
                    {
                        if (hoja.Fecha_hora_carga_fin != null)
                        {
                            hojaBBDD.Fecha_hora_carga_fin = hoja.Fecha_hora_carga_fin;
                        }
                    }
                    // ro.Estado becomes true only when the row was found. When the row is missing,
                    // Estado is not set here and only Mensaje explains why.
                    db.Hoja_carga_cabecera.ApplyChanges(hojaBBDD);
                    ro.Estado = true;
                }
                else
                {
                    ro.Mensaje = "Hoja de carga inexistente";
                }
                // SaveChanges runs in both branches, so it also runs when no row matched.
                db.SaveChanges();
                return ro;
            }
            catch (Exception ex)
            {
                ro.Estado = false;
                ro.Mensaje = "Error en la actualizacion de la hoja de carga: " + ex.Message;
                // The inner exception message goes on its own line after a carriage return,
                // because the outer message alone often hides the real database cause.
                ro.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ro.AddException(ex);
                return ro;
            }

        }

        /// <summary>
        /// Same pattern as HojaCargaCambiaEstado, but for an Op looked up by Fk_serie and Numero,
        /// and only the Estado field is transferred.
        /// </summary>
        public ObjGlobal OpCambiaEstado(ObjGlobal hGlobal)
        {

            ObjGlobal ro = new ObjGlobal();
            ro.opEspecial = OperacionEspecial.ACTUALIZAR_ESTADO_OP;
            var hoja = hGlobal.DeSerializa<Op>();

            try
            {
                var hojaBBDD = db.Ops.FirstOrDefault(x => x.Fk_serie == hoja.Fk_serie && x.Numero == hoja.Numero);

                if (hojaBBDD != null)
                {
                    // Unlike the load sheet method, Estado is copied without any null check.
                    hojaBBDD.Estado = hoja.Estado;
                    db.Ops.ApplyChanges(hojaBBDD);
                    ro.Estado = true;
                }
                else
                {
                    ro.Mensaje = "Op inexistente";
                }
                db.SaveChanges();
                return ro;
            }
            catch (Exception ex)
            {
                ro.Estado = false;
                ro.Mensaje = "Error en la actualizacion de la OP: " + ex.Message;
                ro.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ro.AddException(ex);
                return ro;
            }


        }


        /// <summary>
        /// Same pattern for Sepa_cabecera: the SEPA header matching Serie and Numero gets the
        /// incoming Estado, and the changes are saved.
        /// </summary>
        public ObjGlobal DocumentoSepaCambiaEstado(ObjGlobal sepaGlobal)
        {

            ObjGlobal ro = new ObjGlobal();
            ro.opEspecial = OperacionEspecial.ACTUALIZAR_DOCUMENTO_SEPA;
            var sepa = sepaGlobal.DeSerializa<Sepa_cabecera>();

            try
            {
                var sepaBBDD = db.Sepa_cabecera.FirstOrDefault(x => x.Serie == sepa.Serie && x.Numero == sepa.Numero);

                if (sepaBBDD != null)
                {
                    sepaBBDD.Estado = sepa.Estado;
                    db.Sepa_cabecera.ApplyChanges(sepaBBDD);
                    ro.Estado = true;
                }
                else
                {
                    ro.Mensaje = "Documento SEPA inexistente";
                }
                db.SaveChanges();
                return ro;
            }
            catch (Exception ex)
            {
                ro.Estado = false;
                ro.Mensaje = "Error en la actualizacion de la hoja de carga: " + ex.Message;
                ro.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ro.AddException(ex);
                return ro;
            }

        }

        /// <summary>
        /// Replaces the price of one line. SerieTipoDoc "AC" targets a purchase delivery note line
        /// found by Serie, Numero and Linea; any other value targets the stock movement with Id
        /// lin.Id.
        /// </summary>
        public ObjGlobal AsignaPrecioLineaMovimiento(LineasMovimientos lin)
        {
            ObjGlobal ro = new ObjGlobal();

            try
            {

                if (lin.SerieTipoDoc == "AC")
                {
                    var alb_compraRepository = new Alb_compraRepository(this.db, this.Variables);

                    // The full delivery note graph is loaded (lines, taxes, lots, articles,
                    // analytic centres) because recalculating amounts and saving through the
                    // repository work on the whole document.
                    var alb = db.Alb_compra.Include("Divisa1")
                                    .Include("Formas_de_pago")
                                    .Include("Formas_envio")
                                    .Include("Alb_compra_lineas")
                                    .Include("Personas_direcciones")
                                    .Include("Personas_direcciones1")
                                    .Include("Series_albaranes_compra")
                                    .Include("Persona")
                                    .Include("Persona1")
                                    .Include("Persona2")
                                    .Include("Persona3")
                                    .Include("Porte1")
                                    .Include("Alb_compra_impuestos")
                                    .Include("Alb_compra_ivas")
                                    .Include("Alb_compra_lineas.Alb_compra_lineas_impuestos")
                                    .Include("Alb_compra_lineas.Alb_compra_repartos")
                                    .Include("Alb_compra_lineas.Alb_compra_lineas_lotes")
                                    .Include("Alb_compra_lineas.Alb_compra_lineas_lotes.Almacene")
                                    .Include("Alb_compra_lineas.Articulo")
                                    .Include("Alb_compra_lineas.Iva")
                                    .Include("Alb_compra_lineas.Centros_analiticos")
                                    .Include("Alb_compra_lineas.Centros_analiticos1")
                                    .SingleOrDefault(e => e.Serie == lin.Serie && e.Numero == lin.Numero);

                    // Tracking is started on both header and line before editing, so the
                    // repository save sees the changes.
                    alb.StartTracking();
                    Alb_compra_lineas alc = alb.Alb_compra_lineas.FirstOrDefault(x => x.Linea == lin.Linea);
                    if (alc != null)
                    {
                        alc.StartTracking();
                        alc.Precio_bruto = lin.NuevoPrecio;
                        // After setting the gross price, the line amounts are recomputed with the
                        // header's Dto_pp and Dto_esp discounts and its currency.
                        alc.ActualizaImportes(alb.Dto_pp, alb.Dto_esp, alb.Divisa1);
                    }

                    // Header subtotals and totals are recomputed and the note is saved even when
                    // no line matched lin.Linea.
                    alb.ActualizaSubTotalesYTotales();
                    alb_compraRepository.Alb_compra_GuardaAlbaran(alb, false);
                }
                else
                {
                    // Movements keep the price they had before this call in Precio_original, and
                    // are marked Modified explicitly before Update. Each call overwrites
                    // Precio_original, so prices 10, then 12, then 15 leave Precio_original at 12.
                    var movRepository = new MovimientoRepository(this.db, this.Variables);
                    var mov = movRepository.GetById(lin.Id);
                    mov.StartTracking();
                    mov.Precio_original = mov.Precio;
                    mov.Precio = lin.NuevoPrecio;
                    mov.ChangeTracker.State = ObjectState.Modified;
                    movRepository.Update(mov);
                }
                // Estado is true whenever no exception was thrown, including when no matching line
                // existed.
                ro.Estado = true;
                return ro;
            }
            catch (Exception ex)
            {
                ro.Estado = false;
                ro.Mensaje = "Error en la actualizacion de la hoja de carga: " + ex.Message;
                ro.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ro.AddException(ex);
                return ro;
            }

        }

        /// <summary>
        /// Returns the analysis sections of the given Tipo_seccion with their Parametros_analisis
        /// loaded, as an ObjGlobal list.
        /// </summary>
        public ObjGlobal GetParamAnalisisSeccionByTipoSeccion(string tipoSeccion)
        {
            return new ObjGlobal(db.Param_analisis_seccion.Include("Parametros_analisis").Where(x => x.Tipo_seccion == tipoSeccion).ToList());
        }

        public ObjGlobal AsientosCuentasContables_GET_ALL()
        {
            // Raw SQL projects only the listed columns into the DTO, ordered by Codigo.
            string sql = @"SELECT Codigo, Descripcion, fk_plantilla1, fk_plantilla2, Reparto_obligatorio, Efectos_pendientes, Control_inmovilizado, Asignar_plantilla_centro, Digitos_ultimo_nivel
FROM Asientos_cuentas_contables ORDER BY Codigo";

            return new ObjGlobal(db.ExecuteStoreQuery<Asientos_cuentas_contablesDTO>(sql).ToList());
        }
        /// <summary>
        /// Checks by series and number; Identificacion is passed as null.
        /// </summary>
        public bool DocIsSigned(string TipoSerie,  string Serie, long Numero)
        {
            return this.DocIsSigned(TipoSerie, Serie, Numero, null);
        }



        /// <summary>
        /// Checks by Identificacion. If TipoSerie is not one of the identification types, the
        /// private method queries by Serie and Numero instead, here an empty Serie and 0.
        /// </summary>
        public bool DocIsSigned(string TipoSerie, string Identificacion)
        {
            return this.DocIsSigned(TipoSerie, null, 0, Identificacion);
        }

        /// <summary>
        /// The EXISTS query always yields one BIT row, read as bool. FirstOrDefault would give
        /// false if no row came back.
        /// </summary>
        private bool DocIsSigned(string TipoSerie, string Serie, long Numero, string Identificacion)
        {
            bool isSigned = false;

            // Types "X_FO" and "XD23" are matched on Identificacion; every other type is matched
            // on Serie and Numero.
            if (TipoSerie == "X_FO" || TipoSerie == "XD23")
            {
                isSigned = db.ExecuteStoreQuery<bool>(
               "SELECT CASE WHEN EXISTS (SELECT * FROM Firmas_digitales_docs WHERE SerieTipoDoc=@TipoSerie AND Identificacion=@Identificacion) THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END",
               new SqlParameter("@TipoSerie", (object)TipoSerie ?? string.Empty),
               new SqlParameter("@Identificacion", (object)Identificacion ?? string.Empty)).FirstOrDefault();
            }
            else
            {
                isSigned =
                    db.ExecuteStoreQuery<bool>(
                        "SELECT CASE WHEN EXISTS (SELECT * FROM Firmas_digitales_docs WHERE SerieTipoDoc=@TipoSerie AND Serie=@Serie AND Numero=@Numero) THEN CAST(1 AS BIT) ELSE CAST(0 AS BIT) END",
                        new SqlParameter("@TipoSerie", (object)TipoSerie ?? string.Empty),
                        new SqlParameter("@Serie", (object)Serie ?? string.Empty),
                        new SqlParameter("@Numero", Numero)).FirstOrDefault();
            }

           
            return isSigned;
        }

        /// <summary>
        /// Builds a query over Solsavik from SafatasCondicion, adding each filter only when that
        /// condition value is set, and returns the rows ordered by Fecha.
        /// </summary>
        public ObjGlobal GetSafatas(SafatasCondicion condicion) {
            // "WHERE 1=1" lets each optional filter be appended with " AND". Solsavik is also
            // selected as Solsavik1 so that property is filled from the same column.
            var sql = @"SELECT Solsavik as Solsavik1, * FROM Solsavik WHERE 1=1";
            var parametros = new List<object>();

            // Serie and Cooperativa are passed as SQL parameters. Cooperativa is compared with
            // Fk_persona_solrelor.
            if (!condicion.Serie.IsNullOrEmptyOrWhiteSpace())
            {
                sql += " AND Serie=@Serie";
                parametros.Add(new SqlParameter("@Serie", condicion.Serie));
            }

            if (!condicion.Cooperativa.IsNullOrEmptyOrWhiteSpace())
            {
                sql += " AND Fk_persona_solrelor=@Cooperativa";
                parametros.Add(new SqlParameter("@Cooperativa", condicion.Cooperativa));
            }

            // A zero bound means no limit, and the numbers are written into the SQL text.
            // NumeroDesde 5 with NumeroHasta 0 adds only " AND Solsavik >= 5".
            if (condicion.NumeroDesde != 0)
                sql += string.Format(" AND Solsavik >= {0}", condicion.NumeroDesde);

            if (condicion.NumeroHasta != 0)
                sql += string.Format(" AND Solsavik <= {0}", condicion.NumeroHasta);

            // Date limits are added only when IsDate accepts the value, and they are formatted as
            // SQL Server literals by DTSqlServer.
            if (Globales.Funciones.IsDate(condicion.FechaDesde))
                sql += " AND Fecha >= " + Globales.Funciones.DTSqlServer(condicion.FechaDesde);

            if (Globales.Funciones.IsDate(condicion.FechaHasta))
                sql += " AND Fecha <= " + Globales.Funciones.DTSqlServer(condicion.FechaHasta);

            sql += @" ORDER BY Fecha";

            var safatas = db.ExecuteStoreQuery<Solsavik>(sql, parametros.ToArray()).ToList();

            if (safatas == null)
            {
                return null;
            }

            return new ObjGlobal(safatas);
        }


        /// <summary>
        /// Returns the person's last Solsavik label number, or -1 when it cannot be read.
        /// </summary>
        public ObjGlobal GetContadorEtiquetasSolsavik(string codigoPersona)
        {
            var sql = @"SELECT Ultima_etiqueta_solsavik FROM Personas WHERE Codigo =@Codigo";

            // FirstOrDefault yields null both when no person has this Codigo and when the column
            // is null, so both cases return -1.
            var lastNumber = db.ExecuteStoreQuery<long?>(sql, new SqlParameter("@Codigo", (object)codigoPersona ?? string.Empty)).FirstOrDefault();
            if (lastNumber == null)
                return new ObjGlobal(-1);

            return new ObjGlobal(lastNumber);            
        }
        public ObjGlobal SetContadorEtiquetasSolsavik(Persona persona)
        {
            // The new counter value comes from persona.Ultima_etiqueta_solsavik; the result is the
            // number of rows updated.
            var sql = string.Format(@"UPDATE Personas SET Ultima_etiqueta_solsavik={0} FROM Personas WHERE Codigo =@Codigo",
                persona.Ultima_etiqueta_solsavik);                
               

            // ExecuteStoreCommand returns the number of rows updated, so 0 means no person has
            // that Codigo.
            return new ObjGlobal(db.ExecuteStoreCommand(sql, new SqlParameter("@Codigo", (object)persona.Codigo ?? string.Empty)));
        }

        /// <summary>
        /// Finds earlier inbound movements for a traceability item: positive Cantidad, the same
        /// centre, lot, warehouse and article, and the item's own Id excluded. Fecha_hora must be
        /// strictly before mov.Fecha, so movements at the same instant are left out.
        /// </summary>
        public ObjGlobal GetEntradasBottomUp(ItemTrazabilidad mov)
        {
            ObjGlobal ro = new ObjGlobal();
            try
            {
                var returnValue = db.V_Movimientos.Where(x => x.Id != mov.Id && x.Fk_centro == mov.Fk_centro && x.Lote == mov.Lote && x.Almacen == mov.Fk_almacen && x.Fecha_hora < mov.Fecha && x.Cantidad > 0 && x.Articulo == mov.Fk_articulo).ToList();
                ro.Estado = true;
                // The list is serialized into ro rather than passed to the constructor, so callers
                // read it by deserializing.
                ro.Serializa(returnValue);
                return ro;
            }
            catch (Exception ex)
            {
                ro.Estado = false;
                ro.Mensaje = "Error en GetSalidasBottomUp: " + ex.Message;
                ro.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ro.AddException(ex);
                return ro;
            }
        }

        /// <summary>
        /// Same filter as GetEntradasBottomUp, but with no date limit, so it returns every inbound
        /// movement of that article and lot in the warehouse and centre.
        /// </summary>
        public ObjGlobal GetTodasLasEntradasDeArticuloLote(V_Movimientos mov)
        {
            ObjGlobal ro = new ObjGlobal();
            try
            {
                var returnValue = db.V_Movimientos.Where(x => x.Id != mov.Id && x.Fk_centro == mov.Fk_centro && x.Lote == mov.Lote && x.Almacen == mov.Almacen && x.Cantidad > 0 && x.Articulo == mov.Articulo).ToList();
                ro.Estado = true;
                ro.Serializa(returnValue);
                return ro;
            }
            catch (Exception ex)
            {
                ro.Estado = false;
                ro.Mensaje = "Error en GetTodasLasEntradasDeArticuloLote: " + ex.Message;
                ro.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                ro.AddException(ex);
                return ro;
            }
        }


        /// <summary>
        /// Lists sales invoices whose Total_factura differs from the summed Total_factura of the
        /// delivery notes ("AV") their lines reference, optionally limited by invoice date.
        /// </summary>
        public ObjGlobal GetListaImportesFacVentaAlbVentaComparar(ImportesFacturasAlbaranesVenta  aux)
        {
            ObjGlobal ro = new ObjGlobal();
            // The derived table pairs each invoice with each associated delivery note. DISTINCT
            // stops a note referenced by several lines of one invoice from being summed more than
            // once.
            string sql = @"SELECT Serie_factura as Serie,Numero_factura as Numero,B.Fecha_hora as Fecha,B.Total_factura as Importe_factura,SUM( A.Total_factura) as Importe_albaranes FROM Alb_venta A INNER JOIN
(select DISTINCT F.Serie as Serie_factura,F.Numero as Numero_factura,F.Total_factura,F.Fecha_hora,Serie_doc_asociado ,Numero_doc_asociado from Facturas_Venta_lineas L INNER JOIN Facturas_venta F
ON F.Serie=L.Serie AND F.Numero=L.Numero
 WHERE Tipo_doc_asociado='AV'";

            // Limits are widened to the minimum and maximum time of their days and converted with
            // style 103, which reads the text as day/month/year.
            if (aux.Fecha_desde != null)
                sql += " AND F.Fecha_hora>=CONVERT(Datetime,'" + Globales.Funciones.FechaConHoraMinima(aux.Fecha_desde).ToString() + "',103)";
            if (aux.Fecha_hasta != null)
                sql += " AND F.Fecha_hora<=CONVERT(Datetime,'" + Globales.Funciones.FechaConHoraMaxima(aux.Fecha_hasta).ToString() + "',103)";

            // Groups per invoice and keeps only mismatches. An invoice of 100 with notes 60 and 30
            // (sum 90) is listed, while notes 60 and 40 are not.
            sql += @") B ON A.Serie=B.Serie_doc_asociado AND A.Numero=B.Numero_doc_asociado
 group by Serie_factura,Numero_factura,B.Total_factura,B.Fecha_hora
  HAVING B.Total_factura<>SUM( A.Total_factura) 
 order by Serie_factura,Numero_factura";

            var safatas = db.ExecuteStoreQuery<ImportesFacturasAlbaranesVenta>(sql).ToList();
            // Estado is true only when at least one mismatch was found; an empty result returns
            // Estado false with no message.
            if (safatas.Any())
            {
                ro.Estado = true;
                ro.Serializa(safatas.ToList());
                return ro;

            }
            ro.Estado = false;
            return ro;
        }
    }
}
