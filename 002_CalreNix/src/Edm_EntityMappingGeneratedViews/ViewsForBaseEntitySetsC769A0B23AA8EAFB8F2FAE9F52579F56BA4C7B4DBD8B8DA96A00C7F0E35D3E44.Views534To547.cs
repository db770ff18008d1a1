/*
 * Supplies precomputed Entity SQL views that map fourteen entity sets to their store tables. Each
 * GetViewNNN is independent and shares no state with the others. It returns a pair whose key is
 * the entity set name ("Entities.X") and whose value is a query in two parts. The inner SELECT
 * reads every column of one table in SolrelorModelStoreContainer and renames it to an alias. The
 * outer SELECT VALUE passes those aliases, in order, to the constructor of the matching
 * SolrelorModel type. Entity SQL type constructors take their arguments by position in the order
 * of the type's properties, so the column order in each query is significant. GetView540 builds
 * its text at runtime from a column array; the others return fixed literals.
 */
#pragma warning disable 1591
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the Campañas view from all eight table columns, with the three dates and the two
        /// flags in the same order as the Campañas class.
        /// </summary>
        private KeyValuePair<string, string> GetView534()
        {
            // Codigo and Descripcion use underscore aliases ([Campañas_Codigo]) while the rest use
            // dotted aliases. Either form works only while the inner alias and the outer T1
            // reference are spelled exactly alike. The table name is written in square brackets,
            // which Entity SQL reads as an escaped identifier.
            return new KeyValuePair<string, string>("Entities.Campañas", "\r\n    SELECT VALUE -- Constructing Campañas\r\n        [SolrelorModel.Campañas](T1.[Campañas_Codigo], T1.[Campañas_Descripcion], T1.[Campañas.Fecha_inicio], T1.[Campañas.Fecha_fin], T1.[Campañas.Fecha_cierre], T1.[Campañas.Fk_codigo_reparto], T1.[Campañas.Mostrar_web], T1.[Campañas.Fincas_campanya_anterior_traspasada])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Campañas_Codigo], \r\n            T.Descripcion AS [Campañas_Descripcion], \r\n            T.Fecha_inicio AS [Campañas.Fecha_inicio], \r\n            T.Fecha_fin AS [Campañas.Fecha_fin], \r\n            T.Fecha_cierre AS [Campañas.Fecha_cierre], \r\n            T.Fk_codigo_reparto AS [Campañas.Fk_codigo_reparto], \r\n            T.Mostrar_web AS [Campañas.Mostrar_web], \r\n            T.Fincas_campanya_anterior_traspasada AS [Campañas.Fincas_campanya_anterior_traspasada], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.[Campañas] AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps the seven Plantilla_precios_liquidacion columns. Valor_porcentaje feeds a
        /// non-nullable decimal property, so it cannot carry a missing value the way the Nullable
        /// members of the other types can.
        /// </summary>
        private KeyValuePair<string, string> GetView535()
        {
            // Shows the rename pattern all the literal views follow: T.Fk_campana becomes
            // [Plantilla_precios_liquidacion.Fk_campana], which the outer query reads back as
            // T1.[...] and passes as the second constructor argument.
            return new KeyValuePair<string, string>("Entities.Plantilla_precios_liquidacion", "\r\n    SELECT VALUE -- Constructing Plantilla_precios_liquidacion\r\n        [SolrelorModel.Plantilla_precios_liquidacion](T1.[Plantilla_precios_liquidacion.Codigo], T1.[Plantilla_precios_liquidacion.Fk_campana], T1.[Plantilla_precios_liquidacion.Fk_seccion], T1.[Plantilla_precios_liquidacion.Fk_articulo], T1.[Plantilla_precios_liquidacion.Fk_parametro], T1.[Plantilla_precios_liquidacion.Valor_porcentaje], T1.[Plantilla_precios_liquidacion.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantilla_precios_liquidacion.Codigo], \r\n            T.Fk_campana AS [Plantilla_precios_liquidacion.Fk_campana], \r\n            T.Fk_seccion AS [Plantilla_precios_liquidacion.Fk_seccion], \r\n            T.Fk_articulo AS [Plantilla_precios_liquidacion.Fk_articulo], \r\n            T.Fk_parametro AS [Plantilla_precios_liquidacion.Fk_parametro], \r\n            T.Valor_porcentaje AS [Plantilla_precios_liquidacion.Valor_porcentaje], \r\n            T.Descripcion AS [Plantilla_precios_liquidacion.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantilla_precios_liquidacion AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps twelve Series_facturas_venta_simpl columns, from Serie through Verifactu_no_enviar.
        /// Serie is the first argument, and Ultimo_numero lands in the class's one non-nullable
        /// int.
        /// </summary>
        private KeyValuePair<string, string> GetView536()
        {
            // A new column has to be added in two places: once in the inner SELECT list and once
            // in the constructor argument list, at the position of its property. Adding it to only
            // one of them leaves the projection out of step with the constructor.
            return new KeyValuePair<string, string>("Entities.Series_facturas_venta_simpl", "\r\n    SELECT VALUE -- Constructing Series_facturas_venta_simpl\r\n        [SolrelorModel.Series_facturas_venta_simpl](T1.[Series_facturas_venta_simpl.Serie], T1.[Series_facturas_venta_simpl.Descripcion], T1.[Series_facturas_venta_simpl.Ultimo_numero], T1.[Series_facturas_venta_simpl.Serie_rectificativa], T1.[Series_facturas_venta_simpl.Cerrada], T1.[Series_facturas_venta_simpl.Autoconsumo], T1.[Series_facturas_venta_simpl.Report_habitual], T1.[Series_facturas_venta_simpl.Sin_factura_resumen], T1.[Series_facturas_venta_simpl.Serie_icg], T1.[Series_facturas_venta_simpl.No_exp_anawin], T1.[Series_facturas_venta_simpl.Fk_empresa_habitual], T1.[Series_facturas_venta_simpl.Verifactu_no_enviar])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_facturas_venta_simpl.Serie], \r\n            T.Descripcion AS [Series_facturas_venta_simpl.Descripcion], \r\n            T.Ultimo_numero AS [Series_facturas_venta_simpl.Ultimo_numero], \r\n            T.Serie_rectificativa AS [Series_facturas_venta_simpl.Serie_rectificativa], \r\n            T.Cerrada AS [Series_facturas_venta_simpl.Cerrada], \r\n            T.Autoconsumo AS [Series_facturas_venta_simpl.Autoconsumo], \r\n            T.Report_habitual AS [Series_facturas_venta_simpl.Report_habitual], \r\n            T.Sin_factura_resumen AS [Series_facturas_venta_simpl.Sin_factura_resumen], \r\n            T.Serie_icg AS [Series_facturas_venta_simpl.Serie_icg], \r\n            T.No_exp_anawin AS [Series_facturas_venta_simpl.No_exp_anawin], \r\n            T.Fk_empresa_habitual AS [Series_facturas_venta_simpl.Fk_empresa_habitual], \r\n            T.Verifactu_no_enviar AS [Series_facturas_venta_simpl.Verifactu_no_enviar], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Series_facturas_venta_simpl AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps the five Almacenes_graficos columns. Grafico is passed straight through to the
        /// byte[] property.
        /// </summary>
        private KeyValuePair<string, string> GetView537()
        {
            return new KeyValuePair<string, string>("Entities.Almacenes_graficos", "\r\n    SELECT VALUE -- Constructing Almacenes_graficos\r\n        [SolrelorModel.Almacenes_graficos](T1.[Almacenes_graficos.Id], T1.[Almacenes_graficos.Fk_centro], T1.[Almacenes_graficos.Codigo], T1.[Almacenes_graficos.Descripcion], T1.[Almacenes_graficos.Grafico])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Almacenes_graficos.Id], \r\n            T.Fk_centro AS [Almacenes_graficos.Fk_centro], \r\n            T.Codigo AS [Almacenes_graficos.Codigo], \r\n            T.Descripcion AS [Almacenes_graficos.Descripcion], \r\n            T.Grafico AS [Almacenes_graficos.Grafico], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Almacenes_graficos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps the thirteen scalar columns of Patron_impuestos. The Patron_ivas reference property
        /// on the class is not among the constructor arguments, so this query never fills it.
        /// </summary>
        private KeyValuePair<string, string> GetView538()
        {
            return new KeyValuePair<string, string>("Entities.Patron_impuestos", "\r\n    SELECT VALUE -- Constructing Patron_impuestos\r\n        [SolrelorModel.Patron_impuestos](T1.[Patron_impuestos.Id], T1.[Patron_impuestos.Fk_patron], T1.[Patron_impuestos.Serie], T1.[Patron_impuestos.Numero], T1.[Patron_impuestos.Codigo_impuesto], T1.[Patron_impuestos.Importe_base], T1.[Patron_impuestos.Valor_iva], T1.[Patron_impuestos.Importe_iva], T1.[Patron_impuestos.Valor_recargo], T1.[Patron_impuestos.Importe_recargo], T1.[Patron_impuestos.Valor_irpf], T1.[Patron_impuestos.Importe_irpf], T1.[Patron_impuestos.Importe_total])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Patron_impuestos.Id], \r\n            T.Fk_patron AS [Patron_impuestos.Fk_patron], \r\n            T.Serie AS [Patron_impuestos.Serie], \r\n            T.Numero AS [Patron_impuestos.Numero], \r\n            T.Codigo_impuesto AS [Patron_impuestos.Codigo_impuesto], \r\n            T.Importe_base AS [Patron_impuestos.Importe_base], \r\n            T.Valor_iva AS [Patron_impuestos.Valor_iva], \r\n            T.Importe_iva AS [Patron_impuestos.Importe_iva], \r\n            T.Valor_recargo AS [Patron_impuestos.Valor_recargo], \r\n            T.Importe_recargo AS [Patron_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [Patron_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Patron_impuestos.Importe_irpf], \r\n            T.Importe_total AS [Patron_impuestos.Importe_total], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Patron_impuestos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps the sixteen scalar columns of Patron_ivas. The Patron_impuestos collection on the
        /// class is outside this projection, so this query does not fill it.
        /// </summary>
        private KeyValuePair<string, string> GetView539()
        {
            return new KeyValuePair<string, string>("Entities.Patron_ivas", "\r\n    SELECT VALUE -- Constructing Patron_ivas\r\n        [SolrelorModel.Patron_ivas](T1.[Patron_ivas.Id], T1.[Patron_ivas.Fk_patron], T1.[Patron_ivas.Serie], T1.[Patron_ivas.Numero], T1.[Patron_ivas.Codigo_iva], T1.[Patron_ivas.Importe_bruto], T1.[Patron_ivas.Imp_dto_pp], T1.[Patron_ivas.Imp_dto_esp], T1.[Patron_ivas.Importe_base], T1.[Patron_ivas.Valor_iva], T1.[Patron_ivas.Importe_iva], T1.[Patron_ivas.Valor_recar], T1.[Patron_ivas.Importe_recar], T1.[Patron_ivas.Valor_irpf], T1.[Patron_ivas.Importe_irpf], T1.[Patron_ivas.Importe_total])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Patron_ivas.Id], \r\n            T.Fk_patron AS [Patron_ivas.Fk_patron], \r\n            T.Serie AS [Patron_ivas.Serie], \r\n            T.Numero AS [Patron_ivas.Numero], \r\n            T.Codigo_iva AS [Patron_ivas.Codigo_iva], \r\n            T.Importe_bruto AS [Patron_ivas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Patron_ivas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Patron_ivas.Imp_dto_esp], \r\n            T.Importe_base AS [Patron_ivas.Importe_base], \r\n            T.Valor_iva AS [Patron_ivas.Valor_iva], \r\n            T.Importe_iva AS [Patron_ivas.Importe_iva], \r\n            T.Valor_recar AS [Patron_ivas.Valor_recar], \r\n            T.Importe_recar AS [Patron_ivas.Importe_recar], \r\n            T.Valor_irpf AS [Patron_ivas.Valor_irpf], \r\n            T.Importe_irpf AS [Patron_ivas.Importe_irpf], \r\n            T.Importe_total AS [Patron_ivas.Importe_total], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Patron_ivas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Produces the Patron_lineas view by assembling the text from columnas instead of
        /// returning a literal. Both the constructor argument list and the aliased SELECT list come
        /// from the same array, so every column appears in both lists in the same order.
        /// </summary>
        private KeyValuePair<string, string> GetView540()
        {
            // Holds the 62 column names in the declaration order of the Patron_lineas properties.
            // Because the constructor takes its arguments by position, a name inserted at the
            // wrong index hands values to the wrong properties; a new column belongs at its
            // property's position.
            string[] columnas = new string[]
            {
                "Id", "Fk_patron", "Serie", "Numero", "Linea", "Articulo", "Articulo_descripcion",
                "No_inventariable", "Articulo_kit", "Linea_kit", "Precio_coste_articulo", "Precio_bruto",
                "Precio_neto", "Bultos", "Cantidad", "Importe_bruto", "Imp_dto_pp", "Imp_dto_esp",
                "Tipo_calculo_dto1", "Valor_dto1", "Importe_dto1", "Tipo_calculo_dto2", "Aplicacion_dto2",
                "Valor_dto2", "Importe_dto2", "Tipo_calculo_comisiones", "Valor_comision1", "Importe_comision1",
                "Valor_comision2", "Importe_comision2", "Importe_base", "Valor_iva", "Importe_iva",
                "Valor_recar", "Importe_recar", "Valor_irpf", "Importe_irpf", "Importe_otros_impuestos",
                "Importe_total_linea", "Centro_analitico1", "Centro_analitico2", "Codigo_iva", "Aplicacion_irpf",
                "Tipo_doc_asociado", "Serie_doc_asociado", "Numero_doc_asociado", "Id_doc_asociado",
                "Cantidad_anulada", "Anular_restante", "Observaciones", "Fk_cuenta_contable", "Orden",
                "Valor_comision3", "Importe_comision3", "Valor_comision4", "Importe_comision4",
                "Valor_comision5", "Importe_comision5", "Tipo_calculo_comision2", "Tipo_calculo_comision3",
                "Tipo_calculo_comision4", "Tipo_calculo_comision5"
            };

            // The 6465 only presizes the builder's buffer. The builder grows past it if needed, so
            // the value changes allocations, not the resulting text.
            StringBuilder vista = new StringBuilder(6465);
            // Uses the same header text as the literal views, so the generated query differs from
            // them only in the column list it carries.
            vista.Append("\r\n    SELECT VALUE -- Constructing Patron_lineas\r\n        [SolrelorModel.Patron_lineas](");
            for (int i = 0; i < columnas.Length; i++)
            {
                // Writes a separator before every item except the first, so there is no comma at
                // either end. The first two passes, for example, yield "T1.[Patron_lineas.Id],
                // T1.[Patron_lineas.Fk_patron]".
                if (i > 0)
                {
                    vista.Append(", ");
                }
                vista.Append("T1.[Patron_lineas.").Append(columnas[i]).Append("]");
            }
            // Closes the constructor call and opens the inner query. The trailing space after
            // SELECT, together with the line break each column entry starts with, reproduces the
            // "SELECT \r\n" layout of the literal views.
            vista.Append(")\r\n    FROM (\r\n        SELECT ");
            foreach (string columna in columnas)
            {
                // Each entry ends with ", ". Linea, for example, becomes "\r\n            T.Linea
                // AS [Patron_lineas.Linea], ".
                vista.Append("\r\n            T.").Append(columna).Append(" AS [Patron_lineas.").Append(columna).Append("], ");
            }
            // The comma left by the last column entry is followed by the constant _from0 column,
            // so the SELECT list is never left ending in a comma before FROM.
            vista.Append("\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Patron_lineas AS T\r\n    ) AS T1");
            return new KeyValuePair<string, string>("Entities.Patron_lineas", vista.ToString());
        }

        /// <summary>
        /// Maps the sixteen Patron_lineas_impuestos columns. The lower-case fk_Id_linea is spelled
        /// here exactly as in the property and the store column, and that spelling must match in
        /// all three.
        /// </summary>
        private KeyValuePair<string, string> GetView541()
        {
            return new KeyValuePair<string, string>("Entities.Patron_lineas_impuestos", "\r\n    SELECT VALUE -- Constructing Patron_lineas_impuestos\r\n        [SolrelorModel.Patron_lineas_impuestos](T1.[Patron_lineas_impuestos.Id], T1.[Patron_lineas_impuestos.fk_Id_linea], T1.[Patron_lineas_impuestos.Codigo_impuesto], T1.[Patron_lineas_impuestos.Cantidad], T1.[Patron_lineas_impuestos.Tipo_valor], T1.[Patron_lineas_impuestos.Valor_impuesto], T1.[Patron_lineas_impuestos.Importe_base], T1.[Patron_lineas_impuestos.Codigo_iva], T1.[Patron_lineas_impuestos.Valor_iva], T1.[Patron_lineas_impuestos.Importe_iva], T1.[Patron_lineas_impuestos.Valor_recar], T1.[Patron_lineas_impuestos.Importe_recar], T1.[Patron_lineas_impuestos.Valor_irpf], T1.[Patron_lineas_impuestos.Importe_irpf], T1.[Patron_lineas_impuestos.Aplicacion_irpf], T1.[Patron_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Patron_lineas_impuestos.Id], \r\n            T.fk_Id_linea AS [Patron_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_impuesto AS [Patron_lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad AS [Patron_lineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Patron_lineas_impuestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Patron_lineas_impuestos.Valor_impuesto], \r\n            T.Importe_base AS [Patron_lineas_impuestos.Importe_base], \r\n            T.Codigo_iva AS [Patron_lineas_impuestos.Codigo_iva], \r\n            T.Valor_iva AS [Patron_lineas_impuestos.Valor_iva], \r\n            T.Importe_iva AS [Patron_lineas_impuestos.Importe_iva], \r\n            T.Valor_recar AS [Patron_lineas_impuestos.Valor_recar], \r\n            T.Importe_recar AS [Patron_lineas_impuestos.Importe_recar], \r\n            T.Valor_irpf AS [Patron_lineas_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Patron_lineas_impuestos.Importe_irpf], \r\n            T.Aplicacion_irpf AS [Patron_lineas_impuestos.Aplicacion_irpf], \r\n            T.Importe_total AS [Patron_lineas_impuestos.Importe_total], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Patron_lineas_impuestos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps the eight Patron_lineas_lotes columns, from Id through Pmp, in class order.
        /// </summary>
        private KeyValuePair<string, string> GetView542()
        {
            return new KeyValuePair<string, string>("Entities.Patron_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Patron_lineas_lotes\r\n        [SolrelorModel.Patron_lineas_lotes](T1.[Patron_lineas_lotes.Id], T1.[Patron_lineas_lotes.fk_Id_linea], T1.[Patron_lineas_lotes.Almacen], T1.[Patron_lineas_lotes.Lote], T1.[Patron_lineas_lotes.Lote_etiqueta], T1.[Patron_lineas_lotes.Precio_coste_lote], T1.[Patron_lineas_lotes.Cantidad], T1.[Patron_lineas_lotes.Pmp])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Patron_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Patron_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS [Patron_lineas_lotes.Almacen], \r\n            T.Lote AS [Patron_lineas_lotes.Lote], \r\n            T.Lote_etiqueta AS [Patron_lineas_lotes.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [Patron_lineas_lotes.Precio_coste_lote], \r\n            T.Cantidad AS [Patron_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Patron_lineas_lotes.Pmp], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Patron_lineas_lotes AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps the five Patron_repartos columns. id, fk_Codigo_reparto, importe and fk_linea are
        /// lower-case and are referenced with exactly that spelling.
        /// </summary>
        private KeyValuePair<string, string> GetView543()
        {
            return new KeyValuePair<string, string>("Entities.Patron_repartos", "\r\n    SELECT VALUE -- Constructing Patron_repartos\r\n        [SolrelorModel.Patron_repartos](T1.[Patron_repartos.id], T1.[Patron_repartos.fk_Codigo_reparto], T1.[Patron_repartos.importe], T1.[Patron_repartos.fk_linea], T1.[Patron_repartos.Porcentaje])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [Patron_repartos.id], \r\n            T.fk_Codigo_reparto AS [Patron_repartos.fk_Codigo_reparto], \r\n            T.importe AS [Patron_repartos.importe], \r\n            T.fk_linea AS [Patron_repartos.fk_linea], \r\n            T.Porcentaje AS [Patron_repartos.Porcentaje], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Patron_repartos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps the five Personas_articulos columns. Fk_persona and Fk_articulo come first, and the
        /// table has no separate Id column.
        /// </summary>
        private KeyValuePair<string, string> GetView544()
        {
            return new KeyValuePair<string, string>("Entities.Personas_articulos", "\r\n    SELECT VALUE -- Constructing Personas_articulos\r\n        [SolrelorModel.Personas_articulos](T1.[Personas_articulos.Fk_persona], T1.[Personas_articulos.Fk_articulo], T1.[Personas_articulos.Codigo_externo], T1.[Personas_articulos.Descripcion], T1.[Personas_articulos.Cantidad_facturar])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_persona AS [Personas_articulos.Fk_persona], \r\n            T.Fk_articulo AS [Personas_articulos.Fk_articulo], \r\n            T.Codigo_externo AS [Personas_articulos.Codigo_externo], \r\n            T.Descripcion AS [Personas_articulos.Descripcion], \r\n            T.Cantidad_facturar AS [Personas_articulos.Cantidad_facturar], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_articulos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps the two Personas_contactos columns, Fk_persona and Fk_contacto.
        /// </summary>
        private KeyValuePair<string, string> GetView545()
        {
            return new KeyValuePair<string, string>("Entities.Personas_contactos", "\r\n    SELECT VALUE -- Constructing Personas_contactos\r\n        [SolrelorModel.Personas_contactos](T1.[Personas_contactos.Fk_persona], T1.[Personas_contactos.Fk_contacto])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_persona AS [Personas_contactos.Fk_persona], \r\n            T.Fk_contacto AS [Personas_contactos.Fk_contacto], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_contactos AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// The key names the entity set Entities.Cargoes, while the constructor and the table both
        /// use the type name Cargo. Only the dotted alias [Cargo.Desc_corta] needs brackets;
        /// Cargo_Codigo and Cargo_Descripcion are plain identifiers.
        /// </summary>
        private KeyValuePair<string, string> GetView546()
        {
            return new KeyValuePair<string, string>("Entities.Cargoes", "\r\n    SELECT VALUE -- Constructing Cargoes\r\n        [SolrelorModel.Cargo](T1.Cargo_Codigo, T1.[Cargo.Desc_corta], T1.Cargo_Descripcion)\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Cargo_Codigo, \r\n            T.Desc_corta AS [Cargo.Desc_corta], \r\n            T.Descripcion AS Cargo_Descripcion, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Cargo AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Maps the eleven Op_Componentes columns, from Id through Fuera_escandallo, in class
        /// order.
        /// </summary>
        private KeyValuePair<string, string> GetView547()
        {
            return new KeyValuePair<string, string>("Entities.Op_Componentes", "\r\n    SELECT VALUE -- Constructing Op_Componentes\r\n        [SolrelorModel.Op_Componentes](T1.[Op_Componentes.Id], T1.[Op_Componentes.Fk_op], T1.[Op_Componentes.Fk_articulo_componente], T1.[Op_Componentes.Precio], T1.[Op_Componentes.Cantidad_unitaria], T1.[Op_Componentes.Cantidad], T1.[Op_Componentes.Cantidad_real], T1.[Op_Componentes.Importe], T1.[Op_Componentes.Tipo_producto], T1.[Op_Componentes.Orden], T1.[Op_Componentes.Fuera_escandallo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_Componentes.Id], \r\n            T.Fk_op AS [Op_Componentes.Fk_op], \r\n            T.Fk_articulo_componente AS [Op_Componentes.Fk_articulo_componente], \r\n            T.Precio AS [Op_Componentes.Precio], \r\n            T.Cantidad_unitaria AS [Op_Componentes.Cantidad_unitaria], \r\n            T.Cantidad AS [Op_Componentes.Cantidad], \r\n            T.Cantidad_real AS [Op_Componentes.Cantidad_real], \r\n            T.Importe AS [Op_Componentes.Importe], \r\n            T.Tipo_producto AS [Op_Componentes.Tipo_producto], \r\n            T.Orden AS [Op_Componentes.Orden], \r\n            T.Fuera_escandallo AS [Op_Componentes.Fuera_escandallo], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Op_Componentes AS T\r\n    ) AS T1");
        }
    }
}
