/*
 * Runs reads and writes against the database for farms, parcels, delivery-note line parameters,
 * payment due dates, invoices, wallet movements, lots and price templates, and reports each
 * outcome through an ObjGlobal. In that object, Estado marks success, Mensaje holds text,
 * Serializa attaches the payload and AddException records a caught error. Most methods catch every
 * exception and return Estado false instead of throwing, appending the inner exception's message
 * after a carriage return. Queries go through the shared context db, except for a caller-supplied
 * context in the reflective insert and a short-lived local context for lots. The due-date split is
 * the only method that wraps its save in a TransactionScope.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Transactions;
using Aplicacion;
using BelteFen;
using Globales;
using Mapster;
using System.Xml.Serialization;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Writes the crop's age in years into the chosen parameter of each delivery-note line
        /// whose farm and parcel had a planting period covering the note's date. It reads all
        /// candidate lines first, then issues one UPDATE or INSERT per line through
        /// db.ExecuteStoreCommand. Those commands run outside any explicit transaction, so a
        /// failure partway leaves the earlier lines already written.
        /// </summary>
        public ObjGlobal UTILES_COSECHA_PARAMETRO_EDAD_CULTIVO(DTO_Utiles_cosecha dto)
        {
            ObjGlobal obj = new ObjGlobal() { Estado = false };
            obj.opEspecial = OperacionEspecial._10000_COSECHA_PARAMETRO_EDAD_CULTIVO;
            try
            {
                // These conversions sit inside the try, so a value that cannot be converted ends
                // in the catch with Estado false.
                long parametro = Convert.ToInt64(dto.Parametro);
                long seccion = Convert.ToInt64(dto.Seccion);
                long campaña = Convert.ToInt64(dto.Campaña);
                // The parameter join keeps P.Parametro in its ON clause, so lines lacking that
                // parameter still come back with null P columns, which later selects INSERT over
                // UPDATE. Requiring Fecha_plant_desde makes the crop join behave as an inner join.
                // DATEDIFF(YEAR) counts year boundaries crossed, e.g. planted 2015-12-31, note
                // dated 2016-01-01, gives 1. The optional date bounds are added only when given,
                // as day/month/year text.
                string sqlCultivos = string.Format(@"select A.Serie,A.Numero,A.Fecha,L.Linea,P.Parametro,P.Valor, A.Fk_seccion,A.Fk_campaña,L.Finca,L.Parcela,FC.Fecha_plant_desde,FC.Fecha_plant_hasta 
,DATEDIFF(YEAR,Fecha_plant_desde,A.Fecha) as Edad_cultivo
FROM Alb_liq A INNER JOIN Alb_liq_lin L ON A.Serie=L.Serie AND A.Numero=L.Numero 
LEFT OUTER JOIN Fincas_cultivos FC ON L.Finca=FC.Id_finca AND L.Parcela=FC.Id_parcela
LEFT OUTER JOIN Alb_liq_lin_param P ON L.Serie=P.Serie AND L.Numero=P.Numero AND L.Linea=P.Linea AND P.Parametro={0}
WHERE 1=1 
AND Fk_seccion={1}
AND Fk_campaña={2}
{3}
{4}
AND FC.Fecha_plant_desde IS NOT NULL
AND (CAST(FC.Fecha_plant_desde as date)<=CAST(A.Fecha as date) AND (FC.Fecha_plant_hasta IS NULL OR CAST(FC.Fecha_plant_hasta as date)>=CAST(A.Fecha as date)))
                        ", parametro, seccion, campaña,
dto.FechaDesde.HasValue ? "AND CAST(Fecha as date) >= '" + dto.FechaDesde.ToDateTime().ToString("dd/MM/yyyy") + "'" : string.Empty,
dto.FechaHasta.HasValue ? "AND CAST(Fecha as date) <= '" + dto.FechaHasta.ToDateTime().ToString("dd/MM/yyyy") + "'" : string.Empty
);

                // All filtering happens in the query above, so every returned row is written
                // below.
                DataSet dtsCultivos = this.TornaDataSetConsulta(sqlCultivos);
                // No matching lines is reported as a failure with an explanatory message rather
                // than as zero updates.
                if (dtsCultivos.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow rw in dtsCultivos.Tables[0].Rows)
                    {
                        // Both statements are built for every row and only one runs. UPDATE keys
                        // on the row's own Parametro, while INSERT uses the requested parametro;
                        // the two agree whenever the row exists. Fecha_modif receives today's date
                        // as dd/MM/yyyy text.
                        string sqlUpdate = string.Format(@"UPDATE Alb_liq_lin_param SET Valor=@valor,Valor_old=@valorOld,Usuario_modif=@usuario,Fecha_modif='{0}' WHERE Serie=@serie AND Numero={1} AND Linea={2} AND Parametro={3}", DateTime.Now.ToString("dd/MM/yyyy"), rw["Numero"], rw["Linea"], rw["Parametro"]);
                        string sqlCreate = string.Format(@"INSERT INTO Alb_liq_lin_param (Serie,Numero,Linea,Parametro,Valor) VALUES (@serie,{0},{1},{2},@valor)", rw["Numero"], rw["Linea"], parametro);

                        // When the parameter row already exists, its previous Valor is moved to
                        // Valor_old together with the current application user. Otherwise a new
                        // row is created holding only the computed age.
                        if (rw["Parametro"].ToString().HasValue())
                        {
                            this.db.ExecuteStoreCommand(sqlUpdate,
                                new SqlParameter("@valor", rw["Edad_cultivo"].ToString()),
                                new SqlParameter("@valorOld", rw["Valor"].ToString()),
                                new SqlParameter("@usuario", Convert.ToString((object)Variables.UsuarioApp)),
                                new SqlParameter("@serie", rw["Serie"].ToString()));
                        }
                        else
                        {
                            this.db.ExecuteStoreCommand(sqlCreate,
                                new SqlParameter("@serie", rw["Serie"].ToString()),
                                new SqlParameter("@valor", rw["Edad_cultivo"].ToString()));
                        }

                    }

                    // The count is of result rows, one per line, so a note with three qualifying
                    // lines adds 3 to the figure shown.
                    obj.Mensaje = string.Format("Proceso realizado correctamente: {0} albaranes actualizados", dtsCultivos.Tables[0].Rows.Count);                 
                    obj.Estado = true;

                }
                else
                {
                    obj.Estado = false;
                    obj.Mensaje = "No hay albaranes con los filtros seleccionados que tengan cultivos";
                }
            }
            catch (Exception ex)
            {
                // A false payload is attached so callers reading the payload get a bool even on
                // failure.
                obj.Serializa<bool>(false);
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
            }

            return obj;
        }

        public void HacerInsertAutomatico(Entities db1,object obj, string nombreTabla,List<string> propiedadesAObviar=null)
        {
            string columns = "";
            string values = "";
            List<SqlParameter> parameters = new List<SqlParameter>();

            foreach (var prop in obj.GetType().GetProperties())
            {
                // Names listed by the caller are skipped before any attribute checks.
                bool ignoreProperty = propiedadesAObviar != null && propiedadesAObviar.Contains(prop.Name);

                if (ignoreProperty)
                {
                    continue; // Saltar esta propiedad
                }

                // esWritable is true for read-only properties, which are skipped. So are
                // properties lacking DataMember and those marked XmlIgnore, keeping only
                // data-contract members.
                var esWritable = prop.CanWrite == false;
                var isDataEntity = prop.IsDefined(typeof(DataMemberAttribute));
                var ignorar = prop.IsDefined(typeof(XmlIgnoreAttribute));


                if (esWritable || !isDataEntity || ignorar) continue;

                object value = prop.GetValue(obj);
                // Null values are left out entirely, so those columns take whatever the table
                // assigns when a column is omitted.
                if (value != null)
                {
                    columns += prop.Name + ",";
                    values += "@" + prop.Name + ",";
                    parameters.Add(new SqlParameter("@" + prop.Name, value ?? DBNull.Value));
                }
            }

            // Removes the trailing comma left by the loop.
            columns = columns.Substring(0, columns.Length - 1);
            values = values.Substring(0, values.Length - 1);

            string sql = "INSERT INTO "+ nombreTabla+" (" + columns + ") VALUES (" + values + ")";

            // Runs on the caller's context rather than this.db, so the insert shares whatever
            // connection and transaction db1 carries.
            var dbContext1 = db1;
            dbContext1.ExecuteStoreCommand(sql, parameters.ToArray());

        }


        /// <summary>
        /// Returns the first parcel whose Aux_codigo matches. On no match and on error it attaches
        /// an empty Fincas_parcelas with Estado false, so callers always receive a payload of that
        /// type.
        /// </summary>
        public ObjGlobal FINCAS_PARCELAS_GET_BY_AUXCODIGO(string auxCodigo)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                var fincaParcela = db.Fincas_parcelas.FirstOrDefault(x => x.Aux_codigo == auxCodigo);

                if(fincaParcela != null)
                {
                    obj.Estado = true;
                    obj.Serializa(fincaParcela);
                }
                else
                {
                    obj.Serializa(new Fincas_parcelas());
                    obj.Estado = false;
                }
                
                return obj;
            }
            catch (Exception ex)
            {
                obj.Serializa(new Fincas_parcelas());
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }


        }
        /// <summary>
        /// Returns the highest Id_parcela recorded for the farm. Any exception yields 0 with Estado
        /// false and no message, so callers cannot tell an error from a zero result.
        /// </summary>
        public ObjGlobal FINCAS_PARCELAS_GET_ULTIMO_NUMERO(int codigoFinca)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                int ultimoNumero = db.Fincas_parcelas.Where(x => x.Id_finca == codigoFinca).Max(x => x.Id_parcela).ToInt();
                obj.Estado = true;
                obj.Serializa(ultimoNumero);
                return obj;
            }
            catch (Exception)
            {
                obj.Serializa(0);
                obj.Estado = false;
                return obj;
            }
        }


        /// <summary>
        /// Splits part of a due date into a new due date and shrinks the original so the two add up
        /// to the old amounts. The pieces run in order: a copy, then a pro-rata share of each
        /// amount, then a single save inside a TransactionScope. Complete is called only after
        /// SaveChanges succeeds, so leaving through the catch or the not-found branch disposes the
        /// scope uncommitted.
        /// </summary>
        public ObjGlobal VENCIMIENTOS_SEPARAR_VENCIMIENTO(cartera_vencimientos dto)
        {
            using (TransactionScope scope = new TransactionScope())
            {
                ObjGlobal obj = new ObjGlobal();
                try
                {
                    var actual = db.cartera_vencimientos.FirstOrDefault(x => x.id == dto.id);
                    if (actual != null)
                    {
                        // The copy is made with the MC_Olds mapping, marked as added, and given a
                        // new Guid. It is linked back to its source through Fk_venc_origen.
                        cartera_vencimientos nuevo = actual.Adapt<cartera_vencimientos>(MapsterConfigClass.MC_Olds);
                        nuevo.MarkAsAdded();
                        nuevo.id = Guid.NewGuid();
                        nuevo.Fk_venc_origen = actual.id;

                        nuevo.fk_forma_pago = dto.fk_forma_pago;
                        nuevo.importe_vencimiento = dto.importe_vencimiento;
                        nuevo.fecha_vencimiento = dto.fecha_vencimiento; 
                        // The pre-split total must be captured before the original is reduced,
                        // since every share below divides by it. A zero total throws
                        // DivideByZeroException into the catch, and a null total turns every share
                        // into null.
                        decimal? importeVencimientoOriginal = actual.importe_vencimiento;

                        //modificamos el porcentaje original para que le resto los importes
                        actual.importe_vencimiento = actual.importe_vencimiento - dto.importe_vencimiento;


                        // Each amount gets the same share, rounded to two decimals, and the
                        // original keeps the exact remainder, so the sums never drift. Example:
                        // original 1000 with base 800, moving 250 gives new base 200
                        // (250*800/1000) and leaves 600; VAT 168 splits into 42 and 126.
                        nuevo.Importe_base = ((nuevo.importe_vencimiento * nuevo.Importe_base) / importeVencimientoOriginal).Round(2);
                        actual.Importe_base = actual.Importe_base - nuevo.Importe_base;

                        nuevo.Importe_iva = ((nuevo.importe_vencimiento * nuevo.Importe_iva) / importeVencimientoOriginal).Round(2);
                        actual.Importe_iva = actual.Importe_iva - nuevo.Importe_iva;

                        nuevo.Importe_gastos = ((nuevo.importe_vencimiento * nuevo.Importe_gastos) / importeVencimientoOriginal).Round(2);
                        actual.Importe_gastos = actual.Importe_gastos - nuevo.Importe_gastos;

                        nuevo.Importe_irpf = ((nuevo.importe_vencimiento * nuevo.Importe_irpf) / importeVencimientoOriginal).Round(2);
                        actual.Importe_irpf = actual.Importe_irpf - nuevo.Importe_irpf;

                        nuevo.Importe_original = ((nuevo.importe_vencimiento * nuevo.Importe_original) / importeVencimientoOriginal).Round(2);
                        actual.Importe_original = actual.Importe_original - nuevo.Importe_original;


                        // Both entities are applied before one SaveChanges, so the insert and the
                        // update go in a single save.
                        db.cartera_vencimientos.ApplyChanges(nuevo);
                        db.cartera_vencimientos.ApplyChanges(actual);

                        db.SaveChanges();
                        obj.Estado = true;

                        scope.Complete();
                    }
                    else
                    {
                        obj.Estado = false;
                    }
                }
                catch (Exception ex)
                {
                    obj.Estado = false;
                    obj.Mensaje = ex.Message;
                    obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                    obj.AddException(ex);
                    return obj;
                }

                return obj;
            }

        }

        /// <summary>
        /// Returns the proposed farm changes with a resolution date on or after the given date,
        /// which Funciones.DTSqlServer renders into the SQL text. On error the payload is 0 and no
        /// message is set.
        /// </summary>
        public ObjGlobal V_FincasPropuestasModificacion_ACEPTADAS_BY_FECHA_RESOLUCION(DateTime fechaResolucion)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                List<V_FincasPropuestasModificacion> v = db.ExecuteStoreQuery<V_FincasPropuestasModificacion>("select * from V_FincasPropuestasModificacion WHERE  Fecha_resolucion>=" + Funciones.DTSqlServer(fechaResolucion)).ToList();
              
                obj.Estado = true;
                obj.Serializa(v);
                return obj;
            }
            catch (Exception)
            {
                obj.Serializa(0);
                obj.Estado = false;
                return obj;
            }
        }

        #region DTO 


        /// <summary>
        /// Looks up the latest purchase date and price for one article, using the pricing function
        /// evaluated at today's date. A null article is sent as an empty string, and an unknown
        /// article leaves the payload null with Estado still true.
        /// </summary>
        public ObjGlobal ARTICULO_GET_DATOS_ULTIMA_COMPRA(string articulo)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                // TOP 1 with no ORDER BY means that, if the function returns several rows for the
                // article, which one comes back is not fixed.
                string txtSql = "select TOP 1 Fecha_ultima_compra,Precio_ultima_compra,UltPrecioAlbaranOFactura,Articulo from fn_UltimosPreciosEntradaCompraAFecha('" + DateTime.Now.ToString("dd-MM-yyyy") + "') WHERE Articulo=@articulo";

                Dto_articulo_datos_precios_compra aux = db.ExecuteStoreQuery<Dto_articulo_datos_precios_compra>(txtSql, new SqlParameter("@articulo", articulo ?? string.Empty)).FirstOrDefault();
                obj.Estado = true;
                obj.Serializa(aux);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

        /// <summary>
        /// Lists sales invoices for the SII with one row per VAT line, since the invoice is joined
        /// to its VAT breakdown; an invoice with two VAT rates appears twice. An empty list adds no
        /// filter and returns every invoice.
        /// </summary>
        public ObjGlobal GET_DTO_LISTADO_FACTURAS_SII(List<SerieNumero> listaSerieNumero)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                var sql = @"SELECT
                    a.Identificacion_cliente AS NIF_Cliente, a.Serie AS Serie, a.Numero as Numero, a.Nombre_Cliente as Nombre_Razon_Cliente, a.Fecha as FechaExpedicion, a.Total_factura as ImporteTotal,
                    b.Importe_base as BaseIVA, b.Valor_iva, b.Importe_iva

                    FROM FacturasVenta a
                    JOIN FacturasVentaIvas b ON b.Serie = a.Serie and b.Numero = a.Numero";

                if (listaSerieNumero.Any())
                {
                    // The filter on Serie and Numero is whatever text
                    // Funciones.GetAggregateListSql returns, appended directly after the JOIN.
                    sql += Funciones.GetAggregateListSql(list: listaSerieNumero, isOneString: true, nombre1: "a.Serie", nombre2: "a.Numero");
                }

                var dtoFacturaVentasSii = db.ExecuteStoreQuery<DTO_FACTURA_VENTAS_SII>(sql).ToList();
                obj.Estado = true;
                obj.Serializa(dtoFacturaVentasSii);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }



        /// <summary>
        /// A null EstadoSII returns every invoice's VAT lines; a value keeps only invoices in that
        /// SII state, written into the SQL as an integer.
        /// </summary>
        public ObjGlobal GET_FACTURAS_SII(int? EstadoSII)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                var sql = @"SELECT
            a.Identificacion_cliente AS NIF_Cliente,
            a.Serie AS Serie,
            a.Numero as Numero,
            a.Nombre_Cliente as Nombre_Razon_Cliente,
            a.Fecha as FechaExpedicion,
            a.Total_factura as ImporteTotal,
            b.Importe_base as BaseIVA,
            b.Valor_iva,
            b.Importe_iva
        FROM FacturasVenta a
        JOIN FacturasVentaIvas b ON b.Serie = a.Serie AND b.Numero = a.Numero";

                if (EstadoSII.HasValue)
                {
                    sql += $" WHERE a.EstadoSII = {EstadoSII.Value}";
                }

                var dtoFacturaVentasSii = db.ExecuteStoreQuery<DTO_FACTURA_VENTAS_SII>(sql).ToList();
                obj.Estado = true;
                obj.Serializa(dtoFacturaVentasSii);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

        #endregion

        #region CONTABILIZACION MONEDERO


        /// <summary>
        /// Returns unposted wallet movements, those with no Fecha_hora_contabilizacion, each with
        /// the customer's ledger account and the offset account of a payment method flagged
        /// Monedero. An empty id list returns all unposted movements.
        /// </summary>
        public ObjGlobal GET_DTO_CONTABILIZACION_MONEDERO_BY_LIST_IDS(List<Guid> listaIds)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {


                // The CROSS JOIN attaches the same TOP 1 payment method's offset account to every
                // row. If no payment method has Monedero=1, the cross join is empty and no rows
                // return at all.
                string sql = @"select PAR.Contrapartida_pagos,PAR.Desc_contrapartida_pagos, P.Cuenta_contable_cliente,ACC.Descripcion as Desc_cc_cliente, Importe ,SerieTipoDoc_origen,SerieTipoMov_origen,NumeroMov_origen
                        from Movs_monedero M
                        LEFT JOIN Personas P ON M.fk_persona=P.Codigo
                        LEFT OUTER JOIN Asientos_cuentas_contables ACC ON P.Cuenta_contable_cliente=ACC.Codigo
                        CROSS JOIN (SELECT TOP 1 Formas_de_pago.Contrapartida_pagos,ACC.Descripcion Desc_contrapartida_pagos FROM Formas_de_pago LEFT OUTER JOIN Asientos_cuentas_contables ACC ON Formas_de_pago.Contrapartida_pagos=ACC.Codigo WHERE Monedero=1) PAR
                        WHERE M.Fecha_hora_contabilizacion IS NULL ";

                if (listaIds.Any())
                {
                    sql += " AND Id IN " + Funciones.GetAggregateListSql(listaIds, true);
                }
                
                List<DTO_CONTABILIZACION_MONEDERO> listDTO = db.ExecuteStoreQuery<DTO_CONTABILIZACION_MONEDERO>(sql).ToList();
                obj.Estado = true;
                obj.Serializa(listDTO);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                return obj;
            }
        }

        #endregion


        public ObjGlobal GET_LISTA_FECHAS_CADUCIDAD_PREFERENTE(List<ArticuloLoteCantidadDTO> listArticuloLote)
        {
            ObjGlobal obj = new ObjGlobal();
            obj.opEspecial = OperacionEspecial.ALB_LIQ2_BLLSELECIONAR_CADUCIDAD_24;
            List<ArticuloLoteCantidadDTO> result = new List<ArticuloLoteCantidadDTO>();
            try
            {
                using (Entities localContext = new Entities(Variables.CadenaConexio))
                {
                    // An empty input list returns Estado false with no payload; success is set
                    // only after the using block ends.
                    if (listArticuloLote.Any())
                    {
                        List<string> claves = listArticuloLote.Select(x => x.Articulo + "-" + x.Lote).ToList();
                        List<SqlParameter> parametros = new List<SqlParameter>();
                        for (int i = 0; i < claves.Count; i++)
                        {
                            parametros.Add(new SqlParameter("@clave" + i, claves[i]));
                        }

                        // The IN list contains the parameter names @clave0, @clave1, and so on, so
                        // the key values themselves are passed as parameters.
                        string sql = @"select lotes.Fk_articulo as Articulo,lotes.Lote,Fecha_caducidad,Fecha_consumo_preferente FROM Lotes WHERE Fk_articulo + '-' + Lote IN (" + string.Join(",", parametros.Select(p => p.ParameterName)) + ")";

                        result = localContext.ExecuteStoreQuery<ArticuloLoteCantidadDTO>(sql, parametros.ToArray()).ToList();
                        obj.Serializa(result);
                    }
                    else
                    {
                        obj.Estado = false;
                        obj.Mensaje = "No hay lista de articulos a comprobar";
                        return obj;
                    }
                }

                obj.Estado = true;
                return obj;
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj.AddException(ex);
                // On failure, whatever result holds is still attached, so callers get an empty
                // list rather than no payload.
                obj.Serializa(result);
                return obj;
            }
        }
        /// <summary>
        /// Finds the price template matching the header's section, campaign, settlement type and
        /// personal pricing template, loading its lines with it. The header is deserialized before
        /// the try, so a failure there reaches the caller as an exception instead of an ObjGlobal.
        /// </summary>
        public ObjGlobal PRECIOS_CAMPAÑAS_GET_BY_CABECERA(ObjGlobal obj)
        {
            ObjGlobal obj1 = new ObjGlobal();
            obj1.opEspecial = OperacionEspecial.PRECIOS_CAMPAÑAS_FINCA_COMPARACION_COSTE_VENTA;

            #region VARIABLES
            Precios_campañas cabecera = obj.DeSerializa<Precios_campañas>();

            #endregion

            try
            {

                // Include loads Precios_campañas_lineas in the same query, so the lines are
                // already present on the returned template. When several templates match, the
                // first one returned is used.
                var precios = db.Precios_campañas.Include("Precios_campañas_lineas").Where(x => x.Fk_seccion == cabecera.Fk_seccion && x.Fk_campaña == cabecera.Fk_campaña && x.Tipo_liq == cabecera.Tipo_liq && x.Codigo_plantilla_precios_persona == cabecera.Codigo_plantilla_precios_persona).FirstOrDefault();

                if(precios != null)
                {
                    obj1.Serializa(precios);
                    obj1.Estado = true;
                }
                else
                {
                    obj1.Mensaje = "Ho hay ninguna plantilla de precios para los datos seleccionados";
                    obj1.Estado = false;
                }
                
                return obj1;
            }
            catch (Exception ex)
            {
                obj1.Estado = false;
                obj1.Mensaje = ex.Message;
                obj1.Mensaje += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                obj1.AddException(ex);
                return obj1;
            }
        }
    }
}
