/*
 * Wraps a DocDM document and drives its recalculation: it loads related entities through the
 * database context, then recomputes line prices and amounts, repartos, weights, vencimientos and
 * tax totals. Most arithmetic is delegated to DocDM or its line objects, while this class supplies
 * the database lookups, the AutoMapper mapper and the DMs service holder. Several methods call
 * GetEntitys only when doc.DivisaEty is null, so a loaded currency counts as the sign that
 * entities are already hydrated. Vencimientos are rebuilt from scratch on each call, either once
 * per payment form or once for the document total.
 */
using BelteFen;
using ZaldeVel.DataContext;
using ZaldeVel.Services;
using AutoMapper;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using AppFunciones;

namespace ZaldeVel.DM
{
    public class DocModel
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper _mapper;
        private readonly DMs DMs;
        /// <summary>
        /// The context's own underlying DbConnection, taken once at construction, so queries run
        /// through it share the connection EF Core uses.
        /// </summary>
        private readonly DbConnection dapperConn;
        public DocDM doc { get; set; }
        
        /// <summary>
        /// no tocar el importe final de la linea al recalcula los precios, solo precio, importe y repartos
        /// </summary>
        public bool Aux_no_tocar_importe_final { get; set; }
        /// <summary>
        /// Starts with an empty DocDM; the other constructor works directly on the caller's
        /// document when it is a DocDM, else on a DocDM mapped from it.
        /// </summary>
        public DocModel(SolrelorDbContext context, IMapper mapper, DMs dMs)
        {
            _context = context;
            _mapper = mapper;
            DMs = dMs;
            dapperConn = this._context.Database.GetDbConnection();
            doc = new DocDM();
        }
        public DocModel(SolrelorDbContext context, IMapper mapper, DMs dMs, DocDto docToWork)
        {
            _context = context;
            _mapper = mapper;
            DMs = dMs;
            dapperConn = this._context.Database.GetDbConnection();
            doc = docToWork as DocDM ?? _mapper.Map<DocDM>(docToWork);
        }

        /// <summary>
        /// Creates a new DocDatosServidor over this model's context and mapper on every call and
        /// hands it to the document's RehidrataDesdeCero.
        /// </summary>
        public void GetEntitys()
        {
            DocDatosServidor d = new DocDatosServidor(_context, _mapper);
            doc.RehidrataDesdeCero(d);
        }
        /// <summary>
        /// Hydration always runs. Line amounts and then totals are recomputed only when the
        /// document's Aux_recalcular_importes flag is set, with lines first and totals second.
        /// </summary>
        public void HidrataYRecalculaSiProcede()
        {
            GetEntitys();
            if (!doc.Aux_recalcular_importes)
                return;
            doc.ActualizaImportesLineas();
            doc.ActualizaTotales();
        }


