using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    /// <summary>
    /// Reloading of the related data a document's recalculations read (currency, articles, their
    /// taxes and the VAT of those taxes) and the full recalculation of its totals.
    /// </summary>
    public partial class DocDM
    {
        /// <summary>Set by the client when the server must recalculate amounts and totals on save.</summary>
        public bool Aux_recalcular_importes { get; set; }

        /// <summary>Purchase documents take the purchase VAT group of the party and of each tax.</summary>
        private bool EsCompra => Tipo == TipoDoc.ContratosCompra || Tipo == TipoDoc.Pedidos_compra
            || Tipo == TipoDoc.Albaranes_compra || Tipo == TipoDoc.Facturas_compra;

        /// <summary>
        /// Replaces every related entity held by the document with what datos answers now: the
        /// currency, each line's article and its other taxes (with the VAT that the party's group
        /// and the tax's group give), and the tax of each line tax already there. A line whose
        /// article is unknown is left without one.
        /// </summary>
        public void RehidrataDesdeCero(IDocDatos datos)
        {
            DivisaEty = datos.GetDivisa(Divisa);
            short? grupoPersona = datos.GetGrupoIvaPersona(Codigo_persona, EsCompra);
            var codigos = Docs_lineas.Select(l => l.Fk_articulo).Where(c => !string.IsNullOrEmpty(c)).Distinct().ToList();
            IDictionary<string, ArticuloDocDto> articulos = datos.GetArticulos(codigos);
            IDictionary<string, IReadOnlyList<ArticuloImpuestoDocDto>> impuestos = datos.GetImpuestosArticulos(codigos);

            foreach (Doc_lineasDM linea in Docs_lineas)
            {
                linea.ArticuloEty = null;
                linea.Articulos_impuestosEty = new List<Articulos_impuestosDM>();
                if (!string.IsNullOrEmpty(linea.Fk_articulo) && articulos.TryGetValue(linea.Fk_articulo, out ArticuloDocDto art))
                {
                    linea.ArticuloEty = new ArticulosDto { Codigo = art.Codigo, Peso_bruto = art.Peso_bruto, Peso_neto = art.Peso_neto, Emcs_epigrafe = art.Emcs_epigrafe };
                    if (impuestos.TryGetValue(linea.Fk_articulo, out var lista))
                        linea.Articulos_impuestosEty = lista.Select(ai => new Articulos_impuestosDM
                        {
                            Codigo_articulo = ai.Codigo_articulo,
                            Codigo_impuesto = ai.Codigo_impuesto,
                            Unidades = ai.Unidades,
                            ImpuestoEty = AImpuestoDM(ai.ImpuestoEty, grupoPersona, datos)
                        }).ToList();
                }
                foreach (Doc_lineas_impuestosDM impLinea in linea.Docs_lineas_impuestos)
                    impLinea.ImpuestoEty = AImpuestoDM(datos.GetImpuesto(impLinea.Codigo_impuesto), grupoPersona, datos);
            }
        }

        private ImpuestosDM AImpuestoDM(ImpuestoDocDto imp, short? grupoPersona, IDocDatos datos)
        {
            if (imp == null)
                return null;
            short? grupoImpuesto = EsCompra ? imp.Fk_grupo_iva_compras : imp.Fk_grupo_iva_ventas;
            IvasDto iva = grupoPersona.HasValue && grupoImpuesto.HasValue ? datos.GetIvaByGrupos(grupoPersona.Value, grupoImpuesto.Value) : null;
            return new ImpuestosDM
            {
                Codigo = imp.Codigo,
                Descripcion = imp.Descripcion,
                Tipo_impuesto = imp.Tipo_impuesto,
                Tipo_valor = imp.Tipo_valor,
                Valor_impuesto = imp.Valor_impuesto,
                Repercutir_total_documento = imp.Repercutir_total_documento,
                Id_ecoembes = imp.Id_ecoembes,
                No_imprimir_en_documentos = imp.No_imprimir_en_documentos,
                Codigo_iva = iva?.Codigo,
                IvaEty = iva
            };
        }

        /// <summary>Other taxes first, then the VAT rows and the document totals (the order DocModel keeps).</summary>
        public void ActualizaTotales()
        {
            ActualizaTotalesOtrosImpuestos();
            ActualizaTotalesIvasImpuestos();
        }
    }
}
