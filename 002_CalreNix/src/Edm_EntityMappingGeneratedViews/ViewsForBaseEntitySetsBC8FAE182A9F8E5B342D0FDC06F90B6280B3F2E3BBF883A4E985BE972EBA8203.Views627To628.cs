/*
 * Supplies the query text of two mapping views, one per entity set, each turning every row of one
 * store table into one entity of the conceptual model, column by column. Each method builds its
 * Entity SQL text in a StringBuilder with a single Append, then returns it paired with a key that
 * names the set it serves. The two methods share no fields or state and read nothing from outside,
 * so they can be called in any order and every call yields the same text. Both queries list the
 * same fifty columns in the same order, Id through Orden, and differ only after that.
 */
using System.Data.Entity;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        /// <summary>
        /// Constructing Fac_compra_lineas
        /// </summary>
        private KeyValuePair<string, string> GetView627()
        {
            // The number is only a starting capacity. StringBuilder grows by itself when the
            // appended text is longer and leaves the rest unused when it is shorter. Editing the
            // query below therefore never requires touching this value for the result to be right;
            // it only decides whether the single Append has to reallocate.
            StringBuilder builder = new StringBuilder(8753);
            // This literal is parsed as Entity SQL, not as store SQL. The outer SELECT VALUE
            // builds a SolrelorModel.Fac_compra_lineas entity from positional arguments, so their
            // order must match the declared property order of the entity type. The inner SELECT
            // only renames each store column of the same name to a dotted alias, and every
            // argument of the outer call must match one of those aliases exactly. A column added
            // to either side without being added to both lists breaks the view. True AS _from0 is
            // a marker column that the outer projection never reads, because the view draws rows
            // from one store set only; it can stay as it is.
            builder.Append(@"
    SELECT VALUE -- Constructing Fac_compra_lineas
        [SolrelorModel.Fac_compra_lineas](T1.[Fac_compra_lineas.Id], T1.[Fac_compra_lineas.Serie], T1.[Fac_compra_lineas.Numero], T1.[Fac_compra_lineas.Linea], T1.[Fac_compra_lineas.Fk_articulo], T1.[Fac_compra_lineas.Articulo_descripcion], T1.[Fac_compra_lineas.No_inventariable], T1.[Fac_compra_lineas.Fk_articulo_kit], T1.[Fac_compra_lineas.Linea_kit], T1.[Fac_compra_lineas.Precio_coste_articulo], T1.[Fac_compra_lineas.Precio_bruto], T1.[Fac_compra_lineas.Precio_neto], T1.[Fac_compra_lineas.Bultos], T1.[Fac_compra_lineas.Cantidad], T1.[Fac_compra_lineas.Importe_bruto], T1.[Fac_compra_lineas.Imp_dto_pp], T1.[Fac_compra_lineas.Imp_dto_esp], T1.[Fac_compra_lineas.Tipo_calculo_dto1], T1.[Fac_compra_lineas.Valor_dto1], T1.[Fac_compra_lineas.Importe_dto1], T1.[Fac_compra_lineas.Tipo_calculo_dto2], T1.[Fac_compra_lineas.Aplicacion_dto2], T1.[Fac_compra_lineas.Valor_dto2], T1.[Fac_compra_lineas.Importe_dto2], T1.[Fac_compra_lineas.Tipo_calculo_comisiones], T1.[Fac_compra_lineas.Valor_comision1], T1.[Fac_compra_lineas.Importe_comision1], T1.[Fac_compra_lineas.Valor_comision2], T1.[Fac_compra_lineas.Importe_comision2], T1.[Fac_compra_lineas.Importe_base], T1.[Fac_compra_lineas.Valor_iva], T1.[Fac_compra_lineas.Importe_iva], T1.[Fac_compra_lineas.Valor_recargo], T1.[Fac_compra_lineas.Importe_recargo], T1.[Fac_compra_lineas.Valor_irpf], T1.[Fac_compra_lineas.Importe_irpf], T1.[Fac_compra_lineas.Importe_otros_impuestos], T1.[Fac_compra_lineas.Importe_total_linea], T1.[Fac_compra_lineas.Centro_analitico1], T1.[Fac_compra_lineas.Centro_analitico2], T1.[Fac_compra_lineas.Codigo_iva], T1.[Fac_compra_lineas.Aplicacion_irpf], T1.[Fac_compra_lineas.Tipo_doc_asociado], T1.[Fac_compra_lineas.Serie_doc_asociado], T1.[Fac_compra_lineas.Numero_doc_asociado], T1.[Fac_compra_lineas.Id_doc_asociado], T1.[Fac_compra_lineas.Cantidad_anulada], T1.[Fac_compra_lineas.Anular_restante], T1.[Fac_compra_lineas.Observaciones], T1.[Fac_compra_lineas.Orden], T1.[Fac_compra_lineas.Fk_do], T1.[Fac_compra_lineas.Num_eti_desde], T1.[Fac_compra_lineas.Num_eti_hasta], T1.[Fac_compra_lineas.Fk_cuenta_contable], T1.[Fac_compra_lineas.Promocion], T1.[Fac_compra_lineas.PVP], T1.[Fac_compra_lineas.Importe_impuestos_incluidos], T1.[Fac_compra_lineas.Importe_neto], T1.[Fac_compra_lineas.Tarifa_iva_incluido], T1.[Fac_compra_lineas.Precio_tarifa], T1.[Fac_compra_lineas.Precio_con_dtos_linea], T1.[Fac_compra_lineas.Fk_persona_tercero], T1.[Fac_compra_lineas.Cantidad2], T1.[Fac_compra_lineas.Precio2], T1.[Fac_compra_lineas.Observaciones_internas], T1.[Fac_compra_lineas.Fk_articulo2], T1.[Fac_compra_lineas.Precio_fac_venta], T1.[Fac_compra_lineas.Margen_fac_venta], T1.[Fac_compra_lineas.Valor_comision3], T1.[Fac_compra_lineas.Importe_comision3], T1.[Fac_compra_lineas.Valor_comision4], T1.[Fac_compra_lineas.Importe_comision4], T1.[Fac_compra_lineas.Valor_comision5], T1.[Fac_compra_lineas.Importe_comision5], T1.[Fac_compra_lineas.Tipo_calculo_comision2], T1.[Fac_compra_lineas.Tipo_calculo_comision3], T1.[Fac_compra_lineas.Tipo_calculo_comision4], T1.[Fac_compra_lineas.Tipo_calculo_comision5])
    FROM (
        SELECT 
            T.Id AS [Fac_compra_lineas.Id], 
            T.Serie AS [Fac_compra_lineas.Serie], 
            T.Numero AS [Fac_compra_lineas.Numero], 
            T.Linea AS [Fac_compra_lineas.Linea], 
            T.Fk_articulo AS [Fac_compra_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Fac_compra_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Fac_compra_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Fac_compra_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Fac_compra_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Fac_compra_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Fac_compra_lineas.Precio_bruto], 
            T.Precio_neto AS [Fac_compra_lineas.Precio_neto], 
            T.Bultos AS [Fac_compra_lineas.Bultos], 
            T.Cantidad AS [Fac_compra_lineas.Cantidad], 
            T.Importe_bruto AS [Fac_compra_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Fac_compra_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Fac_compra_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Fac_compra_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Fac_compra_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Fac_compra_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Fac_compra_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Fac_compra_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Fac_compra_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Fac_compra_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Fac_compra_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Fac_compra_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Fac_compra_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Fac_compra_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Fac_compra_lineas.Importe_comision2], 
            T.Importe_base AS [Fac_compra_lineas.Importe_base], 
            T.Valor_iva AS [Fac_compra_lineas.Valor_iva], 
            T.Importe_iva AS [Fac_compra_lineas.Importe_iva], 
            T.Valor_recargo AS [Fac_compra_lineas.Valor_recargo], 
            T.Importe_recargo AS [Fac_compra_lineas.Importe_recargo], 
            T.Valor_irpf AS [Fac_compra_lineas.Valor_irpf], 
            T.Importe_irpf AS [Fac_compra_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Fac_compra_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Fac_compra_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Fac_compra_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Fac_compra_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Fac_compra_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Fac_compra_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Fac_compra_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Fac_compra_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Fac_compra_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Fac_compra_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Fac_compra_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Fac_compra_lineas.Anular_restante], 
            T.Observaciones AS [Fac_compra_lineas.Observaciones], 
            T.Orden AS [Fac_compra_lineas.Orden], 
            T.Fk_do AS [Fac_compra_lineas.Fk_do], 
            T.Num_eti_desde AS [Fac_compra_lineas.Num_eti_desde], 
            T.Num_eti_hasta AS [Fac_compra_lineas.Num_eti_hasta], 
            T.Fk_cuenta_contable AS [Fac_compra_lineas.Fk_cuenta_contable], 
            T.Promocion AS [Fac_compra_lineas.Promocion], 
            T.PVP AS [Fac_compra_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Fac_compra_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Fac_compra_lineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [Fac_compra_lineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [Fac_compra_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Fac_compra_lineas.Precio_con_dtos_linea], 
            T.Fk_persona_tercero AS [Fac_compra_lineas.Fk_persona_tercero], 
            T.Cantidad2 AS [Fac_compra_lineas.Cantidad2], 
            T.Precio2 AS [Fac_compra_lineas.Precio2], 
            T.Observaciones_internas AS [Fac_compra_lineas.Observaciones_internas], 
            T.Fk_articulo2 AS [Fac_compra_lineas.Fk_articulo2], 
            T.Precio_fac_venta AS [Fac_compra_lineas.Precio_fac_venta], 
            T.Margen_fac_venta AS [Fac_compra_lineas.Margen_fac_venta], 
            T.Valor_comision3 AS [Fac_compra_lineas.Valor_comision3], 
            T.Importe_comision3 AS [Fac_compra_lineas.Importe_comision3], 
            T.Valor_comision4 AS [Fac_compra_lineas.Valor_comision4], 
            T.Importe_comision4 AS [Fac_compra_lineas.Importe_comision4], 
            T.Valor_comision5 AS [Fac_compra_lineas.Valor_comision5], 
            T.Importe_comision5 AS [Fac_compra_lineas.Importe_comision5], 
            T.Tipo_calculo_comision2 AS [Fac_compra_lineas.Tipo_calculo_comision2], 
            T.Tipo_calculo_comision3 AS [Fac_compra_lineas.Tipo_calculo_comision3], 
            T.Tipo_calculo_comision4 AS [Fac_compra_lineas.Tipo_calculo_comision4], 
            T.Tipo_calculo_comision5 AS [Fac_compra_lineas.Tipo_calculo_comision5], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Fac_compra_lineas AS T
    ) AS T1");
            // The key joins the container name Entities and the set name with a dot, and it is
            // this string, not the method name or its number, that says which set the query text
            // belongs to. Nothing here derives the key from the model, so a set renamed in the
            // model has to be renamed in this literal by hand as well. The value is the whole
            // query built above. The builder is used once and then dropped, so each call returns a
            // new string with the same content.
            return new KeyValuePair<string, string>("Entities.Fac_compra_lineas", builder.ToString());
        }

        /// <summary>
        /// Constructing Ped_compra_lineas
        /// </summary>
        private KeyValuePair<string, string> GetView628()
        {
            // Same capacity rule as in the other view method: 8525 is a starting size, not a
            // length limit, and a longer query just makes the builder grow. In the query below,
            // Añada is the only store column written in brackets. In Entity SQL that makes it an
            // escaped identifier, taken exactly as written. The alias for every column is
            // bracketed as well, because the aliases contain a dot.
            StringBuilder builder = new StringBuilder(8525);
            // The query has the same two-level form as the one for Fac_compra_lineas, and outer
            // arguments must pair with inner aliases in the same way. After Orden this set has no
            // Fk_do, Num_eti_desde, Num_eti_hasta, Fk_cuenta_contable, Fk_persona_tercero,
            // Cantidad2, Precio2, Precio_fac_venta or Margen_fac_venta. Instead it adds Grado,
            // Añada, Grado_oficial and the four Fecha/Hora entrega and confirmacion columns,
            // giving 76 constructor arguments against 78 in the other view. A column copied
            // between the two views therefore needs its position checked against this entity's own
            // property order.
            builder.Append(@"
    SELECT VALUE -- Constructing Ped_compra_lineas
        [SolrelorModel.Ped_compra_lineas](T1.[Ped_compra_lineas.Id], T1.[Ped_compra_lineas.Serie], T1.[Ped_compra_lineas.Numero], T1.[Ped_compra_lineas.Linea], T1.[Ped_compra_lineas.Fk_articulo], T1.[Ped_compra_lineas.Articulo_descripcion], T1.[Ped_compra_lineas.No_inventariable], T1.[Ped_compra_lineas.Fk_articulo_kit], T1.[Ped_compra_lineas.Linea_kit], T1.[Ped_compra_lineas.Precio_coste_articulo], T1.[Ped_compra_lineas.Precio_bruto], T1.[Ped_compra_lineas.Precio_neto], T1.[Ped_compra_lineas.Bultos], T1.[Ped_compra_lineas.Cantidad], T1.[Ped_compra_lineas.Importe_bruto], T1.[Ped_compra_lineas.Imp_dto_pp], T1.[Ped_compra_lineas.Imp_dto_esp], T1.[Ped_compra_lineas.Tipo_calculo_dto1], T1.[Ped_compra_lineas.Valor_dto1], T1.[Ped_compra_lineas.Importe_dto1], T1.[Ped_compra_lineas.Tipo_calculo_dto2], T1.[Ped_compra_lineas.Aplicacion_dto2], T1.[Ped_compra_lineas.Valor_dto2], T1.[Ped_compra_lineas.Importe_dto2], T1.[Ped_compra_lineas.Tipo_calculo_comisiones], T1.[Ped_compra_lineas.Valor_comision1], T1.[Ped_compra_lineas.Importe_comision1], T1.[Ped_compra_lineas.Valor_comision2], T1.[Ped_compra_lineas.Importe_comision2], T1.[Ped_compra_lineas.Importe_base], T1.[Ped_compra_lineas.Valor_iva], T1.[Ped_compra_lineas.Importe_iva], T1.[Ped_compra_lineas.Valor_recargo], T1.[Ped_compra_lineas.Importe_recargo], T1.[Ped_compra_lineas.Valor_irpf], T1.[Ped_compra_lineas.Importe_irpf], T1.[Ped_compra_lineas.Importe_otros_impuestos], T1.[Ped_compra_lineas.Importe_total_linea], T1.[Ped_compra_lineas.Centro_analitico1], T1.[Ped_compra_lineas.Centro_analitico2], T1.[Ped_compra_lineas.Codigo_iva], T1.[Ped_compra_lineas.Aplicacion_irpf], T1.[Ped_compra_lineas.Tipo_doc_asociado], T1.[Ped_compra_lineas.Serie_doc_asociado], T1.[Ped_compra_lineas.Numero_doc_asociado], T1.[Ped_compra_lineas.Id_doc_asociado], T1.[Ped_compra_lineas.Cantidad_anulada], T1.[Ped_compra_lineas.Anular_restante], T1.[Ped_compra_lineas.Observaciones], T1.[Ped_compra_lineas.Orden], T1.[Ped_compra_lineas.Promocion], T1.[Ped_compra_lineas.PVP], T1.[Ped_compra_lineas.Importe_impuestos_incluidos], T1.[Ped_compra_lineas.Importe_neto], T1.[Ped_compra_lineas.Tarifa_iva_incluido], T1.[Ped_compra_lineas.Precio_tarifa], T1.[Ped_compra_lineas.Precio_con_dtos_linea], T1.[Ped_compra_lineas.Grado], T1.[Ped_compra_lineas.Añada], T1.[Ped_compra_lineas.Grado_oficial], T1.[Ped_compra_lineas.Observaciones_internas], T1.[Ped_compra_lineas.Fk_articulo2], T1.[Ped_compra_lineas.Fecha_entrega], T1.[Ped_compra_lineas.Hora_entrega], T1.[Ped_compra_lineas.Fecha_confirmacion], T1.[Ped_compra_lineas.Hora_confirmacion], T1.[Ped_compra_lineas.Valor_comision3], T1.[Ped_compra_lineas.Importe_comision3], T1.[Ped_compra_lineas.Valor_comision4], T1.[Ped_compra_lineas.Importe_comision4], T1.[Ped_compra_lineas.Valor_comision5], T1.[Ped_compra_lineas.Importe_comision5], T1.[Ped_compra_lineas.Tipo_calculo_comision2], T1.[Ped_compra_lineas.Tipo_calculo_comision3], T1.[Ped_compra_lineas.Tipo_calculo_comision4], T1.[Ped_compra_lineas.Tipo_calculo_comision5])
    FROM (
        SELECT 
            T.Id AS [Ped_compra_lineas.Id], 
            T.Serie AS [Ped_compra_lineas.Serie], 
            T.Numero AS [Ped_compra_lineas.Numero], 
            T.Linea AS [Ped_compra_lineas.Linea], 
            T.Fk_articulo AS [Ped_compra_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Ped_compra_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Ped_compra_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Ped_compra_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Ped_compra_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Ped_compra_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Ped_compra_lineas.Precio_bruto], 
            T.Precio_neto AS [Ped_compra_lineas.Precio_neto], 
            T.Bultos AS [Ped_compra_lineas.Bultos], 
            T.Cantidad AS [Ped_compra_lineas.Cantidad], 
            T.Importe_bruto AS [Ped_compra_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Ped_compra_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Ped_compra_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Ped_compra_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Ped_compra_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Ped_compra_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Ped_compra_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Ped_compra_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Ped_compra_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Ped_compra_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Ped_compra_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Ped_compra_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Ped_compra_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Ped_compra_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Ped_compra_lineas.Importe_comision2], 
            T.Importe_base AS [Ped_compra_lineas.Importe_base], 
            T.Valor_iva AS [Ped_compra_lineas.Valor_iva], 
            T.Importe_iva AS [Ped_compra_lineas.Importe_iva], 
            T.Valor_recargo AS [Ped_compra_lineas.Valor_recargo], 
            T.Importe_recargo AS [Ped_compra_lineas.Importe_recargo], 
            T.Valor_irpf AS [Ped_compra_lineas.Valor_irpf], 
            T.Importe_irpf AS [Ped_compra_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Ped_compra_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Ped_compra_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Ped_compra_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Ped_compra_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Ped_compra_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Ped_compra_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Ped_compra_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Ped_compra_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Ped_compra_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Ped_compra_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Ped_compra_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Ped_compra_lineas.Anular_restante], 
            T.Observaciones AS [Ped_compra_lineas.Observaciones], 
            T.Orden AS [Ped_compra_lineas.Orden], 
            T.Promocion AS [Ped_compra_lineas.Promocion], 
            T.PVP AS [Ped_compra_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Ped_compra_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Ped_compra_lineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [Ped_compra_lineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [Ped_compra_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Ped_compra_lineas.Precio_con_dtos_linea], 
            T.Grado AS [Ped_compra_lineas.Grado], 
            T.[Añada] AS [Ped_compra_lineas.Añada], 
            T.Grado_oficial AS [Ped_compra_lineas.Grado_oficial], 
            T.Observaciones_internas AS [Ped_compra_lineas.Observaciones_internas], 
            T.Fk_articulo2 AS [Ped_compra_lineas.Fk_articulo2], 
            T.Fecha_entrega AS [Ped_compra_lineas.Fecha_entrega], 
            T.Hora_entrega AS [Ped_compra_lineas.Hora_entrega], 
            T.Fecha_confirmacion AS [Ped_compra_lineas.Fecha_confirmacion], 
            T.Hora_confirmacion AS [Ped_compra_lineas.Hora_confirmacion], 
            T.Valor_comision3 AS [Ped_compra_lineas.Valor_comision3], 
            T.Importe_comision3 AS [Ped_compra_lineas.Importe_comision3], 
            T.Valor_comision4 AS [Ped_compra_lineas.Valor_comision4], 
            T.Importe_comision4 AS [Ped_compra_lineas.Importe_comision4], 
            T.Valor_comision5 AS [Ped_compra_lineas.Valor_comision5], 
            T.Importe_comision5 AS [Ped_compra_lineas.Importe_comision5], 
            T.Tipo_calculo_comision2 AS [Ped_compra_lineas.Tipo_calculo_comision2], 
            T.Tipo_calculo_comision3 AS [Ped_compra_lineas.Tipo_calculo_comision3], 
            T.Tipo_calculo_comision4 AS [Ped_compra_lineas.Tipo_calculo_comision4], 
            T.Tipo_calculo_comision5 AS [Ped_compra_lineas.Tipo_calculo_comision5], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ped_compra_lineas AS T
    ) AS T1");
            // Same key scheme as for Fac_compra_lineas: Entities plus the set name. The
            // constructor name SolrelorModel.Ped_compra_lineas and the store set
            // SolrelorModelStoreContainer.Ped_compra_lineas inside the text are separate names
            // from this key. Each one must match its own side of the model, so a rename on one
            // side does not carry over to the others.
            return new KeyValuePair<string, string>("Entities.Ped_compra_lineas", builder.ToString());
        }

    }
}