        /// <summary>
        /// Adds one reparto to the line and returns its new id. Validation decides first; on
        /// refusal nothing is added and new Guid() is returned in place of an id.
        /// </summary>
        private Guid AddReparto(Doc_lineasDto linea, short codigo, decimal importe, decimal porcentaje)
        {
            // The code lookup runs before validation and uses no tracking. Its mapped result is
            // attached to the new reparto as Doc_Asientos_codigos_reparto.
            Doc_AsientosCodigosRepartoDto codigoReparto = _mapper.Map<Doc_AsientosCodigosRepartoDto>(_context.Asientos_codigos_reparto.AsNoTracking().FirstOrDefault(x => x.codigo == codigo));
            if (validateReparto(linea, codigo, importe))
            {
                Doc_repartosDto reparto = new Doc_repartosDto { id = Guid.NewGuid(), fk_codigo_reparto = codigo, fk_linea = linea.Id, importe = importe, Porcentaje = porcentaje, Doc_Asientos_codigos_reparto = codigoReparto };
                linea.Docs_repartos.Add(reparto);
                return reparto.id;
            }
            else
            {
                return new Guid();
            }
        }
        private bool validateReparto(Doc_lineasDto linea, short codigo, decimal importe)
        {
            // A code equal to short.MinValue is refused outright.
            if (codigo == -32768)
                return false;
            if (importe <= 0 && importe > linea.Importe_base) return false;
            // Only one reparto per code is allowed on a line, so a second one with the same code
            // is refused.
            if (linea.Docs_repartos.Any(x => x.fk_codigo_reparto == codigo)) return false;
            else
                return true;
        }
        /// <summary>
        /// Replaces the line's repartos with those from the template that matches the document's
        /// centre and date. With forzar false, a line that already has repartos is left untouched.
        /// </summary>
        public void CompruebaPlantillaRepartos(Doc_lineasDto lineaActiva, bool forzar = true)
        {
            if (!forzar && lineaActiva.Docs_repartos.Any())
            {
                return;
            }
            var result = RepartosPlantillas.CompruebaPlantillaRepartos(_context, lineaActiva, doc.Fk_centro, doc.Fecha_hora);
            // An empty template result keeps the existing repartos, even when forzar is true.
            if (!result.Any())
                return;
            // The list is cleared before the template is applied. Each entry then goes through
            // AddReparto and its validation, so a template entry that repeats a code is kept only
            // the first time.
            lineaActiva.Docs_repartos.Clear();
            foreach (var repartoAssor in result)
            {
                AddReparto(lineaActiva, repartoAssor.fk_codigo_reparto, repartoAssor.importe, repartoAssor.Porcentaje.ToDecimal());
            }
        }


        /// <summary>
        /// Recomputes line and document weights from each article's unit weights times quantity.
        /// The document totals are zeroed first, so they end up as the sum over lines that have an
        /// article.
        /// </summary>
        public void ActualizaPesosBrutosLineasYTotal()
        {
            doc.Peso_bruto = 0;
            doc.Peso_neto = 0;

            // Hydration must come after the reset and before the loop, because it is what fills
            // ArticuloEty on the lines.
            GetEntitys();
            foreach (Doc_lineasDM linea in doc.Docs_lineas)
            {
                // A line without an article adds nothing to the totals and keeps whatever weights
                // it already had.
                if (linea.ArticuloEty != null)
                {
                    // Example: an article Peso_bruto of 2.5 and a Cantidad of 4 give a line weight
                    // of 10, which is added to doc.Peso_bruto.
                    linea.Peso_bruto = linea.ArticuloEty.Peso_bruto * linea.Cantidad;
                    linea.Peso_neto = linea.ArticuloEty.Peso_neto * linea.Cantidad;
                    decimal peso_bruto_aux = linea.Peso_bruto.ToDecimal();
                    decimal peso_neto_aux = linea.Peso_neto.ToDecimal();
                    doc.Peso_bruto = doc.Peso_bruto + peso_bruto_aux; ;
                    doc.Peso_neto = doc.Peso_neto + peso_neto_aux;
                }
            }
        }
        public void ActualizaVencimientos(PersonasNombre personaNombre = null)
        {
            ActualizaVencimientosInterno(personaNombre, "FV", TipoVencimientoCobroPagoEnum.Facturas_de_venta, true);
        }


