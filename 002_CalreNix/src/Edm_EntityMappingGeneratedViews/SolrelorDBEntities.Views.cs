/*
 * Supplies Entity SQL views that describe how two conceptual entity sets, Facturas_venta and
 * Patrons, are filled from their store tables. Each private method assembles one query in a
 * StringBuilder from fixed text and returns it paired with the qualified set name, so the key
 * tells which set the query belongs to. Both queries share a two-level shape: an inner SELECT
 * reads columns of a store set and renames each to an alias, and an outer SELECT VALUE passes
 * those aliases, in order, to the entity type's constructor. These methods read no fields and take
 * no input, so they can run in any order and always return the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
  using System.Data.Entity;
  using System.Data.Entity.Infrastructure;
  using System.Data.Objects;

    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Entities.Facturas_venta set. The query has no WHERE, JOIN or
        /// GROUP BY, so it maps row for row: each row of SolrelorModelStoreContainer.Facturas_venta
        /// becomes exactly one Facturas_venta entity, and an empty table yields an empty set.
        /// Column values pass through unchanged, so a NULL in the table reaches the constructor as
        /// NULL; the query itself neither replaces nor rejects it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView787()
        {
            // The capacity only sizes the first buffer. If the appended text is longer,
            // StringBuilder grows on its own, and if it is shorter the spare room simply goes
            // unused, so editing the query never requires changing this number for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11720);
            // Each Append call carries a fixed-width slice of one Entity SQL string, and slices
            // break mid-identifier (for example "[SolrelorModel.Factur" followed by "as_venta]").
            // The calls are only valid in exactly this order. Inserting, dropping or reordering a
            // single call splits a name or alias and yields a query that no longer parses.
            builder.Append("\r\n    SELECT VALUE -- Constructing Facturas_venta\r\n        [SolrelorModel.Factur");
            // Arguments to the type constructor are positional: the first goes to the first
            // property of SolrelorModel.Facturas_venta, the second to the second, and so on.
            // Swapping two references here, for example Serie and Numero, would still parse but
            // would put each value into the other property.
            builder.Append("as_venta](T1.[Facturas_venta.Serie], T1.[Facturas_venta.Numero], T1.[Facturas_ve");
            builder.Append("nta.Fecha_hora], T1.[Facturas_venta.Fecha_hora_real], T1.[Facturas_venta.Codigo_");
            builder.Append("cliente], T1.[Facturas_venta.Divisa], T1.[Facturas_venta.Forma_pago], T1.[Factur");
            builder.Append("as_venta.Forma_envio], T1.[Facturas_venta.Dia_pago1], T1.[Facturas_venta.Dia_pag");
            builder.Append("o2], T1.[Facturas_venta.Dia_pago3], T1.[Facturas_venta.Codigo_transportista], T1");
            // Every reference is written T1.[Facturas_venta.X] with brackets because the alias
            // itself contains a dot; unbracketed, Entity SQL would read Facturas_venta as a member
            // of T1 and X as a member of that, and the name would not resolve.
            builder.Append(".[Facturas_venta.Matricula], T1.[Facturas_venta.Representante1], T1.[Facturas_ve");
            builder.Append("nta.Representante2], T1.[Facturas_venta.Dto_pp], T1.[Facturas_venta.Dto_esp], T1");
            builder.Append(".[Facturas_venta.Su_referencia], T1.[Facturas_venta.Notas_internas], T1.[Factura");
            builder.Append("s_venta.Notas_factura], T1.[Facturas_venta.Bloqueo], T1.[Facturas_venta.Porte], ");
            builder.Append("T1.[Facturas_venta.Ivas_modificados], T1.[Facturas_venta.Impuestos_modificados],");
            builder.Append(" T1.[Facturas_venta.Total_factura], T1.[Facturas_venta.Total_cobrar_pagar], T1.[");
            builder.Append("Facturas_venta.Codigo_direccion_fiscal], T1.[Facturas_venta.Codigo_direccion_env");
            builder.Append("io], T1.[Facturas_venta.Ultima_fecha_impresion], T1.[Facturas_venta.Fk_centro], ");
            builder.Append("T1.[Facturas_venta.Dev_serie], T1.[Facturas_venta.Dev_numero], T1.[Facturas_vent");
            builder.Append("a.Dev_descripcion], T1.[Facturas_venta.Fk_mot_devolucion], T1.[Facturas_venta.Fe");
            builder.Append("cha_integracion], T1.[Facturas_venta.Fk_c_contable_integrada], T1.[Facturas_vent");
            builder.Append("a.Contador], T1.[Facturas_venta.Dev_fecha], T1.[Facturas_venta.Fk_cuenta_banco_e");
            builder.Append("mpresa], T1.[Facturas_venta.Fecha_cierre_inv], T1.[Facturas_venta.Id], T1.[Factu");
            // Each reference must spell its alias exactly as the inner SELECT defines it further
            // down; T1.[Facturas_venta.Usuario_creacion] only resolves because the subquery writes
            // T.Usuario_creacion AS [Facturas_venta.Usuario_creacion].
            builder.Append("ras_venta.Cae], T1.[Facturas_venta.Usuario_creacion], T1.[Facturas_venta.Usuario");
            builder.Append("_modificacion], T1.[Facturas_venta.Fecha_creacion], T1.[Facturas_venta.Fk_incote");
            builder.Append("rm], T1.[Facturas_venta.Peso_bruto], T1.[Facturas_venta.Peso_neto], T1.[Facturas");
            builder.Append("_venta.Cae_destinatario], T1.[Facturas_venta.Fk_destinatario], T1.[Facturas_vent");
            builder.Append("a.Fk_direccion_destinatario], T1.[Facturas_venta.Tarifa], T1.[Facturas_venta.Imp");
            builder.Append("orte_entrega_cuenta], T1.[Facturas_venta.Serie_factura_final], T1.[Facturas_vent");
            builder.Append("a.Numero_factura_final], T1.[Facturas_venta.Factura_cobro_anticipado], T1.[Factu");
            builder.Append("ras_venta.Tarifa_iva_incluido], T1.[Facturas_venta.Fecha_consolidacion_inventari");
            builder.Append("o], T1.[Facturas_venta.Horario_entrega], T1.[Facturas_venta.Fecha_recogida], T1.");
            builder.Append("[Facturas_venta.Fecha_limite_entrega], T1.[Facturas_venta.Fecha_entrega_concreta");
            builder.Append("], T1.[Facturas_venta.Dias_entrega], T1.[Facturas_venta.Ref_alternativa], T1.[Fa");
            builder.Append("cturas_venta.Fk_empresa], T1.[Facturas_venta.Desc_incoterm_extension], T1.[Factu");
            builder.Append("ras_venta.Contenedores], T1.[Facturas_venta.Precintos], T1.[Facturas_venta.Total");
            builder.Append("_pales], T1.[Facturas_venta.Total_bultos], T1.[Facturas_venta.Total_cantidad], T");
            builder.Append("1.[Facturas_venta.num_carnet_aplicador], T1.[Facturas_venta.Dni_propietario_carn");
            builder.Append("et_aplicador], T1.[Facturas_venta.Nombre_cliente], T1.[Facturas_venta.Identifica");
            builder.Append("cion_cliente], T1.[Facturas_venta.Direccion_completa], T1.[Facturas_venta.Munici");
            builder.Append("pio], T1.[Facturas_venta.Codigo_postal], T1.[Facturas_venta.Provincia], T1.[Fact");
            builder.Append("uras_venta.Pais], T1.[Facturas_venta.Contenido_neto], T1.[Facturas_venta.Numero_");
            builder.Append("EMCS], T1.[Facturas_venta.Fecha_modificacion], T1.[Facturas_venta.Fecha_operacio");
            builder.Append("n], T1.[Facturas_venta.Fecha_ultimo_envio], T1.[Facturas_venta.Iva_criterio_caja");
            builder.Append("], T1.[Facturas_venta.Persona_contacto], T1.[Facturas_venta.Fk_buzon_documentos]");
            // SerieTipoDoc_link, Serie_link and Numero_link are read like any other column; the
            // query does not join on them, so they arrive in the entity as plain values rather
            // than as a loaded related record.
            builder.Append(", T1.[Facturas_venta.SerieTipoDoc_link], T1.[Facturas_venta.Serie_link], T1.[Fac");
            builder.Append("turas_venta.Numero_link], T1.[Facturas_venta.Fk_campana], T1.[Facturas_venta.Num");
            builder.Append("ero_remesa], T1.[Facturas_venta.Fecha_validar_integracion], T1.[Facturas_venta.I");
            builder.Append("d_filtro], T1.[Facturas_venta.Peso_bruto_arc], T1.[Facturas_venta.Gen_otra_empre");
            builder.Append("sa], T1.[Facturas_venta.Codigo_ropo], T1.[Facturas_venta.Fk_seccion], T1.[Factur");
            builder.Append("as_venta.Fk_divisa_cliente], T1.[Facturas_venta.Cambio_divisa_cliente], T1.[Fact");
            builder.Append("uras_venta.Pendiente_firma_web], T1.[Facturas_venta.Fecha_firma_web], T1.[Factur");
            builder.Append("as_venta.SII_Fecha], T1.[Facturas_venta.SII_CSV], T1.[Facturas_venta.SII_Estado]");
            builder.Append(", T1.[Facturas_venta.Fecha_envio_seres], T1.[Facturas_venta.Tipo_cambio_local], ");
            builder.Append("T1.[Facturas_venta.Representante3], T1.[Facturas_venta.Representante4], T1.[Fact");
            // Here the argument list closes and the FROM clause opens a subquery aliased T1. The
            // outer SELECT reads only from T1, so every value handed to the constructor has to be
            // exposed by a column of this subquery.
            builder.Append("uras_venta.Representante5])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS");
            // The inner SELECT renames each store column T.X to [Facturas_venta.X]. The store side
            // uses the bare column name and the conceptual side the dotted alias, so a renamed
            // store column means editing only the T.X part, while the alias must stay in step with
            // its reference in the outer list.
            builder.Append(" [Facturas_venta.Serie], \r\n            T.Numero AS [Facturas_venta.Numero], \r\n  ");
            builder.Append("          T.Fecha_hora AS [Facturas_venta.Fecha_hora], \r\n            T.Fecha_hor");
            builder.Append("a_real AS [Facturas_venta.Fecha_hora_real], \r\n            T.Codigo_cliente AS [F");
            builder.Append("acturas_venta.Codigo_cliente], \r\n            T.Divisa AS [Facturas_venta.Divisa]");
            builder.Append(", \r\n            T.Forma_pago AS [Facturas_venta.Forma_pago], \r\n            T.For");
            builder.Append("ma_envio AS [Facturas_venta.Forma_envio], \r\n            T.Dia_pago1 AS [Facturas");
            builder.Append("_venta.Dia_pago1], \r\n            T.Dia_pago2 AS [Facturas_venta.Dia_pago2], \r\n  ");
            builder.Append("          T.Dia_pago3 AS [Facturas_venta.Dia_pago3], \r\n            T.Codigo_tran");
            builder.Append("sportista AS [Facturas_venta.Codigo_transportista], \r\n            T.Matricula AS");
            builder.Append(" [Facturas_venta.Matricula], \r\n            T.Representante1 AS [Facturas_venta.R");
            builder.Append("epresentante1], \r\n            T.Representante2 AS [Facturas_venta.Representante2");
            builder.Append("], \r\n            T.Dto_pp AS [Facturas_venta.Dto_pp], \r\n            T.Dto_esp AS");
            builder.Append(" [Facturas_venta.Dto_esp], \r\n            T.Su_referencia AS [Facturas_venta.Su_r");
            builder.Append("eferencia], \r\n            T.Notas_internas AS [Facturas_venta.Notas_internas], \r");
            builder.Append("\n            T.Notas_factura AS [Facturas_venta.Notas_factura], \r\n            T.");
            builder.Append("Bloqueo AS [Facturas_venta.Bloqueo], \r\n            T.Porte AS [Facturas_venta.Po");
            builder.Append("rte], \r\n            T.Ivas_modificados AS [Facturas_venta.Ivas_modificados], \r\n ");
            // The \r\n sequences and leading spaces inside these strings are whitespace and do not
            // change how the query parses; only the \r\n that ends the -- comment at the top
            // carries meaning.
            builder.Append("           T.Impuestos_modificados AS [Facturas_venta.Impuestos_modificados], \r\n");
            builder.Append("            T.Total_factura AS [Facturas_venta.Total_factura], \r\n            T.T");
            builder.Append("otal_cobrar_pagar AS [Facturas_venta.Total_cobrar_pagar], \r\n            T.Codigo");
            builder.Append("_direccion_fiscal AS [Facturas_venta.Codigo_direccion_fiscal], \r\n            T.C");
            builder.Append("odigo_direccion_envio AS [Facturas_venta.Codigo_direccion_envio], \r\n            ");
            builder.Append("T.Ultima_fecha_impresion AS [Facturas_venta.Ultima_fecha_impresion], \r\n         ");
            builder.Append("   T.Fk_centro AS [Facturas_venta.Fk_centro], \r\n            T.Dev_serie AS [Fact");
            builder.Append("uras_venta.Dev_serie], \r\n            T.Dev_numero AS [Facturas_venta.Dev_numero]");
            builder.Append(", \r\n            T.Dev_descripcion AS [Facturas_venta.Dev_descripcion], \r\n       ");
            builder.Append("     T.Fk_mot_devolucion AS [Facturas_venta.Fk_mot_devolucion], \r\n            T.");
            builder.Append("Fecha_integracion AS [Facturas_venta.Fecha_integracion], \r\n            T.Fk_c_co");
            builder.Append("ntable_integrada AS [Facturas_venta.Fk_c_contable_integrada], \r\n            T.Co");
            builder.Append("ntador AS [Facturas_venta.Contador], \r\n            T.Dev_fecha AS [Facturas_vent");
            builder.Append("a.Dev_fecha], \r\n            T.Fk_cuenta_banco_empresa AS [Facturas_venta.Fk_cuen");
            builder.Append("ta_banco_empresa], \r\n            T.Fecha_cierre_inv AS [Facturas_venta.Fecha_cie");
            // Tracing one value: for a store row, column T.Id becomes [Facturas_venta.Id] in T1
            // and then the argument T1.[Facturas_venta.Id] in the constructor call near the top.
            // All three names must line up for the value to reach its property.
            builder.Append("rre_inv], \r\n            T.Id AS [Facturas_venta.Id], \r\n            T.Cae AS [Fac");
            builder.Append("turas_venta.Cae], \r\n            T.Usuario_creacion AS [Facturas_venta.Usuario_cr");
            builder.Append("eacion], \r\n            T.Usuario_modificacion AS [Facturas_venta.Usuario_modific");
            builder.Append("acion], \r\n            T.Fecha_creacion AS [Facturas_venta.Fecha_creacion], \r\n   ");
            builder.Append("         T.Fk_incoterm AS [Facturas_venta.Fk_incoterm], \r\n            T.Peso_bru");
            builder.Append("to AS [Facturas_venta.Peso_bruto], \r\n            T.Peso_neto AS [Facturas_venta.");
            builder.Append("Peso_neto], \r\n            T.Cae_destinatario AS [Facturas_venta.Cae_destinatario");
            builder.Append("], \r\n            T.Fk_destinatario AS [Facturas_venta.Fk_destinatario], \r\n      ");
            builder.Append("      T.Fk_direccion_destinatario AS [Facturas_venta.Fk_direccion_destinatario],");
            builder.Append(" \r\n            T.Tarifa AS [Facturas_venta.Tarifa], \r\n            T.Importe_entr");
            builder.Append("ega_cuenta AS [Facturas_venta.Importe_entrega_cuenta], \r\n            T.Serie_fac");
            builder.Append("tura_final AS [Facturas_venta.Serie_factura_final], \r\n            T.Numero_factu");
            builder.Append("ra_final AS [Facturas_venta.Numero_factura_final], \r\n            T.Factura_cobro");
            builder.Append("_anticipado AS [Facturas_venta.Factura_cobro_anticipado], \r\n            T.Tarifa");
            builder.Append("_iva_incluido AS [Facturas_venta.Tarifa_iva_incluido], \r\n            T.Fecha_con");
            builder.Append("solidacion_inventario AS [Facturas_venta.Fecha_consolidacion_inventario], \r\n    ");
            builder.Append("        T.Horario_entrega AS [Facturas_venta.Horario_entrega], \r\n            T.F");
            builder.Append("echa_recogida AS [Facturas_venta.Fecha_recogida], \r\n            T.Fecha_limite_e");
            builder.Append("ntrega AS [Facturas_venta.Fecha_limite_entrega], \r\n            T.Fecha_entrega_c");
            builder.Append("oncreta AS [Facturas_venta.Fecha_entrega_concreta], \r\n            T.Dias_entrega");
            builder.Append(" AS [Facturas_venta.Dias_entrega], \r\n            T.Ref_alternativa AS [Facturas_");
            builder.Append("venta.Ref_alternativa], \r\n            T.Fk_empresa AS [Facturas_venta.Fk_empresa");
            builder.Append("], \r\n            T.Desc_incoterm_extension AS [Facturas_venta.Desc_incoterm_exte");
            builder.Append("nsion], \r\n            T.Contenedores AS [Facturas_venta.Contenedores], \r\n       ");
            builder.Append("     T.Precintos AS [Facturas_venta.Precintos], \r\n            T.Total_pales AS [");
            builder.Append("Facturas_venta.Total_pales], \r\n            T.Total_bultos AS [Facturas_venta.Tot");
            builder.Append("al_bultos], \r\n            T.Total_cantidad AS [Facturas_venta.Total_cantidad], \r");
            builder.Append("\n            T.num_carnet_aplicador AS [Facturas_venta.num_carnet_aplicador], \r\n");
            builder.Append("            T.Dni_propietario_carnet_aplicador AS [Facturas_venta.Dni_propietari");
            builder.Append("o_carnet_aplicador], \r\n            T.Nombre_cliente AS [Facturas_venta.Nombre_cl");
            builder.Append("iente], \r\n            T.Identificacion_cliente AS [Facturas_venta.Identificacion");
            builder.Append("_cliente], \r\n            T.Direccion_completa AS [Facturas_venta.Direccion_compl");
            builder.Append("eta], \r\n            T.Municipio AS [Facturas_venta.Municipio], \r\n            T.C");
            builder.Append("odigo_postal AS [Facturas_venta.Codigo_postal], \r\n            T.Provincia AS [Fa");
            builder.Append("cturas_venta.Provincia], \r\n            T.Pais AS [Facturas_venta.Pais], \r\n      ");
            builder.Append("      T.Contenido_neto AS [Facturas_venta.Contenido_neto], \r\n            T.Numer");
            builder.Append("o_EMCS AS [Facturas_venta.Numero_EMCS], \r\n            T.Fecha_modificacion AS [F");
            builder.Append("acturas_venta.Fecha_modificacion], \r\n            T.Fecha_operacion AS [Facturas_");
            builder.Append("venta.Fecha_operacion], \r\n            T.Fecha_ultimo_envio AS [Facturas_venta.Fe");
            builder.Append("cha_ultimo_envio], \r\n            T.Iva_criterio_caja AS [Facturas_venta.Iva_crit");
            builder.Append("erio_caja], \r\n            T.Persona_contacto AS [Facturas_venta.Persona_contacto");
            builder.Append("], \r\n            T.Fk_buzon_documentos AS [Facturas_venta.Fk_buzon_documentos], ");
            builder.Append("\r\n            T.SerieTipoDoc_link AS [Facturas_venta.SerieTipoDoc_link], \r\n     ");
            builder.Append("       T.Serie_link AS [Facturas_venta.Serie_link], \r\n            T.Numero_link ");
            builder.Append("AS [Facturas_venta.Numero_link], \r\n            T.Fk_campana AS [Facturas_venta.F");
            builder.Append("k_campana], \r\n            T.Numero_remesa AS [Facturas_venta.Numero_remesa], \r\n ");
            builder.Append("           T.Fecha_validar_integracion AS [Facturas_venta.Fecha_validar_integrac");
            builder.Append("ion], \r\n            T.Id_filtro AS [Facturas_venta.Id_filtro], \r\n            T.P");
            builder.Append("eso_bruto_arc AS [Facturas_venta.Peso_bruto_arc], \r\n            T.Gen_otra_empre");
            builder.Append("sa AS [Facturas_venta.Gen_otra_empresa], \r\n            T.Codigo_ropo AS [Factura");
            builder.Append("s_venta.Codigo_ropo], \r\n            T.Fk_seccion AS [Facturas_venta.Fk_seccion],");
            builder.Append(" \r\n            T.Fk_divisa_cliente AS [Facturas_venta.Fk_divisa_cliente], \r\n    ");
            builder.Append("        T.Cambio_divisa_cliente AS [Facturas_venta.Cambio_divisa_cliente], \r\n   ");
            builder.Append("         T.Pendiente_firma_web AS [Facturas_venta.Pendiente_firma_web], \r\n      ");
            builder.Append("      T.Fecha_firma_web AS [Facturas_venta.Fecha_firma_web], \r\n            T.SII");
            builder.Append("_Fecha AS [Facturas_venta.SII_Fecha], \r\n            T.SII_CSV AS [Facturas_venta");
            builder.Append(".SII_CSV], \r\n            T.SII_Estado AS [Facturas_venta.SII_Estado], \r\n        ");
            builder.Append("    T.Fecha_envio_seres AS [Facturas_venta.Fecha_envio_seres], \r\n            T.T");
            builder.Append("ipo_cambio_local AS [Facturas_venta.Tipo_cambio_local], \r\n            T.Represen");
            builder.Append("tante3 AS [Facturas_venta.Representante3], \r\n            T.Representante4 AS [Fa");
            builder.Append("cturas_venta.Representante4], \r\n            T.Representante5 AS [Facturas_venta.");
            // The subquery reads from SolrelorModelStoreContainer.Facturas_venta, the store-side
            // set, under the alias T; every T.X above is a column of that set.
            builder.Append("Representante5], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCo");
            // The text ends by closing the subquery and naming it T1, with no trailing clause, so
            // nothing after this filters, orders or limits the rows.
            builder.Append("ntainer.Facturas_venta AS T\r\n    ) AS T1");
    
            // Pairs the conceptual set name, container Entities plus set Facturas_venta, with the
            // query text. ToString runs once, after the last Append, so the value holds the
            // complete query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_venta", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the Entities.Patrons set with the same row-for-row shape as
        /// GetView787: no filter or join, one SolrelorModel.Patron entity per store row, NULLs
        /// passed through. The column list differs: it opens with Codigo, and after
        /// Fk_cuenta_banco_empresa it carries period fields instead of the Facturas_venta fields
        /// from Fecha_cierre_inv onward, ending with the same Representante3 to Representante5.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView788()
        {
            // The smaller starting capacity matches a shorter query; as in GetView787 it is only a
            // sizing hint, and StringBuilder grows past it when needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4198);
            // As in GetView787, the \r\n after the -- comment ends that comment; dropping it would
            // hide the constructor call [SolrelorModel.Patron](...) inside the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Patrons\r\n        [SolrelorModel.Patron](T1.Pa");
            // Aliases here come in two forms. Some are plain identifiers such as T1.Patron_Codigo,
            // T1.Patron_Serie or T1.Patron_Divisa; others contain a dot and need brackets, such as
            // T1.[Patron.Fecha_hora]. Each reference must use the same form as its AS clause in
            // the subquery: T1.[Patron.Serie] would not resolve, because the subquery names that
            // column Patron_Serie.
            builder.Append("tron_Codigo, T1.Patron_Serie, T1.Patron_Numero, T1.[Patron.Fecha_hora], T1.[Patr");
            builder.Append("on.Fecha_hora_real], T1.[Patron.Codigo_cliente], T1.Patron_Divisa, T1.[Patron.Fo");
            builder.Append("rma_pago], T1.[Patron.Forma_envio], T1.[Patron.Dia_pago1], T1.[Patron.Dia_pago2]");
            builder.Append(", T1.[Patron.Dia_pago3], T1.[Patron.Codigo_transportista], T1.Patron_Matricula, ");
            builder.Append("T1.Patron_Representante1, T1.Patron_Representante2, T1.[Patron.Dto_pp], T1.[Patr");
            builder.Append("on.Dto_esp], T1.[Patron.Su_referencia], T1.[Patron.Notas_internas], T1.[Patron.N");
            builder.Append("otas_factura], T1.Patron_Bloqueo, T1.Patron_Porte, T1.[Patron.Ivas_modificados],");
            builder.Append(" T1.[Patron.Impuestos_modificados], T1.[Patron.Total_factura], T1.[Patron.Total_");
            builder.Append("cobrar_pagar], T1.[Patron.Codigo_direccion_fiscal], T1.[Patron.Codigo_direccion_");
            builder.Append("envio], T1.[Patron.Ultima_fecha_impresion], T1.[Patron.Fk_centro], T1.[Patron.De");
            builder.Append("v_serie], T1.[Patron.Dev_numero], T1.[Patron.Dev_descripcion], T1.[Patron.Fk_mot");
            builder.Append("_devolucion], T1.[Patron.Fecha_integracion], T1.[Patron.Fk_c_contable_integrada]");
            // Arguments stay positional: T1.Patron_Contador carries the value the subquery reads
            // from T.Contador, and it must stay between [Patron.Fk_c_contable_integrada] and
            // [Patron.Dev_fecha] to keep lining up with the type's property order.
            builder.Append(", T1.Patron_Contador, T1.[Patron.Dev_fecha], T1.[Patron.Fk_cuenta_banco_empresa]");
            builder.Append(", T1.[Patron.Fecha_inicio_periodo], T1.[Patron.Fecha_fin_periodo], T1.[Patron.Fe");
            builder.Append("cha_ultima_factura], T1.Patron_Periodicidad, T1.[Patron.Tipo_documento], T1.Patr");
            builder.Append("on_Representante3, T1.Patron_Representante4, T1.Patron_Representante5)\r\n    FROM");
            // The subquery starts with T.Codigo AS Patron_Codigo, matching the first constructor
            // argument T1.Patron_Codigo; Codigo has no counterpart in the Facturas_venta view, so
            // the two views cannot share one column list.
            builder.Append(" (\r\n        SELECT \r\n            T.Codigo AS Patron_Codigo, \r\n            T.Seri");
            builder.Append("e AS Patron_Serie, \r\n            T.Numero AS Patron_Numero, \r\n            T.Fech");
            builder.Append("a_hora AS [Patron.Fecha_hora], \r\n            T.Fecha_hora_real AS [Patron.Fecha_");
            builder.Append("hora_real], \r\n            T.Codigo_cliente AS [Patron.Codigo_cliente], \r\n       ");
            builder.Append("     T.Divisa AS Patron_Divisa, \r\n            T.Forma_pago AS [Patron.Forma_pago");
            builder.Append("], \r\n            T.Forma_envio AS [Patron.Forma_envio], \r\n            T.Dia_pago");
            builder.Append("1 AS [Patron.Dia_pago1], \r\n            T.Dia_pago2 AS [Patron.Dia_pago2], \r\n    ");
            builder.Append("        T.Dia_pago3 AS [Patron.Dia_pago3], \r\n            T.Codigo_transportista ");
            builder.Append("AS [Patron.Codigo_transportista], \r\n            T.Matricula AS Patron_Matricula,");
            builder.Append(" \r\n            T.Representante1 AS Patron_Representante1, \r\n            T.Repres");
            builder.Append("entante2 AS Patron_Representante2, \r\n            T.Dto_pp AS [Patron.Dto_pp], \r\n");
            builder.Append("            T.Dto_esp AS [Patron.Dto_esp], \r\n            T.Su_referencia AS [Pat");
            builder.Append("ron.Su_referencia], \r\n            T.Notas_internas AS [Patron.Notas_internas], \r");
            builder.Append("\n            T.Notas_factura AS [Patron.Notas_factura], \r\n            T.Bloqueo ");
            // Bloqueo and Porte get underscore aliases, Patron_Bloqueo and Patron_Porte, while the
            // neighbouring Ivas_modificados keeps a bracketed dotted alias; the outer list reads
            // each in the same style, so changing a style means editing both places.
            builder.Append("AS Patron_Bloqueo, \r\n            T.Porte AS Patron_Porte, \r\n            T.Ivas_m");
            builder.Append("odificados AS [Patron.Ivas_modificados], \r\n            T.Impuestos_modificados A");
            builder.Append("S [Patron.Impuestos_modificados], \r\n            T.Total_factura AS [Patron.Total");
            builder.Append("_factura], \r\n            T.Total_cobrar_pagar AS [Patron.Total_cobrar_pagar], \r\n");
            builder.Append("            T.Codigo_direccion_fiscal AS [Patron.Codigo_direccion_fiscal], \r\n   ");
            builder.Append("         T.Codigo_direccion_envio AS [Patron.Codigo_direccion_envio], \r\n        ");
            builder.Append("    T.Ultima_fecha_impresion AS [Patron.Ultima_fecha_impresion], \r\n            T");
            builder.Append(".Fk_centro AS [Patron.Fk_centro], \r\n            T.Dev_serie AS [Patron.Dev_serie");
            builder.Append("], \r\n            T.Dev_numero AS [Patron.Dev_numero], \r\n            T.Dev_descri");
            builder.Append("pcion AS [Patron.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [Patron.");
            builder.Append("Fk_mot_devolucion], \r\n            T.Fecha_integracion AS [Patron.Fecha_integraci");
            builder.Append("on], \r\n            T.Fk_c_contable_integrada AS [Patron.Fk_c_contable_integrada]");
            builder.Append(", \r\n            T.Contador AS Patron_Contador, \r\n            T.Dev_fecha AS [Pat");
            builder.Append("ron.Dev_fecha], \r\n            T.Fk_cuenta_banco_empresa AS [Patron.Fk_cuenta_ban");
            builder.Append("co_empresa], \r\n            T.Fecha_inicio_periodo AS [Patron.Fecha_inicio_period");
            builder.Append("o], \r\n            T.Fecha_fin_periodo AS [Patron.Fecha_fin_periodo], \r\n         ");
            // Fecha_inicio_periodo, Fecha_fin_periodo, Fecha_ultima_factura, Periodicidad and
            // Tipo_documento appear only in this view; they fill the constructor positions after
            // Fk_cuenta_banco_empresa and before Representante3.
            builder.Append("   T.Fecha_ultima_factura AS [Patron.Fecha_ultima_factura], \r\n            T.Peri");
            builder.Append("odicidad AS Patron_Periodicidad, \r\n            T.Tipo_documento AS [Patron.Tipo_");
            builder.Append("documento], \r\n            T.Representante3 AS Patron_Representante3, \r\n         ");
            builder.Append("   T.Representante4 AS Patron_Representante4, \r\n            T.Representante5 AS ");
            // The FROM target is split between this Append and the next, across SolrelorModelS and
            // toreContainer; the two pieces only form a valid name while they stay adjacent.
            builder.Append("Patron_Representante5, \r\n            True AS _from0\r\n        FROM SolrelorModelS");
            // The source is the store set SolrelorModelStoreContainer.Patron. The conceptual set is
            // "Patrons", so the store name and the returned key differ, and each must follow its
            // own model.
            builder.Append("toreContainer.Patron AS T\r\n    ) AS T1");
    
            // ToString runs once, after the last slice, so the value is the complete query; the
            // key pairs it with the Entities.Patrons set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Patrons", builder.ToString());
        }
    }
}
