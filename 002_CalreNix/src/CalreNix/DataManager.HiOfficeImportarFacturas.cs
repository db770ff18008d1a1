/*
 * Turns simplified invoices (tickets) into full sales invoices, imports batches of cash closings,
 * tickets and cash movements, and lists purchase delivery notes that match a filter.
 * GetFacturaVentaFromTiquet builds an invoice in memory from a ticket and its client and records
 * the source ticket in ListFactSimplCab. The import reads that list to tie incoming invoices to
 * the tickets it has just saved. The import saves in a fixed order inside one TransactionScope:
 * closings, tickets with their linked invoices, fast delivery notes, then cash movements. Every
 * step shares the db context, and any exception undoes the whole batch.
 */
using Globales;
using BelteFen;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;
using System.Data.Entity.Validation;



namespace CalreNix
{
    public partial class DataManager
    {


        // db and Variables are declared in DataManager.ConstructoresYNumeroLibre.cs.

        //Methods



        public Facturas_venta GetFacturaVentaFromTiquet(Facturas_simpl_cabecera ticket, string serieForzada, bool NumeroIgualQueTiquet = true)
        {
            // The first Parametros row supplies the fallback currency and the payment method used
            // when a ticket has several payment lines.
            Parametro parametro = db.Parametros.FirstOrDefault();

            // The invoice is built and returned without any SaveChanges here, so the caller
            // decides whether and when it is stored.
            Facturas_venta Entitat = new Facturas_venta();
            Entitat.Serie = serieForzada;
            Entitat.Id = Guid.NewGuid();
            Entitat.Divisa = ticket.Fk_divisa;
            if (!Entitat.Divisa.HasValue) { Entitat.Divisa = parametro.Divisa; }
            // By default the invoice takes the ticket's number under the forced serie. Otherwise
            // it takes the next free number of that serie for sales invoices.
            if (NumeroIgualQueTiquet)
            {

                Entitat.Numero = ticket.Numero;
            }
            else
            {
                Entitat.Numero = GetNumeroLibreSeries(Entitat.Serie, TipoSerie.FacturaVenta);
            }

            Entitat.Fk_centro = ticket.Fk_centro;
            Entitat.Fecha_hora = ticket.Fecha_hora;
            Entitat.Fecha_hora_real = DateTime.Now;
            Entitat.Codigo_cliente = ticket.Fk_cliente;
            // Addresses are loaded eagerly so the lookups below run in memory. A client code with
            // no match leaves Persona null, and the next line throws.
            Entitat.Persona = db.Personas.Include(nameof(Persona.Personas_direcciones)).FirstOrDefault(x => x.Codigo == Entitat.Codigo_cliente);

            // Each code comes from the first address flagged as habitual shipping or habitual
            // fiscal. It stays null when no address has the flag.
            Entitat.Codigo_direccion_envio = Entitat.Persona.Personas_direcciones.FirstOrDefault(x => x.Envio_habitual)?.Codigo;
            Entitat.Codigo_direccion_fiscal = Entitat.Persona.Personas_direcciones.FirstOrDefault(x => x.Fiscal_habitual)?.Codigo;
            Entitat.Tarifa = Entitat.Persona.Tarifa_habitual;
            Entitat.Dto_esp = Entitat.Persona.Descuento_esp;
            Entitat.Dto_pp = Entitat.Persona.Descuento_pp;
            Entitat.Fk_incoterm = Entitat.Persona.Fk_incoterm;
            Entitat.Representante1 = Entitat.Persona.Fk_representante1;
            Entitat.Dias_entrega = Entitat.Persona.Dias_entrega;
            Entitat.num_carnet_aplicador = Entitat.Persona.Num_carnet_aplicador;
            Entitat.Codigo_ropo = Entitat.Persona.Codigo_ropo;
            Entitat.Dni_propietario_carnet_aplicador = Entitat.Persona.Dni_propietario_carnet_aplicador;
            Entitat.Nombre_cliente = Entitat.Persona.NombreCompletoRazonSocial;
            Entitat.Identificacion_cliente = Entitat.Persona.Identificacion;
            // Address fields are filled only when a habitual fiscal address exists. Pais is
            // written twice and ends as the country's description, or as an empty string when
            // Pais1 is null.
            if (Entitat.Codigo_direccion_fiscal != null)
            {
                Personas_direcciones direccionfiscal = Entitat.Persona.Personas_direcciones.FirstOrDefault(x => x.Fiscal_habitual);
                Entitat.Direccion_completa = direccionfiscal.Direccion;
                Entitat.Municipio = direccionfiscal.Municipio;
                Entitat.Pais = direccionfiscal.Pais;
                Entitat.Codigo_postal = direccionfiscal.Codigo_postal;
                if (direccionfiscal.Pais1 != null)
                {
                    Entitat.Pais = direccionfiscal.Pais1.Descripcion;
                }
                else
                {
                    Entitat.Pais = "";
                }
            }

            // A ticket paid in cash and by card has two payment lines and gets the parameter's
            // multiple-payment method. With one line, that line's method is used. With no lines,
            // First() throws.
            Entitat.Forma_pago = ticket.Facturas_simpl_formas_pago.Count() > 1 ? parametro.Fk_tpv_fp_multiple : ticket.Facturas_simpl_formas_pago.First().Fk_forma_pago;
            Entitat.Formas_de_pago = db.Formas_de_pago.FirstOrDefault(x => x.Codigo == Entitat.Forma_pago);
            // The client's habitual bank wins when it is non-empty. Otherwise the payment method's
            // company account is used.
            Entitat.Fk_cuenta_banco_empresa = Entitat.Persona != null && !string.IsNullOrEmpty(Entitat.Persona.Fk_banco_habitual_cliente) ? Entitat.Persona.Fk_banco_habitual_cliente : Entitat.Formas_de_pago.Fk_cuenta_empresa;



            // The VAT-included flag goes on the header and on each line, so copied prices keep the
            // same meaning.
            Entitat.Tarifa_iva_incluido = ticket.Iva_incluido;

            // Each ticket line is copied field by field with its amounts unchanged. No per-line
            // amount is recalculated here; only the header totals are refreshed after the loop.
            foreach (Facturas_simpl_lineas lineaDB in ticket.Facturas_simpl_lineas)
            {
                Facturas_venta_lineas lin = new Facturas_venta_lineas();
                lin.Id = Guid.NewGuid();

                // Lines carry the header's Serie and Numero, so they follow whichever numbering
                // was chosen above.
                lin.Serie = Entitat.Serie;
                lin.Numero = Entitat.Numero;
                lin.Linea = lineaDB.Linea;
                lin.Articulo = lineaDB.Fk_articulo;
                lin.Tarifa_iva_incluido = ticket.Iva_incluido;
                lin.Articulo_descripcion = lineaDB.Articulo_descripcion;
                lin.No_inventariable = lineaDB.No_inventariable;
                lin.Articulo_kit = lineaDB.Fk_Articulo_kit;
                lin.Linea_kit = lineaDB.Linea_kit;
                lin.Precio_coste_articulo = lineaDB.Precio_coste_articulo;
                lin.Precio_bruto = lineaDB.Precio_bruto;
                lin.Precio_neto = lineaDB.Precio_neto;
                // The explicit casts keep a missing Bultos as null instead of zero.
                lin.Bultos = lineaDB.Bultos.HasValue ? (decimal?)lineaDB.Bultos.Value : (decimal?)null;
                lin.Cantidad = lineaDB.Cantidad;
                lin.Importe_bruto = lineaDB.Importe_bruto;

                lin.Imp_dto_pp = lineaDB.Imp_dto_pp;
                lin.Imp_dto_esp = lineaDB.Imp_dto_esp;


                lin.Tipo_calculo_dto1 = lineaDB.Tipo_calculo_dto1;
                lin.Valor_dto1 = lineaDB.Valor_dto1;
                lin.Importe_dto1 = lineaDB.Importe_dto1;

                lin.Tipo_calculo_dto2 = lineaDB.Tipo_calculo_dto2;
                lin.Aplicacion_dto2 = lineaDB.Aplicacion_dto2;
                lin.Valor_dto2 = lineaDB.Valor_dto2;
                lin.Importe_dto2 = lineaDB.Importe_dto2;

                //comisiones
                lin.Tipo_calculo_comisiones = lineaDB.Tipo_calculo_comisiones;
                lin.Tipo_calculo_comision2 = lineaDB.Tipo_calculo_comision2;
                lin.Tipo_calculo_comision3 = lineaDB.Tipo_calculo_comision3;
                lin.Tipo_calculo_comision4 = lineaDB.Tipo_calculo_comision4;
                lin.Tipo_calculo_comision5 = lineaDB.Tipo_calculo_comision5;

                lin.Valor_comision1 = lineaDB.Valor_comision1;
                lin.Importe_comision1 = lineaDB.Importe_comision1;

                lin.Valor_comision2 = lineaDB.Valor_comision2;
                lin.Importe_comision2 = lineaDB.Importe_comision2;

                lin.Valor_comision3 = lineaDB.Valor_comision3;
                lin.Importe_comision3 = lineaDB.Importe_comision3;

                lin.Valor_comision4 = lineaDB.Valor_comision4;
                lin.Importe_comision4 = lineaDB.Importe_comision4;

                lin.Valor_comision5 = lineaDB.Valor_comision5;
                lin.Importe_comision5 = lineaDB.Importe_comision5;




                //variables totales importe
                lin.Importe_base = lineaDB.Importe_base;
                lin.Valor_iva = lineaDB.Valor_iva;
                lin.Importe_iva = lineaDB.Importe_iva;
                lin.Valor_recargo = lineaDB.Valor_recargo;
                lin.Importe_recargo = lineaDB.Importe_recargo;
                lin.Valor_irpf = lineaDB.Valor_irpf;
                lin.Importe_irpf = lineaDB.Importe_irpf;
                lin.Importe_otros_impuestos = lineaDB.Importe_otros_impuestos;
                lin.Importe_total_linea = lineaDB.Importe_total_linea;

                lin.Codigo_iva = lineaDB.Fk_codigo_iva;
                lin.Aplicacion_irpf = lineaDB.Aplicacion_irpf;

                lin.Tipo_doc_asociado = lineaDB.Tipo_doc_asociado;
                lin.Serie_doc_asociado = lineaDB.Serie_doc_asociado;
                lin.Numero_doc_asociado = lineaDB.Numero_doc_asociado;
                lin.Id_doc_asociado = lineaDB.Id_doc_asociado;
                lin.Cantidad_anulada = lineaDB.Cantidad_anulada;
                lin.Anular_restante = lineaDB.Anular_restante;
                // The reference is appended directly after any existing observation, with no
                // separator. Ticket T/15 gives "...Factura simplificada T/15 del dia <short date>
                // terminal <terminal>". A missing date prints the short date of DateTime.MinValue.
                lin.Observaciones = lineaDB.Observaciones + string.Format("Factura simplificada {0}/{1} del dia {2} terminal {3}", ticket.Serie,ticket.Numero,ticket.Fecha_hora.GetValueOrDefault().ToShortDateString(),ticket.Terminal);

                lin.Fk_cuenta_contable = lineaDB.Fk_cuenta_contable;


                lin.Orden = lineaDB.Orden;
                lin.PVP = lineaDB.PVP;
                lin.Importe_impuestos_incluidos = lineaDB.Importe_impuestos_incluidos;
                lin.Importe_neto = lineaDB.Importe_neto;
                lin.Precio_tarifa = lineaDB.Precio_tarifa;





                // A line with no ledger account takes its article's sales account. It stays null
                // if the article is not found.
                if (lin.Fk_cuenta_contable == null)
                {
                    lin.Fk_cuenta_contable = db.Articulos.FirstOrDefault(x => x.Codigo == lin.Articulo)?.Fk_cuenta_ventas;
                }


                // This runs after the account fallback, so it receives the line with its final
                // Fk_cuenta_contable together with the invoice's centre and date.
                CompruebaPlantillaRepartos(this.db, lin, false, Entitat.Fk_centro, Entitat.Fecha_hora);

                // A ticket line with a lot becomes one lot record holding the whole line quantity
                // in the line's warehouse.
                if (lineaDB.Lote != null)
                {
                    Facturas_venta_lineas_lotes l = new Facturas_venta_lineas_lotes();
                    l.Id = Guid.NewGuid();
                    l.fk_Id_linea = lin.Id;
                    l.Almacen = lineaDB.Fk_almacen;
                    l.Cantidad = lineaDB.Cantidad.ToDecimal();
                    l.Lote = lineaDB.Lote;

                    lin.Facturas_venta_lineas_lotes.Add(l);
                }

                Entitat.Facturas_venta_lineas.Add(lin);
            }

            // The VAT breakdown is copied row by row from the ticket rather than rebuilt from the
            // lines.
            foreach (Facturas_simpl_ivas facIva in ticket.Facturas_simpl_ivas)
            {
                Facturas_venta_ivas iva = new Facturas_venta_ivas();
                iva.Id = Guid.NewGuid();

                iva.Serie = Entitat.Serie;
                iva.Numero = Entitat.Numero;
                iva.Codigo_iva = facIva.Codigo_iva;
                iva.Imp_dto_pp = facIva.Imp_dto_pp;
                iva.Imp_dto_esp = facIva.Imp_dto_esp;
                iva.Importe_base = facIva.Importe_base;
                iva.Valor_iva = facIva.Valor_iva;
                iva.Importe_iva = facIva.Importe_iva;
                iva.Valor_recargo = facIva.Valor_recargo;
                iva.Importe_recargo = facIva.Importe_recargo;
                iva.Valor_irpf = facIva.Valor_irpf;
                iva.Importe_irpf = facIva.Importe_irpf;
                iva.Importe_total = facIva.Importe_total;
                iva.Importe_neto = facIva.Importe_neto;
                iva.Importe_base_irpf = facIva.Importe_base_irpf;
                iva.Iva = facIva.Iva;


                Entitat.Facturas_venta_ivas.Add(iva);
            }
            // Totals and due dates are refreshed only after every line and VAT row is attached.
            Entitat.ActualizaTotalesFactura();
            Entitat.ActualizaVencimientos();
            // The import method searches this list as "Serie-Numero" text to find which incoming
            // invoice belongs to a saved ticket.
            Entitat.ListFactSimplCab.Add(new SerieNumeroDTO() { Serie = ticket.Serie, Numero = ticket.Numero });
            Entitat.AceptaFKs(false);
            return Entitat;
        }

