/*
 * Provides data access for sales invoices and related documents. It builds SQL text for line-level
 * journal listings, selects invoices for electronic invoicing, compares client and article sales
 * over two periods, reads and stamps the last print date, and inserts a new sales invoice with all
 * its dependent rows. The methods share the instance context `db` and `dataManager`. Electronic
 * invoicing filters clients, queries invoices, merges them into a result list and then fills in
 * contact data. Invoice creation sets audit and cash-basis VAT fields, inserts the invoice tree,
 * and then marks the linked simplified invoices as invoiced.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        /// <summary>
        /// Returns a SQL SELECT for the line table of the document type in `tipo`, with the table
        /// name already substituted. Most branches expose the same column aliases, but
        /// simplified-invoice lines omit the commission columns and the delivery-note query has no
        /// Cuenta_contable. Any type not listed returns an empty string, which callers must check
        /// before running it.
        /// </summary>
        public static string GetSQLConsultaLineasDiario(ListadosEnum tipo)
        {
            // Typed NULL placeholders keep Fk_articulo2 and Desc_articulo2 in every result set.
            // Only purchase delivery notes read real values from those columns.
            var idArticulo = "CAST(NULL as nvarchar) as Fk_articulo2,CAST(NULL as nvarchar) as Desc_articulo2,";
            if (tipo == ListadosEnum.LinAlbaranCompra)
                idArticulo = "a.Fk_articulo2,a.Desc_articulo2,";

           // Delivery-note template with two slots: {0} is the line table and {1} is a status view
           // joined on Id. The view supplies Cantidad_asociada, Cantidad_anulada and
           // Cantidad_pendiente. `idArticulo` is concatenated before string.Format runs, so it
           // must not contain braces.
           string select1 = @"Select a.Id, a.Serie, a.Numero, a.Linea, a.Fk_articulo,"+idArticulo+@"
                a.Articulo_descripcion, a.Cantidad, a.Importe_bruto,Importe_dto1,Importe_dto2
                ,a.Tipo_calculo_comisiones,a.Valor_comision1,a.Importe_comision1,a.Valor_comision2,a.Importe_comision2
                ,a.Precio_neto, a.Bultos, a.Valor_iva, d.Cantidad_asociada,
                d.Cantidad_anulada, d.Cantidad_pendiente
                from {0} a  WITH(NOLOCK) inner join {1} d  WITH(NOLOCK) on a.Id = d.Id";

            switch (tipo)
            {
                // These line tables have no status view. Cantidad is repeated as
                // Cantidad_asociada, and the cancelled and pending quantities are fixed at 0. In
                // this table the article column is Articulo, so it is aliased to Fk_articulo to
                // match the other queries.
                case ListadosEnum.LinFacturasVentaSimpl:
                    return string.Format(@"Select Id, Serie, Numero, Linea, Articulo as Fk_articulo," + idArticulo + @"
                                Articulo_descripcion, Cantidad, Importe_bruto,Importe_dto1,Importe_dto2
                                ,Tipo_calculo_comisiones,Valor_comision1,Importe_comision1,Valor_comision2,Importe_comision2
                                ,Precio_neto, Bultos, Valor_iva, Cantidad as Cantidad_asociada,Fk_cuenta_contable as Cuenta_contable,
                                0 as Cantidad_anulada, 0 as Cantidad_pendiente
                                from {0} F  WITH(NOLOCK) ", "FacturasVentaLineas");
                case ListadosEnum.LinFacturasCompra:
                    return string.Format(@"Select Id, Serie, Numero, Linea, Fk_articulo," + idArticulo + @"
                Articulo_descripcion, Cantidad, Importe_bruto,Importe_dto1,Importe_dto2
                                ,Tipo_calculo_comisiones,Valor_comision1,Importe_comision1,Valor_comision2,Importe_comision2
                ,Precio_neto, Bultos, Valor_iva, Cantidad as Cantidad_asociada,Fk_cuenta_contable as Cuenta_contable,
                0 as Cantidad_anulada, 0 as Cantidad_pendiente
                from {0}  WITH(NOLOCK) ", "FacturasCompraLineas");
                // Quotes, orders and contracts have no accounting account, so an empty string is
                // returned as Cuenta_contable to keep that column present.
                case ListadosEnum.LinPresupuestosVenta:
                    return string.Format(@"Select Id, Serie, Numero, Linea, Fk_articulo," + idArticulo + @"
                Articulo_descripcion, Cantidad, Importe_bruto,Importe_dto1,Importe_dto2
                                ,Tipo_calculo_comisiones,Valor_comision1,Importe_comision1,Valor_comision2,Importe_comision2
                ,Precio_neto, Bultos, Valor_iva, Cantidad as Cantidad_asociada,'' as Cuenta_contable,
                0 as Cantidad_anulada, 0 as Cantidad_pendiente
                from {0}  WITH(NOLOCK) ", "PresupuestosVentaLineas");
                case ListadosEnum.LinPedidosVenta:
                    return string.Format(@"Select Id, Serie, Numero, Linea, Fk_articulo," + idArticulo + @"
                Articulo_descripcion, Cantidad, Importe_bruto,Importe_dto1,Importe_dto2
                                ,Tipo_calculo_comisiones,Valor_comision1,Importe_comision1,Valor_comision2,Importe_comision2
                ,Precio_neto, Bultos, Valor_iva, Cantidad as Cantidad_asociada,'' as Cuenta_contable,
                0 as Cantidad_anulada, 0 as Cantidad_pendiente
                from {0}  WITH(NOLOCK) ", "PedidosVentaLineas");
                case ListadosEnum.LinContratosVenta:
                    return string.Format(@"Select Id, Serie, Numero, Linea, Fk_articulo," + idArticulo + @"
                Articulo_descripcion, Cantidad, Importe_bruto,Importe_dto1,Importe_dto2
                                ,Tipo_calculo_comisiones,Valor_comision1,Importe_comision1,Valor_comision2,Importe_comision2
                ,Precio_neto, Bultos, Valor_iva, Cantidad as Cantidad_asociada,'' as Cuenta_contable,
                0 as Cantidad_anulada, 0 as Cantidad_pendiente
                from {0}  WITH(NOLOCK) ", "ContratosVentaLineas");
                // Simplified-invoice lines come from a view and leave out all commission columns.
                case ListadosEnum.LinFacturlaSimplificada:
                    return string.Format(@"Select Id, Serie, Numero, Linea, Fk_articulo," + idArticulo + @"
                Articulo_descripcion, Cantidad, Importe_bruto,Importe_dto1,Importe_dto2
                ,Precio_neto, Bultos, Valor_iva, Cantidad as Cantidad_asociada,Fk_cuenta_contable as Cuenta_contable,
                0 as Cantidad_anulada, 0 as Cantidad_pendiente
                from {0} F  WITH(NOLOCK) ", "V_FacturasSimplLineas");
                case ListadosEnum.LinAlbaranVenta:
                    return string.Format(select1, "AlbaranesVentaLineas", "V_DocLinEstadosAlbVenta");
                // The consultation variant produces exactly the same SQL as LinAlbaranVenta.
                case ListadosEnum.LinAlbaranVentaConsultas:
                    return string.Format(select1, "AlbaranesVentaLineas", "V_DocLinEstadosAlbVenta");
                case ListadosEnum.LinAlbaranCompra:
                    return string.Format(select1, "AlbaranesCompraLineas", "V_DocLinEstadosAlbCompra");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Runs two queries in one batch, invoice headers and line apportionments, both aliased F.
        /// The same `sqlWhere` is appended verbatim to each, so it may only refer to columns that
        /// exist in both tables.
        /// </summary>
        private System.Data.DataSet GetDataSetConsultaDiarioAnalitico(string sqlWhere)
        {
            var sb = new StringBuilder();
            sb.Append("SELECT * FROM FacturasVenta AS F " + sqlWhere);
            sb.Append(";SELECT * FROM FacturasVentaLineasRepartos AS F " + sqlWhere);
            System.Data.DataSet ds = dataManager.TornaDataSetConsulta(sb.ToString());

            // Tables are renamed only when the header query returned rows. Otherwise both keep the
            // names the DataSet gave them. Tables[1] is read here on the assumption that the
            // second result set exists.
            if (ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "FacturasVenta";
                ds.Tables[1].TableName = "FacturasVentaLineasRepartos";
            }

            return ds;
        }

        /// <summary>
        /// Processes each condition in turn and merges every matching invoice into `listreturn`
        /// through Funciones.CreateOrUpdateDocumentacionElectronicaInfoInfo. The conditions passed
        /// in are modified: FechaFin and ListClientes are overwritten. Contact details are filled
        /// in once, after all conditions have been processed.
        /// </summary>
        public IEnumerable<DocumentacionElectronicaInfo> Facturas_venta_GetFacturacionElectronicaInformacion(IEnumerable<FacturacionCondicion> ListCondiciones)
        {
            var listreturn = new List<DocumentacionElectronicaInfo>();
            var listClientesFacturaElectronica = GetClientesFacturaElectronica(db);

            foreach (var cond in ListCondiciones)
            {
                // DateTime.MinValue as the end date means no upper limit, so it becomes
                // DateTime.MaxValue. A null FechaFin is left as it is.
                if (cond.FechaFin != null && (cond.FechaFin.Value == DateTime.MinValue))
                {
                    cond.FechaFin = DateTime.MaxValue;
                }

                // With no clients given, every client that accepts electronic invoices is used.
                // Otherwise the given list is intersected with them. Example: given [A, B] and
                // accepted [B, C], the list becomes [B]. An empty intersection matches no
                // invoices.
                var tieneClintes = (cond.ListClientes != null && cond.ListClientes.Any());
                cond.ListClientes = !tieneClintes ? listClientesFacturaElectronica : cond.ListClientes.Where(listClientesFacturaElectronica.Contains).ToList();

                var hasFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                var hasSeries = cond.ListSeries != null && cond.ListSeries.Any();
                var listclientes = cond.ListClientes;
                var listFormasPago = cond.ListFormasPago;
                // TodasFacturas disables the status filter. FacturasContabilizadas selects status
                // "C", and every other value selects "P".
                var todos = cond.EstadoFactura == EstadoFacturasVentaEnum.TodasFacturas;
                var estado = (cond.EstadoFactura == EstadoFacturasVentaEnum.FacturasContabilizadas) ? "C" : "P";

                // The query uses the local copies captured above. Setting NumeroDesde or
                // NumeroHasta to long.MinValue or long.MaxValue turns that bound off. Example:
                // Desde 100 and Hasta long.MaxValue keeps only numbers of 100 or more.
                // Fecha_hora.Value is read after materialization, which is safe because the filter
                // requires HasValue.
                foreach (var x in db.FacturasVentas.Where(x => x.Fecha_hora.HasValue
                && x.Fecha_hora >= cond.FechaInicio
                && x.Fecha_hora <= cond.FechaFin
                && !string.IsNullOrEmpty(x.Codigo_cliente) && listclientes.Contains(x.Codigo_cliente)
                && (!hasFormasPago || (x.Forma_pago.HasValue && listFormasPago.Contains(x.Forma_pago.Value)))
                && (!hasSeries || cond.ListSeries.Contains(x.Serie))
                && (cond.NumeroDesde == long.MaxValue || cond.NumeroDesde==long.MinValue || x.Numero >= cond.NumeroDesde)
                && (cond.NumeroHasta == long.MaxValue || cond.NumeroHasta == long.MinValue || x.Numero <= cond.NumeroHasta)
                && (todos || x.Estado == estado)).ToList().Select(x => x == null || x.Codigo_cliente==null ? null : new { Codigo_cliente = x.Codigo_cliente, Serie = x.Serie, Numero = x.Numero, Fecha = x.Fecha_hora.Value }))
                {
                    Funciones.CreateOrUpdateDocumentacionElectronicaInfoInfo(listreturn, x.Codigo_cliente, x.Serie, x.Numero, x.Fecha, "", "");
                }
            }

            SetDatosPersonas(db, listreturn);
            return listreturn;
        }

        /// <summary>
        /// Returns the codes of persons whose Admite_factura_electronica is true. A null flag
        /// counts as not accepting.
        /// </summary>
        private List<string> GetClientesFacturaElectronica(Entities db)
        {
            return db.Personas.Where(x => x.Admite_factura_electronica != null && x.Admite_factura_electronica.Value).Select(x => x.Codigo).ToList();
        }

        /// <summary>
        /// Builds one row per client and article pair from period 1, then merges in period 2 on
        /// CodigoPersona and CodigoArticulo. Unit price is importe divided by unidades, or 0 when
        /// there are no positive units. Example: 200 over 8 units gives a price of 25.
        /// </summary>
        public List<VentasClienteArticulo> Facturas_venta_GetVentasClienteArticulo(FacturacionCondicion condicion)
        {
            // Both end dates get the same rule: DateTime.MinValue is widened to DateTime.MaxValue,
            // so that period has no upper limit.
            if (condicion.FechaFin != null && (condicion.FechaFin.Value == DateTime.MinValue))
            {
                condicion.FechaFin = DateTime.MaxValue;
            }

            if (condicion.FechaFinPeriodo2 != null && (condicion.FechaFinPeriodo2.Value == DateTime.MinValue))
            {
                condicion.FechaFinPeriodo2 = DateTime.MaxValue;
            }

            var listPeriodo1 = this.getListVentasClienteArticuloPeriodo(db, condicion, condicion.FechaInicio.ToDateTime(), condicion.FechaFin.ToDateTime());
            var listPeriodo2 = this.getListVentasClienteArticuloPeriodo(db, condicion, condicion.FechaInicioPeriodo2.ToDateTime(), condicion.FechaFinPeriodo2.ToDateTime());
            // Rows from period 1 leave the Periodo2 fields at their defaults until a matching
            // period-2 entry fills them in.
            var returnList = listPeriodo1.Select(x => new VentasClienteArticulo { CodigoArticulo = x.CodigoArticulo, CodigoPersona = x.CodigoPersona, NombreCompleto = x.NombreCompleto, 
                Periodo1_importe = x.Importe_total, Periodo1_unidades = x.Unidades, Periodo1_precio = x.Unidades>0 ? x.Importe_total/x.Unidades : 0, DescripcionArticulo=x.DescripcionArticulo }).ToList();

            foreach (var venta in listPeriodo2)
            {
                // The match key has no NombreCompleto, although the grouping key does. When two
                // period-1 rows share a client and article, only the first one receives period-2
                // values. Those values overwrite the existing ones rather than being added to
                // them.
                var item = returnList.FirstOrDefault(x => x.CodigoPersona == venta.CodigoPersona && x.CodigoArticulo == venta.CodigoArticulo);
                if (item == null)
                {
                    // A pair that sold only in period 2 is added with its period-1 figures set
                    // explicitly to zero.
                    item = new VentasClienteArticulo
                    {
                        CodigoArticulo = venta.CodigoArticulo,
                        CodigoPersona = venta.CodigoPersona,
                        NombreCompleto = venta.NombreCompleto,
                        Periodo2_importe = venta.Importe_total,
                        Periodo2_unidades = venta.Unidades,
                        Periodo2_precio = venta.Unidades > 0 ? venta.Importe_total / venta.Unidades : 0,
                        Periodo1_precio = 0,
                        Periodo1_importe=0,
                        Periodo1_unidades=0,
                        DescripcionArticulo = venta.DescripcionArticulo
                    };
                    returnList.Add(item);
                }
                else
                {
                    item.Periodo2_importe = venta.Importe_total;
                    item.Periodo2_unidades = venta.Unidades;
                    item.Periodo2_precio = venta.Unidades > 0 ? venta.Importe_total / venta.Unidades : 0;
                }
            }

            return returnList;
        }

        /// <summary>
        /// Reads invoice lines from V_FacturasVentaClientesArticulos for one date range and returns
        /// them grouped by client and article. Each filter list that is null or empty disables its
        /// filter. Unlike the electronic-invoicing query, clients are not restricted when none are
        /// given. A representative matches on either Representante1 or Representante2. The
        /// invoice-number bounds follow the same MinValue and MaxValue rule. Rows without
        /// Codigo_cliente are projected to null and then removed.
        /// </summary>
        private List<VentasClienteArticuloPeriodo> getListVentasClienteArticuloPeriodo(Entities db, FacturacionCondicion condicion, DateTime fechaInicio, DateTime fechaFin)
        {
            var hasClientes = condicion.ListClientes != null && condicion.ListClientes.Any();
            var hasFormasPago = condicion.ListFormasPago != null && condicion.ListFormasPago.Any();
            var hasSeries = condicion.ListSeries != null && condicion.ListSeries.Any();
            var hasRepresentantes = condicion.ListRepresentantes != null && condicion.ListRepresentantes.Any();
            var hasArticulos = condicion.ListArticulos != null && condicion.ListArticulos.Any();
            var listclientes = condicion.ListClientes;
            var listFormasPago = condicion.ListFormasPago;
            var representantes = condicion.ListRepresentantes;
            var articulos = condicion.ListArticulos;

            var returnList = db.V_FacturasVentaClientesArticulos.Where(x => x.Fecha_hora.HasValue
                        && x.Fecha_hora >= fechaInicio
                        && x.Fecha_hora <= fechaFin
                        && (!hasClientes || (!string.IsNullOrEmpty(x.Codigo_cliente) && listclientes.Contains(x.Codigo_cliente)))
                        && (!hasArticulos || (!string.IsNullOrEmpty(x.Articulo) && articulos.Contains(x.Articulo)))
                        && (!hasFormasPago || (x.Forma_pago.HasValue && listFormasPago.Contains(x.Forma_pago.Value)))
                        && (!hasSeries || condicion.ListSeries.Contains(x.Serie))
                        && (!hasRepresentantes || (representantes.Contains(x.Representante1) || representantes.Contains(x.Representante2)))
                        && (condicion.NumeroDesde == long.MaxValue || condicion.NumeroDesde == long.MinValue || x.Numero >= condicion.NumeroDesde)
                        && (condicion.NumeroHasta == long.MaxValue || condicion.NumeroHasta == long.MinValue || x.Numero <= condicion.NumeroHasta)).ToList().Select(x => x==null || x.Codigo_cliente == null ? null : new VentasClienteArticuloPeriodo
                        {
                            CodigoPersona = x.Codigo_cliente,
                            NombreCompleto = x.Cliente_nombre,
                            CodigoArticulo = x.Articulo,
                            DescripcionArticulo = x.Articulo_descripcion,
                            Cantidad = x.Cantidad,
                            Bultos = x.Bultos,
                            Importe = x.Importe_base
                        }).Where(x => x != null).ToList();

            return this.getListClienteArticuloAgrupado(returnList);
        }

        /// <summary>
        /// Groups by client, article and name. Bultos, Cantidad and Importe are summed with null
        /// counted as 0, so quantities 3 and null give 3. The description is taken from the group's
        /// first row.
        /// </summary>
        private List<VentasClienteArticuloPeriodo> getListClienteArticuloAgrupado(List<VentasClienteArticuloPeriodo> list)
        {
            return list.GroupBy(x => new { x.CodigoPersona, x.CodigoArticulo, x.NombreCompleto }).
                Select(x => new VentasClienteArticuloPeriodo { CodigoPersona = x.Key.CodigoPersona, CodigoArticulo = x.Key.CodigoArticulo,
                    NombreCompleto = x.Key.NombreCompleto, Bultos = x.Sum(y=>y.Bultos.GetValueOrDefault(0)),  Cantidad = x.Sum(y => y.Cantidad.GetValueOrDefault(0)),  
                    Importe = x.Sum(y => y.Importe.GetValueOrDefault(0)), DescripcionArticulo = x.Any() ? x.First().DescripcionArticulo : string.Empty }).ToList();
        }


        #region Fecha Impresión
        /// <summary>
        /// Returns true only when the invoice exists and already has Ultima_fecha_impresion. A
        /// missing invoice and any exception both return false, so a caller cannot tell an error
        /// apart from an invoice that was never printed.
        /// </summary>
        public bool Fecha_impresion_existe(string Serie, long Numero)
        {
            try
            {
                var obj = db.Facturas_venta.FirstOrDefault(x => x.Serie == Serie && x.Numero == Numero);
                if (obj == null || !obj.Ultima_fecha_impresion.HasValue)
                {
                    return false;
                }
                else return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Stores `fecha` as the last print date of the invoice with this Serie and Numero. Tag
        /// carries `fecha` back on every path. If the invoice is not found, Estado is false and
        /// nothing is saved.
        /// </summary>
        public ClsEstado<DateTime> Fecha_impresion_update(string Serie, long Numero, DateTime fecha)
        {
            var _ret = new ClsEstado<DateTime>();
            try
            {
                var obj = db.Facturas_venta.FirstOrDefault(x => x.Serie == Serie && x.Numero == Numero);
                if (obj == null)
                {
                    _ret.Estado = false;
                    _ret.Mensaje = "No se actualizó la fecha";
                    _ret.Tag = fecha;
                    return _ret;
                }

                obj.Ultima_fecha_impresion = fecha;
                // ApplyChanges moves the entity's tracked state into the context, and SaveChanges
                // then writes it. Without SaveChanges the new date would not reach the database.
                db.Facturas_venta.ApplyChanges(obj);
                db.SaveChanges();
                _ret.Estado = true;
                _ret.Mensaje = "Actualizado correctamente";
                _ret.Tag = fecha;
                return _ret;
            }
            catch (Exception ex)
            {
                _ret.Estado = false;
                _ret.Mensaje = ex.Message;
                // The inner exception's message, when present, is appended after a carriage return
                // so that the underlying database error is not lost.
                _ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                _ret.AddException(ex);
                _ret.Tag = fecha;
                return _ret;
            }
        }
        #endregion

        /// <summary>
        /// Runs one V_Personas lookup per entry. If the person is missing, the name and both emails
        /// become empty strings. Emails are trimmed, and a blank email also becomes empty.
        /// </summary>
        private void SetDatosPersonas(Entities db, IEnumerable<DocumentacionElectronicaInfo> listreturn)
        {
            foreach (var cliente in listreturn)
            {
                var persona = db.V_Personas.FirstOrDefault(x => x.Codigo == cliente.CodigoPersona);
                cliente.NombreCompleto = persona != null ? persona.NombreCompleto : string.Empty;
                cliente.Email1 = persona != null && !persona.Email1.IsNullOrEmptyOrWhiteSpace() ? persona.Email1.Trim() : string.Empty;
                cliente.Correo_electronico_facturas = persona != null && !persona.Correo_electronico_facturas.IsNullOrEmptyOrWhiteSpace() ? persona.Correo_electronico_facturas.Trim() : string.Empty;
            }
        }

        #region Update
        /// <summary>
        /// Deserializes the incoming object to a Facturas_venta and passes it to GuardaFactura,
        /// whose result is returned unchanged.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal obj)
        {
            var factura = obj.DeSerializa<Facturas_venta>();

            return GuardaFactura(factura);
        }
        #endregion

        #region CrearFacturaVenta
        /// <summary>
        /// Inserts the invoice header first, then each line together with its taxes, apportionments
        /// and lots, and then the invoice-level VAT rows, taxes and due dates. Lines are given the
        /// header's Serie and Numero just before each one is inserted. The rows nested under a line
        /// are inserted as they are. Any exception stops the remaining inserts and comes back as
        /// Estado false with the collected messages.
        /// </summary>
        public ObjGlobal InsertarFacturaVenta(Entities db, Facturas_venta factura)
        {
            var _ret = new ObjGlobal() { Estado = false };
            try
            {
                dataManager.HacerInsertAutomatico(db, factura, "Facturas_venta");
                foreach (var lin in factura.Facturas_venta_lineas)
                {
                    lin.Serie = factura.Serie;
                    lin.Numero = factura.Numero;
                    dataManager.HacerInsertAutomatico(db, lin, "Facturas_venta_lineas");

                    foreach (var linim in lin.Facturas_venta_lineas_impuestos)
                    {
                        dataManager.HacerInsertAutomatico(db, linim, "Facturas_venta_lineas_impuestos");
                    }

                    foreach (var linrep in lin.Facturas_venta_repartos)
                    {
                        dataManager.HacerInsertAutomatico(db, linrep, "Facturas_venta_repartos");
                    }

                    foreach (var linobs in lin.Facturas_venta_lineas_lotes)
                    {
                        dataManager.HacerInsertAutomatico(db, linobs, "Facturas_venta_lineas_lotes");
                    }
                }

                foreach (var iva in factura.Facturas_venta_ivas)
                {
                    dataManager.HacerInsertAutomatico(db, iva, "Facturas_venta_ivas");
                }

                foreach (var imp in factura.Facturas_venta_impuestos)
                {
                    dataManager.HacerInsertAutomatico(db, imp, "Facturas_venta_impuestos");
                }

                foreach (var CarteraVencimientos in factura.Vencimientos)
                {
                    dataManager.HacerInsertAutomatico(db, CarteraVencimientos, "Cartera_vencimientos");
                }

                _ret.Estado = true;
                return _ret;
            }
            catch (Exception ex)
            {
                _ret.Serializa(false);
                _ret.Estado = false;
                _ret.Mensaje = ex.Message;
                _ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                _ret.AddException(ex);
                return _ret;
            }
        }

        /// <summary>
        /// Prepares the invoice, inserts it through InsertarFacturaVenta, and then links the
        /// simplified invoices listed in ListFactSimplCab to it. On both success and failure the
        /// returned object carries the serialized invoice.
        /// </summary>
        public ObjGlobal CrearFacturaVentaConInserts(Entities db, Facturas_venta obj)
        {
            ObjGlobal _ret = new ObjGlobal();
            try
            {
                #region IvaCriterioCaja
                // Iva_criterio_caja is copied from the first Parametros row. It defaults to false
                // when there is no row or the value is null.
                var parametro = db.Parametros.FirstOrDefault();

                // Creation audit fields are set only for new entities, and the modification fields
                // are cleared. An entity in any other state keeps whatever audit values it already
                // has.
                if (obj.ChangeTracker.State == ObjectState.Added)
                {
                    obj.Usuario_creacion = variablesConexion.UsuarioApp;
                    obj.Fecha_creacion = DateTime.Now;
                    obj.Usuario_modificacion = null;
                    obj.Fecha_modificacion = null;
                }

                if (parametro == null)
                    obj.Iva_criterio_caja = false;
                else
                    obj.Iva_criterio_caja = parametro.Iva_criterio_caja ?? false;
                #endregion

                #region Guardar Factura
                // If the insert fails, its message is returned at once and the simplified invoices
                // are left unchanged.
                var _retFactura = InsertarFacturaVenta(db, obj);
                if (!_retFactura.Estado)
                {
                    _ret.Estado = false;
                    _ret.Mensaje = _retFactura.Mensaje;
                    return _ret;
                }
                #endregion

                #region Updateamos los valores de las facturas simplificadas
                // Each listed simplified invoice gets the new invoice's Serie and Numero and is
                // set to Facturado = 1. ExecuteStoreCommand sends the {0} to {3} placeholders as
                // parameters, not as text pasted into the SQL.
                foreach (var cab in obj.ListFactSimplCab)
                {
                    db.ExecuteStoreCommand(@"UPDATE Facturas_simpl_cabecera
                                                        SET Serie_factura={0}, Numero_factura={1}, Facturado=1
                                                        FROM Facturas_simpl_cabecera 
                                                        WHERE Serie={2}
                                                        AND Numero={3}", obj.Serie, obj.Numero, cab.Serie, cab.Numero);
                }
                #endregion

                _ret.Estado = true;
                _ret.Mensaje = "Actualizado correctamente";
                _ret.Serializa(obj);
                return _ret;
            }
            catch (Exception ex)
            {
                _ret.Estado = false;
                _ret.Mensaje = ex.Message;
                _ret.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                _ret.AddException(ex);
                _ret.Serializa(obj);
                return _ret;
            }
        }
        #endregion
    }
}
