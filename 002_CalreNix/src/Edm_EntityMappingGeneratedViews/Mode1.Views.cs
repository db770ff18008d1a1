/*
 * Supplies precomputed Entity SQL views for a block of store entity sets, so the Entity Framework
 * mapping layer can take ready query text for these sets. Each private GetView method pairs a
 * store set name in SolrelorModelStoreContainer with a query. That query reads the matching set
 * from the conceptual Entities container and rebuilds each row as the SolrelorModel.Store type of
 * the same name. The methods share no fields and keep their query in a constant, so every call
 * returns the same pair and call order does not matter. Every query shown is a plain
 * column-for-column copy with no filter, join or grouping.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;
    using System.Data.Mapping;

    #region Entity Views

    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the contract sale lines store set, which has 73 properties copied
        /// one to one. The inner SELECT renames each column to a dotted, bracketed alias, and the
        /// outer SELECT VALUE reads those aliases back by exact name, so renaming an alias on one
        /// side only leaves the outer reference unresolved. Bultos, the 13th argument, is the only
        /// column passed through CAST to Edm.Decimal, so it reaches the constructor as a decimal.
        /// Añada is the only source column written in brackets on the inner side; its alias keeps
        /// the same spelling as the constructor's argument.
        /// </summary>
        private KeyValuePair<string, string> GetView260()
        {
            // The constructor arguments of SolrelorModel.Store.Contratos_venta_lineas are matched
            // by position, not by name. Their order must follow the store type's property order
            // exactly. Adding, removing or reordering a column shifts every later value into the
            // wrong property, or fails type checking.
            const string eSQL =
                @"
    SELECT VALUE -- Constructing Contratos_venta_lineas
        [SolrelorModel.Store.Contratos_venta_lineas](T1.[Contratos_venta_lineas.Id], T1.[Contratos_venta_lineas.Serie], T1.[Contratos_venta_lineas.Numero], T1.[Contratos_venta_lineas.Linea], T1.[Contratos_venta_lineas.Fk_articulo], T1.[Contratos_venta_lineas.Articulo_descripcion], T1.[Contratos_venta_lineas.No_inventariable], T1.[Contratos_venta_lineas.Fk_articulo_kit], T1.[Contratos_venta_lineas.Linea_kit], T1.[Contratos_venta_lineas.Precio_coste_articulo], T1.[Contratos_venta_lineas.Precio_bruto], T1.[Contratos_venta_lineas.Precio_neto], T1.[Contratos_venta_lineas.Bultos], T1.[Contratos_venta_lineas.Cantidad], T1.[Contratos_venta_lineas.Importe_bruto], T1.[Contratos_venta_lineas.Imp_dto_pp], T1.[Contratos_venta_lineas.Imp_dto_esp], T1.[Contratos_venta_lineas.Tipo_calculo_dto1], T1.[Contratos_venta_lineas.Valor_dto1], T1.[Contratos_venta_lineas.Importe_dto1], T1.[Contratos_venta_lineas.Tipo_calculo_dto2], T1.[Contratos_venta_lineas.Aplicacion_dto2], T1.[Contratos_venta_lineas.Valor_dto2], T1.[Contratos_venta_lineas.Importe_dto2], T1.[Contratos_venta_lineas.Tipo_calculo_comisiones], T1.[Contratos_venta_lineas.Valor_comision1], T1.[Contratos_venta_lineas.Importe_comision1], T1.[Contratos_venta_lineas.Valor_comision2], T1.[Contratos_venta_lineas.Importe_comision2], T1.[Contratos_venta_lineas.Importe_base], T1.[Contratos_venta_lineas.Valor_iva], T1.[Contratos_venta_lineas.Importe_iva], T1.[Contratos_venta_lineas.Valor_recargo], T1.[Contratos_venta_lineas.Importe_recargo], T1.[Contratos_venta_lineas.Valor_irpf], T1.[Contratos_venta_lineas.Importe_irpf], T1.[Contratos_venta_lineas.Importe_otros_impuestos], T1.[Contratos_venta_lineas.Importe_total_linea], T1.[Contratos_venta_lineas.Centro_analitico1], T1.[Contratos_venta_lineas.Centro_analitico2], T1.[Contratos_venta_lineas.Codigo_iva], T1.[Contratos_venta_lineas.Aplicacion_irpf], T1.[Contratos_venta_lineas.Tipo_doc_asociado], T1.[Contratos_venta_lineas.Serie_doc_asociado], T1.[Contratos_venta_lineas.Numero_doc_asociado], T1.[Contratos_venta_lineas.Id_doc_asociado], T1.[Contratos_venta_lineas.Cantidad_anulada], T1.[Contratos_venta_lineas.Anular_restante], T1.[Contratos_venta_lineas.Observaciones], T1.[Contratos_venta_lineas.Orden], T1.[Contratos_venta_lineas.Promocion], T1.[Contratos_venta_lineas.PVP], T1.[Contratos_venta_lineas.Importe_impuestos_incluidos], T1.[Contratos_venta_lineas.Importe_neto], T1.[Contratos_venta_lineas.Tarifa_iva_incluido], T1.[Contratos_venta_lineas.Precio_tarifa], T1.[Contratos_venta_lineas.Precio_con_dtos_linea], T1.[Contratos_venta_lineas.Grado], T1.[Contratos_venta_lineas.Añada], T1.[Contratos_venta_lineas.Fk_ficha_tecnica], T1.[Contratos_venta_lineas.Observaciones_internas], T1.[Contratos_venta_lineas.Fecha_entrega], T1.[Contratos_venta_lineas.Valor_comision3], T1.[Contratos_venta_lineas.Importe_comision3], T1.[Contratos_venta_lineas.Valor_comision4], T1.[Contratos_venta_lineas.Importe_comision4], T1.[Contratos_venta_lineas.Valor_comision5], T1.[Contratos_venta_lineas.Importe_comision5], T1.[Contratos_venta_lineas.Tipo_calculo_comision2], T1.[Contratos_venta_lineas.Tipo_calculo_comision3], T1.[Contratos_venta_lineas.Tipo_calculo_comision4], T1.[Contratos_venta_lineas.Tipo_calculo_comision5], T1.[Contratos_venta_lineas.Comisiones_manual])
    FROM (
        SELECT 
            T.Id AS [Contratos_venta_lineas.Id], 
            T.Serie AS [Contratos_venta_lineas.Serie], 
            T.Numero AS [Contratos_venta_lineas.Numero], 
            T.Linea AS [Contratos_venta_lineas.Linea], 
            T.Fk_articulo AS [Contratos_venta_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Contratos_venta_lineas.Articulo_descripcion], 
            T.No_inventariable AS [Contratos_venta_lineas.No_inventariable], 
            T.Fk_articulo_kit AS [Contratos_venta_lineas.Fk_articulo_kit], 
            T.Linea_kit AS [Contratos_venta_lineas.Linea_kit], 
            T.Precio_coste_articulo AS [Contratos_venta_lineas.Precio_coste_articulo], 
            T.Precio_bruto AS [Contratos_venta_lineas.Precio_bruto], 
            T.Precio_neto AS [Contratos_venta_lineas.Precio_neto], 
            CAST(T.Bultos AS [Edm.Decimal]) AS [Contratos_venta_lineas.Bultos], 
            T.Cantidad AS [Contratos_venta_lineas.Cantidad], 
            T.Importe_bruto AS [Contratos_venta_lineas.Importe_bruto], 
            T.Imp_dto_pp AS [Contratos_venta_lineas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Contratos_venta_lineas.Imp_dto_esp], 
            T.Tipo_calculo_dto1 AS [Contratos_venta_lineas.Tipo_calculo_dto1], 
            T.Valor_dto1 AS [Contratos_venta_lineas.Valor_dto1], 
            T.Importe_dto1 AS [Contratos_venta_lineas.Importe_dto1], 
            T.Tipo_calculo_dto2 AS [Contratos_venta_lineas.Tipo_calculo_dto2], 
            T.Aplicacion_dto2 AS [Contratos_venta_lineas.Aplicacion_dto2], 
            T.Valor_dto2 AS [Contratos_venta_lineas.Valor_dto2], 
            T.Importe_dto2 AS [Contratos_venta_lineas.Importe_dto2], 
            T.Tipo_calculo_comisiones AS [Contratos_venta_lineas.Tipo_calculo_comisiones], 
            T.Valor_comision1 AS [Contratos_venta_lineas.Valor_comision1], 
            T.Importe_comision1 AS [Contratos_venta_lineas.Importe_comision1], 
            T.Valor_comision2 AS [Contratos_venta_lineas.Valor_comision2], 
            T.Importe_comision2 AS [Contratos_venta_lineas.Importe_comision2], 
            T.Importe_base AS [Contratos_venta_lineas.Importe_base], 
            T.Valor_iva AS [Contratos_venta_lineas.Valor_iva], 
            T.Importe_iva AS [Contratos_venta_lineas.Importe_iva], 
            T.Valor_recargo AS [Contratos_venta_lineas.Valor_recargo], 
            T.Importe_recargo AS [Contratos_venta_lineas.Importe_recargo], 
            T.Valor_irpf AS [Contratos_venta_lineas.Valor_irpf], 
            T.Importe_irpf AS [Contratos_venta_lineas.Importe_irpf], 
            T.Importe_otros_impuestos AS [Contratos_venta_lineas.Importe_otros_impuestos], 
            T.Importe_total_linea AS [Contratos_venta_lineas.Importe_total_linea], 
            T.Centro_analitico1 AS [Contratos_venta_lineas.Centro_analitico1], 
            T.Centro_analitico2 AS [Contratos_venta_lineas.Centro_analitico2], 
            T.Codigo_iva AS [Contratos_venta_lineas.Codigo_iva], 
            T.Aplicacion_irpf AS [Contratos_venta_lineas.Aplicacion_irpf], 
            T.Tipo_doc_asociado AS [Contratos_venta_lineas.Tipo_doc_asociado], 
            T.Serie_doc_asociado AS [Contratos_venta_lineas.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [Contratos_venta_lineas.Numero_doc_asociado], 
            T.Id_doc_asociado AS [Contratos_venta_lineas.Id_doc_asociado], 
            T.Cantidad_anulada AS [Contratos_venta_lineas.Cantidad_anulada], 
            T.Anular_restante AS [Contratos_venta_lineas.Anular_restante], 
            T.Observaciones AS [Contratos_venta_lineas.Observaciones], 
            T.Orden AS [Contratos_venta_lineas.Orden], 
            T.Promocion AS [Contratos_venta_lineas.Promocion], 
            T.PVP AS [Contratos_venta_lineas.PVP], 
            T.Importe_impuestos_incluidos AS [Contratos_venta_lineas.Importe_impuestos_incluidos], 
            T.Importe_neto AS [Contratos_venta_lineas.Importe_neto], 
            T.Tarifa_iva_incluido AS [Contratos_venta_lineas.Tarifa_iva_incluido], 
            T.Precio_tarifa AS [Contratos_venta_lineas.Precio_tarifa], 
            T.Precio_con_dtos_linea AS [Contratos_venta_lineas.Precio_con_dtos_linea], 
            T.Grado AS [Contratos_venta_lineas.Grado], 
            T.[Añada] AS [Contratos_venta_lineas.Añada], 
            T.Fk_ficha_tecnica AS [Contratos_venta_lineas.Fk_ficha_tecnica], 
            T.Observaciones_internas AS [Contratos_venta_lineas.Observaciones_internas], 
            T.Fecha_entrega AS [Contratos_venta_lineas.Fecha_entrega], 
            T.Valor_comision3 AS [Contratos_venta_lineas.Valor_comision3], 
            T.Importe_comision3 AS [Contratos_venta_lineas.Importe_comision3], 
            T.Valor_comision4 AS [Contratos_venta_lineas.Valor_comision4], 
            T.Importe_comision4 AS [Contratos_venta_lineas.Importe_comision4], 
            T.Valor_comision5 AS [Contratos_venta_lineas.Valor_comision5], 
            T.Importe_comision5 AS [Contratos_venta_lineas.Importe_comision5], 
            T.Tipo_calculo_comision2 AS [Contratos_venta_lineas.Tipo_calculo_comision2], 
            T.Tipo_calculo_comision3 AS [Contratos_venta_lineas.Tipo_calculo_comision3], 
            T.Tipo_calculo_comision4 AS [Contratos_venta_lineas.Tipo_calculo_comision4], 
            T.Tipo_calculo_comision5 AS [Contratos_venta_lineas.Tipo_calculo_comision5], 
            T.Comisiones_manual AS [Contratos_venta_lineas.Comisiones_manual], 
            True AS _from0
        FROM Entities.Contratos_venta_lineas AS T
    ) AS T1";
            // The key is the store entity set name inside SolrelorModelStoreContainer, and it must
            // match that name in the mapping. The value is the Entity SQL text above. A mismatched
            // key leaves that set without a precomputed view.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta_lineas", eSQL);
        }
        
        /// <summary>
        /// Builds the view for the per-line tax rows of contract sale lines, 16 properties running
        /// from Id to Importe_total. There is no WHERE clause, so each row of the conceptual set
        /// yields exactly one store row and an empty set yields an empty view.
        /// </summary>
        private KeyValuePair<string, string> GetView261()
        {
            // The 16 arguments are positional: Codigo_impuesto is third and Cantidad fourth, so
            // swapping those two in the constructor call would put the tax code into the quantity
            // slot, or fail if their types differ. Each inner alias must also match its outer
            // reference letter for letter, including the lowercase prefix of fk_Id_linea.
            const string eSQL =
                @"
    SELECT VALUE -- Constructing Contratos_venta_lineas_impuestos
        [SolrelorModel.Store.Contratos_venta_lineas_impuestos](T1.[Contratos_venta_lineas_impuestos.Id], T1.[Contratos_venta_lineas_impuestos.fk_Id_linea], T1.[Contratos_venta_lineas_impuestos.Codigo_impuesto], T1.[Contratos_venta_lineas_impuestos.Cantidad], T1.[Contratos_venta_lineas_impuestos.Tipo_valor], T1.[Contratos_venta_lineas_impuestos.Valor_impuesto], T1.[Contratos_venta_lineas_impuestos.Importe_base], T1.[Contratos_venta_lineas_impuestos.Codigo_iva], T1.[Contratos_venta_lineas_impuestos.Valor_iva], T1.[Contratos_venta_lineas_impuestos.Importe_iva], T1.[Contratos_venta_lineas_impuestos.Valor_recargo], T1.[Contratos_venta_lineas_impuestos.Importe_recargo], T1.[Contratos_venta_lineas_impuestos.Valor_irpf], T1.[Contratos_venta_lineas_impuestos.Importe_irpf], T1.[Contratos_venta_lineas_impuestos.Aplicacion_irpf], T1.[Contratos_venta_lineas_impuestos.Importe_total])
    FROM (
        SELECT 
            T.Id AS [Contratos_venta_lineas_impuestos.Id], 
            T.fk_Id_linea AS [Contratos_venta_lineas_impuestos.fk_Id_linea], 
            T.Codigo_impuesto AS [Contratos_venta_lineas_impuestos.Codigo_impuesto], 
            T.Cantidad AS [Contratos_venta_lineas_impuestos.Cantidad], 
            T.Tipo_valor AS [Contratos_venta_lineas_impuestos.Tipo_valor], 
            T.Valor_impuesto AS [Contratos_venta_lineas_impuestos.Valor_impuesto], 
            T.Importe_base AS [Contratos_venta_lineas_impuestos.Importe_base], 
            T.Codigo_iva AS [Contratos_venta_lineas_impuestos.Codigo_iva], 
            T.Valor_iva AS [Contratos_venta_lineas_impuestos.Valor_iva], 
            T.Importe_iva AS [Contratos_venta_lineas_impuestos.Importe_iva], 
            T.Valor_recargo AS [Contratos_venta_lineas_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Contratos_venta_lineas_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Contratos_venta_lineas_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Contratos_venta_lineas_impuestos.Importe_irpf], 
            T.Aplicacion_irpf AS [Contratos_venta_lineas_impuestos.Aplicacion_irpf], 
            T.Importe_total AS [Contratos_venta_lineas_impuestos.Importe_total], 
            True AS _from0
        FROM Entities.Contratos_venta_lineas_impuestos AS T
    ) AS T1";
            // The key and the type constructed in the query both carry the name
            // Contratos_venta_lineas_impuestos. A method copied from another that changes only one
            // of them would register a view for one set that builds rows of a different type.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta_lineas_impuestos", eSQL);
        }
        
        /// <summary>
        /// Builds the view for contract sale series, six properties from Serie to
        /// Fk_empresa_habitual, each copied without conversion.
        /// </summary>
        private KeyValuePair<string, string> GetView262()
        {
            // SELECT VALUE returns the constructed Series_contratos_venta instances themselves
            // rather than rows that wrap them, which is the shape the store set expects.
            // Ultimo_numero is third and Cerrada fourth among the six arguments.
            const string eSQL =
@"
    SELECT VALUE -- Constructing Series_contratos_venta
        [SolrelorModel.Store.Series_contratos_venta](T1.[Series_contratos_venta.Serie], T1.[Series_contratos_venta.Descripcion], T1.[Series_contratos_venta.Ultimo_numero], T1.[Series_contratos_venta.Cerrada], T1.[Series_contratos_venta.Report_habitual], T1.[Series_contratos_venta.Fk_empresa_habitual])
    FROM (
        SELECT 
            T.Serie AS [Series_contratos_venta.Serie], 
            T.Descripcion AS [Series_contratos_venta.Descripcion], 
            T.Ultimo_numero AS [Series_contratos_venta.Ultimo_numero], 
            T.Cerrada AS [Series_contratos_venta.Cerrada], 
            T.Report_habitual AS [Series_contratos_venta.Report_habitual], 
            T.Fk_empresa_habitual AS [Series_contratos_venta.Fk_empresa_habitual], 
            True AS _from0
        FROM Entities.Series_contratos_venta AS T
    ) AS T1";
            // Both parts of the pair are constant strings, so each call builds a new pair with the
            // same content and callers may keep or compare it freely.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_contratos_venta", eSQL);
        }
        
        /// <summary>
        /// Builds the view for the FT_articulo_canal link set: three properties, Id, Fk_codigo_FT
        /// and Fk_canal, passed straight through.
        /// </summary>
        private KeyValuePair<string, string> GetView263()
        {
            // Argument order is Id, Fk_codigo_FT, Fk_canal. If the two foreign-key columns were
            // swapped in the constructor call and have the same type, nothing would fail, yet each
            // value would land in the other's property on every row.
            const string eSQL =
@"
    SELECT VALUE -- Constructing FT_articulo_canal
        [SolrelorModel.Store.FT_articulo_canal](T1.[FT_articulo_canal.Id], T1.[FT_articulo_canal.Fk_codigo_FT], T1.[FT_articulo_canal.Fk_canal])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_canal.Id], 
            T.Fk_codigo_FT AS [FT_articulo_canal.Fk_codigo_FT], 
            T.Fk_canal AS [FT_articulo_canal.Fk_canal], 
            True AS _from0
        FROM Entities.FT_articulo_canal AS T
    ) AS T1";
            // Registers the query under the FT_articulo_canal store set; the conceptual source in
            // FROM carries the same set name inside Entities.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_canal", eSQL);
        }
        
        /// <summary>
        /// Builds the view for FT_articulo_custServ, the same three-column shape as GetView263 with
        /// Fk_custServ as the third column.
        /// </summary>
        private KeyValuePair<string, string> GetView264()
        {
            // The names here are FT_articulo_custServ and Fk_custServ, with a lowercase c, while
            // GetView270 uses FT_CustServ. These are different sets, and each spelling has to stay
            // exactly as written in the type name, the FROM clause and the key.
            const string eSQL =
@"
    SELECT VALUE -- Constructing FT_articulo_custServ
        [SolrelorModel.Store.FT_articulo_custServ](T1.[FT_articulo_custServ.Id], T1.[FT_articulo_custServ.Fk_codigo_FT], T1.[FT_articulo_custServ.Fk_custServ])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_custServ.Id], 
            T.Fk_codigo_FT AS [FT_articulo_custServ.Fk_codigo_FT], 
            T.Fk_custServ AS [FT_articulo_custServ.Fk_custServ], 
            True AS _from0
        FROM Entities.FT_articulo_custServ AS T
    ) AS T1";
            // Returns the pair for FT_articulo_custServ; the key's casing matches the constructed
            // type and the FROM source.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_custServ", eSQL);
        }
        
        /// <summary>
        /// Builds the view for FT_articulo_foto: Id, Fk_codigo_FT and Fk_documentacion, in that
        /// order, with no conversion.
        /// </summary>
        private KeyValuePair<string, string> GetView265()
        {
            // The column list is identical to GetView266, so only the entity names tell the two
            // queries apart. A change to the columns of one does not carry over to the other.
            const string eSQL =
@"
    SELECT VALUE -- Constructing FT_articulo_foto
        [SolrelorModel.Store.FT_articulo_foto](T1.[FT_articulo_foto.Id], T1.[FT_articulo_foto.Fk_codigo_FT], T1.[FT_articulo_foto.Fk_documentacion])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_foto.Id], 
            T.Fk_codigo_FT AS [FT_articulo_foto.Fk_codigo_FT], 
            T.Fk_documentacion AS [FT_articulo_foto.Fk_documentacion], 
            True AS _from0
        FROM Entities.FT_articulo_foto AS T
    ) AS T1";
            // Keys the view as FT_articulo_foto, distinct from the FT_articulo_foto_NP key that
            // GetView266 returns.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_foto", eSQL);
        }
        
        /// <summary>
        /// Builds the view for FT_articulo_foto_NP with the same three columns as GetView265.
        /// </summary>
        private KeyValuePair<string, string> GetView266()
        {
            // Copying this query from GetView265 needs three names changed together: the
            // constructed type, the Entities set in FROM and every alias prefix. Missing one mixes
            // the two sets or leaves an alias unresolved.
            const string eSQL =
@"
    SELECT VALUE -- Constructing FT_articulo_foto_NP
        [SolrelorModel.Store.FT_articulo_foto_NP](T1.[FT_articulo_foto_NP.Id], T1.[FT_articulo_foto_NP.Fk_codigo_FT], T1.[FT_articulo_foto_NP.Fk_documentacion])
    FROM (
        SELECT 
            T.Id AS [FT_articulo_foto_NP.Id], 
            T.Fk_codigo_FT AS [FT_articulo_foto_NP.Fk_codigo_FT], 
            T.Fk_documentacion AS [FT_articulo_foto_NP.Fk_documentacion], 
            True AS _from0
        FROM Entities.FT_articulo_foto_NP AS T
    ) AS T1";
            // The key ends in _NP to match the type the query constructs.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulo_foto_NP", eSQL);
        }
        
        /// <summary>
        /// Builds the view for FT_articulos_identificadores, five properties: Id, Fk_codigo_FT,
        /// Fk_identificador, Fk_com_on and Observaciones.
        /// </summary>
        private KeyValuePair<string, string> GetView267()
        {
            // Here the entity name has a plural articulos, unlike the singular articulo in
            // GetView263 to GetView266. A new column must be added in the same position in both
            // the inner SELECT and the constructor argument list; for example, inserting it before
            // Observaciones in only one place shifts Observaciones into the fifth slot's
            // neighbour.
            const string eSQL =
@"
    SELECT VALUE -- Constructing FT_articulos_identificadores
        [SolrelorModel.Store.FT_articulos_identificadores](T1.[FT_articulos_identificadores.Id], T1.[FT_articulos_identificadores.Fk_codigo_FT], T1.[FT_articulos_identificadores.Fk_identificador], T1.[FT_articulos_identificadores.Fk_com_on], T1.[FT_articulos_identificadores.Observaciones])
    FROM (
        SELECT 
            T.Id AS [FT_articulos_identificadores.Id], 
            T.Fk_codigo_FT AS [FT_articulos_identificadores.Fk_codigo_FT], 
            T.Fk_identificador AS [FT_articulos_identificadores.Fk_identificador], 
            T.Fk_com_on AS [FT_articulos_identificadores.Fk_com_on], 
            T.Observaciones AS [FT_articulos_identificadores.Observaciones], 
            True AS _from0
        FROM Entities.FT_articulos_identificadores AS T
    ) AS T1";
            // Returns the pair under the plural FT_articulos_identificadores name, matching the
            // FROM source.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_articulos_identificadores", eSQL);
        }
        
        /// <summary>
        /// Builds the view for FT_canales, a two-column set of Codigo then Descripcion.
        /// </summary>
        private KeyValuePair<string, string> GetView268()
        {
            // The constructor takes Codigo first and Descripcion second. With two columns,
            // reversing them in the argument list swaps the code and the description on every row,
            // or fails if their types differ.
            const string eSQL =
@"
    SELECT VALUE -- Constructing FT_canales
        [SolrelorModel.Store.FT_canales](T1.[FT_canales.Codigo], T1.[FT_canales.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_canales.Codigo], 
            T.Descripcion AS [FT_canales.Descripcion], 
            True AS _from0
        FROM Entities.FT_canales AS T
    ) AS T1";
            // Registers the view under the FT_canales store set.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_canales", eSQL);
        }
        
        /// <summary>
        /// Builds the view for FT_com_ons, the same Codigo and Descripcion pair as GetView268.
        /// </summary>
        private KeyValuePair<string, string> GetView269()
        {
            // Only the entity name separates this query from the other two-column lookup views, so
            // edits to one of them must be made here separately.
            const string eSQL =
@"
    SELECT VALUE -- Constructing FT_com_ons
        [SolrelorModel.Store.FT_com_ons](T1.[FT_com_ons.Codigo], T1.[FT_com_ons.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_com_ons.Codigo], 
            T.Descripcion AS [FT_com_ons.Descripcion], 
            True AS _from0
        FROM Entities.FT_com_ons AS T
    ) AS T1";
            // Keys the pair as FT_com_ons, the set that the FROM clause reads.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_com_ons", eSQL);
        }
        
        /// <summary>
        /// Builds the view for FT_CustServ, a two-column set of Codigo and Descripcion.
        /// </summary>
        private KeyValuePair<string, string> GetView270()
        {
            // FT_CustServ, with a capital C, is a separate set from FT_articulo_custServ in
            // GetView264. The capitalisation must match across the type, the FROM source and the
            // aliases.
            const string eSQL =
@"
    SELECT VALUE -- Constructing FT_CustServ
        [SolrelorModel.Store.FT_CustServ](T1.[FT_CustServ.Codigo], T1.[FT_CustServ.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_CustServ.Codigo], 
            T.Descripcion AS [FT_CustServ.Descripcion], 
            True AS _from0
        FROM Entities.FT_CustServ AS T
    ) AS T1";
            // The key uses the same FT_CustServ spelling as the query.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_CustServ", eSQL);
        }
        
        /// <summary>
        /// Builds the view for FT_Descripcion: Codigo, Descripcion and Fk_documentacion, three
        /// columns.
        /// </summary>
        private KeyValuePair<string, string> GetView271()
        {
            // The property named Descripcion sits inside an entity also named FT_Descripcion. The
            // alias FT_Descripcion.Descripcion joins the two with a dot, and it must stay in
            // brackets so the outer query reads it as one name.
            const string eSQL =
@"
    SELECT VALUE -- Constructing FT_Descripcion
        [SolrelorModel.Store.FT_Descripcion](T1.[FT_Descripcion.Codigo], T1.[FT_Descripcion.Descripcion], T1.[FT_Descripcion.Fk_documentacion])
    FROM (
        SELECT 
            T.Codigo AS [FT_Descripcion.Codigo], 
            T.Descripcion AS [FT_Descripcion.Descripcion], 
            T.Fk_documentacion AS [FT_Descripcion.Fk_documentacion], 
            True AS _from0
        FROM Entities.FT_Descripcion AS T
    ) AS T1";
            // Registers the query under FT_Descripcion in SolrelorModelStoreContainer.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_Descripcion", eSQL);
        }
        
        /// <summary>
        /// Builds the view for FT_identificadores, Codigo then Descripcion, copied without
        /// conversion.
        /// </summary>
        private KeyValuePair<string, string> GetView272()
        {
            // Same shape as the other two-column views; the constructed type and the FROM source
            // both name FT_identificadores.
            const string eSQL =
@"
    SELECT VALUE -- Constructing FT_identificadores
        [SolrelorModel.Store.FT_identificadores](T1.[FT_identificadores.Codigo], T1.[FT_identificadores.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [FT_identificadores.Codigo], 
            T.Descripcion AS [FT_identificadores.Descripcion], 
            True AS _from0
        FROM Entities.FT_identificadores AS T
    ) AS T1";
            // Returns the last pair in this part of the class, keyed as FT_identificadores, the
            // same store set the query constructs.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.FT_identificadores", eSQL);
        }
    }
    #endregion
}