        /// <summary>
        /// Each SaveChanges below runs inside the ambient TransactionScope. Nothing is kept unless
        /// Complete is reached, and the first failure returns Estado false with the error text.
        /// </summary>
        public ObjGlobal HIOFFICE_IMPORTAR_FACTURAS_CIERRES_MOVSCAJA(ObjGlobal obj)
        {
            using (var trans = new TransactionScope())
            {
                // The result starts as a failure and is set to success only after every step has
                // run.
                ObjGlobal resultado = new ObjGlobal() { Estado = false };
                try
                {
                    Facturas_simpl_cabeceraRepository repositoryTiquets = new Facturas_simpl_cabeceraRepository(db, Variables);

                    // The main payload holds the closings. The auxiliary payloads hold, in order,
                    // tickets, movements, tickets that need a fast delivery note, and invoices
                    // already generated.
                    List<Cierres_caja> cierres = obj.DeSerializa<List<Cierres_caja>>();
                    List<Facturas_simpl_cabecera> tiquets = obj.DeSerializaAux<List<Facturas_simpl_cabecera>>();
                    List<Movimientos_caja> movsCaja = obj.DeSerializaAux2<List<Movimientos_caja>>(); //los de apertura
                    List<Facturas_simpl_cabecera> tiquetsFacturasRapidas = obj.DeSerializaAux3<List<Facturas_simpl_cabecera>>(); //tiquets que lors de enviar los cierres hayan generado alb rapido
                    List<Facturas_venta> FacturasAll = obj.DeSerializaAux4<List<Facturas_venta>>();  //las facturas que los cierres hayan generado

                    foreach (Cierres_caja cierre in cierres)
                    {

                        //primero guardar esto para que los tiquets entren dentro del cierre al guardarlos

                        db.Cierres_caja.ApplyChanges(cierre);
                        // Each closing is saved on its own before any ticket, as the existing
                        // comment requires.
                        db.SaveChanges();

                    }

                    foreach (Facturas_simpl_cabecera tiq in tiquets)
                    {
                        // The number as sent is kept because incoming invoices refer to the ticket
                        // by that number, not by the one it is stored under.
                        var numeroEnviado = tiq.Numero;
                        // string1 of the result is read as the number the ticket was stored under.
                        // A failed save aborts the whole batch through the catch.
                        var resTiquet = repositoryTiquets.GuardaFacturaInterna(tiq, true, false);
                        if (!resTiquet.Estado) { throw new Exception(resTiquet.Mensaje); }

                        //obtener el tiquet en concreto Desde la DB
                        long numeroNuevoSiFueraElCaso = resTiquet.string1.ToLong();

                        // The stored ticket is reloaded with its lines, using its serie and the
                        // number returned by the save.
                        Facturas_simpl_cabecera tiqDB = db.Facturas_simpl_cabecera
                            .Include(nameof(Facturas_simpl_cabecera.Facturas_simpl_lineas))
                            .FirstOrDefault(x => x.Serie == tiq.Serie && x.Numero == numeroNuevoSiFueraElCaso);

                        //Tratar de encontrar la posible factura correspondiente a este tiquet
                        var posibleFactura = FacturasAll.FirstOrDefault(x => x.ListFactSimplCab.Select(y => y.Serie + "-" + y.Numero).ToList().Contains(tiqDB.Serie + "-" + numeroEnviado));
                        if (posibleFactura != null)
                        {
                            //si el numero del tiquet es el mismo que el que este genero tenemos el numero del tiquet, asi no hay lios..
                            long? numeroDevuelto = resTiquet.string1.ToLongNullable();
                            // Suppose ticket 7 was stored as 9. The invoice's reference is
                            // rewritten to 9. Only the first entry of ListFactSimplCab is changed.
                            if (numeroDevuelto.HasValue && numeroDevuelto != numeroEnviado)
                            {
                                posibleFactura.ListFactSimplCab.FirstOrDefault().Numero = numeroDevuelto.ToLong();
                            }
                            // si ya se habia generado en el lado android, añadir los lotes a las lineas lote caso de no existir...
                            Facturas_ventaRepository repositoryFacturas = new Facturas_ventaRepository(db, Variables);
                            foreach (var lin in tiqDB.Facturas_simpl_lineas)
                            {
                                // Lines are paired by Linea number. A lot is added only when the
                                // paired invoice line has no lots yet, so lots already there are
                                // kept.
                                if (lin.Lote != null)
                                {
                                    Facturas_venta_lineas_lotes l = new Facturas_venta_lineas_lotes();
                                    l.Id = Guid.NewGuid();
                                    l.fk_Id_linea = lin.Id;
                                    l.Almacen = lin.Fk_almacen;
                                    l.Cantidad = lin.Cantidad.ToDecimal();
                                    l.Lote = lin.Lote;

                                    //El posible caso de que ya lo tenga, no seria aceptable.
                                    var lineaDeFactura = posibleFactura.Facturas_venta_lineas.First(x => x.Linea == lin.Linea);
                                    if (lineaDeFactura != null && !lineaDeFactura.Facturas_venta_lineas_lotes.Any())
                                    {
                                        lineaDeFactura.Facturas_venta_lineas_lotes.Add(l);
                                    }
                                }
                            }
                            // Each matched invoice is saved right after its ticket. Invoices in
                            // the payload that match no ticket in this batch are not saved here.
                            repositoryFacturas.GuardarFacturaInterna(posibleFactura, db);
                        }

                    }
                    // Each fast delivery note is generated from the ticket's own serie and its
                    // first payment line's method. A failure throws and undoes the whole batch.
                    foreach (Facturas_simpl_cabecera tiquetConGenAlbaran in tiquetsFacturasRapidas)
                    {
                        var result = repositoryTiquets.Facturas_simpl_cabecera_GenerateAlbaranFromFacturaSimpl(tiquetConGenAlbaran, tiquetConGenAlbaran.Facturas_simpl_formas_pago.First().Fk_forma_pago, tiquetConGenAlbaran.Serie, true);
                        if (!result.Estado) { throw new Exception(result.Mensaje); }
                    }

                    // Cash movements are saved last, one SaveChanges each, after all tickets and
                    // invoices.
                    foreach (Movimientos_caja movCaja in movsCaja)
                    {
                        db.Movimientos_caja.ApplyChanges(movCaja);
                        db.SaveChanges();

                    }



                    resultado.Estado = true;
                    // Complete is reached only when every loop has finished without an exception.
                    trans.Complete();
                }
                catch (Exception ex)
                {
                    // Leaving the scope without Complete rolls back every save made above. The
                    // message joins the outer and inner exception texts.
                    trans.Dispose();
                    resultado.Estado = false;
                    string msg = ex.Message;
                    msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
                    resultado.Mensaje = msg;
                }

                return resultado;
            }
        }

