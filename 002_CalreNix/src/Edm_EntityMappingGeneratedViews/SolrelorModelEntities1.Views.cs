/*
 * Builds, for two conceptual entity sets, the Entity SQL text that defines how each set is read
 * from its store table, and returns each text paired with the set's extent name. Both methods have
 * the same shape. An inner SELECT copies the columns of one table under bracketed aliases. An
 * outer SELECT VALUE then passes those aliased fields, in a fixed order, to the entity type's
 * constructor. The methods share no state: each builds its own StringBuilder, so they can be
 * called in any order or repeatedly and return equal text each time.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Mapping;
    using System.Data.Entity.Infrastructure;
    
    /// <summary>
    /// Implements the default views for conceptual schema extents.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the key "Entities.Contratos_compra" with a query that turns every row of the
        /// store table Contratos_compra into one SolrelorModel.Contratos_compra entity holding 56
        /// values. The text is assembled only from fixed string pieces, so the result depends on no
        /// input and no earlier call.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView797()
        {
            // 6012 is only the starting capacity. If the appended text ends up longer,
            // StringBuilder grows on its own, so a different number changes allocations but not
            // the returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6012);
            // The pieces are cut at fixed widths, not at token boundaries, so identifiers straddle
            // calls: "[SolrelorModel.Cont" here and "ratos_compra]" in the next call form one
            // name. Only the joined text matters, so edit it as a whole and keep every split name
            // intact. The "--" text is an Entity SQL comment that runs to the end of its line,
            // which is why a line break follows it.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_compra\r\n        [SolrelorModel.Cont");
            // The constructor arguments are positional. Their order must follow the property order
            // of SolrelorModel.Contratos_compra, or values land in the wrong properties or the
            // query fails to compile.
            builder.Append("ratos_compra](T1.[Contratos_compra.Serie], T1.[Contratos_compra.Numero], T1.[Con");
            // For example, the fourth argument, T1.[Contratos_compra.Fecha_hora_real], fills the
            // fourth constructor parameter. If two adjacent fields share a type, swapping them
            // raises no error but silently exchanges the two values.
            builder.Append("tratos_compra.Fecha_hora], T1.[Contratos_compra.Fecha_hora_real], T1.[Contratos_");
            builder.Append("compra.Codigo_persona], T1.[Contratos_compra.Divisa], T1.[Contratos_compra.Forma");
            // Dia_pago1, Dia_pago2 and Dia_pago3 are three separate arguments, positions 9 to 11,
            // each bound to its own property.
            builder.Append("_pago], T1.[Contratos_compra.Forma_envio], T1.[Contratos_compra.Dia_pago1], T1.[");
            builder.Append("Contratos_compra.Dia_pago2], T1.[Contratos_compra.Dia_pago3], T1.[Contratos_comp");
            builder.Append("ra.Codigo_transportista], T1.[Contratos_compra.Matricula], T1.[Contratos_compra.");
            builder.Append("Representante1], T1.[Contratos_compra.Representante2], T1.[Contratos_compra.Dto_");
            builder.Append("pp], T1.[Contratos_compra.Dto_esp], T1.[Contratos_compra.Su_referencia], T1.[Con");
            builder.Append("tratos_compra.Notas_internas], T1.[Contratos_compra.Notas_factura], T1.[Contrato");
            builder.Append("s_compra.Bloqueo], T1.[Contratos_compra.Porte], T1.[Contratos_compra.Ivas_modifi");
            builder.Append("cados], T1.[Contratos_compra.Impuestos_modificados], T1.[Contratos_compra.Total_");
            builder.Append("factura], T1.[Contratos_compra.Total_cobrar_pagar], T1.[Contratos_compra.Codigo_");
            builder.Append("direccion_fiscal], T1.[Contratos_compra.Codigo_direccion_envio], T1.[Contratos_c");
            builder.Append("ompra.Fk_centro], T1.[Contratos_compra.Id], T1.[Contratos_compra.Cae], T1.[Contr");
            builder.Append("atos_compra.Usuario_creacion], T1.[Contratos_compra.Usuario_modificacion], T1.[C");
            builder.Append("ontratos_compra.Fecha_creacion], T1.[Contratos_compra.Tarifa], T1.[Contratos_com");
            builder.Append("pra.Fecha_prevista_entrega], T1.[Contratos_compra.Valorado], T1.[Contratos_compr");
            builder.Append("a.Tarifa_iva_incluido], T1.[Contratos_compra.Codigo_persona_destino], T1.[Contra");
            builder.Append("tos_compra.Tipo_precio], T1.[Contratos_compra.Codigo_direccion_destino], T1.[Con");
            builder.Append("tratos_compra.Fk_incoterm], T1.[Contratos_compra.Desc_incoterm_extension], T1.[C");
            builder.Append("ontratos_compra.Fecha_inicio], T1.[Contratos_compra.Fecha_fin], T1.[Contratos_co");
            builder.Append("mpra.Persona_contacto], T1.[Contratos_compra.Fecha_modificacion], T1.[Contratos_");
            builder.Append("compra.Fk_empresa], T1.[Contratos_compra.Tipo_contrato], T1.[Contratos_compra.Es");
            builder.Append("tado_contrato], T1.[Contratos_compra.Fk_calidad], T1.[Contratos_compra.Fk_seccio");
            builder.Append("n], T1.[Contratos_compra.Fk_campanya], T1.[Contratos_compra.Representante3], T1.");
            // The closing parenthesis ends the 56-argument constructor call, which runs from Serie
            // first to Representante5 last. The FROM clause that starts after it defines T1, whose
            // fields the arguments read.
            builder.Append("[Contratos_compra.Representante4], T1.[Contratos_compra.Representante5])\r\n    FR");
            // Inside the brackets the dot is part of the name, so [Contratos_compra.Serie] is a
            // single field of row T1, not a member access. Because the outer query reads these
            // fields by name, the column order in this inner SELECT does not decide which
            // parameter gets which value; only the outer argument order does.
            builder.Append("OM (\r\n        SELECT \r\n            T.Serie AS [Contratos_compra.Serie], \r\n      ");
            builder.Append("      T.Numero AS [Contratos_compra.Numero], \r\n            T.Fecha_hora AS [Cont");
            builder.Append("ratos_compra.Fecha_hora], \r\n            T.Fecha_hora_real AS [Contratos_compra.F");
            builder.Append("echa_hora_real], \r\n            T.Codigo_persona AS [Contratos_compra.Codigo_pers");
            builder.Append("ona], \r\n            T.Divisa AS [Contratos_compra.Divisa], \r\n            T.Forma");
            builder.Append("_pago AS [Contratos_compra.Forma_pago], \r\n            T.Forma_envio AS [Contrato");
            builder.Append("s_compra.Forma_envio], \r\n            T.Dia_pago1 AS [Contratos_compra.Dia_pago1]");
            builder.Append(", \r\n            T.Dia_pago2 AS [Contratos_compra.Dia_pago2], \r\n            T.Dia");
            builder.Append("_pago3 AS [Contratos_compra.Dia_pago3], \r\n            T.Codigo_transportista AS ");
            builder.Append("[Contratos_compra.Codigo_transportista], \r\n            T.Matricula AS [Contratos");
            builder.Append("_compra.Matricula], \r\n            T.Representante1 AS [Contratos_compra.Represen");
            builder.Append("tante1], \r\n            T.Representante2 AS [Contratos_compra.Representante2], \r\n");
            builder.Append("            T.Dto_pp AS [Contratos_compra.Dto_pp], \r\n            T.Dto_esp AS [C");
            builder.Append("ontratos_compra.Dto_esp], \r\n            T.Su_referencia AS [Contratos_compra.Su_");
            builder.Append("referencia], \r\n            T.Notas_internas AS [Contratos_compra.Notas_internas]");
            builder.Append(", \r\n            T.Notas_factura AS [Contratos_compra.Notas_factura], \r\n         ");
            builder.Append("   T.Bloqueo AS [Contratos_compra.Bloqueo], \r\n            T.Porte AS [Contratos_");
            builder.Append("compra.Porte], \r\n            T.Ivas_modificados AS [Contratos_compra.Ivas_modifi");
            builder.Append("cados], \r\n            T.Impuestos_modificados AS [Contratos_compra.Impuestos_mod");
            builder.Append("ificados], \r\n            T.Total_factura AS [Contratos_compra.Total_factura], \r\n");
            builder.Append("            T.Total_cobrar_pagar AS [Contratos_compra.Total_cobrar_pagar], \r\n   ");
            builder.Append("         T.Codigo_direccion_fiscal AS [Contratos_compra.Codigo_direccion_fiscal]");
            builder.Append(", \r\n            T.Codigo_direccion_envio AS [Contratos_compra.Codigo_direccion_e");
            builder.Append("nvio], \r\n            T.Fk_centro AS [Contratos_compra.Fk_centro], \r\n            ");
            // Id sits at position 30 both in this inner list and in the argument list, but since
            // fields are matched by alias, nothing requires the two lists to share an order.
            builder.Append("T.Id AS [Contratos_compra.Id], \r\n            T.Cae AS [Contratos_compra.Cae], \r\n");
            builder.Append("            T.Usuario_creacion AS [Contratos_compra.Usuario_creacion], \r\n       ");
            builder.Append("     T.Usuario_modificacion AS [Contratos_compra.Usuario_modificacion], \r\n      ");
            builder.Append("      T.Fecha_creacion AS [Contratos_compra.Fecha_creacion], \r\n            T.Tar");
            builder.Append("ifa AS [Contratos_compra.Tarifa], \r\n            T.Fecha_prevista_entrega AS [Con");
            builder.Append("tratos_compra.Fecha_prevista_entrega], \r\n            T.Valorado AS [Contratos_co");
            builder.Append("mpra.Valorado], \r\n            T.Tarifa_iva_incluido AS [Contratos_compra.Tarifa_");
            builder.Append("iva_incluido], \r\n            T.Codigo_persona_destino AS [Contratos_compra.Codig");
            builder.Append("o_persona_destino], \r\n            T.Tipo_precio AS [Contratos_compra.Tipo_precio");
            builder.Append("], \r\n            T.Codigo_direccion_destino AS [Contratos_compra.Codigo_direccio");
            builder.Append("n_destino], \r\n            T.Fk_incoterm AS [Contratos_compra.Fk_incoterm], \r\n   ");
            builder.Append("         T.Desc_incoterm_extension AS [Contratos_compra.Desc_incoterm_extension]");
            builder.Append(", \r\n            T.Fecha_inicio AS [Contratos_compra.Fecha_inicio], \r\n           ");
            builder.Append(" T.Fecha_fin AS [Contratos_compra.Fecha_fin], \r\n            T.Persona_contacto A");
            builder.Append("S [Contratos_compra.Persona_contacto], \r\n            T.Fecha_modificacion AS [Co");
            builder.Append("ntratos_compra.Fecha_modificacion], \r\n            T.Fk_empresa AS [Contratos_com");
            builder.Append("pra.Fk_empresa], \r\n            T.Tipo_contrato AS [Contratos_compra.Tipo_contrat");
            builder.Append("o], \r\n            T.Estado_contrato AS [Contratos_compra.Estado_contrato], \r\n   ");
            builder.Append("         T.Fk_calidad AS [Contratos_compra.Fk_calidad], \r\n            T.Fk_secci");
            builder.Append("on AS [Contratos_compra.Fk_seccion], \r\n            T.Fk_campanya AS [Contratos_c");
            builder.Append("ompra.Fk_campanya], \r\n            T.Representante3 AS [Contratos_compra.Represen");
            builder.Append("tante3], \r\n            T.Representante4 AS [Contratos_compra.Representante4], \r\n");
            builder.Append("            T.Representante5 AS [Contratos_compra.Representante5], \r\n           ");
            // Each row also gets a constant True column named _from0. The FROM names the
            // store-side table SolrelorModelStoreContainer.Contratos_compra, and with no WHERE
            // clause every row of it is selected.
            builder.Append(" True AS _from0\r\n        FROM SolrelorModelStoreContainer.Contratos_compra AS T\r");
            // The subquery alias T1 must match the T1 prefix on every constructor argument above.
            // Renaming it in one place without the others leaves the arguments unresolved.
            builder.Append("\n    ) AS T1");
            // The key names the conceptual extent this view defines (container Entities, set
            // Contratos_compra), and the value is the full query text built above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_compra", builder.ToString());
        }

        /// <summary>
        /// Returns the key "Entities.Contratos_venta" with a query built the same way as the
        /// purchase view, but over 48 fields instead of 56. Its list leaves out
        /// Codigo_persona_destino, Tipo_precio, Codigo_direccion_destino, Tipo_contrato,
        /// Estado_contrato, Fk_calidad, Fk_seccion and Fk_campanya, so neither query can be made by
        /// copying the other and renaming.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView798()
        {
            // 5045 is smaller than the purchase view's 6012, matching the shorter field list; as
            // there, it sets only the initial buffer size.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5045);
            // As in the purchase view, "[SolrelorModel.Contr" joins with "atos_venta]" in the next
            // piece to form the type name.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta\r\n        [SolrelorModel.Contr");
            // The argument order must follow the property order of SolrelorModel.Contratos_venta,
            // which differs from Contratos_compra.
            builder.Append("atos_venta](T1.[Contratos_venta.Serie], T1.[Contratos_venta.Numero], T1.[Contrat");
            builder.Append("os_venta.Fecha_hora], T1.[Contratos_venta.Fecha_hora_real], T1.[Contratos_venta.");
            builder.Append("Codigo_persona], T1.[Contratos_venta.Divisa], T1.[Contratos_venta.Forma_pago], T");
            builder.Append("1.[Contratos_venta.Forma_envio], T1.[Contratos_venta.Dia_pago1], T1.[Contratos_v");
            builder.Append("enta.Dia_pago2], T1.[Contratos_venta.Dia_pago3], T1.[Contratos_venta.Codigo_tran");
            builder.Append("sportista], T1.[Contratos_venta.Matricula], T1.[Contratos_venta.Representante1],");
            builder.Append(" T1.[Contratos_venta.Representante2], T1.[Contratos_venta.Dto_pp], T1.[Contratos");
            builder.Append("_venta.Dto_esp], T1.[Contratos_venta.Su_referencia], T1.[Contratos_venta.Notas_i");
            builder.Append("nternas], T1.[Contratos_venta.Notas_factura], T1.[Contratos_venta.Bloqueo], T1.[");
            builder.Append("Contratos_venta.Porte], T1.[Contratos_venta.Ivas_modificados], T1.[Contratos_ven");
            builder.Append("ta.Impuestos_modificados], T1.[Contratos_venta.Total_factura], T1.[Contratos_ven");
            builder.Append("ta.Total_cobrar_pagar], T1.[Contratos_venta.Codigo_direccion_fiscal], T1.[Contra");
            builder.Append("tos_venta.Codigo_direccion_envio], T1.[Contratos_venta.Fk_centro], T1.[Contratos");
            builder.Append("_venta.Id], T1.[Contratos_venta.Cae], T1.[Contratos_venta.Usuario_creacion], T1.");
            builder.Append("[Contratos_venta.Usuario_modificacion], T1.[Contratos_venta.Fecha_creacion], T1.");
            builder.Append("[Contratos_venta.Tarifa], T1.[Contratos_venta.Fecha_prevista_entrega], T1.[Contr");
            builder.Append("atos_venta.Valorado], T1.[Contratos_venta.Tarifa_iva_incluido], T1.[Contratos_ve");
            // Here Fecha_inicio directly follows Tarifa_iva_incluido as argument 39. In the
            // purchase view, Codigo_persona_destino, Tipo_precio, Codigo_direccion_destino,
            // Fk_incoterm and Desc_incoterm_extension come between them.
            builder.Append("nta.Fecha_inicio], T1.[Contratos_venta.Fecha_fin], T1.[Contratos_venta.Persona_c");
            builder.Append("ontacto], T1.[Contratos_venta.Fecha_modificacion], T1.[Contratos_venta.Fk_empres");
            // Fk_incoterm and Desc_incoterm_extension come after Fk_empresa here, as arguments 44
            // and 45. In the purchase view they are arguments 42 and 43, before Fecha_inicio.
            builder.Append("a], T1.[Contratos_venta.Fk_incoterm], T1.[Contratos_venta.Desc_incoterm_extensio");
            builder.Append("n], T1.[Contratos_venta.Representante3], T1.[Contratos_venta.Representante4], T1");
            // The argument list closes after Representante5, the 48th value. The inner SELECT that
            // follows lists the same 48 columns, each aliased with the Contratos_venta prefix that
            // the arguments read.
            builder.Append(".[Contratos_venta.Representante5])\r\n    FROM (\r\n        SELECT \r\n            T.S");
            builder.Append("erie AS [Contratos_venta.Serie], \r\n            T.Numero AS [Contratos_venta.Nume");
            builder.Append("ro], \r\n            T.Fecha_hora AS [Contratos_venta.Fecha_hora], \r\n            T");
            builder.Append(".Fecha_hora_real AS [Contratos_venta.Fecha_hora_real], \r\n            T.Codigo_pe");
            builder.Append("rsona AS [Contratos_venta.Codigo_persona], \r\n            T.Divisa AS [Contratos_");
            builder.Append("venta.Divisa], \r\n            T.Forma_pago AS [Contratos_venta.Forma_pago], \r\n   ");
            builder.Append("         T.Forma_envio AS [Contratos_venta.Forma_envio], \r\n            T.Dia_pag");
            builder.Append("o1 AS [Contratos_venta.Dia_pago1], \r\n            T.Dia_pago2 AS [Contratos_venta");
            builder.Append(".Dia_pago2], \r\n            T.Dia_pago3 AS [Contratos_venta.Dia_pago3], \r\n       ");
            builder.Append("     T.Codigo_transportista AS [Contratos_venta.Codigo_transportista], \r\n       ");
            builder.Append("     T.Matricula AS [Contratos_venta.Matricula], \r\n            T.Representante1 ");
            builder.Append("AS [Contratos_venta.Representante1], \r\n            T.Representante2 AS [Contrato");
            builder.Append("s_venta.Representante2], \r\n            T.Dto_pp AS [Contratos_venta.Dto_pp], \r\n ");
            builder.Append("           T.Dto_esp AS [Contratos_venta.Dto_esp], \r\n            T.Su_referencia");
            builder.Append(" AS [Contratos_venta.Su_referencia], \r\n            T.Notas_internas AS [Contrato");
            builder.Append("s_venta.Notas_internas], \r\n            T.Notas_factura AS [Contratos_venta.Notas");
            builder.Append("_factura], \r\n            T.Bloqueo AS [Contratos_venta.Bloqueo], \r\n            T");
            builder.Append(".Porte AS [Contratos_venta.Porte], \r\n            T.Ivas_modificados AS [Contrato");
            builder.Append("s_venta.Ivas_modificados], \r\n            T.Impuestos_modificados AS [Contratos_v");
            builder.Append("enta.Impuestos_modificados], \r\n            T.Total_factura AS [Contratos_venta.T");
            builder.Append("otal_factura], \r\n            T.Total_cobrar_pagar AS [Contratos_venta.Total_cobr");
            builder.Append("ar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Contratos_venta.Codigo_di");
            builder.Append("reccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Contratos_venta.Codi");
            builder.Append("go_direccion_envio], \r\n            T.Fk_centro AS [Contratos_venta.Fk_centro], \r");
            builder.Append("\n            T.Id AS [Contratos_venta.Id], \r\n            T.Cae AS [Contratos_ven");
            builder.Append("ta.Cae], \r\n            T.Usuario_creacion AS [Contratos_venta.Usuario_creacion],");
            builder.Append(" \r\n            T.Usuario_modificacion AS [Contratos_venta.Usuario_modificacion],");
            builder.Append(" \r\n            T.Fecha_creacion AS [Contratos_venta.Fecha_creacion], \r\n         ");
            builder.Append("   T.Tarifa AS [Contratos_venta.Tarifa], \r\n            T.Fecha_prevista_entrega ");
            builder.Append("AS [Contratos_venta.Fecha_prevista_entrega], \r\n            T.Valorado AS [Contra");
            builder.Append("tos_venta.Valorado], \r\n            T.Tarifa_iva_incluido AS [Contratos_venta.Tar");
            builder.Append("ifa_iva_incluido], \r\n            T.Fecha_inicio AS [Contratos_venta.Fecha_inicio");
            builder.Append("], \r\n            T.Fecha_fin AS [Contratos_venta.Fecha_fin], \r\n            T.Per");
            builder.Append("sona_contacto AS [Contratos_venta.Persona_contacto], \r\n            T.Fecha_modif");
            builder.Append("icacion AS [Contratos_venta.Fecha_modificacion], \r\n            T.Fk_empresa AS [");
            builder.Append("Contratos_venta.Fk_empresa], \r\n            T.Fk_incoterm AS [Contratos_venta.Fk_");
            builder.Append("incoterm], \r\n            T.Desc_incoterm_extension AS [Contratos_venta.Desc_inco");
            builder.Append("term_extension], \r\n            T.Representante3 AS [Contratos_venta.Representant");
            builder.Append("e3], \r\n            T.Representante4 AS [Contratos_venta.Representante4], \r\n     ");
            // As in the purchase view, a constant True column named _from0 is added to every row.
            builder.Append("       T.Representante5 AS [Contratos_venta.Representante5], \r\n            True ");
            // This reads only SolrelorModelStoreContainer.Contratos_venta. Sales and purchase
            // contracts come from separate tables.
            builder.Append("AS _from0\r\n        FROM SolrelorModelStoreContainer.Contratos_venta AS T\r\n    ) ");
            // Closes the subquery as T1, the alias every constructor argument above refers to.
            builder.Append("AS T1");
            // Same pair shape as the purchase view: the conceptual extent name as key and the
            // built query as value. The two keys differ only in the set name.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_venta", builder.ToString());
        }
    }
}