        public void ActualizaVencimientosCompra(PersonasNombre personaNombre = null)
        {
            ActualizaVencimientosInterno(personaNombre, "FC", TipoVencimientoCobroPagoEnum.Facturas_de_compra, false);
        }
        /// <summary>
        /// Rebuilds the document's vencimientos. When payment forms exist, one request is made per
        /// form, using that form's amount and payment method, and the results are concatenated.
        /// Otherwise a single request is made from the document total and its Forma_pago.
        /// </summary>
        private void ActualizaVencimientosInterno(PersonasNombre personaNombre, string SerieTipoDoc, TipoVencimientoCobroPagoEnum TipoVencimiento, bool IsCliente)
        {
            if (doc.Docs_vencimientos == null)
                doc.Docs_vencimientos = new List<Doc_vencimientosDM>();
            // The list is emptied on every call, so earlier vencimientos are never kept or merged.
            doc.Docs_vencimientos.Clear();

            if (doc.Docs_formaspago != null && doc.Docs_formaspago.Any())
                foreach (var docform in doc.Docs_formaspago)
                {
                    VencimientoGenerarNetCoreDto dto = generarDTOParaVencimientos(personaNombre, SerieTipoDoc, TipoVencimiento, IsCliente, docform.Importe, docform.Fk_forma_pago);
                    // Example: forms of 60 and 0 produce vencimientos only for the 60 one, because
                    // zero amounts are skipped.
                    if (dto.Total_cobrar_pagar == 0)
                        continue;
                    List<Doc_vencimientosDto> res = DMs.Cartera_vencimientos.GetVencimientosFromDTOSinServicio(dto, doc.Fk_cuenta_banco_empresa, doc.Fk_cc_contrapartida);
                    foreach (Doc_vencimientosDto v in res) doc.Docs_vencimientos.Add(_mapper.Map<Doc_vencimientosDM>(v));
                }
            else
            {
                VencimientoGenerarNetCoreDto dto = generarDTOParaVencimientos(personaNombre, SerieTipoDoc, TipoVencimiento, IsCliente);
                if (dto.Total_cobrar_pagar == 0)
                    return;
                List<Doc_vencimientosDto> res = DMs.Cartera_vencimientos.GetVencimientosFromDTOSinServicio(dto, doc.Fk_cuenta_banco_empresa, doc.Fk_cc_contrapartida);
                foreach (Doc_vencimientosDto v in res) doc.Docs_vencimientos.Add(_mapper.Map<Doc_vencimientosDM>(v));
            }

        }

        /// <summary>
        /// Builds the generation request. Optional form values override the document's total and
        /// payment method, and the supporting entities are loaded without tracking.
        /// </summary>
        private VencimientoGenerarNetCoreDto generarDTOParaVencimientos(PersonasNombre personaNombre, string SerieTipoDoc, BelteFen.TipoVencimientoCobroPagoEnum TipoVencimiento, bool IsCliente, decimal? ImporteFormaPago = null, int? Fk_forma_pago = null)
        {
            VencimientoGenerarNetCoreDto dto = new VencimientoGenerarNetCoreDto();
            // Example: with ImporteFormaPago 60, the request total is 60 whatever
            // doc.Total_cobrar_pagar holds; with null, the document total is used.
            dto.Total_cobrar_pagar = ImporteFormaPago != null ? ImporteFormaPago.Value : doc.Total_cobrar_pagar;
            dto.Fk_forma_pago = Fk_forma_pago != null ? Fk_forma_pago.Value : doc.Forma_pago;
            dto.FormaPagoEty = _mapper.Map<Formas_de_pagoDto>(_context.Formas_de_pago.AsNoTracking().FirstOrDefault(x => x.Codigo == dto.Fk_forma_pago));
            // Reads FormaPagoEty.Fk_cuenta_empresa; left empty when the payment method code matches
            // no stored record.
            dto.CuentaBancoEmpresaEty = dto.FormaPagoEty == null ? null : _mapper.Map<Cuentas_banco_empresaDto>(_context.Cuentas_banco_empresa.AsNoTracking().FirstOrDefault(x => x.Codigo == dto.FormaPagoEty.Fk_cuenta_empresa));
            dto.SerieTipoDoc = SerieTipoDoc;
            dto.Serie_documento = doc.Serie;
            dto.Numero_documento = doc.Numero;
            dto.Fecha_hora = doc.Fecha_hora;
            dto.Fk_persona = doc.Codigo_persona;
            dto.Fk_divisa = doc.Divisa;
            dto.TipoVencimiento = TipoVencimiento;
            dto.IsCliente = IsCliente;
            dto.Serie_fac_proveedor = doc.Serie_fac_proveedor;
            dto.Numero_fac_proveedor = doc.Numero_fac_proveedor;
            dto.PersonaEty = _mapper.Map<PersonasDto>(_context.Personas.AsNoTracking().FirstOrDefault(x => x.Codigo == doc.Codigo_persona));
            dto.PersonasCuentasEty = _mapper.Map<IEnumerable<Personas_cuentasDto>>(_context.Personas_cuentas.AsNoTracking().Where(e => e.Codigo_persona == doc.Codigo_persona));
            dto.PersonaNombreEty = personaNombre;
            dto.Fk_representante = doc.Representante1;
            dto.Fk_representante2 = doc.Representante2;
            // The client bank account is taken from the person's accounts only when the person
            // record exists. The default-marked account wins, otherwise the first one.
            if (dto.PersonaEty != null && dto.PersonasCuentasEty != null)
            {
                Personas_cuentasDto cuenta = dto.PersonasCuentasEty.FirstOrDefault(x => x.Predeterminada);
                if (cuenta == null)
                {
                    cuenta = dto.PersonasCuentasEty.FirstOrDefault();
                }
                if (cuenta != null)
                {
                    dto.Fk_cuenta_banco_cliente = cuenta.Codigo;
                }
            }

            // An account set on personaNombre overrides the one chosen from the person's accounts.
            if (personaNombre != null)
            {
                if (personaNombre.Fk_cuenta_cliente.HasValue)
                {
                    dto.Fk_cuenta_banco_cliente = personaNombre.Fk_cuenta_cliente;
                }
            }

            return dto;
        }