        /// <summary>
        /// Builds one SQL query from the optional filters and returns the distinct Serie/Numero
        /// pairs of matching purchase delivery note lines, serialised into the result.
        /// </summary>
        public ObjGlobal GENERAR_ALB_COSECHA_GET_ALBARANES_COMPRA_LINEAS_BY_CONDICION(FacturacionCondicion cond)
        {
            ObjGlobal obj = new ObjGlobal() { Estado = false };
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();

                string condicionPersGrupo = "";
                // Groups are joined with OR. Each pattern '%[[]' + @grupo + ']%' matches the group
                // wrapped in literal brackets inside GruposPersona, because [[] escapes the
                // opening bracket in T-SQL LIKE.
                if (cond.ListGruposPersonas.Any())
                {
                    foreach (string grupo in cond.ListGruposPersonas)
                    {
                        if (!condicionPersGrupo.IsNullOrEmptyOrWhiteSpace()) { condicionPersGrupo += " OR "; }
                        // Names come from the running parameter count, so they stay unique across
                        // both lists. Two groups give @grupo0 and @grupo1, and the first article
                        // then gets @articulo2.
                        string nombreParametro = "@grupo" + parametros.Count;
                        parametros.Add(new SqlParameter(nombreParametro, grupo ?? ""));
                        condicionPersGrupo += "(P.GruposPersona LIKE'%[[]' + " + nombreParametro + " + ']%')";
                    }
                    condicionPersGrupo = " AND(" + condicionPersGrupo + ")";
                }
                string condicionArticulo = "";
                if (cond.ListArticulos.Any())
                {
                    foreach (string articulo in cond.ListArticulos)
                    {
                        if (!condicionArticulo.IsNullOrEmptyOrWhiteSpace()) { condicionArticulo += " OR "; }

                        string nombreParametro = "@articulo" + parametros.Count;
                        parametros.Add(new SqlParameter(nombreParametro, articulo ?? ""));
                        // Articles are joined with OR and matched by prefix: the value "AB"
                        // matches every article code starting with AB.
                        condicionArticulo += "(L.Fk_articulo LIKE " + nombreParametro + " + '%')";

                    }
                    condicionArticulo = " AND(" + condicionArticulo + ")";
                }

                // @serieOrigen is added only under the same condition that puts it into the query
                // text, so the parameters always match the placeholders.
                if (cond.SerieOrigen.HasValue())
                {
                    parametros.Add(new SqlParameter("@serieOrigen", cond.SerieOrigen));
                }


                // WHERE 1=1 lets each optional filter start with AND. Only lines whose header has
                // Asociacion_cosecha null are kept, which with the LEFT JOIN also keeps lines with
                // no header row. The centre is written into the text, and the date bounds are
                // inclusive values formatted by Funciones.
                string query = @"select DISTINCT L.Serie,L.Numero from AlbaranesCompraLineas L LEFT OUTER JOIN V_Personas P ON L.Codigo_persona=P.Codigo
                        LEFT OUTER JOIN Alb_compra_lineas_lotes LL ON L.Id=LL.fk_Id_linea
                        LEFT OUTER JOIN Alb_compra C ON L.Serie=C.Serie AND L.Numero=C.Numero
                        WHERE 1=1 AND C.Asociacion_cosecha IS NULL
                        " + (cond.Centro.HasValue ? string.Format(" AND L.Fk_centro={0} ", cond.Centro) : "") + @"
                        " + (cond.SerieOrigen.HasValue() ? " AND L.Serie=@serieOrigen" : "") + @"
                        " + (cond.FechaInicio.EsFechaValida() ? " AND L.Fecha>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) + " " : "") + @"
                        " + (cond.FechaFin.EsFechaValida() ? " AND L.Fecha<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) + " " : "") + @"
                        " + condicionPersGrupo + @"
                        " + condicionArticulo + @"
                        ORDER BY L.Serie,L.numero
                        ";

                // ExecuteStoreQuery maps the Serie and Numero columns onto SerieNumero objects.
                List<BelteFen.SerieNumero> lines = db.ExecuteStoreQuery<BelteFen.SerieNumero>(query, parametros.ToArray()).ToList();
                if (lines != null)
                {
                    // The list is serialised into obj, and Estado is set to true even when no rows
                    // matched.
                    obj.Serializa<List<BelteFen.SerieNumero>>(lines);

                    obj.Estado = true;
                }
                else
                {
                    obj.Estado = false;
                }

            }
            catch (Exception ex)
            {
                // Any error leaves Estado false and puts the outer and inner exception messages
                // into Mensaje.
                obj.Estado = false;
                string msg = ex.Message;
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
                obj.Mensaje = msg;
            }
            return obj;
        }






    }


}
