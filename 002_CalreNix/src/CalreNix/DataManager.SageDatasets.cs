/*
 * Holds the export helpers of the DataManager data layer. One method fills in missing warehouse
 * codes on stock movements, delivery-note lot lines and liquidation lines. Three methods return
 * the item, address and sale delivery note data as a serialized DataSet. Two methods stamp an
 * integration date on sale delivery notes or sale invoices and write an audit record. Every public
 * method reports through an ObjGlobal, setting Estado true on success, or false with the exception
 * text on failure. The filtered methods first select Serie/Numero keys from a Condicion, then
 * reuse those keys as a "Serie-Numero" IN list; when AuxBool is false, stamping a document drops
 * it from later unexported-only selections.
 */
using BelteFen;
using Globales;
using System;
using System.Data;
using System.Linq;
using System.Data.Entity;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.ConstrainedExecution;
using System.Data.Entity.Infrastructure;
using System.Runtime.Remoting.Contexts;
using System.Transactions;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Permite asignar el almacen en los registros cuyo almacen es nulo
        /// </summary>
        public ObjGlobal UTILIDADES_ASIGNAR_ALMACEN_A_NULOS(string almacen)
        {
            // The result object is the only channel back to the caller; no exception escapes this
            // method.
            ObjGlobal resultado = new ObjGlobal();
            try
            {

                // A non-blank code is written as-is into every null warehouse; a blank code
                // instead derives the warehouse per row from the item and centre.
                if (!almacen.IsNullOrEmptyOrWhiteSpace())
                {
                    //Asignamos el que indiquemos on el camp obligat
                    db.ExecuteStoreCommand(@"update m set m.Almacen = {0} from Movimientos m WHERE m.Almacen IS NULL", almacen);
                    // As with the movements update, {0} is passed by ExecuteStoreCommand as a
                    // store parameter bound to almacen, not spliced into the SQL text.
                    db.ExecuteStoreCommand(@"
update LOT
set LOT.Almacen = {0}
from Alb_venta_lineas_lotes LOT 
WHERE LOT.Almacen IS NULL", almacen);
                    db.ExecuteStoreCommand(@"
update LOT
set LOT.Almacen = {0}
from Alb_compra_lineas_lotes LOT 
WHERE LOT.Almacen IS NULL", almacen);
                    // Same fixed assignment for liquidation lines, which completes the four tables
                    // handled in this branch.
                    db.ExecuteStoreCommand(@"update Alb_liq_lin set Almacen={0} where almacen is null", almacen);

                }
                else
                {
                    //Asignamos el habitual que tenga el articulo en el centro del albaran de venta/compra. Si no tiene el habitual en el centro, asignamos el de entradas del artículo
                    db.ExecuteStoreCommand($@"update m
set m.Almacen = CASE WHEN AC.Fk_almacen_habitual IS NOT NULL THEN AC.Fk_almacen_habitual WHEN A.Fk_almacen_entradas IS NOT NULL THEN A.Fk_almacen_entradas ELSE NULL END
from Movimientos m LEFT OUTER JOIN Articulos A ON m.Articulo = A.Codigo LEFT OUTER JOIN Articulos_centros AC ON m.Articulo = AC.Fk_articulo AND m.Fk_centro = AC.Fk_centro
WHERE m.Almacen IS NULL");
                    // Sale lot rows carry no item or centre of their own, so they reach
                    // Fk_articulo and Fk_centro through their delivery-note line via fk_Id_linea.
                    // The CASE prefers the item's usual warehouse in that centre, then the item's
                    // incoming-goods warehouse. When neither exists the row is set to NULL again,
                    // stays unresolved, and is picked up on the next run.
                    db.ExecuteStoreCommand($@"
update LOT
set LOT.Almacen = CASE WHEN AC.Fk_almacen_habitual IS NOT NULL THEN AC.Fk_almacen_habitual WHEN A.Fk_almacen_entradas IS NOT NULL THEN A.Fk_almacen_entradas ELSE NULL END
from Alb_venta_lineas_lotes LOT LEFT OUTER JOIN AlbaranesVentaLineas L ON LOT.fk_Id_linea = L.Id
LEFT OUTER JOIN
Articulos A ON L.Fk_articulo = A.Codigo LEFT OUTER JOIN Articulos_centros AC ON L.Fk_articulo = AC.Fk_articulo AND L.Fk_centro = AC.Fk_centro
WHERE LOT.Almacen IS NULL");
                    // Same resolution for purchase lot rows, going through the purchase
                    // delivery-note line to find the item and centre.
                    db.ExecuteStoreCommand($@"
update LOT
set LOT.Almacen = CASE WHEN AC.Fk_almacen_habitual IS NOT NULL THEN AC.Fk_almacen_habitual WHEN A.Fk_almacen_entradas IS NOT NULL THEN A.Fk_almacen_entradas ELSE NULL END
from Alb_compra_lineas_lotes LOT LEFT OUTER JOIN AlbaranesCompraLineas L ON LOT.fk_Id_linea = L.Id
LEFT OUTER JOIN
Articulos A ON L.Fk_articulo = A.Codigo LEFT OUTER JOIN Articulos_centros AC ON L.Fk_articulo = AC.Fk_articulo AND L.Fk_centro = AC.Fk_centro
WHERE LOT.Almacen IS NULL");
                    // Liquidation lines have no centre column, so the centre comes from the
                    // Alb_liq header matched on Serie and Numero before looking up
                    // Articulos_centros.
                    db.ExecuteStoreCommand($@"update L
set L.Almacen = CASE WHEN AC.Fk_almacen_habitual IS NOT NULL THEN AC.Fk_almacen_habitual WHEN A.Fk_almacen_entradas IS NOT NULL THEN A.Fk_almacen_entradas ELSE NULL END
from Alb_liq_lin L LEFT OUTER JOIN Alb_liq C ON L.Serie=C.Serie AND L.Numero=C.Numero LEFT OUTER JOIN Articulos A ON L.Articulo = A.Codigo LEFT OUTER JOIN Articulos_centros AC ON L.Articulo = AC.Fk_articulo AND C.Fk_centro = AC.Fk_centro
WHERE L.Almacen IS NULL");


                }
                // Reached only when all updates in the chosen branch have run without throwing.
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                // Every catch block in this class follows the same pattern: Estado false, and the
                // message plus one level of inner exception.
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                // Only the first inner exception is appended, after a carriage return, e.g. "outer
                // text\rinner text"; deeper nested exceptions are not read.
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// Returns every item, with no filter, as a single table.
        /// </summary>
        public ObjGlobal SAGE_GET_DATASET_ARTICULOS()
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // REPLACE strips the dots from the tariff code, e.g. '2204.21' becomes '220421'. A
                // null Clasificacion_ECO counts as 0 and yields 'NO'. Because V_Gtin13 is
                // outer-joined, an item with several rows in that view appears once per row, and
                // an item with none gets a null Gtin13.
                string strsql = @"select A.Codigo
                            ,REPLACE(Fk_codigo_arancelario,'.','') as Codigo_arancelario
                            ,Peso_bruto
                            ,Peso_neto
                            ,Fk_do as Do							
                            ,CASE WHEN ISNULL(Clasificacion_ECO,0)=1 THEN 'SI' ELSE 'NO' END as Clasificacion_ECO
                            ,V_Gtin13.GTIN13 as Gtin13
                            FROM Articulos A
                            LEFT OUTER JOIN Denom_origen DO ON A.Fk_do=DO.Codigo   
							LEFT OUTER JOIN V_Gtin13 ON A.Codigo=V_Gtin13.Fk_articulo                                   
                                   ";

                DataSet ds = TornaDataSetConsulta(strsql);
                // The table is renamed only when it has rows; an empty result keeps whatever name
                // TornaDataSetConsulta gave it, so consumers looking it up by "Articulos" must
                // allow for that.
                if (ds.Tables[0].Rows.Count > 0) { ds.Tables[0].TableName = "Articulos"; }

                // The DataSet travels inside resultado; callers read it back from there rather
                // than from a return value.
                resultado.Serializa(ds);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// Returns one row per address in V_PersonasDirecciones, with the person, company,
        /// municipality, country, carriage and street-type codes joined in.
        /// </summary>
        public ObjGlobal SAGE_GET_DATASET_PERSONAS()
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // CP is always 'C'. TipoDomicilio is 'F' for the usual fiscal address and 'E'
                // otherwise. The NULL columns keep the fixed column layout of the output.
                // LEFT(MUN.Ine,5) keeps only the first five characters of the municipality code.
                string strsql = @"select 
                                    'C' as CP
                                    ,E.Codigo_sage as CodigoEmpresa
                                    , CASE WHEN dir.Fiscal_habitual=1 THEN 'F' ELSE 'E' END as TipoDomicilio
                                    ,P.Codigo as CodigoCliente
                                    ,Id_numero as NumeroDomicilio
                                    ,P.Fk_codigo_transportista as CodigoTransportista
                                    ,Portes.Codigo_sage as TipoPortes
                                    ,Dir.Descripcion as Descripcion2
                                    ,Dir.NombreCompleto as Nombre
                                    ,Dir.NombreCompleto as RazonSocial
                                    ,Vias_publicas.Codigo_sage as CodigoSigla
                                    ,Dir.Direccion as ViaPublica
                                    ,Dir.Numero as Numero1
                                    ,NULL AS Numero2
                                    ,NULL as Escalera
                                    ,Dir.Piso
                                    ,Dir.Puerta
                                    ,NULL as Letra
                                    ,Dir.Direccion as Domicilio
                                    ,Dir.Direccion2 as Domicilio2
                                    ,Dir.Codigo_postal
                                    ,LEFT(MUN.Ine,5) as CodigoMunicipio
                                    ,Dir.Municipio
                                    ,NULL as ColaMunicipio
                                    ,Dir.fk_provincia
                                    ,Dir.Provincia
                                    ,Paises.Codigo_sage as CodigoNacion
                                    ,dir.Pais as Nacion
                                    ,dir.Telefono
                                    ,dir.Telefono_particular as Telefono2
                                    ,dir.Telefono_trabajo as Telefono3
                                    ,NULL as Fax
                                    ,NULL as HorarioDomicilioLc
                                    ,NULL as PErsonaClienteLc
                                    ,NULL as ReferenciaEdi
                                    ,dir.Cae as UN_CAE
                                    FROM V_PersonasDirecciones Dir           
                                    LEFT OUTER JOIN Personas P ON Dir.Codigo_persona=P.Codigo
                                    LEFT OUTER JOIN Empresas E ON P.Fk_empresa=E.Codigo
                                    LEFT OUTER JOIN Municipios MUN ON Dir.fk_municipio=MUN.Id
                                    LEFT OUTER JOIN Paises ON Dir.fk_pais=Paises.Id_isonum
                                    LEFT OUTER JOIN Portes ON P.Fk_portes=Portes.Codigo
                                    LEFT OUTER JOIN Vias_publicas ON Dir.Via_publica=Vias_publicas.Codigo
                                    ";

                DataSet ds = TornaDataSetConsulta(strsql);
                // Same rule as the item dataset: the name "Domicilios" is applied only when rows
                // exist.
                if (ds.Tables[0].Rows.Count > 0) { ds.Tables[0].TableName = "Domicilios"; }

                resultado.Serializa(ds);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// Selects the sale delivery notes matching the filters, stamps them all with one
        /// integration timestamp, and records the batch in the audit log.
        /// </summary>
        public ObjGlobal SAGE_GET_MARCAR_ALB_VENTA_FECHA_INTEGRACION_Y_AUDITORIA(Condicion cond)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // Captured once so the stamped Fecha_integracion and the audit entry carry the
                // identical timestamp.
                DateTime FECHASYSTEM = DateTime.Now;
                //Filtros
                string strsql2 = $@"SELECT Serie,Numero  FROM Alb_venta WHERE 1=1";
                // Only the series filter is bound through this list; the dates and companies are
                // appended to the SQL text directly.
                List<object> parametros = new List<object>();
                if (cond.FechaInicio.EsFechaValida())
                {
                    // Both date bounds are optional and inclusive; an invalid or empty date simply
                    // leaves that side open.
                    strsql2 += $@" AND Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    strsql2 += $@" AND Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                if (cond.ListEmpresas.Any())
                {
                    strsql2 += $@" AND Fk_empresa IN " + cond.ListEmpresas.GetAggregateListSql();
                }
                if (cond.ListaSerieNumero.Any())
                {
                    // Only the Serie of each ListaSerieNumero entry is used. An entry ("A", 5)
                    // therefore matches every note in series A, not only number 5.
                    strsql2 += $@" AND Serie IN " + ListaSeriesParametrosSql(cond.ListaSerieNumero.Select(x => x.Serie), parametros);
                }
                //Exportamos los albaranes no exportados previamente?
                if (!cond.AuxBool.ToBool())
                {
                    // With AuxBool false, only notes never stamped are taken. With AuxBool true,
                    // already exported notes are included and their date is overwritten.
                    strsql2 += $@" AND Fecha_integracion IS NULL";
                }
                // ExecuteStoreQuery maps the Serie and Numero columns by name onto SerieNumero,
                // receiving the @pSerie parameters built above.
                List<SerieNumero> LISTA_SERIENUMEROS = db.ExecuteStoreQuery<SerieNumero>(strsql2, parametros.ToArray()).ToList();

                //Marcamos la fecha en los alberanes que se han exportado
                string strsql = $@"UPDATE Alb_venta SET Fecha_integracion={FECHASYSTEM.DTSqlServer()} ";
                // Rows are matched on a text key built the same way in SQL and in C#. For example,
                // Serie "A" with Numero 12 gives "A-12" on both sides.
                strsql += $@" WHERE Serie + '-'+ CAST(Numero as nvarchar) IN{LISTA_SERIENUMEROS.Select(x => x.Serie + "-" + x.Numero.ToString()).ToList().GetAggregateListSql()}";
                db.ExecuteStoreCommand(strsql);

                //Ponemos una traza en la auditoria
                Auditoria_Insertar(FECHASYSTEM, Variables.UsuarioApp, AuditoriaTipoProcesoEnum.Solicitud, TipoObjeto.Albaran_venta.ToString(), AuditoriaTipoAccion.PorLotes, "Exportación SAGE", LISTA_SERIENUMEROS.Select(x => x.Serie + "-" + x.Numero.ToString()).ToList().GetAggregateListSql(false));

                // Success means the update ran and the audit call returned; no count of stamped
                // rows is reported.
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                // The prefix tells callers which document type failed to be marked.
                resultado.Mensaje = "Error al marcar los albaranes de venta: " + ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// Same flow as the delivery-note marking method, applied to Facturas_venta and audited as
        /// Factura_venta.
        /// </summary>
        public ObjGlobal SAGE_GET_MARCAR_FAC_VENTA_FECHA_INTEGRACION_Y_AUDITORIA(Condicion cond)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                // One timestamp is shared by the invoice update and its audit entry.
                DateTime FECHASYSTEM = DateTime.Now;
                //Filtros
                string strsql2 = $@"SELECT Serie,Numero  FROM Facturas_venta WHERE 1=1";
                // Holds the series parameters; the remaining filters are inlined into the SQL
                // text.
                List<object> parametros = new List<object>();
                if (cond.FechaInicio.EsFechaValida())
                {
                    strsql2 += $@" AND Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    strsql2 += $@" AND Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                if (cond.ListEmpresas.Any())
                {
                    strsql2 += $@" AND Fk_empresa IN " + cond.ListEmpresas.GetAggregateListSql();
                }
                if (cond.ListaSerieNumero.Any())
                {
                    // As with delivery notes, only the series of each entry filters; invoice
                    // numbers in the list are ignored.
                    strsql2 += $@" AND Serie IN " + ListaSeriesParametrosSql(cond.ListaSerieNumero.Select(x => x.Serie), parametros);
                }
                //Exportamos las facturas no exportadas previamente?
                if (!cond.AuxBool.ToBool())
                {
                    // AuxBool false restricts the selection to invoices not yet stamped.
                    strsql2 += $@" AND Fecha_integracion IS NULL";
                }
                // The keys selected here are both the rows updated and the list written to the
                // audit record.
                List<SerieNumero> LISTA_SERIENUMEROS = db.ExecuteStoreQuery<SerieNumero>(strsql2, parametros.ToArray()).ToList();

                //Marcamos la fecha en las facturas que se han exportado
                string strsql = $@"UPDATE Facturas_venta SET Fecha_integracion={FECHASYSTEM.DTSqlServer()} ";
                // The same "Serie-Numero" text key is used on both sides of the IN comparison.
                strsql += $@" WHERE Serie + '-'+ CAST(Numero as nvarchar) IN{LISTA_SERIENUMEROS.Select(x => x.Serie + "-" + x.Numero.ToString()).ToList().GetAggregateListSql()}";
                db.ExecuteStoreCommand(strsql);

                //Ponemos una traza en la auditoria
                Auditoria_Insertar(FECHASYSTEM, Variables.UsuarioApp, AuditoriaTipoProcesoEnum.Solicitud, TipoObjeto.Factura_venta.ToString(), AuditoriaTipoAccion.PorLotes, "Exportación SAGE", LISTA_SERIENUMEROS.Select(x => x.Serie + "-" + x.Numero.ToString()).ToList().GetAggregateListSql(false));

                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = "Error al marcar las facturas de venta: " + ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// Builds the delivery-note export as two tables, headers and lines. It first normalizes
        /// country codes, because both queries read country data. It does not stamp
        /// Fecha_integracion; that is done by the separate marking method.
        /// </summary>
        public ObjGlobal SAGE_GET_DATASET_ALB_VENTA(Condicion cond)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                //Asignamos el código de país a los domicilios que no lo tengan
                db.ExecuteStoreCommand($@"update PD
                                        SET PD.fk_pais=724
                                        FROM Personas_direcciones PD LEFT OUTER JOIN Codigos_postales C ON PD.Codigo_postal=C.Codigo_postal where PD.fk_pais IS NULL and C.Codigo_postal IS NOT NULL");
                // Runs after the address update above, which sets fk_pais to 724 only on addresses
                // whose postal code exists in Codigos_postales. This step then copies the fiscal
                // address country to persons lacking one, so it can use values that update just
                // filled. Both updates run on every call, even when no note matches the filters.
                db.ExecuteStoreCommand($@"update P
                                        SET P.Fk_pais=D.fk_pais
                                        from Personas P LEFT OUTER JOIN V_PersonasDireccionFiscal D ON P.Codigo=D.Codigo_persona WHERE P.Fk_pais IS NULL AND D.fk_pais IS NOT NULL");


                //Filtros
                string strsql2 = $@"SELECT A.Serie,A.Numero  FROM Alb_venta A LEFT OUTER JOIN V_firmasEstados ON V_FirmasEstados.SerieTipoDoc='AV' AND A.Serie=V_FirmasEstados.Serie AND A.Numero=V_FirmasEstados.Numero WHERE 1=1";
                // The V_firmasEstados join uses SerieTipoDoc 'AV' and supplies Firma_completa for
                // the signature filter below.
                List<object> parametros = new List<object>();
                if (cond.FechaInicio.EsFechaValida())
                {
                    strsql2 += $@" AND A.Fecha_hora>=" + cond.FechaInicio.ToDateTime().DTSqlServerHoraMin();
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    strsql2 += $@" AND A.Fecha_hora<=" + cond.FechaFin.ToDateTime().DTSqlServerHoraMax();
                }
                if (cond.ListEmpresas.Any())
                {
                    strsql2 += $@" AND A.Fk_empresa IN " + cond.ListEmpresas.GetAggregateListSql();
                }
                if (cond.ListaSerieNumero.Any())
                {
                    strsql2 += $@" AND A.Serie IN " + ListaSeriesParametrosSql(cond.ListaSerieNumero.Select(x => x.Serie), parametros);
                }
                //Exportamos los albaranes no exportados previamente?
                if (!cond.AuxBool.ToBool())
                {
                    // AuxBool false limits the export to notes with no integration date.
                    strsql2 += $@" AND A.Fecha_integracion IS NULL";
                }
                //Solo exportamos los que tienen la firma completa
                if (!cond.AuxBool2.ToBool())
                {
                    // AuxBool2 false requires a complete signature. A note with no row in
                    // V_firmasEstados gets a null value, counts as 0, and is excluded.
                    strsql2 += $@" AND ISNULL(Firma_completa,0)=1";
                }

                // These keys drive both the header and the line queries, so both tables cover
                // exactly the same notes.
                List<SerieNumero> LISTA_SERIENUMEROS = db.ExecuteStoreQuery<SerieNumero>(strsql2, parametros.ToArray()).ToList();
                // An empty selection returns Estado false with a message and no DataSet, before
                // any IN list is built.
                if (LISTA_SERIENUMEROS.Count > 0)
                {
                    //CABECERAS
                    string strsql = $@"SELECT  
                                    'ALC' as Tipo_doc
                                    ,Empresas.Codigo_sage as Codigo_empresa
                                    ,NULL as IdDelegacion
                                    ,E.codigo as EjercicioAlbaran
                                    ,SER.Serie_sage as Serie
                                    ,Alb_venta.Numero
                                    ,convert(varchar(10), Alb_venta.Fecha_hora, 103) as Fecha
                                    ,Alb_venta.Codigo_cliente
                                    ,Alb_venta.Codigo_transportista as CodigoTransportistaEnvios
                                    ,Portes.Codigo_sage  as TipoPortesEnvios
                                    ,PD.Id_numero as DomicilioEnvio
                                    ,NULL as ObservacionesCliente
                                    ,Alb_venta.Notas_factura as Notas_albaran
                                    ,alb_Venta.Fk_incoterm as Incoterm
                                    ,NULL AS ObservacionExportacion
                                    ,E_DEV.codigo AS EjercicioAlabaranDevoluacionA
                                    ,Alb_venta.Dev_serie AS SerieAlbaranDevolucionA
                                    ,Alb_venta.Dev_numero AS NumeroAlbaranDevolucionA
                                    ,Alb_venta.Cae
                                    ,Alb_venta.Numero_EMCS
                                    ,SER.Canal_sage
                                    ,Alb_venta.Su_referencia AS Su_pedido
                                    ,Paises.Id_iso2 as SiglaNacion
									,Alb_venta.Dto_pp
                                    FROM Alb_venta 
                                    LEFT OUTER JOIN Empresas ON Alb_venta.Fk_empresa=Empresas.codigo
                                    LEFT OUTER JOIN Incoterm ON Alb_venta.Fk_incoterm=Incoterm.Codigo
                                    LEFT OUTER JOIN Alb_venta DEV ON Alb_venta.Dev_serie=DEV.Serie AND Alb_venta.Dev_numero=DEV.Numero
                                    LEFT OUTER JOIN Asientos_ejercicio_contable E ON E.fecha_inicio<=Alb_venta.Fecha_hora AND E.fecha_fin>=Alb_venta.Fecha_hora
                                    LEFT OUTER JOIN Asientos_ejercicio_contable E_DEV ON E_DEV.fecha_inicio<=DEV.Fecha_hora AND E_DEV.fecha_fin>=DEV.Fecha_hora
									LEFT OUTER JOIN Personas_direcciones PD ON Alb_venta.Codigo_direccion_envio=PD.Codigo
                                    LEFT OUTER JOIN V_PersonasDireccionFiscal PDF ON Alb_venta.Codigo_cliente=PDF.Codigo_persona
									LEFT OUTER JOIN Paises ON PDF.fk_pais=Paises.Id_isonum
									LEFT OUTER JOIN Portes ON Alb_Venta.Porte=Portes.Codigo
                                    LEFT OUTER JOIN Series_albaranes_venta SER ON Alb_venta.Serie=SER.Serie
                                        WHERE Alb_venta.Serie + '-' + CAST(Alb_venta.Numero as nvarchar) IN {LISTA_SERIENUMEROS.Select(x => x.Serie + "-" + x.Numero.ToString()).ToList().GetAggregateListSql()}
                                    ORDER BY Alb_venta.Serie,Alb_venta.Numero
                                    ";


                    //LINEAS

                    string strsql2_LINEAS = $@"select 
                                    Empresas.Codigo_sage as CodigoEmpresa
                                    ,E.codigo as EjercicioAlbaran
                                    ,SER.Serie_sage as Serie
                                    ,L.Numero
                                    ,L.Orden
                                    ,convert(varchar(10), A.Fecha_hora, 103) as Fecha
                                    ,L.Fk_articulo as Articulo
                                    ,NULL as Almacen
                                    ,NULL AS Lote
                                    ,ART.Descripcion  as Articulo_descripcion
                                    ,L.Articulo_descripcion as Articulo_descripcion2
                                    ,NULL as Fecha 
                                    ,A.Su_referencia as SuPedido
                                    ,L.Cantidad
                                    ,L.Precio_neto as Precio
                                    ,L.Bultos as Bultos
                                    ,'ALC' as Tipo_doc
                                    ,L.Valor_dto1
                                    ,NULL as Valor_dto2
                                    ,NULL as Valor_dto3
                                    ,ART.Grado_alcoholico
                                    ,NULL AS Añada
                                    from Alb_venta_lineas L
                                    INNER JOIN Alb_venta A ON A.Serie=L.Serie AND A.Numero=L.Numero
                                    LEFT OUTER JOIN Empresas ON A.Fk_empresa=Empresas.codigo
                                    INNER JOIN Articulos ART ON L.Fk_articulo=ART.Codigo
                                    LEFT OUTER JOIN Asientos_ejercicio_contable E ON E.fecha_inicio<=A.Fecha_hora AND E.fecha_fin>=A.Fecha_hora
                                    LEFT OUTER JOIN Series_albaranes_venta SER ON L.Serie=SER.Serie
                                     WHERE L.Serie + '-' + CAST(L.Numero as nvarchar) IN {LISTA_SERIENUMEROS.Select(x => x.Serie + "-" + x.Numero.ToString()).ToList().GetAggregateListSql()}
                                    ORDER BY L.Serie,L.Numero,L.Orden
                                    ";




                    // Both SELECTs are sent as one batch, so the DataSet holds headers at index 0
                    // and lines at index 1. Headers find their fiscal year as the
                    // Asientos_ejercicio_contable range containing Fecha_hora, and dates use style
                    // 103, day/month/year. The lines inner-join Articulos, so a line whose item
                    // code is missing from Articulos is left out. Each line's Almacen and Lote are
                    // sent as NULL.
                    DataSet ds = TornaDataSetConsulta(strsql + ";" + strsql2_LINEAS);
                    // Both tables are renamed together, keyed on the header table having rows.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        ds.Tables[0].TableName = "Cabecera";
                        ds.Tables[1].TableName = "Lineas";
                    }

                    resultado.Serializa(ds);
                    resultado.Estado = true;
                }
                else
                {
                    // Returned as a failure, so callers cannot tell "nothing to export" from an
                    // error by Estado alone; only the message differs.
                    resultado.Mensaje = "No se ha encontrado ningún albarán con esos filtros.";
                    resultado.Estado = false;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                resultado.AddException(ex);
            }
            return resultado;
        }

        private static string ListaSeriesParametrosSql(IEnumerable<string> valores, List<object> parametros)
        {
            List<string> nombres = new List<string>();
            foreach (string valor in valores)
            {
                string nombre = "@pSerie" + parametros.Count;
                // A null series is bound as DBNull.Value, because a SqlParameter needs a database
                // null rather than a CLR null.
                parametros.Add(new SqlParameter(nombre, (object)valor ?? DBNull.Value));
                nombres.Add(nombre);
            }
            return "(" + string.Join(",", nombres) + ")";
        }

    }


}
