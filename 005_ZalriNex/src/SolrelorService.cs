/*
 * Exposes service operations that pass a TipoObjeto and an ObjGlobal straight to dataManager, plus
 * private helpers that fetch document lines by a document-type code. Each helper reads the query
 * (as a TrazabilidadConsultaDTO deserialized from the ObjGlobal, or as a LineasPreciosConsultaDTO
 * passed directly) and switches on SerieTipoDoc. It then builds a new repository for that code
 * from db and dataManager.Variables, runs one query and wraps the result in a new ObjGlobal. Codes
 * a helper does not know give an empty LineaDocumentoDTO list, except in the filter helper, which
 * returns an ObjGlobal with no payload.
 */
using BelteFen;
using CalreNix;
using Globales;
using Globales.ClasesGlobales.Documentos;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Web.Administration;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Data.Objects;

namespace ZalriNex
{
    public partial class SolrelorService : ISolrelorService
    {
        [ThreadStatic]
        private Globales.VariablesServicio _Variables = new Globales.VariablesServicio();

        #region Metodos Privados

        /// <summary>
        /// Handles only delivery-note style "AV" and "FV" codes; any other code returns an
        /// ObjGlobal built with no arguments, not one holding an empty list as the other helpers
        /// do, so callers must handle both shapes.
        /// </summary>
        private ObjGlobal GetLineasDocumentosByFiltro(LineasPreciosConsultaDTO filter)
        {
            // String switch cases match exactly and case-sensitively, so "av" or " AV" falls
            // through to the default branch.
            switch (filter.SerieTipoDoc)
            {
                case "AV":

                    return new ObjGlobal(new Alb_ventaRepository(db, dataManager.Variables).GetLineasFromFiltro(filter));
                case "FV":
                    return new ObjGlobal(new Facturas_ventaRepository(db, dataManager.Variables).GetLineasFromFiltro(filter));
                default:
                    return new ObjGlobal();
            }
        }

