/*
 * Builds Entity SQL view text for three store entity sets of SolrelorModelStoreContainer:
 * Ped_compra, Ped_venta and Pres_venta, one private method each, in this partial
 * EntityViewContainer class. Each method fills a local StringBuilder with a fixed two-layer query.
 * An inner SELECT reads each property of the matching conceptual set Entities.X under a bracketed
 * alias, and an outer SELECT VALUE passes those aliases to the SolrelorModel.Store type's
 * constructor. The result pairs the store set's qualified name with that text. The methods share
 * no state, so any of them can run at any time and in any order.
 */
namespace Edm_EntityMappingGeneratedViews {
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// Returns the view for the Ped_compra store set, rebuilt from the same constant pieces on
        /// every call, so the text never varies between calls. The pieces are cut at a fixed width
        /// with no regard for words, so one identifier such as Ped_compra or Representante1 can
        /// straddle two Append calls. Any edit has to keep the joined text intact, not just each
        /// piece.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView363() {
            // 5681 is only the builder's starting capacity; if the joined text were longer the
            // builder would grow on its own, so the number affects allocation, not the query. The
            // hints track column counts: 4941 for Pres_venta's 52 columns, 5681 for Ped_compra's
            // 59 and 7114 for Ped_venta's 76.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(5681);
            // The leading \r\n and spaces are only whitespace to the Entity SQL parser, but the
            // \r\n after "-- Constructing Ped_compra" matters. It ends that line comment. Without
            // it the constructor call that follows would be read as part of the comment and the
            // query would lose its projection.
            builder1.Append("\r\n    SELECT VALUE -- Constructing Ped_compra\r\n        [SolrelorModel.Store.Ped_");
            // Constructor arguments bind to the store type's properties by position, so these T1
            // columns must stay in the declared property order of SolrelorModel.Store.Ped_compra.
            // Swapping two same-typed entries, for example Dia_pago1 and Dia_pago2, would still
            // parse but would put each value into the other column.
            builder1.Append("compra](T1.[Ped_compra.Serie], T1.[Ped_compra.Numero], T1.[Ped_compra.Fecha_hora");
            builder1.Append("], T1.[Ped_compra.Fecha_hora_real], T1.[Ped_compra.Codigo_persona], T1.[Ped_comp");
            builder1.Append("ra.Divisa], T1.[Ped_compra.Forma_pago], T1.[Ped_compra.Forma_envio], T1.[Ped_com");
            builder1.Append("pra.Dia_pago1], T1.[Ped_compra.Dia_pago2], T1.[Ped_compra.Dia_pago3], T1.[Ped_co");
            builder1.Append("mpra.Codigo_transportista], T1.[Ped_compra.Matricula], T1.[Ped_compra.Representa");
            builder1.Append("nte1], T1.[Ped_compra.Representante2], T1.[Ped_compra.Dto_pp], T1.[Ped_compra.Dt");
            builder1.Append("o_esp], T1.[Ped_compra.Su_referencia], T1.[Ped_compra.Notas_internas], T1.[Ped_c");
            builder1.Append("ompra.Notas_factura], T1.[Ped_compra.Bloqueo], T1.[Ped_compra.Porte], T1.[Ped_co");
            builder1.Append("mpra.Ivas_modificados], T1.[Ped_compra.Impuestos_modificados], T1.[Ped_compra.To");
            builder1.Append("tal_factura], T1.[Ped_compra.Total_cobrar_pagar], T1.[Ped_compra.Codigo_direccio");
            builder1.Append("n_fiscal], T1.[Ped_compra.Codigo_direccion_envio], T1.[Ped_compra.Fk_centro], T1");
            builder1.Append(".[Ped_compra.Id], T1.[Ped_compra.Cae], T1.[Ped_compra.Usuario_creacion], T1.[Ped");
            builder1.Append("_compra.Usuario_modificacion], T1.[Ped_compra.Fecha_creacion], T1.[Ped_compra.Ta");
            builder1.Append("rifa], T1.[Ped_compra.Fecha_prevista_entrega], T1.[Ped_compra.Valorado], T1.[Ped");
            builder1.Append("_compra.Tarifa_iva_incluido], T1.[Ped_compra.Codigo_persona_destino], T1.[Ped_co");
            builder1.Append("mpra.Tipo_precio], T1.[Ped_compra.Codigo_direccion_destino], T1.[Ped_compra.Fk_c");
            builder1.Append("alidad], T1.[Ped_compra.Fk_incoterm], T1.[Ped_compra.Desc_incoterm_extension], T");
            builder1.Append("1.[Ped_compra.Acta_m_observaciones], T1.[Ped_compra.Acta_m_rep_vendedor], T1.[Pe");
            builder1.Append("d_compra.Acta_m_rep_comprador], T1.[Ped_compra.Acta_m_fecha], T1.[Ped_compra.Con");
            // Persona_contacto comes before Fk_prepedido in this list, while the Ped_venta and
            // Pres_venta lists put Fk_prepedido first. Each list follows its own store type, so a
            // list copied from one method into another can bind values to the wrong properties.
            builder1.Append("ductor_nombre], T1.[Ped_compra.Conductor_dni], T1.[Ped_compra.Persona_contacto],");
            builder1.Append(" T1.[Ped_compra.Fk_prepedido], T1.[Ped_compra.Fecha_modificacion], T1.[Ped_compr");
            builder1.Append("a.Fecha_confirm_prov], T1.[Ped_compra.Numero_EMCS], T1.[Ped_compra.Fk_empresa], ");
            builder1.Append("T1.[Ped_compra.Representante3], T1.[Ped_compra.Representante4], T1.[Ped_compra.R");
            // The closing parenthesis ends the constructor's 59 arguments. The FROM that follows
            // opens the subquery aliased T1 that supplies every one of them.
            builder1.Append("epresentante5])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Ped_compra");
            // Each alias such as [Ped_compra.Serie] is an escaped identifier that contains a dot.
            // The brackets make it one column name, so the outer T1.[Ped_compra.Serie] reads that
            // column and does not look for a member Serie on something called Ped_compra. Every
            // alias here must be spelled exactly as the outer argument list spells it.
            builder1.Append(".Serie], \r\n            T.Numero AS [Ped_compra.Numero], \r\n            T.Fecha_ho");
            builder1.Append("ra AS [Ped_compra.Fecha_hora], \r\n            T.Fecha_hora_real AS [Ped_compra.Fe");
            builder1.Append("cha_hora_real], \r\n            T.Codigo_persona AS [Ped_compra.Codigo_persona], \r");
            builder1.Append("\n            T.Divisa AS [Ped_compra.Divisa], \r\n            T.Forma_pago AS [Ped");
            builder1.Append("_compra.Forma_pago], \r\n            T.Forma_envio AS [Ped_compra.Forma_envio], \r\n");
            builder1.Append("            T.Dia_pago1 AS [Ped_compra.Dia_pago1], \r\n            T.Dia_pago2 AS ");
            builder1.Append("[Ped_compra.Dia_pago2], \r\n            T.Dia_pago3 AS [Ped_compra.Dia_pago3], \r\n ");
            builder1.Append("           T.Codigo_transportista AS [Ped_compra.Codigo_transportista], \r\n      ");
            builder1.Append("      T.Matricula AS [Ped_compra.Matricula], \r\n            T.Representante1 AS [");
            builder1.Append("Ped_compra.Representante1], \r\n            T.Representante2 AS [Ped_compra.Repres");
            builder1.Append("entante2], \r\n            T.Dto_pp AS [Ped_compra.Dto_pp], \r\n            T.Dto_es");
            builder1.Append("p AS [Ped_compra.Dto_esp], \r\n            T.Su_referencia AS [Ped_compra.Su_refer");
            builder1.Append("encia], \r\n            T.Notas_internas AS [Ped_compra.Notas_internas], \r\n       ");
            builder1.Append("     T.Notas_factura AS [Ped_compra.Notas_factura], \r\n            T.Bloqueo AS [");
            builder1.Append("Ped_compra.Bloqueo], \r\n            T.Porte AS [Ped_compra.Porte], \r\n            ");
            builder1.Append("T.Ivas_modificados AS [Ped_compra.Ivas_modificados], \r\n            T.Impuestos_m");
            builder1.Append("odificados AS [Ped_compra.Impuestos_modificados], \r\n            T.Total_factura ");
            builder1.Append("AS [Ped_compra.Total_factura], \r\n            T.Total_cobrar_pagar AS [Ped_compra");
            builder1.Append(".Total_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Ped_compra.Cod");
            builder1.Append("igo_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Ped_compra.Cod");
            builder1.Append("igo_direccion_envio], \r\n            T.Fk_centro AS [Ped_compra.Fk_centro], \r\n   ");
            builder1.Append("         T.Id AS [Ped_compra.Id], \r\n            T.Cae AS [Ped_compra.Cae], \r\n   ");
            builder1.Append("         T.Usuario_creacion AS [Ped_compra.Usuario_creacion], \r\n            T.Us");
            builder1.Append("uario_modificacion AS [Ped_compra.Usuario_modificacion], \r\n            T.Fecha_c");
            builder1.Append("reacion AS [Ped_compra.Fecha_creacion], \r\n            T.Tarifa AS [Ped_compra.Ta");
            builder1.Append("rifa], \r\n            T.Fecha_prevista_entrega AS [Ped_compra.Fecha_prevista_entr");
            builder1.Append("ega], \r\n            T.Valorado AS [Ped_compra.Valorado], \r\n            T.Tarifa_");
            builder1.Append("iva_incluido AS [Ped_compra.Tarifa_iva_incluido], \r\n            T.Codigo_persona");
            builder1.Append("_destino AS [Ped_compra.Codigo_persona_destino], \r\n            T.Tipo_precio AS ");
            builder1.Append("[Ped_compra.Tipo_precio], \r\n            T.Codigo_direccion_destino AS [Ped_compr");
            builder1.Append("a.Codigo_direccion_destino], \r\n            T.Fk_calidad AS [Ped_compra.Fk_calida");
            builder1.Append("d], \r\n            T.Fk_incoterm AS [Ped_compra.Fk_incoterm], \r\n            T.Des");
            builder1.Append("c_incoterm_extension AS [Ped_compra.Desc_incoterm_extension], \r\n            T.Ac");
            builder1.Append("ta_m_observaciones AS [Ped_compra.Acta_m_observaciones], \r\n            T.Acta_m_");
            builder1.Append("rep_vendedor AS [Ped_compra.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_com");
            builder1.Append("prador AS [Ped_compra.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha AS [Pe");
            builder1.Append("d_compra.Acta_m_fecha], \r\n            T.Conductor_nombre AS [Ped_compra.Conducto");
            builder1.Append("r_nombre], \r\n            T.Conductor_dni AS [Ped_compra.Conductor_dni], \r\n      ");
            builder1.Append("      T.Persona_contacto AS [Ped_compra.Persona_contacto], \r\n            T.Fk_pr");
            builder1.Append("epedido AS [Ped_compra.Fk_prepedido], \r\n            T.Fecha_modificacion AS [Ped");
            builder1.Append("_compra.Fecha_modificacion], \r\n            T.Fecha_confirm_prov AS [Ped_compra.F");
            builder1.Append("echa_confirm_prov], \r\n            T.Numero_EMCS AS [Ped_compra.Numero_EMCS], \r\n ");
            builder1.Append("           T.Fk_empresa AS [Ped_compra.Fk_empresa], \r\n            T.Representant");
            builder1.Append("e3 AS [Ped_compra.Representante3], \r\n            T.Representante4 AS [Ped_compra");
            builder1.Append(".Representante4], \r\n            T.Representante5 AS [Ped_compra.Representante5],");
            // The last piece is two constant strings joined with +, so it becomes one string
            // ending in "AS T1". That is the alias each outer T1.[...] reference needs, and
            // shortening it would leave those references unbound.
            builder1.Append(" \r\n            True AS _from0\r\n        FROM Entities.Ped_compra AS T\r\n    ) AS T" +
                    "1");
            // The key is the store set's name qualified by its container and the value is the
            // finished query text. Only Entities.Ped_compra is read, so this view relies on that
            // conceptual set exposing all 59 properties named in the inner SELECT.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_compra", builder1.ToString());
        }
        
        /// <summary>
        /// Builds the Ped_venta view with the same two-layer shape as Ped_compra, but with its own
        /// column list. It has Codigo_cliente where Ped_compra has Codigo_persona, and it adds
        /// weight, recipient, delivery-date, totals and routing columns such as Peso_bruto,
        /// Fk_destinatario, Total_pales, Prioridad and Fk_zona_reparto. That gives 76 constructor
        /// arguments in all.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView364() {
            // The largest hint of the three, matching the longest column list. As in the other
            // methods, a wrong hint would change only how the builder allocates.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(7114);
            // The "-- Constructing Ped_venta" comment again relies on the \r\n right after it to
            // end before the type name.
            builder1.Append("\r\n    SELECT VALUE -- Constructing Ped_venta\r\n        [SolrelorModel.Store.Ped_v");
            builder1.Append("enta](T1.[Ped_venta.Serie], T1.[Ped_venta.Numero], T1.[Ped_venta.Fecha_hora], T1");
            builder1.Append(".[Ped_venta.Fecha_hora_real], T1.[Ped_venta.Codigo_cliente], T1.[Ped_venta.Divis");
            builder1.Append("a], T1.[Ped_venta.Forma_pago], T1.[Ped_venta.Forma_envio], T1.[Ped_venta.Dia_pag");
            builder1.Append("o1], T1.[Ped_venta.Dia_pago2], T1.[Ped_venta.Dia_pago3], T1.[Ped_venta.Codigo_tr");
            builder1.Append("ansportista], T1.[Ped_venta.Matricula], T1.[Ped_venta.Representante1], T1.[Ped_v");
            builder1.Append("enta.Representante2], T1.[Ped_venta.Dto_pp], T1.[Ped_venta.Dto_esp], T1.[Ped_ven");
            builder1.Append("ta.Su_referencia], T1.[Ped_venta.Notas_internas], T1.[Ped_venta.Notas_factura], ");
            builder1.Append("T1.[Ped_venta.Bloqueo], T1.[Ped_venta.Porte], T1.[Ped_venta.Ivas_modificados], T");
            builder1.Append("1.[Ped_venta.Impuestos_modificados], T1.[Ped_venta.Total_factura], T1.[Ped_venta");
            builder1.Append(".Total_cobrar_pagar], T1.[Ped_venta.Codigo_direccion_fiscal], T1.[Ped_venta.Codi");
            builder1.Append("go_direccion_envio], T1.[Ped_venta.Fk_centro], T1.[Ped_venta.Id], T1.[Ped_venta.");
            builder1.Append("Cae], T1.[Ped_venta.Usuario_creacion], T1.[Ped_venta.Usuario_modificacion], T1.[");
            // From here the order departs from Ped_compra. Fk_incoterm, Peso_bruto and Peso_neto
            // follow Fecha_creacion directly, where Ped_compra continues with Tarifa. Entries
            // cannot be moved between the two lists by position.
            builder1.Append("Ped_venta.Fecha_creacion], T1.[Ped_venta.Fk_incoterm], T1.[Ped_venta.Peso_bruto]");
            builder1.Append(", T1.[Ped_venta.Peso_neto], T1.[Ped_venta.Fk_destinatario], T1.[Ped_venta.Fk_dir");
            builder1.Append("eccion_destinatario], T1.[Ped_venta.Cae_destinatario], T1.[Ped_venta.Tarifa], T1");
            builder1.Append(".[Ped_venta.Fecha_prevista_entrega], T1.[Ped_venta.Fk_cuenta_banco_empresa], T1.");
            builder1.Append("[Ped_venta.Valorado], T1.[Ped_venta.Tarifa_iva_incluido], T1.[Ped_venta.Horario_");
            builder1.Append("entrega], T1.[Ped_venta.Fecha_recogida], T1.[Ped_venta.Fecha_limite_entrega], T1");
            builder1.Append(".[Ped_venta.Fecha_entrega_concreta], T1.[Ped_venta.Dias_entrega], T1.[Ped_venta.");
            builder1.Append("Fk_empresa], T1.[Ped_venta.Desc_incoterm_extension], T1.[Ped_venta.Total_pales],");
            builder1.Append(" T1.[Ped_venta.Total_bultos], T1.[Ped_venta.Total_cantidad], T1.[Ped_venta.Fecha");
            builder1.Append("_produccion], T1.[Ped_venta.Numero_EMCS], T1.[Ped_venta.Recogida_cliente], T1.[P");
            // Leido appears only in this view and Fk_calidad sits after Fecha_modificacion, unlike
            // in Ped_compra. Adding a store property means inserting its T1 column at the matching
            // position here and adding its alias to the inner SELECT, or the argument count will
            // no longer fit the type.
            builder1.Append("ed_venta.Fecha_modificacion], T1.[Ped_venta.Fk_calidad], T1.[Ped_venta.Leido], T");
            builder1.Append("1.[Ped_venta.Acta_m_observaciones], T1.[Ped_venta.Acta_m_rep_vendedor], T1.[Ped_");
            builder1.Append("venta.Acta_m_rep_comprador], T1.[Ped_venta.Acta_m_fecha], T1.[Ped_venta.Conducto");
            builder1.Append("r_nombre], T1.[Ped_venta.Conductor_dni], T1.[Ped_venta.Fk_prepedido], T1.[Ped_ve");
            builder1.Append("nta.Persona_contacto], T1.[Ped_venta.Prioridad], T1.[Ped_venta.Fk_zona_reparto],");
            builder1.Append(" T1.[Ped_venta.Fk_canal], T1.[Ped_venta.Remesa_pre_pedido], T1.[Ped_venta.Repres");
            // The argument list closes after Representante5, the 76th entry, and the FROM opens
            // the T1 subquery over Entities.Ped_venta.
            builder1.Append("entante3], T1.[Ped_venta.Representante4], T1.[Ped_venta.Representante5])\r\n    FR");
            // Each inner line renames one property of the conceptual entity T to the dotted alias
            // the outer constructor reads. The order here does not need to follow the constructor,
            // because the outer query reads columns by name, not by position.
            builder1.Append("OM (\r\n        SELECT \r\n            T.Serie AS [Ped_venta.Serie], \r\n            T");
            builder1.Append(".Numero AS [Ped_venta.Numero], \r\n            T.Fecha_hora AS [Ped_venta.Fecha_ho");
            builder1.Append("ra], \r\n            T.Fecha_hora_real AS [Ped_venta.Fecha_hora_real], \r\n         ");
            builder1.Append("   T.Codigo_cliente AS [Ped_venta.Codigo_cliente], \r\n            T.Divisa AS [Pe");
            builder1.Append("d_venta.Divisa], \r\n            T.Forma_pago AS [Ped_venta.Forma_pago], \r\n       ");
            builder1.Append("     T.Forma_envio AS [Ped_venta.Forma_envio], \r\n            T.Dia_pago1 AS [Ped");
            builder1.Append("_venta.Dia_pago1], \r\n            T.Dia_pago2 AS [Ped_venta.Dia_pago2], \r\n       ");
            builder1.Append("     T.Dia_pago3 AS [Ped_venta.Dia_pago3], \r\n            T.Codigo_transportista ");
            builder1.Append("AS [Ped_venta.Codigo_transportista], \r\n            T.Matricula AS [Ped_venta.Mat");
            builder1.Append("ricula], \r\n            T.Representante1 AS [Ped_venta.Representante1], \r\n       ");
            builder1.Append("     T.Representante2 AS [Ped_venta.Representante2], \r\n            T.Dto_pp AS [");
            builder1.Append("Ped_venta.Dto_pp], \r\n            T.Dto_esp AS [Ped_venta.Dto_esp], \r\n           ");
            builder1.Append(" T.Su_referencia AS [Ped_venta.Su_referencia], \r\n            T.Notas_internas AS");
            builder1.Append(" [Ped_venta.Notas_internas], \r\n            T.Notas_factura AS [Ped_venta.Notas_f");
            builder1.Append("actura], \r\n            T.Bloqueo AS [Ped_venta.Bloqueo], \r\n            T.Porte A");
            builder1.Append("S [Ped_venta.Porte], \r\n            T.Ivas_modificados AS [Ped_venta.Ivas_modific");
            builder1.Append("ados], \r\n            T.Impuestos_modificados AS [Ped_venta.Impuestos_modificados");
            builder1.Append("], \r\n            T.Total_factura AS [Ped_venta.Total_factura], \r\n            T.T");
            builder1.Append("otal_cobrar_pagar AS [Ped_venta.Total_cobrar_pagar], \r\n            T.Codigo_dire");
            builder1.Append("ccion_fiscal AS [Ped_venta.Codigo_direccion_fiscal], \r\n            T.Codigo_dire");
            builder1.Append("ccion_envio AS [Ped_venta.Codigo_direccion_envio], \r\n            T.Fk_centro AS ");
            builder1.Append("[Ped_venta.Fk_centro], \r\n            T.Id AS [Ped_venta.Id], \r\n            T.Cae");
            builder1.Append(" AS [Ped_venta.Cae], \r\n            T.Usuario_creacion AS [Ped_venta.Usuario_crea");
            builder1.Append("cion], \r\n            T.Usuario_modificacion AS [Ped_venta.Usuario_modificacion],");
            builder1.Append(" \r\n            T.Fecha_creacion AS [Ped_venta.Fecha_creacion], \r\n            T.F");
            builder1.Append("k_incoterm AS [Ped_venta.Fk_incoterm], \r\n            T.Peso_bruto AS [Ped_venta.");
            builder1.Append("Peso_bruto], \r\n            T.Peso_neto AS [Ped_venta.Peso_neto], \r\n            T");
            builder1.Append(".Fk_destinatario AS [Ped_venta.Fk_destinatario], \r\n            T.Fk_direccion_de");
            builder1.Append("stinatario AS [Ped_venta.Fk_direccion_destinatario], \r\n            T.Cae_destina");
            builder1.Append("tario AS [Ped_venta.Cae_destinatario], \r\n            T.Tarifa AS [Ped_venta.Tari");
            builder1.Append("fa], \r\n            T.Fecha_prevista_entrega AS [Ped_venta.Fecha_prevista_entrega");
            builder1.Append("], \r\n            T.Fk_cuenta_banco_empresa AS [Ped_venta.Fk_cuenta_banco_empresa");
            builder1.Append("], \r\n            T.Valorado AS [Ped_venta.Valorado], \r\n            T.Tarifa_iva_");
            builder1.Append("incluido AS [Ped_venta.Tarifa_iva_incluido], \r\n            T.Horario_entrega AS ");
            builder1.Append("[Ped_venta.Horario_entrega], \r\n            T.Fecha_recogida AS [Ped_venta.Fecha_");
            builder1.Append("recogida], \r\n            T.Fecha_limite_entrega AS [Ped_venta.Fecha_limite_entre");
            builder1.Append("ga], \r\n            T.Fecha_entrega_concreta AS [Ped_venta.Fecha_entrega_concreta");
            builder1.Append("], \r\n            T.Dias_entrega AS [Ped_venta.Dias_entrega], \r\n            T.Fk_");
            builder1.Append("empresa AS [Ped_venta.Fk_empresa], \r\n            T.Desc_incoterm_extension AS [P");
            builder1.Append("ed_venta.Desc_incoterm_extension], \r\n            T.Total_pales AS [Ped_venta.Tot");
            builder1.Append("al_pales], \r\n            T.Total_bultos AS [Ped_venta.Total_bultos], \r\n         ");
            builder1.Append("   T.Total_cantidad AS [Ped_venta.Total_cantidad], \r\n            T.Fecha_producc");
            builder1.Append("ion AS [Ped_venta.Fecha_produccion], \r\n            T.Numero_EMCS AS [Ped_venta.N");
            builder1.Append("umero_EMCS], \r\n            T.Recogida_cliente AS [Ped_venta.Recogida_cliente], \r");
            builder1.Append("\n            T.Fecha_modificacion AS [Ped_venta.Fecha_modificacion], \r\n         ");
            builder1.Append("   T.Fk_calidad AS [Ped_venta.Fk_calidad], \r\n            T.Leido AS [Ped_venta.L");
            builder1.Append("eido], \r\n            T.Acta_m_observaciones AS [Ped_venta.Acta_m_observaciones],");
            builder1.Append(" \r\n            T.Acta_m_rep_vendedor AS [Ped_venta.Acta_m_rep_vendedor], \r\n     ");
            builder1.Append("       T.Acta_m_rep_comprador AS [Ped_venta.Acta_m_rep_comprador], \r\n           ");
            builder1.Append(" T.Acta_m_fecha AS [Ped_venta.Acta_m_fecha], \r\n            T.Conductor_nombre AS");
            builder1.Append(" [Ped_venta.Conductor_nombre], \r\n            T.Conductor_dni AS [Ped_venta.Condu");
            builder1.Append("ctor_dni], \r\n            T.Fk_prepedido AS [Ped_venta.Fk_prepedido], \r\n         ");
            builder1.Append("   T.Persona_contacto AS [Ped_venta.Persona_contacto], \r\n            T.Prioridad");
            builder1.Append(" AS [Ped_venta.Prioridad], \r\n            T.Fk_zona_reparto AS [Ped_venta.Fk_zona");
            builder1.Append("_reparto], \r\n            T.Fk_canal AS [Ped_venta.Fk_canal], \r\n            T.Rem");
            builder1.Append("esa_pre_pedido AS [Ped_venta.Remesa_pre_pedido], \r\n            T.Representante3 ");
            builder1.Append("AS [Ped_venta.Representante3], \r\n            T.Representante4 AS [Ped_venta.Repr");
            builder1.Append("esentante4], \r\n            T.Representante5 AS [Ped_venta.Representante5], \r\n   ");
            // The builder ends on ") AS T1" in a single literal here, the same alias the
            // Ped_compra query builds from two joined constants.
            builder1.Append("         True AS _from0\r\n        FROM Entities.Ped_venta AS T\r\n    ) AS T1");
            // The returned key names the store set in SolrelorModelStoreContainer; it has to match
            // the container's set name for Ped_venta exactly.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Ped_venta", builder1.ToString());
        }
        
        /// <summary>
        /// Returns the view for the Pres_venta store set with the same two-layer shape. Its 52
        /// constructor arguments include Estado, Importe_entrega_previa and Es_proforma, which the
        /// two Ped_ views do not project. It leaves out Valorado, Fk_calidad and the Acta_m and
        /// Conductor columns that Ped_compra and Ped_venta project.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView365() {
            // The smallest hint of the three, matching the shortest column list. It is still only
            // a starting size and has no effect on the text returned.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(4941);
            // The comment text after -- stops at the next \r\n, just before
            // [SolrelorModel.Store.Pres_venta], so the constructor call stays live.
            builder1.Append("\r\n    SELECT VALUE -- Constructing Pres_venta\r\n        [SolrelorModel.Store.Pres");
            builder1.Append("_venta](T1.[Pres_venta.Serie], T1.[Pres_venta.Numero], T1.[Pres_venta.Fecha_hora");
            builder1.Append("], T1.[Pres_venta.Fecha_hora_real], T1.[Pres_venta.Codigo_cliente], T1.[Pres_ven");
            builder1.Append("ta.Divisa], T1.[Pres_venta.Forma_pago], T1.[Pres_venta.Forma_envio], T1.[Pres_ve");
            builder1.Append("nta.Dia_pago1], T1.[Pres_venta.Dia_pago2], T1.[Pres_venta.Dia_pago3], T1.[Pres_v");
            builder1.Append("enta.Codigo_transportista], T1.[Pres_venta.Matricula], T1.[Pres_venta.Representa");
            builder1.Append("nte1], T1.[Pres_venta.Representante2], T1.[Pres_venta.Dto_pp], T1.[Pres_venta.Dt");
            builder1.Append("o_esp], T1.[Pres_venta.Su_referencia], T1.[Pres_venta.Notas_internas], T1.[Pres_");
            builder1.Append("venta.Notas_factura], T1.[Pres_venta.Bloqueo], T1.[Pres_venta.Porte], T1.[Pres_v");
            builder1.Append("enta.Ivas_modificados], T1.[Pres_venta.Impuestos_modificados], T1.[Pres_venta.To");
            builder1.Append("tal_factura], T1.[Pres_venta.Total_cobrar_pagar], T1.[Pres_venta.Codigo_direccio");
            // Estado comes between Codigo_direccion_envio and Fk_centro, which in the Ped_ views
            // are adjacent. This shift moves the positions of all later arguments by one relative
            // to those views.
            builder1.Append("n_fiscal], T1.[Pres_venta.Codigo_direccion_envio], T1.[Pres_venta.Estado], T1.[P");
            builder1.Append("res_venta.Fk_centro], T1.[Pres_venta.Id], T1.[Pres_venta.Cae], T1.[Pres_venta.Us");
            builder1.Append("uario_creacion], T1.[Pres_venta.Usuario_modificacion], T1.[Pres_venta.Fecha_crea");
            builder1.Append("cion], T1.[Pres_venta.Tarifa], T1.[Pres_venta.Importe_entrega_previa], T1.[Pres_");
            // Es_proforma sits between Fk_cuenta_banco_empresa and Fecha_prevista_entrega in the
            // store type's order. It has to keep that slot for the positional binding to hold.
            builder1.Append("venta.Fk_cuenta_banco_empresa], T1.[Pres_venta.Es_proforma], T1.[Pres_venta.Fech");
            builder1.Append("a_prevista_entrega], T1.[Pres_venta.Tarifa_iva_incluido], T1.[Pres_venta.Fk_empr");
            builder1.Append("esa], T1.[Pres_venta.Fk_incoterm], T1.[Pres_venta.Desc_incoterm_extension], T1.[");
            builder1.Append("Pres_venta.Peso_bruto], T1.[Pres_venta.Peso_neto], T1.[Pres_venta.Fk_prepedido],");
            builder1.Append(" T1.[Pres_venta.Persona_contacto], T1.[Pres_venta.Fecha_modificacion], T1.[Pres_");
            builder1.Append("venta.Representante3], T1.[Pres_venta.Representante4], T1.[Pres_venta.Representa");
            // The FROM after the closing parenthesis introduces the T1 subquery. Each of the 52
            // aliases below must match one outer argument by name.
            builder1.Append("nte5])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Pres_venta.Serie], ");
            builder1.Append("\r\n            T.Numero AS [Pres_venta.Numero], \r\n            T.Fecha_hora AS [Pr");
            builder1.Append("es_venta.Fecha_hora], \r\n            T.Fecha_hora_real AS [Pres_venta.Fecha_hora_");
            builder1.Append("real], \r\n            T.Codigo_cliente AS [Pres_venta.Codigo_cliente], \r\n        ");
            builder1.Append("    T.Divisa AS [Pres_venta.Divisa], \r\n            T.Forma_pago AS [Pres_venta.F");
            builder1.Append("orma_pago], \r\n            T.Forma_envio AS [Pres_venta.Forma_envio], \r\n         ");
            builder1.Append("   T.Dia_pago1 AS [Pres_venta.Dia_pago1], \r\n            T.Dia_pago2 AS [Pres_ven");
            builder1.Append("ta.Dia_pago2], \r\n            T.Dia_pago3 AS [Pres_venta.Dia_pago3], \r\n          ");
            builder1.Append("  T.Codigo_transportista AS [Pres_venta.Codigo_transportista], \r\n            T.M");
            builder1.Append("atricula AS [Pres_venta.Matricula], \r\n            T.Representante1 AS [Pres_vent");
            builder1.Append("a.Representante1], \r\n            T.Representante2 AS [Pres_venta.Representante2]");
            builder1.Append(", \r\n            T.Dto_pp AS [Pres_venta.Dto_pp], \r\n            T.Dto_esp AS [Pre");
            builder1.Append("s_venta.Dto_esp], \r\n            T.Su_referencia AS [Pres_venta.Su_referencia], \r");
            builder1.Append("\n            T.Notas_internas AS [Pres_venta.Notas_internas], \r\n            T.No");
            builder1.Append("tas_factura AS [Pres_venta.Notas_factura], \r\n            T.Bloqueo AS [Pres_vent");
            builder1.Append("a.Bloqueo], \r\n            T.Porte AS [Pres_venta.Porte], \r\n            T.Ivas_mo");
            builder1.Append("dificados AS [Pres_venta.Ivas_modificados], \r\n            T.Impuestos_modificado");
            builder1.Append("s AS [Pres_venta.Impuestos_modificados], \r\n            T.Total_factura AS [Pres_");
            builder1.Append("venta.Total_factura], \r\n            T.Total_cobrar_pagar AS [Pres_venta.Total_co");
            builder1.Append("brar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Pres_venta.Codigo_direc");
            builder1.Append("cion_fiscal], \r\n            T.Codigo_direccion_envio AS [Pres_venta.Codigo_direc");
            // The alias [Pres_venta.Estado] is read by the outer T1.[Pres_venta.Estado], so
            // renaming either side alone leaves that argument without a source column.
            builder1.Append("cion_envio], \r\n            T.Estado AS [Pres_venta.Estado], \r\n            T.Fk_c");
            builder1.Append("entro AS [Pres_venta.Fk_centro], \r\n            T.Id AS [Pres_venta.Id], \r\n      ");
            builder1.Append("      T.Cae AS [Pres_venta.Cae], \r\n            T.Usuario_creacion AS [Pres_venta");
            builder1.Append(".Usuario_creacion], \r\n            T.Usuario_modificacion AS [Pres_venta.Usuario_");
            builder1.Append("modificacion], \r\n            T.Fecha_creacion AS [Pres_venta.Fecha_creacion], \r\n");
            builder1.Append("            T.Tarifa AS [Pres_venta.Tarifa], \r\n            T.Importe_entrega_pre");
            builder1.Append("via AS [Pres_venta.Importe_entrega_previa], \r\n            T.Fk_cuenta_banco_empr");
            builder1.Append("esa AS [Pres_venta.Fk_cuenta_banco_empresa], \r\n            T.Es_proforma AS [Pre");
            builder1.Append("s_venta.Es_proforma], \r\n            T.Fecha_prevista_entrega AS [Pres_venta.Fech");
            builder1.Append("a_prevista_entrega], \r\n            T.Tarifa_iva_incluido AS [Pres_venta.Tarifa_i");
            builder1.Append("va_incluido], \r\n            T.Fk_empresa AS [Pres_venta.Fk_empresa], \r\n         ");
            builder1.Append("   T.Fk_incoterm AS [Pres_venta.Fk_incoterm], \r\n            T.Desc_incoterm_exte");
            builder1.Append("nsion AS [Pres_venta.Desc_incoterm_extension], \r\n            T.Peso_bruto AS [Pr");
            builder1.Append("es_venta.Peso_bruto], \r\n            T.Peso_neto AS [Pres_venta.Peso_neto], \r\n   ");
            builder1.Append("         T.Fk_prepedido AS [Pres_venta.Fk_prepedido], \r\n            T.Persona_co");
            builder1.Append("ntacto AS [Pres_venta.Persona_contacto], \r\n            T.Fecha_modificacion AS [");
            builder1.Append("Pres_venta.Fecha_modificacion], \r\n            T.Representante3 AS [Pres_venta.Re");
            builder1.Append("presentante3], \r\n            T.Representante4 AS [Pres_venta.Representante4], \r\n");
            builder1.Append("            T.Representante5 AS [Pres_venta.Representante5], \r\n            True ");
            // "AS T1" ends the text and names the subquery, and every T1.[...] argument in the
            // outer SELECT VALUE refers to it.
            builder1.Append("AS _from0\r\n        FROM Entities.Pres_venta AS T\r\n    ) AS T1");
            // Pairs SolrelorModelStoreContainer.Pres_venta with the finished text. The view reads
            // only Entities.Pres_venta, so each property named in the inner SELECT must exist on
            // that conceptual set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Pres_venta", builder1.ToString());
        }
    }
}
