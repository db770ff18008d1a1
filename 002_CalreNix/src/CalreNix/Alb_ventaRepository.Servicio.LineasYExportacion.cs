using BelteFen;
using Globales;
using Globales.ClasesGlobales.Documentos;
using Mapster;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

// Members of Alb_ventaRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Alb_ventaRepository
    {
        /// <summary>
        /// Ties the delivery notes of the list to the loading sheet (Fk_hoja_carga_cabecera) in
        /// one save; the tag holds the series and numbers updated.
        /// </summary>
        public ClsEstado<List<SerieNumero>> Alb_venta_UpdateHojaCargaAlbaranes(Hoja_carga_cabecera hojaCarga, List<Alb_venta> listAlbaranes)
        {
            var resultado = new ClsEstado<List<SerieNumero>> { Tag = new List<SerieNumero>() };
            try
            {
                foreach (Alb_venta albaran in listAlbaranes ?? new List<Alb_venta>())
                {
                    Alb_venta guardado = db.Alb_venta.FirstOrDefault(x => x.Serie == albaran.Serie && x.Numero == albaran.Numero);
                    if (guardado == null)
                    {
                        resultado.Estado = false;
                        resultado.Mensaje = "No existe el albarán " + albaran.Serie + "/" + albaran.Numero;
                        return resultado;
                    }
                    guardado.Fk_hoja_carga_cabecera = hojaCarga.Id;
                    resultado.Tag.Add(new SerieNumero { Serie = guardado.Serie, Numero = guardado.Numero });
                }
                db.SaveChanges();
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>The delivery-note lines of the person (customer or representative): 0 pending, 1 closed, other all.</summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona, byte estado)
        {
            return RepositorioServicioVenta.LineasPersona(db, "AV", persona, estado);
        }

        /// <summary>The lines of the documents linked to the delivery note.</summary>
        public List<LineaDocumentoDTO> GetLineasAsociadasFromSerieNumero(string serie, long numero)
        {
            return RepositorioServicioVenta.LineasAsociadas(db, "AV", serie, numero);
        }

        /// <summary>
        /// The price lines of the filter. LineasPreciosConsultaDTO carries only the kind of
        /// document, no criteria to select lines by.
        /// </summary>
        public List<LineaDocumentoDTO> GetLineasFromFiltro(LineasPreciosConsultaDTO filter)
        {
            throw new NotImplementedException("GetLineasFromFiltro: the filter has no criteria besides the kind of document.");
        }

        /// <summary>
        /// The delivery note as an unsaved simplified invoice (ticket), its fields mapped back as
        /// Facturas_simpl_cabeceraRepository.generateAlbaranFromFacturaSimpl maps a ticket onto a note.
        /// The Aux_ markers name the note, which saving the ticket replaces with its series and number.
        /// </summary>
        public ObjGlobal TransformaAlbaranEnTicket(string serie, long numero)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Alb_venta alb = db.Alb_venta.FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
                if (alb == null)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "No existe el albarán " + serie + "/" + numero;
                    return resultado;
                }
                var ticket = new Facturas_simpl_cabecera
                {
                    Id = Guid.NewGuid(), Serie = alb.Serie, Numero = alb.Numero, Fecha_hora = alb.Fecha_hora, Fk_cliente = alb.Codigo_cliente, Fk_divisa = alb.Divisa,
                    Codigo_transportista = alb.Codigo_transportista, Matricula = alb.Matricula, Conductor_nombre = alb.Conductor_nombre, Conductor_dni = alb.Conductor_dni,
                    Fk_representante1 = alb.Representante1, Fk_representante2 = alb.Representante2, Fk_representante3 = alb.Representante3, Fk_representante4 = alb.Representante4, Fk_representante5 = alb.Representante5,
                    Dto_pp = alb.Dto_pp, Dto_esp = alb.Dto_esp, Su_referencia = alb.Su_referencia, Notas_internas = alb.Notas_internas, Notas_factura = alb.Notas_factura, Total_factura = alb.Total_factura,
                    Fk_centro = alb.Fk_centro, Tarifa = alb.Tarifa, Iva_incluido = alb.Tarifa_iva_incluido, Fk_empresa = alb.Fk_empresa, Nombre_cliente = alb.Nombre_cliente,
                    num_carnet_aplicador = alb.num_carnet_aplicador, Dni_propietario_carnet_aplicador = alb.Dni_propietario_carnet_aplicador, Identificacion_cliente = alb.Identificacion_cliente,
                    Direccion_completa = alb.Direccion_completa, Municipio = alb.Municipio, Codigo_postal = alb.Codigo_postal, Provincia = alb.Provincia, Pais = alb.Pais, Telefono = alb.Telefono,
                    Codigo_ropo = alb.Codigo_ropo, Fecha_caducidad_carnet_aplicador = alb.Fecha_caducidad_carnet_aplicador, Autoconsumo = alb.Autoconsumo, Terminal = alb.Terminal ?? 0,
                    Fk_cierre_caja = alb.Fk_cierre_caja, Aux_serie_albaran_editado = alb.Serie, Aux_numero_albaran_editado = alb.Numero
                };
                List<Alb_venta_lineas_lotes> lotes = db.Alb_venta_lineas_lotes.Where(x => x.Alb_venta_lineas.Serie == serie && x.Alb_venta_lineas.Numero == numero).ToList();
                foreach (Alb_venta_lineas linea in db.Alb_venta_lineas.Where(x => x.Serie == serie && x.Numero == numero).OrderBy(x => x.Linea).ToList())
                {
                    Facturas_simpl_lineas lin = linea.Adapt<Facturas_simpl_lineas>(Aplicacion.MapsterConfigClass.MC_Olds);
                    lin.Id = Guid.NewGuid();
                    lin.Fk_codigo_iva = linea.Codigo_iva;
                    // A ticket line carries one lot: the note's when it has just one, else the ticket's save picks them.
                    List<Alb_venta_lineas_lotes> lotesLinea = lotes.Where(x => x.fk_Id_linea == linea.Id).ToList();
                    Alb_venta_lineas_lotes lote = lotesLinea.Count == 1 ? lotesLinea[0] : null;
                    lin.Fk_almacen = lote?.Almacen;
                    lin.Lote = lote?.Lote;
                    ticket.Facturas_simpl_lineas.Add(lin);
                }
                foreach (Alb_venta_ivas iva in db.Alb_venta_ivas.Where(x => x.Serie == serie && x.Numero == numero).ToList())
                {
                    Facturas_simpl_ivas ivaTicket = iva.Adapt<Facturas_simpl_ivas>(Aplicacion.MapsterConfigClass.MC_Olds);
                    ivaTicket.Id = Guid.NewGuid();
                    ticket.Facturas_simpl_ivas.Add(ivaTicket);
                }
                if (alb.Forma_pago.HasValue)
                    ticket.Facturas_simpl_formas_pago.Add(new Facturas_simpl_formas_pago { Serie = alb.Serie, Numero = alb.Numero, Fk_forma_pago = alb.Forma_pago.Value, Importe = alb.Total_factura ?? 0 });
                resultado.Serializa(ticket);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// True (serialized) when a delivery note of the centre dated at the stock's last movement
        /// moved the lot of the article out of the warehouse.
        /// </summary>
        public ObjGlobal ExisteAlbVentaByFechaHoraAlmacen(VEstocLote estoc)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                DateTime? fecha = estoc.Fecha_ultimo_mov;
                int? centro = estoc.Centro;
                bool existe = (from c in db.Alb_venta
                               join l in db.Alb_venta_lineas on new { c.Serie, c.Numero } equals new { l.Serie, l.Numero }
                               join lt in db.Alb_venta_lineas_lotes on l.Id equals lt.fk_Id_linea
                               where c.Fecha_hora == fecha && (centro == null || c.Fk_centro == centro)
                                     && l.Fk_articulo == estoc.Articulo && lt.Almacen == estoc.Almacen && lt.Lote == estoc.Lote
                               select c.Id).Any();
                resultado.Serializa(existe);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>
        /// The delivery notes of the condition's series and numbers with everything an export
        /// takes: lines with their lots and taxes, VAT and taxes.
        /// </summary>
        public ObjGlobal Alb_venta_GetByIdIncludesExportacion(Condicion condicion)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                var albaranes = new List<Alb_venta>();
                foreach (SerieNumero doc in condicion.ListaSerieNumero ?? new List<SerieNumero>())
                {
                    Alb_venta albaran = db.Alb_venta.Include("Alb_venta_lineas.Alb_venta_lineas_lotes").Include("Alb_venta_lineas.Alb_venta_lineas_impuestos")
                        .Include("Alb_venta_ivas").Include("Alb_venta_impuestos").FirstOrDefault(x => x.Serie == doc.Serie && x.Numero == doc.Numero);
                    if (albaran != null) albaranes.Add(albaran);
                }
                resultado.Serializa(albaranes);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>Sales by excise document (EMCS), designation of origin and colour: no view or query for it is known.</summary>
        public DataSet GetDataSetVentasEMCS_DO_COLOR(List<FacturacionCondicion> ListCondiciones)
        {
            throw new NotImplementedException("GetDataSetVentasEMCS_DO_COLOR");
        }
    }
}
