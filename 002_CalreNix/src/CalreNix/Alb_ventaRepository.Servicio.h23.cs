using BelteFen;
using Globales;
using Globales.ClasesGlobales.Documentos;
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

        /// <summary>Turning a delivery note into a simplified invoice (ticket): no numbering or series rule is known here.</summary>
        public ObjGlobal TransformaAlbaranEnTicket(string serie, long numero)
        {
            throw new NotImplementedException("TransformaAlbaranEnTicket");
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