        /// <summary>
        /// Looks up the lines of one document identified by Serie and Numero; eight codes are
        /// routed, e.g. SerieTipoDoc "FC" with Serie "A" and Numero 15 queries Fac_compraRepository
        /// for that document.
        /// </summary>
        private ObjGlobal GetLineasDocumento(ObjGlobal obj)
        {
            TrazabilidadConsultaDTO obj2 = obj.DeSerializa<TrazabilidadConsultaDTO>();
            switch (obj2.SerieTipoDoc)
            {
                case "FV":
                    return new ObjGlobal(new Facturas_ventaRepository(db, dataManager.Variables).GetLineasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "AV":
                    return new ObjGlobal(new Alb_ventaRepository(db, dataManager.Variables).GetLineasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "PV":
                    return new ObjGlobal(new Ped_ventaRepository(db, dataManager.Variables).GetLineasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "PR":
                    return new ObjGlobal(new Pres_ventaRepository(db, dataManager.Variables).GetLineasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "FC":
                    return new ObjGlobal(new Fac_compraRepository(db, dataManager.Variables).GetLineasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "AC":
                    return new ObjGlobal(new Alb_compraRepository(db, dataManager.Variables).GetLineasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "PC":
                    return new ObjGlobal(new Ped_compraRepository(db, dataManager.Variables).GetLineasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "AL":
                    return new ObjGlobal(new Alb_liqRepository(db, dataManager.Variables).GetLineasFromSerieNumero(obj2.Serie, obj2.Numero));
                default:
                    return new ObjGlobal(new List<LineaDocumentoDTO>());
            }
        }
        /// <summary>
        /// Fetches lines for a Persona across eleven codes, more than the other helpers: "LIQ",
        /// "OP" and "CRM" appear only here, and those three call GetLineasPersona with Persona
        /// alone, so any Estado in the query has no effect for them.
        /// </summary>
        private ObjGlobal GetLineasDocumentoPersonaByFiltro(ObjGlobal obj)
        {
            TrazabilidadConsultaDTO obj2 = obj.DeSerializa<TrazabilidadConsultaDTO>();
            switch (obj2.SerieTipoDoc)
            {
                case "FV":
                    return new ObjGlobal(new Facturas_ventaRepository(db, dataManager.Variables).GetLineasPersona(obj2.Persona, obj2.Estado));
                case "AV":
                    return new ObjGlobal(new Alb_ventaRepository(db, dataManager.Variables).GetLineasPersona(obj2.Persona, obj2.Estado));
                case "PV":
                    return new ObjGlobal(new Ped_ventaRepository(db, dataManager.Variables).GetLineasPersona(obj2.Persona, obj2.Estado));
                case "PR":
                    return new ObjGlobal(new Pres_ventaRepository(db, dataManager.Variables).GetLineasPersona(obj2.Persona, obj2.Estado));
                case "FC":
                    return new ObjGlobal(new Fac_compraRepository(db, dataManager.Variables).GetLineasPersona(obj2.Persona, obj2.Estado));
                case "AC":
                    return new ObjGlobal(new Alb_compraRepository(db, dataManager.Variables).GetLineasPersona(obj2.Persona, obj2.Estado));
                case "PC":
                    return new ObjGlobal(new Ped_compraRepository(db, dataManager.Variables).GetLineasPersona(obj2.Persona, obj2.Estado));
                case "LIQ":
                    return new ObjGlobal(new LiquidacioneRepository(db, dataManager.Variables).GetLineasPersona(obj2.Persona));
                case "AL":
                    return new ObjGlobal(new Alb_liqRepository(db, dataManager.Variables).GetLineasPersona(obj2.Persona, obj2.Estado));
                case "OP":
                    return new ObjGlobal(new OpRepository(db, dataManager.Variables).GetLineasPersona(obj2.Persona));
                case "CRM":
                    return new ObjGlobal(new IncidenciaRepository(db, dataManager.Variables).GetLineasPersona(obj2.Persona));                
                default:
                    return new ObjGlobal(new List<LineaDocumentoDTO>());
            }
        }
        /// <summary>
        /// Same eight codes as GetLineasDocumento, but asks each repository for lines associated
        /// with the document rather than the document's own lines.
        /// </summary>
        private ObjGlobal GetLineasDocumentosAsociados(ObjGlobal obj)
        {
            TrazabilidadConsultaDTO obj2 = obj.DeSerializa<TrazabilidadConsultaDTO>();
            switch (obj2.SerieTipoDoc)
            {
                case "FV":
                    return new ObjGlobal(new Facturas_ventaRepository(db, dataManager.Variables).GetLineasAsociadasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "AV":
                    return new ObjGlobal(new Alb_ventaRepository(db, dataManager.Variables).GetLineasAsociadasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "PV":
                    return new ObjGlobal(new Ped_ventaRepository(db, dataManager.Variables).GetLineasAsociadasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "PR":
                    return new ObjGlobal(new Pres_ventaRepository(db, dataManager.Variables).GetLineasAsociadasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "FC":
                    return new ObjGlobal(new Fac_compraRepository(db, dataManager.Variables).GetLineasAsociadasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "AC":
                    return new ObjGlobal(new Alb_compraRepository(db, dataManager.Variables).GetLineasAsociadasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "PC":
                    return new ObjGlobal(new Ped_compraRepository(db, dataManager.Variables).GetLineasAsociadasFromSerieNumero(obj2.Serie, obj2.Numero));
                case "AL":
                    return new ObjGlobal(new Alb_liqRepository(db, dataManager.Variables).GetLineasAsociadasFromSerieNumero(obj2.Serie, obj2.Numero));
                default:
                    return new ObjGlobal(new List<LineaDocumentoDTO>());
            }
        }

        #endregion

        public  SolrelorService()
        {

        }

        /// <summary>
        /// Every public operation below only forwards its arguments to dataManager and returns its
        /// result unchanged, so validation, lookup and error handling all happen there.
        /// </summary>
        public ObjGlobal ValidaObjetoGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
           
            return dataManager.ValidaObjetoGlobal(tipo, obj);
           

        }
        public ObjGlobal ValidaObjetoBorrarGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
          
           
           return dataManager.ValidaObjetoBorrarGlobal(tipo, obj);

        }


        public ObjGlobal GetByIdGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
           
            return dataManager.GetByIdGlobal(tipo, obj);
        }

        public ObjGlobal GetAllGlobal(TipoObjeto tipo)
        {
         
            return dataManager.GetAllGlobal(tipo);
        }

        public bool ExisteByIdGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
    
            return dataManager.ExisteByIdGlobal(tipo,obj);
        }

        public ObjGlobal GetByIdIncludesGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
            
            return dataManager.GetByIdIncludesGlobal(tipo,obj);
        }

        public ObjGlobal GetByIdIncludesPersonalizadoGlobal(TipoObjeto tipo, ObjGlobal obj)
        {
           
            return dataManager.GetByIdIncludesPersonalizadoGlobal(tipo, obj);
        }
        /// <summary>
        /// Passes serie and numero as plain arguments rather than inside an ObjGlobal, unlike the
        /// other forwarding operations.
        /// </summary>
        public ObjGlobal Documentos_GetBySerieNumeroTablasJustas(TipoObjeto tipo, string serie, long numero)
        {
           
            return dataManager.Documentos_GetBySerieNumeroTablasJustas(tipo,serie,numero);
        }
    }
}
