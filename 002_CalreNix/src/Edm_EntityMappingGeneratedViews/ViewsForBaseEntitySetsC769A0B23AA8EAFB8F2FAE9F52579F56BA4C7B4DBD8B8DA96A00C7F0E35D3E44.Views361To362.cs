/*
 * Supplies two Entity SQL query strings. Each one describes how a store-side extent of
 * SolrelorModelStoreContainer is rebuilt from an entity set of the Entities container. Each
 * private method appends fixed text pieces to a new StringBuilder in a set order. It then returns
 * a pair whose key names the store extent and whose value is the finished query. The methods share
 * no state, so they can run in any order. Both queries have one shape: an inner SELECT renames the
 * listed source properties, and an outer SELECT VALUE passes those names by position to the store
 * type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Class containing Entity Framework generated pre-compiled views
    /// Container: SolrelorModelStoreContainer
    /// Hash: C769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        
        /// <summary>
        /// Builds the view for the store extent SolrelorModelStoreContainer.Facturas_venta. It
        /// reads Entities.Facturas_venta, projects each listed property under an alias of the form
        /// [Facturas_venta.Name], and feeds those aliases to the SolrelorModel.Store.Facturas_venta
        /// constructor. It takes no input and reads no fields, so repeated calls return equal
        /// strings.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView361() //SolrelorModel.Store.Facturas_venta
        {
            // 11707 is only the starting capacity of the buffer. StringBuilder grows by itself
            // when the text runs longer, so this number affects allocation and not the query.
            // Adding or removing columns keeps the query correct even if the figure is left
            // unchanged.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11707);
            // The leading CR LF and the indentation are plain whitespace to Entity SQL. The "--
            // Constructing Facturas_venta" text is a line comment that runs to the next line
            // break, so the \r\n after it must stay. Without it, the constructor name that follows
            // would fall inside the comment and the query would lose its result type.
            builder.Append("\r\n    SELECT VALUE -- Constructing Facturas_venta\r\n        [SolrelorModel.Store.");
            // Pieces are cut at a fixed width with no regard for tokens, so names span Append
            // calls. For example, this piece's "Facturas_venta](" completes the previous
            // "[SolrelorModel.Store." into "[SolrelorModel.Store.Facturas_venta](". Make edits on
            // the joined text, because changing one piece alone can split or merge identifiers.
            builder.Append("Facturas_venta](T1.[Facturas_venta.Serie], T1.[Facturas_venta.Numero], T1.[Factu");
            // Constructor arguments are positional: the nth T1 column fills the nth property of
            // the store type. This list must therefore keep the property order of
            // SolrelorModel.Store.Facturas_venta. A column inserted here without the matching
            // change in the type shifts later values into the wrong properties.
            builder.Append("ras_venta.Fecha_hora], T1.[Facturas_venta.Fecha_hora_real], T1.[Facturas_venta.C");
            builder.Append("odigo_cliente], T1.[Facturas_venta.Divisa], T1.[Facturas_venta.Forma_pago], T1.[");
            builder.Append("Facturas_venta.Forma_envio], T1.[Facturas_venta.Dia_pago1], T1.[Facturas_venta.D");
            builder.Append("ia_pago2], T1.[Facturas_venta.Dia_pago3], T1.[Facturas_venta.Codigo_transportist");
            builder.Append("a], T1.[Facturas_venta.Matricula], T1.[Facturas_venta.Representante1], T1.[Factu");
            builder.Append("ras_venta.Representante2], T1.[Facturas_venta.Dto_pp], T1.[Facturas_venta.Dto_es");
            builder.Append("p], T1.[Facturas_venta.Su_referencia], T1.[Facturas_venta.Notas_internas], T1.[F");
            builder.Append("acturas_venta.Notas_factura], T1.[Facturas_venta.Bloqueo], T1.[Facturas_venta.Po");
            builder.Append("rte], T1.[Facturas_venta.Ivas_modificados], T1.[Facturas_venta.Impuestos_modific");
            builder.Append("ados], T1.[Facturas_venta.Total_factura], T1.[Facturas_venta.Total_cobrar_pagar]");
            builder.Append(", T1.[Facturas_venta.Codigo_direccion_fiscal], T1.[Facturas_venta.Codigo_direcci");
            builder.Append("on_envio], T1.[Facturas_venta.Ultima_fecha_impresion], T1.[Facturas_venta.Fk_cen");
            builder.Append("tro], T1.[Facturas_venta.Dev_serie], T1.[Facturas_venta.Dev_numero], T1.[Factura");
            builder.Append("s_venta.Dev_descripcion], T1.[Facturas_venta.Fk_mot_devolucion], T1.[Facturas_ve");
            builder.Append("nta.Fecha_integracion], T1.[Facturas_venta.Fk_c_contable_integrada], T1.[Factura");
            builder.Append("s_venta.Contador], T1.[Facturas_venta.Dev_fecha], T1.[Facturas_venta.Fk_cuenta_b");
            // Aliases are bracketed because they contain a dot. Unbracketed, T1.Facturas_venta.Id
            // would read as member Id of a property Facturas_venta of T1, not as one column named
            // Facturas_venta.Id.
            builder.Append("anco_empresa], T1.[Facturas_venta.Fecha_cierre_inv], T1.[Facturas_venta.Id], T1.");
            builder.Append("[Facturas_venta.Cae], T1.[Facturas_venta.Usuario_creacion], T1.[Facturas_venta.U");
            builder.Append("suario_modificacion], T1.[Facturas_venta.Fecha_creacion], T1.[Facturas_venta.Fk_");
            builder.Append("incoterm], T1.[Facturas_venta.Peso_bruto], T1.[Facturas_venta.Peso_neto], T1.[Fa");
            builder.Append("cturas_venta.Cae_destinatario], T1.[Facturas_venta.Fk_destinatario], T1.[Factura");
            builder.Append("s_venta.Fk_direccion_destinatario], T1.[Facturas_venta.Tarifa], T1.[Facturas_ven");
            builder.Append("ta.Importe_entrega_cuenta], T1.[Facturas_venta.Serie_factura_final], T1.[Factura");
            builder.Append("s_venta.Numero_factura_final], T1.[Facturas_venta.Factura_cobro_anticipado], T1.");
            builder.Append("[Facturas_venta.Tarifa_iva_incluido], T1.[Facturas_venta.Fecha_consolidacion_inv");
            builder.Append("entario], T1.[Facturas_venta.Horario_entrega], T1.[Facturas_venta.Fecha_recogida");
            builder.Append("], T1.[Facturas_venta.Fecha_limite_entrega], T1.[Facturas_venta.Fecha_entrega_co");
            builder.Append("ncreta], T1.[Facturas_venta.Dias_entrega], T1.[Facturas_venta.Ref_alternativa], ");
            builder.Append("T1.[Facturas_venta.Fk_empresa], T1.[Facturas_venta.Desc_incoterm_extension], T1.");
            builder.Append("[Facturas_venta.Contenedores], T1.[Facturas_venta.Precintos], T1.[Facturas_venta");
            builder.Append(".Total_pales], T1.[Facturas_venta.Total_bultos], T1.[Facturas_venta.Total_cantid");
            builder.Append("ad], T1.[Facturas_venta.num_carnet_aplicador], T1.[Facturas_venta.Dni_propietari");
            builder.Append("o_carnet_aplicador], T1.[Facturas_venta.Nombre_cliente], T1.[Facturas_venta.Iden");
            builder.Append("tificacion_cliente], T1.[Facturas_venta.Direccion_completa], T1.[Facturas_venta.");
            builder.Append("Municipio], T1.[Facturas_venta.Codigo_postal], T1.[Facturas_venta.Provincia], T1");
            builder.Append(".[Facturas_venta.Pais], T1.[Facturas_venta.Contenido_neto], T1.[Facturas_venta.N");
            builder.Append("umero_EMCS], T1.[Facturas_venta.Fecha_modificacion], T1.[Facturas_venta.Fecha_op");
            builder.Append("eracion], T1.[Facturas_venta.Fecha_ultimo_envio], T1.[Facturas_venta.Iva_criteri");
            builder.Append("o_caja], T1.[Facturas_venta.Persona_contacto], T1.[Facturas_venta.Fk_buzon_docum");
            builder.Append("entos], T1.[Facturas_venta.SerieTipoDoc_link], T1.[Facturas_venta.Serie_link], T");
            builder.Append("1.[Facturas_venta.Numero_link], T1.[Facturas_venta.Fk_campana], T1.[Facturas_ven");
            builder.Append("ta.Numero_remesa], T1.[Facturas_venta.Fecha_validar_integracion], T1.[Facturas_v");
            builder.Append("enta.Id_filtro], T1.[Facturas_venta.Peso_bruto_arc], T1.[Facturas_venta.Gen_otra");
            builder.Append("_empresa], T1.[Facturas_venta.Codigo_ropo], T1.[Facturas_venta.Fk_seccion], T1.[");
            builder.Append("Facturas_venta.Fk_divisa_cliente], T1.[Facturas_venta.Cambio_divisa_cliente], T1");
            builder.Append(".[Facturas_venta.Pendiente_firma_web], T1.[Facturas_venta.Fecha_firma_web], T1.[");
            builder.Append("Facturas_venta.SII_Fecha], T1.[Facturas_venta.SII_CSV], T1.[Facturas_venta.SII_E");
            builder.Append("stado], T1.[Facturas_venta.Fecha_envio_seres], T1.[Facturas_venta.Tipo_cambio_lo");
            builder.Append("cal], T1.[Facturas_venta.Representante3], T1.[Facturas_venta.Representante4], T1");
            // The constructor's argument list closes after Representante5, and FROM opens the
            // inner query that produces T1. Each name read in the list above must be defined by an
            // alias below with exactly the same spelling. If a name is read but never defined, the
            // query fails to resolve.
            builder.Append(".[Facturas_venta.Representante5])\r\n    FROM (\r\n        SELECT \r\n            T.Se");
            // Each inner line maps a source property to its alias. For example, this piece joins
            // the previous "T.Se" to read "T.Serie AS [Facturas_venta.Serie]", which the outer
            // list uses as its first argument. Adding a column needs one alias line here and one
            // argument in the outer list.
            builder.Append("rie AS [Facturas_venta.Serie], \r\n            T.Numero AS [Facturas_venta.Numero]");
            builder.Append(", \r\n            T.Fecha_hora AS [Facturas_venta.Fecha_hora], \r\n            T.Fec");
            builder.Append("ha_hora_real AS [Facturas_venta.Fecha_hora_real], \r\n            T.Codigo_cliente");
            builder.Append(" AS [Facturas_venta.Codigo_cliente], \r\n            T.Divisa AS [Facturas_venta.D");
            builder.Append("ivisa], \r\n            T.Forma_pago AS [Facturas_venta.Forma_pago], \r\n           ");
            builder.Append(" T.Forma_envio AS [Facturas_venta.Forma_envio], \r\n            T.Dia_pago1 AS [Fa");
            builder.Append("cturas_venta.Dia_pago1], \r\n            T.Dia_pago2 AS [Facturas_venta.Dia_pago2]");
            builder.Append(", \r\n            T.Dia_pago3 AS [Facturas_venta.Dia_pago3], \r\n            T.Codig");
            builder.Append("o_transportista AS [Facturas_venta.Codigo_transportista], \r\n            T.Matric");
            builder.Append("ula AS [Facturas_venta.Matricula], \r\n            T.Representante1 AS [Facturas_v");
            builder.Append("enta.Representante1], \r\n            T.Representante2 AS [Facturas_venta.Represen");
            builder.Append("tante2], \r\n            T.Dto_pp AS [Facturas_venta.Dto_pp], \r\n            T.Dto_");
            builder.Append("esp AS [Facturas_venta.Dto_esp], \r\n            T.Su_referencia AS [Facturas_vent");
            builder.Append("a.Su_referencia], \r\n            T.Notas_internas AS [Facturas_venta.Notas_intern");
            builder.Append("as], \r\n            T.Notas_factura AS [Facturas_venta.Notas_factura], \r\n        ");
            builder.Append("    T.Bloqueo AS [Facturas_venta.Bloqueo], \r\n            T.Porte AS [Facturas_ve");
            builder.Append("nta.Porte], \r\n            T.Ivas_modificados AS [Facturas_venta.Ivas_modificados");
            builder.Append("], \r\n            T.Impuestos_modificados AS [Facturas_venta.Impuestos_modificado");
            builder.Append("s], \r\n            T.Total_factura AS [Facturas_venta.Total_factura], \r\n         ");
            builder.Append("   T.Total_cobrar_pagar AS [Facturas_venta.Total_cobrar_pagar], \r\n            T.");
            builder.Append("Codigo_direccion_fiscal AS [Facturas_venta.Codigo_direccion_fiscal], \r\n         ");
            builder.Append("   T.Codigo_direccion_envio AS [Facturas_venta.Codigo_direccion_envio], \r\n      ");
            builder.Append("      T.Ultima_fecha_impresion AS [Facturas_venta.Ultima_fecha_impresion], \r\n   ");
            // The inner aliases follow the same order as the outer arguments, which keeps the two
            // lists easy to compare side by side. The binding itself is by name, though:
            // T1.[Facturas_venta.Fk_centro] finds its alias wherever that alias sits in this list.
            builder.Append("         T.Fk_centro AS [Facturas_venta.Fk_centro], \r\n            T.Dev_serie AS");
            builder.Append(" [Facturas_venta.Dev_serie], \r\n            T.Dev_numero AS [Facturas_venta.Dev_n");
            builder.Append("umero], \r\n            T.Dev_descripcion AS [Facturas_venta.Dev_descripcion], \r\n ");
            builder.Append("           T.Fk_mot_devolucion AS [Facturas_venta.Fk_mot_devolucion], \r\n        ");
            builder.Append("    T.Fecha_integracion AS [Facturas_venta.Fecha_integracion], \r\n            T.F");
            builder.Append("k_c_contable_integrada AS [Facturas_venta.Fk_c_contable_integrada], \r\n          ");
            builder.Append("  T.Contador AS [Facturas_venta.Contador], \r\n            T.Dev_fecha AS [Factura");
            builder.Append("s_venta.Dev_fecha], \r\n            T.Fk_cuenta_banco_empresa AS [Facturas_venta.F");
            builder.Append("k_cuenta_banco_empresa], \r\n            T.Fecha_cierre_inv AS [Facturas_venta.Fec");
            builder.Append("ha_cierre_inv], \r\n            T.Id AS [Facturas_venta.Id], \r\n            T.Cae A");
            builder.Append("S [Facturas_venta.Cae], \r\n            T.Usuario_creacion AS [Facturas_venta.Usua");
            builder.Append("rio_creacion], \r\n            T.Usuario_modificacion AS [Facturas_venta.Usuario_m");
            builder.Append("odificacion], \r\n            T.Fecha_creacion AS [Facturas_venta.Fecha_creacion],");
            builder.Append(" \r\n            T.Fk_incoterm AS [Facturas_venta.Fk_incoterm], \r\n            T.Pe");
            builder.Append("so_bruto AS [Facturas_venta.Peso_bruto], \r\n            T.Peso_neto AS [Facturas_");
            builder.Append("venta.Peso_neto], \r\n            T.Cae_destinatario AS [Facturas_venta.Cae_destin");
            builder.Append("atario], \r\n            T.Fk_destinatario AS [Facturas_venta.Fk_destinatario], \r\n");
            builder.Append("            T.Fk_direccion_destinatario AS [Facturas_venta.Fk_direccion_destinat");
            builder.Append("ario], \r\n            T.Tarifa AS [Facturas_venta.Tarifa], \r\n            T.Import");
            builder.Append("e_entrega_cuenta AS [Facturas_venta.Importe_entrega_cuenta], \r\n            T.Ser");
            builder.Append("ie_factura_final AS [Facturas_venta.Serie_factura_final], \r\n            T.Numero");
            builder.Append("_factura_final AS [Facturas_venta.Numero_factura_final], \r\n            T.Factura");
            builder.Append("_cobro_anticipado AS [Facturas_venta.Factura_cobro_anticipado], \r\n            T.");
            builder.Append("Tarifa_iva_incluido AS [Facturas_venta.Tarifa_iva_incluido], \r\n            T.Fec");
            builder.Append("ha_consolidacion_inventario AS [Facturas_venta.Fecha_consolidacion_inventario], ");
            builder.Append("\r\n            T.Horario_entrega AS [Facturas_venta.Horario_entrega], \r\n         ");
            builder.Append("   T.Fecha_recogida AS [Facturas_venta.Fecha_recogida], \r\n            T.Fecha_li");
            builder.Append("mite_entrega AS [Facturas_venta.Fecha_limite_entrega], \r\n            T.Fecha_ent");
            builder.Append("rega_concreta AS [Facturas_venta.Fecha_entrega_concreta], \r\n            T.Dias_e");
            builder.Append("ntrega AS [Facturas_venta.Dias_entrega], \r\n            T.Ref_alternativa AS [Fac");
            builder.Append("turas_venta.Ref_alternativa], \r\n            T.Fk_empresa AS [Facturas_venta.Fk_e");
            builder.Append("mpresa], \r\n            T.Desc_incoterm_extension AS [Facturas_venta.Desc_incoter");
            builder.Append("m_extension], \r\n            T.Contenedores AS [Facturas_venta.Contenedores], \r\n ");
            builder.Append("           T.Precintos AS [Facturas_venta.Precintos], \r\n            T.Total_pale");
            builder.Append("s AS [Facturas_venta.Total_pales], \r\n            T.Total_bultos AS [Facturas_ven");
            builder.Append("ta.Total_bultos], \r\n            T.Total_cantidad AS [Facturas_venta.Total_cantid");
            builder.Append("ad], \r\n            T.num_carnet_aplicador AS [Facturas_venta.num_carnet_aplicado");
            builder.Append("r], \r\n            T.Dni_propietario_carnet_aplicador AS [Facturas_venta.Dni_prop");
            builder.Append("ietario_carnet_aplicador], \r\n            T.Nombre_cliente AS [Facturas_venta.Nom");
            builder.Append("bre_cliente], \r\n            T.Identificacion_cliente AS [Facturas_venta.Identifi");
            builder.Append("cacion_cliente], \r\n            T.Direccion_completa AS [Facturas_venta.Direccion");
            builder.Append("_completa], \r\n            T.Municipio AS [Facturas_venta.Municipio], \r\n         ");
            builder.Append("   T.Codigo_postal AS [Facturas_venta.Codigo_postal], \r\n            T.Provincia ");
            builder.Append("AS [Facturas_venta.Provincia], \r\n            T.Pais AS [Facturas_venta.Pais], \r\n");
            builder.Append("            T.Contenido_neto AS [Facturas_venta.Contenido_neto], \r\n            T");
            builder.Append(".Numero_EMCS AS [Facturas_venta.Numero_EMCS], \r\n            T.Fecha_modificacion");
            builder.Append(" AS [Facturas_venta.Fecha_modificacion], \r\n            T.Fecha_operacion AS [Fac");
            builder.Append("turas_venta.Fecha_operacion], \r\n            T.Fecha_ultimo_envio AS [Facturas_ve");
            builder.Append("nta.Fecha_ultimo_envio], \r\n            T.Iva_criterio_caja AS [Facturas_venta.Iv");
            builder.Append("a_criterio_caja], \r\n            T.Persona_contacto AS [Facturas_venta.Persona_co");
            builder.Append("ntacto], \r\n            T.Fk_buzon_documentos AS [Facturas_venta.Fk_buzon_documen");
            builder.Append("tos], \r\n            T.SerieTipoDoc_link AS [Facturas_venta.SerieTipoDoc_link], \r");
            builder.Append("\n            T.Serie_link AS [Facturas_venta.Serie_link], \r\n            T.Numero");
            builder.Append("_link AS [Facturas_venta.Numero_link], \r\n            T.Fk_campana AS [Facturas_v");
            builder.Append("enta.Fk_campana], \r\n            T.Numero_remesa AS [Facturas_venta.Numero_remesa");
            builder.Append("], \r\n            T.Fecha_validar_integracion AS [Facturas_venta.Fecha_validar_in");
            builder.Append("tegracion], \r\n            T.Id_filtro AS [Facturas_venta.Id_filtro], \r\n         ");
            builder.Append("   T.Peso_bruto_arc AS [Facturas_venta.Peso_bruto_arc], \r\n            T.Gen_otra");
            builder.Append("_empresa AS [Facturas_venta.Gen_otra_empresa], \r\n            T.Codigo_ropo AS [F");
            builder.Append("acturas_venta.Codigo_ropo], \r\n            T.Fk_seccion AS [Facturas_venta.Fk_sec");
            builder.Append("cion], \r\n            T.Fk_divisa_cliente AS [Facturas_venta.Fk_divisa_cliente], ");
            builder.Append("\r\n            T.Cambio_divisa_cliente AS [Facturas_venta.Cambio_divisa_cliente],");
            builder.Append(" \r\n            T.Pendiente_firma_web AS [Facturas_venta.Pendiente_firma_web], \r\n");
            builder.Append("            T.Fecha_firma_web AS [Facturas_venta.Fecha_firma_web], \r\n           ");
            builder.Append(" T.SII_Fecha AS [Facturas_venta.SII_Fecha], \r\n            T.SII_CSV AS [Facturas");
            builder.Append("_venta.SII_CSV], \r\n            T.SII_Estado AS [Facturas_venta.SII_Estado], \r\n  ");
            builder.Append("          T.Fecha_envio_seres AS [Facturas_venta.Fecha_envio_seres], \r\n         ");
            builder.Append("   T.Tipo_cambio_local AS [Facturas_venta.Tipo_cambio_local], \r\n            T.Re");
            builder.Append("presentante3 AS [Facturas_venta.Representante3], \r\n            T.Representante4 ");
            builder.Append("AS [Facturas_venta.Representante4], \r\n            T.Representante5 AS [Facturas_");
            // The source is the entity set Entities.Facturas_venta, aliased T. Its name is split
            // across this and the next Append, so the two pieces must be read together.
            builder.Append("venta.Representante5], \r\n            True AS _from0\r\n        FROM Entities.Factu");
            // ") AS T1" names the inner result that the outer constructor reads. The query ends
            // here with no WHERE clause, so no row of the source set is filtered out.
            builder.Append("ras_venta AS T\r\n    ) AS T1");
            // The key names the store extent this query defines, and the value is the full text.
            // ToString runs only after the last Append, so the value contains every piece in
            // order.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_venta", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for SolrelorModelStoreContainer.Patron from the entity set
        /// Entities.Patrons, with the same two-level shape as GetView361. The column list is
        /// shorter: it adds Codigo, the period dates, Periodicidad and Tipo_documento, and it lacks
        /// many Facturas_venta columns, such as Id and Cae.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView362() //SolrelorModel.Store.Patron
        {
            // As in GetView361, 4185 only presizes the buffer, and longer text still appends
            // correctly.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4185);
            // Here the store type name is complete within one piece, and the \r\n after the line
            // comment again keeps the constructor outside that comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Patron\r\n        [SolrelorModel.Store.Patron](");
            // Two alias styles are mixed. Names such as Patron_Codigo have no dot and need no
            // brackets, while names such as [Patron.Fecha_hora] contain a dot and must be
            // bracketed. Each name must match exactly between this outer list and the inner
            // SELECT. Writing T1.[Patron.Codigo] here, while the inner query defines
            // Patron_Codigo, would refer to a column that does not exist.
            builder.Append("T1.Patron_Codigo, T1.Patron_Serie, T1.Patron_Numero, T1.[Patron.Fecha_hora], T1.");
            builder.Append("[Patron.Fecha_hora_real], T1.[Patron.Codigo_cliente], T1.Patron_Divisa, T1.[Patr");
            builder.Append("on.Forma_pago], T1.[Patron.Forma_envio], T1.[Patron.Dia_pago1], T1.[Patron.Dia_p");
            builder.Append("ago2], T1.[Patron.Dia_pago3], T1.[Patron.Codigo_transportista], T1.Patron_Matric");
            builder.Append("ula, T1.Patron_Representante1, T1.Patron_Representante2, T1.[Patron.Dto_pp], T1.");
            builder.Append("[Patron.Dto_esp], T1.[Patron.Su_referencia], T1.[Patron.Notas_internas], T1.[Pat");
            builder.Append("ron.Notas_factura], T1.Patron_Bloqueo, T1.Patron_Porte, T1.[Patron.Ivas_modifica");
            builder.Append("dos], T1.[Patron.Impuestos_modificados], T1.[Patron.Total_factura], T1.[Patron.T");
            builder.Append("otal_cobrar_pagar], T1.[Patron.Codigo_direccion_fiscal], T1.[Patron.Codigo_direc");
            builder.Append("cion_envio], T1.[Patron.Ultima_fecha_impresion], T1.[Patron.Fk_centro], T1.[Patr");
            builder.Append("on.Dev_serie], T1.[Patron.Dev_numero], T1.[Patron.Dev_descripcion], T1.[Patron.F");
            builder.Append("k_mot_devolucion], T1.[Patron.Fecha_integracion], T1.[Patron.Fk_c_contable_integ");
            builder.Append("rada], T1.Patron_Contador, T1.[Patron.Dev_fecha], T1.[Patron.Fk_cuenta_banco_emp");
            // Fecha_inicio_periodo, Fecha_fin_periodo, Fecha_ultima_factura, Patron_Periodicidad
            // and Tipo_documento sit after Fk_cuenta_banco_empresa. The positional constructor
            // relies on this order matching the Patron store type.
            builder.Append("resa], T1.[Patron.Fecha_inicio_periodo], T1.[Patron.Fecha_fin_periodo], T1.[Patr");
            builder.Append("on.Fecha_ultima_factura], T1.Patron_Periodicidad, T1.[Patron.Tipo_documento], T1");
            builder.Append(".Patron_Representante3, T1.Patron_Representante4, T1.Patron_Representante5)\r\n   ");
            // The inner query begins here, and T.Codigo becomes Patron_Codigo, the first
            // constructor argument above. Any rename of an alias in this list must be mirrored in
            // the outer list.
            builder.Append(" FROM (\r\n        SELECT \r\n            T.Codigo AS Patron_Codigo, \r\n            T");
            builder.Append(".Serie AS Patron_Serie, \r\n            T.Numero AS Patron_Numero, \r\n            T");
            builder.Append(".Fecha_hora AS [Patron.Fecha_hora], \r\n            T.Fecha_hora_real AS [Patron.F");
            builder.Append("echa_hora_real], \r\n            T.Codigo_cliente AS [Patron.Codigo_cliente], \r\n  ");
            builder.Append("          T.Divisa AS Patron_Divisa, \r\n            T.Forma_pago AS [Patron.Forma");
            builder.Append("_pago], \r\n            T.Forma_envio AS [Patron.Forma_envio], \r\n            T.Dia");
            builder.Append("_pago1 AS [Patron.Dia_pago1], \r\n            T.Dia_pago2 AS [Patron.Dia_pago2], \r");
            builder.Append("\n            T.Dia_pago3 AS [Patron.Dia_pago3], \r\n            T.Codigo_transport");
            builder.Append("ista AS [Patron.Codigo_transportista], \r\n            T.Matricula AS Patron_Matri");
            builder.Append("cula, \r\n            T.Representante1 AS Patron_Representante1, \r\n            T.R");
            builder.Append("epresentante2 AS Patron_Representante2, \r\n            T.Dto_pp AS [Patron.Dto_pp");
            builder.Append("], \r\n            T.Dto_esp AS [Patron.Dto_esp], \r\n            T.Su_referencia AS");
            builder.Append(" [Patron.Su_referencia], \r\n            T.Notas_internas AS [Patron.Notas_interna");
            builder.Append("s], \r\n            T.Notas_factura AS [Patron.Notas_factura], \r\n            T.Blo");
            builder.Append("queo AS Patron_Bloqueo, \r\n            T.Porte AS Patron_Porte, \r\n            T.I");
            builder.Append("vas_modificados AS [Patron.Ivas_modificados], \r\n            T.Impuestos_modifica");
            builder.Append("dos AS [Patron.Impuestos_modificados], \r\n            T.Total_factura AS [Patron.");
            builder.Append("Total_factura], \r\n            T.Total_cobrar_pagar AS [Patron.Total_cobrar_pagar");
            builder.Append("], \r\n            T.Codigo_direccion_fiscal AS [Patron.Codigo_direccion_fiscal], ");
            builder.Append("\r\n            T.Codigo_direccion_envio AS [Patron.Codigo_direccion_envio], \r\n   ");
            builder.Append("         T.Ultima_fecha_impresion AS [Patron.Ultima_fecha_impresion], \r\n        ");
            builder.Append("    T.Fk_centro AS [Patron.Fk_centro], \r\n            T.Dev_serie AS [Patron.Dev_");
            builder.Append("serie], \r\n            T.Dev_numero AS [Patron.Dev_numero], \r\n            T.Dev_d");
            builder.Append("escripcion AS [Patron.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [Pa");
            builder.Append("tron.Fk_mot_devolucion], \r\n            T.Fecha_integracion AS [Patron.Fecha_inte");
            builder.Append("gracion], \r\n            T.Fk_c_contable_integrada AS [Patron.Fk_c_contable_integ");
            // Contador uses the underscore style, Patron_Contador, so the outer list reads it
            // without brackets. Switching it to the bracketed style requires changing both places
            // together.
            builder.Append("rada], \r\n            T.Contador AS Patron_Contador, \r\n            T.Dev_fecha AS");
            builder.Append(" [Patron.Dev_fecha], \r\n            T.Fk_cuenta_banco_empresa AS [Patron.Fk_cuent");
            builder.Append("a_banco_empresa], \r\n            T.Fecha_inicio_periodo AS [Patron.Fecha_inicio_p");
            builder.Append("eriodo], \r\n            T.Fecha_fin_periodo AS [Patron.Fecha_fin_periodo], \r\n    ");
            builder.Append("        T.Fecha_ultima_factura AS [Patron.Fecha_ultima_factura], \r\n            T");
            builder.Append(".Periodicidad AS Patron_Periodicidad, \r\n            T.Tipo_documento AS [Patron.");
            builder.Append("Tipo_documento], \r\n            T.Representante3 AS Patron_Representante3, \r\n    ");
            builder.Append("        T.Representante4 AS Patron_Representante4, \r\n            T.Representante");
            // The source set is Entities.Patrons, in the plural, while the store type and the
            // extent key say Patron. The names differ, so each must be used exactly where it
            // stands. The set name continues into the next Append.
            builder.Append("5 AS Patron_Representante5, \r\n            True AS _from0\r\n        FROM Entities.");
            builder.Append("Patrons AS T\r\n    ) AS T1");
            // The key pairs this view with the SolrelorModelStoreContainer.Patron extent, and it
            // must stay in step with the container name recorded in the class summary above.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Patron", builder.ToString());
        }
    }
}
