/*
 * Supplies Entity SQL view text for a group of store entity sets, one method per set, inside a
 * class derived from System.Data.Mapping.EntityViewContainer. Each method returns a pair whose key
 * is a store set name of the form SolrelorModelStoreContainer.Name and whose value is a query. The
 * query reads every row of the matching conceptual set Entities.Name and rebuilds it as an
 * instance of a store type. The methods share no state and need no call order. They are private,
 * so only code within this class can reach them.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store view for Fichajes. The inner SELECT reads Entities.Fichajes under alias
        /// T and renames each column into an alias. The outer SELECT VALUE reads those aliases from
        /// T1 and yields one SolrelorModel.Store.Fichajes value per source row. There is no WHERE
        /// clause, so every conceptual row becomes one store row, and an empty source set gives an
        /// empty view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView253()
        {
            // The capacity of 2594 only sets the starting buffer size. If the appended text were
            // longer, the builder would grow instead of cutting it off, so this number does not
            // need to track edits to the query. A wrong capacity costs only an extra reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2594);
            // The arguments of the type constructor are positional. They must follow the property
            // order of SolrelorModel.Store.Fichajes, so a column added or reordered in the store
            // model must be placed at the same position here. Otherwise values land in the wrong
            // properties or the view fails validation. Aliases without dots (Fichajes_id,
            // Fichajes_Observaciones and the others) are still plain identifiers, and each one
            // must match its use in the outer constructor list. The constant _from0 column is not
            // read by the outer SELECT. It must stay as emitted so the query keeps the form the
            // mapping layer produces.
            builder.Append("\r\n    SELECT VALUE -- Constructing Fichajes\r\n        [SolrelorModel.Store.Fichaj" +
                    "es](T1.Fichajes_id, T1.[Fichajes.Fk_operario], T1.[Fichajes.Fecha_entrada], T1.[" +
                    "Fichajes.Fecha_salida], T1.[Fichajes.Salida_obligada], T1.[Fichajes.Fk_centro], " +
                    "T1.Fichajes_Observaciones, T1.Fichajes_Incidencia, T1.[Fichajes.Tipo_incidencia]" +
                    ", T1.[Fichajes.Origen_huella], T1.[Fichajes.Fk_concepto], T1.[Fichajes.Fecha_ent" +
                    "rada_ofi], T1.[Fichajes.Fecha_salida_ofi], T1.[Fichajes.Incidencia_historica], T" +
                    "1.[Fichajes.Usuario_creacion], T1.[Fichajes.Fecha_creacion], T1.[Fichajes.Usuari" +
                    "o_modificacion], T1.[Fichajes.Fecha_modificacion], T1.Fichajes_Supervisado, T1.F" +
                    "ichajes_Origen, T1.[Fichajes.Fk_persona], T1.[Fichajes.Metodo_fichaje], T1.[Fich" +
                    "ajes.Origen_s], T1.[Fichajes.Metodo_fichaje_s], T1.[Fichajes.Maquina_e], T1.[Fic" +
                    "hajes.Maquina_s], T1.[Fichajes.Fk_perfil_calculo], T1.Fichajes_Cerrado)\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.id AS Fichajes_id, \r\n            T.Fk_operar" +
                    "io AS [Fichajes.Fk_operario], \r\n            T.Fecha_entrada AS [Fichajes.Fecha_e" +
                    "ntrada], \r\n            T.Fecha_salida AS [Fichajes.Fecha_salida], \r\n            " +
                    "T.Salida_obligada AS [Fichajes.Salida_obligada], \r\n            T.Fk_centro AS [F" +
                    "ichajes.Fk_centro], \r\n            T.Observaciones AS Fichajes_Observaciones, \r\n " +
                    "           T.Incidencia AS Fichajes_Incidencia, \r\n            T.Tipo_incidencia " +
                    "AS [Fichajes.Tipo_incidencia], \r\n            T.Origen_huella AS [Fichajes.Origen" +
                    "_huella], \r\n            T.Fk_concepto AS [Fichajes.Fk_concepto], \r\n            T" +
                    ".Fecha_entrada_ofi AS [Fichajes.Fecha_entrada_ofi], \r\n            T.Fecha_salida" +
                    "_ofi AS [Fichajes.Fecha_salida_ofi], \r\n            T.Incidencia_historica AS [Fi" +
                    "chajes.Incidencia_historica], \r\n            T.Usuario_creacion AS [Fichajes.Usua" +
                    "rio_creacion], \r\n            T.Fecha_creacion AS [Fichajes.Fecha_creacion], \r\n  " +
                    "          T.Usuario_modificacion AS [Fichajes.Usuario_modificacion], \r\n         " +
                    "   T.Fecha_modificacion AS [Fichajes.Fecha_modificacion], \r\n            T.Superv" +
                    "isado AS Fichajes_Supervisado, \r\n            T.Origen AS Fichajes_Origen, \r\n    " +
                    "        T.Fk_persona AS [Fichajes.Fk_persona], \r\n            T.Metodo_fichaje AS" +
                    " [Fichajes.Metodo_fichaje], \r\n            T.Origen_s AS [Fichajes.Origen_s], \r\n " +
                    "           T.Metodo_fichaje_s AS [Fichajes.Metodo_fichaje_s], \r\n            T.Ma" +
                    "quina_e AS [Fichajes.Maquina_e], \r\n            T.Maquina_s AS [Fichajes.Maquina_" +
                    "s], \r\n            T.Fk_perfil_calculo AS [Fichajes.Fk_perfil_calculo], \r\n       " +
                    "     T.Cerrado AS Fichajes_Cerrado, \r\n            True AS _from0\r\n        FROM E" +
                    "ntities.Fichajes AS T\r\n    ) AS T1");
            // The key must name the store set this query produces, because the pair links the name
            // to the view text. ToString copies the builder contents once, after the single Append
            // has finished.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Fichajes", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the purchase contract tax summary set. The query is a single
        /// concatenated literal, so no builder is needed. The key must equal the store set name
        /// "SolrelorModelStoreContainer.Contratos_compra_impuestos".
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView254()
        {
            // The text after "--" up to the end of its line is a comment inside the Entity SQL.
            // The "\r\n" that follows it is what keeps the type constructor on the next line live.
            // If that break were lost, the constructor would be commented out and the query would
            // no longer parse. Each of the 13 constructor arguments names one inner alias. Because
            // the aliases contain dots, they are written in square brackets so each one reads as a
            // single identifier.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_impuestos", "\r\n    SELECT VALUE -- Constructing Contratos_compra_impuestos\r\n" +
                    "        [SolrelorModel.Store.Contratos_compra_impuestos](T1.[Contratos_compra_impuestos.Id], T1.[Contratos_compra_impuestos.Serie], T1.[Contratos_compra_impuestos.Numero], T1.[Contratos_compra_impuestos.Codigo_impuesto], T1.[Contratos_compra_impuestos.Importe_base], T1.[Contratos_compra_impuestos.Valor_iva], T1.[Contratos_compra_impuestos.Importe_iva], T1.[Contratos_compra_impuestos.Valor_recargo], T1.[Contratos_compra_impuestos.Importe_recargo], T1.[Contratos_compra_impuestos.Valor_irpf], T1.[Contratos_compra_impuestos.Importe_irpf], T1.[Contratos_compra_impuestos.Importe_total], T1.[Contratos_compra_impuestos.Repercutir_total_documento])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS [Contratos_compra_impuestos.Id], \r\n" +
                    "            T.Serie AS [Contratos_compra_impuestos.Serie], \r\n" +
                    "            T.Numero AS [Contratos_compra_impuestos.Numero], \r\n" +
                    "            T.Codigo_impuesto AS [Contratos_compra_impuestos.Codigo_impuesto], \r\n" +
                    "            T.Importe_base AS [Contratos_compra_impuestos.Importe_base], \r\n" +
                    "            T.Valor_iva AS [Contratos_compra_impuestos.Valor_iva], \r\n" +
                    "            T.Importe_iva AS [Contratos_compra_impuestos.Importe_iva], \r\n" +
                    "            T.Valor_recargo AS [Contratos_compra_impuestos.Valor_recargo], \r\n" +
                    "            T.Importe_recargo AS [Contratos_compra_impuestos.Importe_recargo], \r\n" +
                    "            T.Valor_irpf AS [Contratos_compra_impuestos.Valor_irpf], \r\n" +
                    "            T.Importe_irpf AS [Contratos_compra_impuestos.Importe_irpf], \r\n" +
                    "            T.Importe_total AS [Contratos_compra_impuestos.Importe_total], \r\n" +
                    "            T.Repercutir_total_documento AS [Contratos_compra_impuestos.Repercutir_total_documento], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Contratos_compra_impuestos AS T\r\n" +
                    "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the store view for Contratos_compra_ivas. The shape matches the tax summary
        /// view, but the list has 16 columns and adds Importe_neto, Imp_dto_pp, Imp_dto_esp and
        /// Importe_base_irpf. Every column is passed through unchanged, with no casts. Each inner
        /// alias must match exactly one outer argument, and the outer arguments must follow the
        /// order of the store type's properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView255()
        {
            // The query is built from plain concatenated literals, so it becomes one constant
            // string and no StringBuilder is needed. The line break after the "-- Constructing"
            // comment must stay in place, or the constructor on the next line would become part of
            // the comment.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_ivas", "\r\n    SELECT VALUE -- Constructing Contratos_compra_ivas\r\n" +
                    "        [SolrelorModel.Store.Contratos_compra_ivas](T1.[Contratos_compra_ivas.Id], T1.[Contratos_compra_ivas.Serie], T1.[Contratos_compra_ivas.Numero], T1.[Contratos_compra_ivas.Codigo_iva], T1.[Contratos_compra_ivas.Importe_neto], T1.[Contratos_compra_ivas.Imp_dto_pp], T1.[Contratos_compra_ivas.Imp_dto_esp], T1.[Contratos_compra_ivas.Importe_base], T1.[Contratos_compra_ivas.Valor_iva], T1.[Contratos_compra_ivas.Importe_iva], T1.[Contratos_compra_ivas.Valor_recargo], T1.[Contratos_compra_ivas.Importe_recargo], T1.[Contratos_compra_ivas.Valor_irpf], T1.[Contratos_compra_ivas.Importe_irpf], T1.[Contratos_compra_ivas.Importe_total], T1.[Contratos_compra_ivas.Importe_base_irpf])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Id AS [Contratos_compra_ivas.Id], \r\n" +
                    "            T.Serie AS [Contratos_compra_ivas.Serie], \r\n" +
                    "            T.Numero AS [Contratos_compra_ivas.Numero], \r\n" +
                    "            T.Codigo_iva AS [Contratos_compra_ivas.Codigo_iva], \r\n" +
                    "            T.Importe_neto AS [Contratos_compra_ivas.Importe_neto], \r\n" +
                    "            T.Imp_dto_pp AS [Contratos_compra_ivas.Imp_dto_pp], \r\n" +
                    "            T.Imp_dto_esp AS [Contratos_compra_ivas.Imp_dto_esp], \r\n" +
                    "            T.Importe_base AS [Contratos_compra_ivas.Importe_base], \r\n" +
                    "            T.Valor_iva AS [Contratos_compra_ivas.Valor_iva], \r\n" +
                    "            T.Importe_iva AS [Contratos_compra_ivas.Importe_iva], \r\n" +
                    "            T.Valor_recargo AS [Contratos_compra_ivas.Valor_recargo], \r\n" +
                    "            T.Importe_recargo AS [Contratos_compra_ivas.Importe_recargo], \r\n" +
                    "            T.Valor_irpf AS [Contratos_compra_ivas.Valor_irpf], \r\n" +
                    "            T.Importe_irpf AS [Contratos_compra_ivas.Importe_irpf], \r\n" +
                    "            T.Importe_total AS [Contratos_compra_ivas.Importe_total], \r\n" +
                    "            T.Importe_base_irpf AS [Contratos_compra_ivas.Importe_base_irpf], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Contratos_compra_ivas AS T\r\n" +
                    "    ) AS T1");
        }
        
        /// <summary>
        /// Returns the store view for Contratos_compra_lineas, the widest set here. It keeps the
        /// same read, rename and construct pattern as the other views. Bultos is the only column
        /// that goes through a conversion. Every other value is passed straight from T to T1 and
        /// into the constructor in the same order as the inner projection.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView256()
        {
            // The capacity of 9698 is only a starting size for a query this long. Going past it
            // makes the builder grow and does not lose text, so the number can stay as it is when
            // columns are added.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9698);
            // In the inner projection, Bultos goes through CAST(T.Bultos AS [Edm.Decimal]) before
            // it reaches the constructor, which converts the conceptual value to the decimal type
            // the store property takes. Removing the cast, or adding a column whose type differs
            // between the two models without a cast like it, can make the constructor arguments
            // fail to match. The column Añada is referred to as T.[Añada] in brackets. Its alias
            // keeps the same letter, so both spellings must stay identical.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_compra_lineas\r\n        [SolrelorMod" +
                    "el.Store.Contratos_compra_lineas](T1.[Contratos_compra_lineas.Id], T1.[Contratos" +
                    "_compra_lineas.Serie], T1.[Contratos_compra_lineas.Numero], T1.[Contratos_compra" +
                    "_lineas.Linea], T1.[Contratos_compra_lineas.Fk_articulo], T1.[Contratos_compra_l" +
                    "ineas.Articulo_descripcion], T1.[Contratos_compra_lineas.No_inventariable], T1.[" +
                    "Contratos_compra_lineas.Fk_articulo_kit], T1.[Contratos_compra_lineas.Linea_kit]" +
                    ", T1.[Contratos_compra_lineas.Precio_coste_articulo], T1.[Contratos_compra_linea" +
                    "s.Precio_bruto], T1.[Contratos_compra_lineas.Precio_neto], T1.[Contratos_compra_" +
                    "lineas.Bultos], T1.[Contratos_compra_lineas.Cantidad], T1.[Contratos_compra_line" +
                    "as.Importe_bruto], T1.[Contratos_compra_lineas.Imp_dto_pp], T1.[Contratos_compra" +
                    "_lineas.Imp_dto_esp], T1.[Contratos_compra_lineas.Tipo_calculo_dto1], T1.[Contra" +
                    "tos_compra_lineas.Valor_dto1], T1.[Contratos_compra_lineas.Importe_dto1], T1.[Co" +
                    "ntratos_compra_lineas.Tipo_calculo_dto2], T1.[Contratos_compra_lineas.Aplicacion" +
                    "_dto2], T1.[Contratos_compra_lineas.Valor_dto2], T1.[Contratos_compra_lineas.Imp" +
                    "orte_dto2], T1.[Contratos_compra_lineas.Tipo_calculo_comisiones], T1.[Contratos_" +
                    "compra_lineas.Valor_comision1], T1.[Contratos_compra_lineas.Importe_comision1], " +
                    "T1.[Contratos_compra_lineas.Valor_comision2], T1.[Contratos_compra_lineas.Import" +
                    "e_comision2], T1.[Contratos_compra_lineas.Importe_base], T1.[Contratos_compra_li" +
                    "neas.Valor_iva], T1.[Contratos_compra_lineas.Importe_iva], T1.[Contratos_compra_" +
                    "lineas.Valor_recargo], T1.[Contratos_compra_lineas.Importe_recargo], T1.[Contrat" +
                    "os_compra_lineas.Valor_irpf], T1.[Contratos_compra_lineas.Importe_irpf], T1.[Con" +
                    "tratos_compra_lineas.Importe_otros_impuestos], T1.[Contratos_compra_lineas.Impor" +
                    "te_total_linea], T1.[Contratos_compra_lineas.Centro_analitico1], T1.[Contratos_c" +
                    "ompra_lineas.Centro_analitico2], T1.[Contratos_compra_lineas.Codigo_iva], T1.[Co" +
                    "ntratos_compra_lineas.Aplicacion_irpf], T1.[Contratos_compra_lineas.Tipo_doc_aso" +
                    "ciado], T1.[Contratos_compra_lineas.Serie_doc_asociado], T1.[Contratos_compra_li" +
                    "neas.Numero_doc_asociado], T1.[Contratos_compra_lineas.Id_doc_asociado], T1.[Con" +
                    "tratos_compra_lineas.Cantidad_anulada], T1.[Contratos_compra_lineas.Anular_resta" +
                    "nte], T1.[Contratos_compra_lineas.Observaciones], T1.[Contratos_compra_lineas.Or" +
                    "den], T1.[Contratos_compra_lineas.Promocion], T1.[Contratos_compra_lineas.PVP], " +
                    "T1.[Contratos_compra_lineas.Importe_impuestos_incluidos], T1.[Contratos_compra_l" +
                    "ineas.Importe_neto], T1.[Contratos_compra_lineas.Tarifa_iva_incluido], T1.[Contr" +
                    "atos_compra_lineas.Precio_tarifa], T1.[Contratos_compra_lineas.Precio_con_dtos_l" +
                    "inea], T1.[Contratos_compra_lineas.Grado], T1.[Contratos_compra_lineas.Añada], T" +
                    "1.[Contratos_compra_lineas.Grado_oficial], T1.[Contratos_compra_lineas.Observaci" +
                    "ones_internas], T1.[Contratos_compra_lineas.TinaAlmacenaje], T1.[Contratos_compr" +
                    "a_lineas.NumCualificacion], T1.[Contratos_compra_lineas.SistemaExtraccion], T1.[" +
                    "Contratos_compra_lineas.Procedencia], T1.[Contratos_compra_lineas.OtrosBaixos], " +
                    "T1.[Contratos_compra_lineas.OtrosOlivaMorta], T1.[Contratos_compra_lineas.OtrosC" +
                    "orrecte], T1.[Contratos_compra_lineas.Valor_comision3], T1.[Contratos_compra_lin" +
                    "eas.Importe_comision3], T1.[Contratos_compra_lineas.Valor_comision4], T1.[Contra" +
                    "tos_compra_lineas.Importe_comision4], T1.[Contratos_compra_lineas.Valor_comision" +
                    "5], T1.[Contratos_compra_lineas.Importe_comision5], T1.[Contratos_compra_lineas." +
                    "Tipo_calculo_comision2], T1.[Contratos_compra_lineas.Tipo_calculo_comision3], T1" +
                    ".[Contratos_compra_lineas.Tipo_calculo_comision4], T1.[Contratos_compra_lineas.T" +
                    "ipo_calculo_comision5])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contr" +
                    "atos_compra_lineas.Id], \r\n            T.Serie AS [Contratos_compra_lineas.Serie]" +
                    ", \r\n            T.Numero AS [Contratos_compra_lineas.Numero], \r\n            T.Li" +
                    "nea AS [Contratos_compra_lineas.Linea], \r\n            T.Fk_articulo AS [Contrato" +
                    "s_compra_lineas.Fk_articulo], \r\n            T.Articulo_descripcion AS [Contratos" +
                    "_compra_lineas.Articulo_descripcion], \r\n            T.No_inventariable AS [Contr" +
                    "atos_compra_lineas.No_inventariable], \r\n            T.Fk_articulo_kit AS [Contra" +
                    "tos_compra_lineas.Fk_articulo_kit], \r\n            T.Linea_kit AS [Contratos_comp" +
                    "ra_lineas.Linea_kit], \r\n            T.Precio_coste_articulo AS [Contratos_compra" +
                    "_lineas.Precio_coste_articulo], \r\n            T.Precio_bruto AS [Contratos_compr" +
                    "a_lineas.Precio_bruto], \r\n            T.Precio_neto AS [Contratos_compra_lineas." +
                    "Precio_neto], \r\n            CAST(T.Bultos AS [Edm.Decimal]) AS [Contratos_compra" +
                    "_lineas.Bultos], \r\n            T.Cantidad AS [Contratos_compra_lineas.Cantidad]," +
                    " \r\n            T.Importe_bruto AS [Contratos_compra_lineas.Importe_bruto], \r\n   " +
                    "         T.Imp_dto_pp AS [Contratos_compra_lineas.Imp_dto_pp], \r\n            T.I" +
                    "mp_dto_esp AS [Contratos_compra_lineas.Imp_dto_esp], \r\n            T.Tipo_calcul" +
                    "o_dto1 AS [Contratos_compra_lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto" +
                    "1 AS [Contratos_compra_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Cont" +
                    "ratos_compra_lineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Contrat" +
                    "os_compra_lineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Contrat" +
                    "os_compra_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Contratos_comp" +
                    "ra_lineas.Valor_dto2], \r\n            T.Importe_dto2 AS [Contratos_compra_lineas." +
                    "Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [Contratos_compra_line" +
                    "as.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Contratos_compr" +
                    "a_lineas.Valor_comision1], \r\n            T.Importe_comision1 AS [Contratos_compr" +
                    "a_lineas.Importe_comision1], \r\n            T.Valor_comision2 AS [Contratos_compr" +
                    "a_lineas.Valor_comision2], \r\n            T.Importe_comision2 AS [Contratos_compr" +
                    "a_lineas.Importe_comision2], \r\n            T.Importe_base AS [Contratos_compra_l" +
                    "ineas.Importe_base], \r\n            T.Valor_iva AS [Contratos_compra_lineas.Valor" +
                    "_iva], \r\n            T.Importe_iva AS [Contratos_compra_lineas.Importe_iva], \r\n " +
                    "           T.Valor_recargo AS [Contratos_compra_lineas.Valor_recargo], \r\n       " +
                    "     T.Importe_recargo AS [Contratos_compra_lineas.Importe_recargo], \r\n         " +
                    "   T.Valor_irpf AS [Contratos_compra_lineas.Valor_irpf], \r\n            T.Importe" +
                    "_irpf AS [Contratos_compra_lineas.Importe_irpf], \r\n            T.Importe_otros_i" +
                    "mpuestos AS [Contratos_compra_lineas.Importe_otros_impuestos], \r\n            T.I" +
                    "mporte_total_linea AS [Contratos_compra_lineas.Importe_total_linea], \r\n         " +
                    "   T.Centro_analitico1 AS [Contratos_compra_lineas.Centro_analitico1], \r\n       " +
                    "     T.Centro_analitico2 AS [Contratos_compra_lineas.Centro_analitico2], \r\n     " +
                    "       T.Codigo_iva AS [Contratos_compra_lineas.Codigo_iva], \r\n            T.Apl" +
                    "icacion_irpf AS [Contratos_compra_lineas.Aplicacion_irpf], \r\n            T.Tipo_" +
                    "doc_asociado AS [Contratos_compra_lineas.Tipo_doc_asociado], \r\n            T.Ser" +
                    "ie_doc_asociado AS [Contratos_compra_lineas.Serie_doc_asociado], \r\n            T" +
                    ".Numero_doc_asociado AS [Contratos_compra_lineas.Numero_doc_asociado], \r\n       " +
                    "     T.Id_doc_asociado AS [Contratos_compra_lineas.Id_doc_asociado], \r\n         " +
                    "   T.Cantidad_anulada AS [Contratos_compra_lineas.Cantidad_anulada], \r\n         " +
                    "   T.Anular_restante AS [Contratos_compra_lineas.Anular_restante], \r\n           " +
                    " T.Observaciones AS [Contratos_compra_lineas.Observaciones], \r\n            T.Ord" +
                    "en AS [Contratos_compra_lineas.Orden], \r\n            T.Promocion AS [Contratos_c" +
                    "ompra_lineas.Promocion], \r\n            T.PVP AS [Contratos_compra_lineas.PVP], \r" +
                    "\n            T.Importe_impuestos_incluidos AS [Contratos_compra_lineas.Importe_i" +
                    "mpuestos_incluidos], \r\n            T.Importe_neto AS [Contratos_compra_lineas.Im" +
                    "porte_neto], \r\n            T.Tarifa_iva_incluido AS [Contratos_compra_lineas.Tar" +
                    "ifa_iva_incluido], \r\n            T.Precio_tarifa AS [Contratos_compra_lineas.Pre" +
                    "cio_tarifa], \r\n            T.Precio_con_dtos_linea AS [Contratos_compra_lineas.P" +
                    "recio_con_dtos_linea], \r\n            T.Grado AS [Contratos_compra_lineas.Grado]," +
                    " \r\n            T.[Añada] AS [Contratos_compra_lineas.Añada], \r\n            T.Gra" +
                    "do_oficial AS [Contratos_compra_lineas.Grado_oficial], \r\n            T.Observaci" +
                    "ones_internas AS [Contratos_compra_lineas.Observaciones_internas], \r\n           " +
                    " T.TinaAlmacenaje AS [Contratos_compra_lineas.TinaAlmacenaje], \r\n            T.N" +
                    "umCualificacion AS [Contratos_compra_lineas.NumCualificacion], \r\n            T.S" +
                    "istemaExtraccion AS [Contratos_compra_lineas.SistemaExtraccion], \r\n            T" +
                    ".Procedencia AS [Contratos_compra_lineas.Procedencia], \r\n            T.OtrosBaix" +
                    "os AS [Contratos_compra_lineas.OtrosBaixos], \r\n            T.OtrosOlivaMorta AS " +
                    "[Contratos_compra_lineas.OtrosOlivaMorta], \r\n            T.OtrosCorrecte AS [Con" +
                    "tratos_compra_lineas.OtrosCorrecte], \r\n            T.Valor_comision3 AS [Contrat" +
                    "os_compra_lineas.Valor_comision3], \r\n            T.Importe_comision3 AS [Contrat" +
                    "os_compra_lineas.Importe_comision3], \r\n            T.Valor_comision4 AS [Contrat" +
                    "os_compra_lineas.Valor_comision4], \r\n            T.Importe_comision4 AS [Contrat" +
                    "os_compra_lineas.Importe_comision4], \r\n            T.Valor_comision5 AS [Contrat" +
                    "os_compra_lineas.Valor_comision5], \r\n            T.Importe_comision5 AS [Contrat" +
                    "os_compra_lineas.Importe_comision5], \r\n            T.Tipo_calculo_comision2 AS [" +
                    "Contratos_compra_lineas.Tipo_calculo_comision2], \r\n            T.Tipo_calculo_co" +
                    "mision3 AS [Contratos_compra_lineas.Tipo_calculo_comision3], \r\n            T.Tip" +
                    "o_calculo_comision4 AS [Contratos_compra_lineas.Tipo_calculo_comision4], \r\n     " +
                    "       T.Tipo_calculo_comision5 AS [Contratos_compra_lineas.Tipo_calculo_comisio" +
                    "n5], \r\n            True AS _from0\r\n        FROM Entities.Contratos_compra_lineas" +
                    " AS T\r\n    ) AS T1");
            // The key must equal the store set name for Contratos_compra_lineas. The builder holds
            // the whole query after one Append, and ToString turns it into the view text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_lineas", builder.ToString());
        }
        
        /// <summary>
        /// Returns the store view for Contratos_compra_lineas_impuestos, with 16 columns. Unlike
        /// the other views, its type constructor names
        /// AgrocoopModel.Store.Contratos_compra_lineas_impuestos as the type to build, while the
        /// set it reads is still Entities.Contratos_compra_lineas_impuestos. The column fk_Id_linea
        /// begins with a lowercase letter, and that spelling appears in the inner column, the alias
        /// and the outer argument alike.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView257()
        {
            // The capacity of 2389 is only a starting size. The builder grows if the appended
            // query is longer, so no text is lost.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2389);
            // The inner SELECT renames each column of T into a dotted alias in brackets. The outer
            // constructor reads those aliases from T1 in the same order as the inner list. The
            // constant _from0 column is produced here too, but the outer list never reads it.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_compra_lineas_impuestos\r\n        [A" +
                    "grocoopModel.Store.Contratos_compra_lineas_impuestos](T1.[Contratos_compra_linea" +
                    "s_impuestos.Id], T1.[Contratos_compra_lineas_impuestos.fk_Id_linea], T1.[Contrat" +
                    "os_compra_lineas_impuestos.Codigo_impuesto], T1.[Contratos_compra_lineas_impuest" +
                    "os.Cantidad], T1.[Contratos_compra_lineas_impuestos.Tipo_valor], T1.[Contratos_c" +
                    "ompra_lineas_impuestos.Valor_impuesto], T1.[Contratos_compra_lineas_impuestos.Im" +
                    "porte_base], T1.[Contratos_compra_lineas_impuestos.Codigo_iva], T1.[Contratos_co" +
                    "mpra_lineas_impuestos.Valor_iva], T1.[Contratos_compra_lineas_impuestos.Importe_" +
                    "iva], T1.[Contratos_compra_lineas_impuestos.Valor_recargo], T1.[Contratos_compra" +
                    "_lineas_impuestos.Importe_recargo], T1.[Contratos_compra_lineas_impuestos.Valor_" +
                    "irpf], T1.[Contratos_compra_lineas_impuestos.Importe_irpf], T1.[Contratos_compra" +
                    "_lineas_impuestos.Aplicacion_irpf], T1.[Contratos_compra_lineas_impuestos.Import" +
                    "e_total])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_compra_li" +
                    "neas_impuestos.Id], \r\n            T.fk_Id_linea AS [Contratos_compra_lineas_impu" +
                    "estos.fk_Id_linea], \r\n            T.Codigo_impuesto AS [Contratos_compra_lineas_" +
                    "impuestos.Codigo_impuesto], \r\n            T.Cantidad AS [Contratos_compra_lineas" +
                    "_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Contratos_compra_lineas_imp" +
                    "uestos.Tipo_valor], \r\n            T.Valor_impuesto AS [Contratos_compra_lineas_i" +
                    "mpuestos.Valor_impuesto], \r\n            T.Importe_base AS [Contratos_compra_line" +
                    "as_impuestos.Importe_base], \r\n            T.Codigo_iva AS [Contratos_compra_line" +
                    "as_impuestos.Codigo_iva], \r\n            T.Valor_iva AS [Contratos_compra_lineas_" +
                    "impuestos.Valor_iva], \r\n            T.Importe_iva AS [Contratos_compra_lineas_im" +
                    "puestos.Importe_iva], \r\n            T.Valor_recargo AS [Contratos_compra_lineas_" +
                    "impuestos.Valor_recargo], \r\n            T.Importe_recargo AS [Contratos_compra_l" +
                    "ineas_impuestos.Importe_recargo], \r\n            T.Valor_irpf AS [Contratos_compr" +
                    "a_lineas_impuestos.Valor_irpf], \r\n            T.Importe_irpf AS [Contratos_compr" +
                    "a_lineas_impuestos.Importe_irpf], \r\n            T.Aplicacion_irpf AS [Contratos_" +
                    "compra_lineas_impuestos.Aplicacion_irpf], \r\n            T.Importe_total AS [Cont" +
                    "ratos_compra_lineas_impuestos.Importe_total], \r\n            True AS _from0\r\n    " +
                    "    FROM Entities.Contratos_compra_lineas_impuestos AS T\r\n    ) AS T1");
            // The key uses the SolrelorModelStoreContainer set name, like the other views in this
            // class.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra_lineas_impuestos", builder.ToString());
        }
        
        /// <summary>
        /// Returns the store view for Series_contratos_compra. This set has six columns and no Id
        /// column, so the first constructor argument is Serie rather than an Id. Like the other
        /// views, it copies every row of Entities.Series_contratos_compra with no filter and no
        /// type conversion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView258()
        {
            // The view text is one concatenated constant with the same layout as the other views.
            // The key comes first, and it must equal the store set name that the view produces.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_contratos_compra", "\r\n    SELECT VALUE -- Constructing Series_contratos_compra\r\n" +
                    "        [SolrelorModel.Store.Series_contratos_compra](T1.[Series_contratos_compra.Serie], T1.[Series_contratos_compra.Descripcion], T1.[Series_contratos_compra.Ultimo_numero], T1.[Series_contratos_compra.Cerrada], T1.[Series_contratos_compra.Report_habitual], T1.[Series_contratos_compra.Fk_empresa_habitual])\r\n" +
                    "    FROM (\r\n" +
                    "        SELECT \r\n" +
                    "            T.Serie AS [Series_contratos_compra.Serie], \r\n" +
                    "            T.Descripcion AS [Series_contratos_compra.Descripcion], \r\n" +
                    "            T.Ultimo_numero AS [Series_contratos_compra.Ultimo_numero], \r\n" +
                    "            T.Cerrada AS [Series_contratos_compra.Cerrada], \r\n" +
                    "            T.Report_habitual AS [Series_contratos_compra.Report_habitual], \r\n" +
                    "            T.Fk_empresa_habitual AS [Series_contratos_compra.Fk_empresa_habitual], \r\n" +
                    "            True AS _from0\r\n" +
                    "        FROM Entities.Series_contratos_compra AS T\r\n" +
                    "    ) AS T1");
        }
    }
}