        /// <summary>
        /// Entities are loaded only when the currency is missing, so repeated calls avoid
        /// rehydrating.
        /// </summary>
        public void ActualizaImportesLineas()
        {
            if (doc.DivisaEty == null)
                GetEntitys();
            doc.ActualizaImportesLineas();
        }
        /// <summary>
        /// Prices and amounts are updated before repartos are recomputed by percentage, so the
        /// repartos follow the new line amounts.
        /// </summary>
        public void ActualizaImportes(Doc_lineasDM lin, decimal? dto_pp, decimal? dto_esp, DivisasDto _divisa, bool No_tocar_importe_final = false)
        {
            ActualizaPreciosImportes(lin, dto_pp, dto_esp, _divisa, No_tocar_importe_final);
            lin.ActualizaImporteRepartosSegunPorcentaje();
        }
        /// <summary>
        /// Besides updating the line, this stores both discounts and the no-touch flag on the
        /// document or model, so they persist for later calls.
        /// </summary>
        public void ActualizaPreciosImportes(Doc_lineasDM lin, decimal? dto_pp, decimal? dto_esp, DivisasDto _divisa, bool No_tocar_importe_final = false)
        {
            doc.Dto_esp = dto_esp;
            doc.Dto_pp = dto_pp;
            Aux_no_tocar_importe_final = No_tocar_importe_final;
            // A passed currency replaces doc.DivisaEty. Otherwise entities are loaded only if no
            // currency is present yet.
            if (_divisa == null)
            {
                if (doc.DivisaEty == null)
                    GetEntitys();
            }
            else
            {
                doc.DivisaEty = _divisa;
            }
            lin.ActualizaPreciosImportes(doc.Tarifa_iva_incluido, doc.DivisaEty, dto_pp, dto_esp, No_tocar_importe_final);
        }


        public void ActualizaImporteRepartosSegunPorcentaje(Doc_lineasDM lin)
        {
            lin.ActualizaImporteRepartosSegunPorcentaje();

        }
        /// <summary>
        /// Other-tax totals are computed before the IVA totals.
        /// </summary>
        public void ActualizaSubTotalesYTotales()
        {
            ActualizaTotalesOtrosImpuestos();
            ActualizaTotalesIvasImpuestos();
        }
        /// <summary>
        /// NoRecalcular is passed straight through to the document. Entities are loaded first only
        /// when the currency is missing.
        /// </summary>
        public void ActualizaTotalesIvasImpuestos(bool NoRecalcular = false)
        {
            if (doc.DivisaEty == null)
                GetEntitys();
            doc.ActualizaTotalesIvasImpuestos(NoRecalcular);
        }

        public void ActualizaTotalesOtrosImpuestos()
        {

            doc.ActualizaTotalesOtrosImpuestos();
        }
        public void ActualizaTotalesFactura()
        {
            doc.ActualizaTotalesFactura();
        }
        public void ActualizaOtrosImpuestos(Doc_lineasDM lin)
        {
            lin.ActualizaOtrosImpuestos();
        }
    }
}
