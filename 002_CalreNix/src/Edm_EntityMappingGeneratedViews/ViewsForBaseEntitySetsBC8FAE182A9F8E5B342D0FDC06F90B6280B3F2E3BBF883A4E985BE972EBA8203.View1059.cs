/*
 * Supplies the Entity SQL text that defines how the entity set Entities.ContratosCompras is read
 * from the store table ContratosCompra. GetView1059 appends the query to one StringBuilder in
 * fixed-size fragments and returns the finished text paired with the set name. The query has two
 * layers. An inner SELECT reads each store column of T and renames it to an alias. An outer SELECT
 * VALUE passes those aliases, in order, to the SolrelorModel.ContratosCompra type constructor, so
 * each row becomes one entity. The method keeps no state, so every call rebuilds the same string.
 */
namespace Edm_EntityMappingGeneratedViews {
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer {
        
        /// <summary>
        /// Returns the pair (entity set name, view text). The method takes no arguments and caches
        /// nothing, so each call allocates a new builder and a new string with identical content.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1059() {
            // Reserves room for 13693 characters up front so the appends below fill one buffer
            // instead of growing it repeatedly. If the text ever grew past that, StringBuilder
            // would enlarge itself, so this figure affects allocation only, never the resulting
            // query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13693);
            // The fragments break in the middle of words: "[SolrelorModel.Cont" here and
            // "ratosCompra]" on the next line join into [SolrelorModel.ContratosCompra]. The query
            // is valid only once every Append runs in this order, so an edit to one column name
            // may have to touch two adjacent lines. The leading \r\n and spaces only lay out the
            // text.
            builder.Append("\r\n    SELECT VALUE -- Constructing ContratosCompras\r\n        [SolrelorModel.Cont");
            // Aliases that contain a dot, such as [ContratosCompra.Fecha_hora], are written in
            // square brackets so Entity SQL reads them as one identifier rather than as member
            // access on ContratosCompra. Aliases without a dot, such as ContratosCompra_Serie,
            // need no brackets. Each name in this outer list must match an alias defined in the
            // inner SELECT exactly.
            builder.Append("ratosCompra](T1.ContratosCompra_Serie, T1.ContratosCompra_Numero, T1.[ContratosC");
            builder.Append("ompra.Fecha_hora], T1.[ContratosCompra.Fecha_hora_real], T1.[ContratosCompra.Cod");
            builder.Append("igo_persona], T1.ContratosCompra_Divisa, T1.[ContratosCompra.Forma_pago], T1.[Co");
            // The type constructor matches its arguments by position, not by name, so the order of
            // this list decides which column fills which property. Swapping two neighbours of the
            // same kind, for example Dia_pago2 and Dia_pago3, would still run but would put each
            // value in the other's property.
            builder.Append("ntratosCompra.Forma_envio], T1.[ContratosCompra.Dia_pago1], T1.[ContratosCompra.");
            builder.Append("Dia_pago2], T1.[ContratosCompra.Dia_pago3], T1.[ContratosCompra.Codigo_direccion");
            builder.Append("_fiscal], T1.[ContratosCompra.Codigo_direccion_envio], T1.[ContratosCompra.Codig");
            builder.Append("o_transportista], T1.ContratosCompra_Representante1, T1.ContratosCompra_Represen");
            builder.Append("tante2, T1.[ContratosCompra.Dto_pp], T1.[ContratosCompra.Dto_esp], T1.[Contratos");
            builder.Append("Compra.Su_referencia], T1.[ContratosCompra.Notas_internas], T1.[ContratosCompra.");
            // The Dir_fiscal_* run reads the fiscal address fields one-to-one from their store
            // columns. The shipping Dir_envio_* and centre Centro* groups later in the list follow
            // the same pattern, each argument referring to exactly one inner alias.
            builder.Append("Notas_factura], T1.ContratosCompra_Bloqueo, T1.[ContratosCompra.Dir_fiscal_desc]");
            builder.Append(", T1.[ContratosCompra.Dir_fiscal_via], T1.[ContratosCompra.Dir_fiscal_direccion]");
            builder.Append(", T1.[ContratosCompra.Dir_fiscal_numero], T1.[ContratosCompra.Dir_fiscal_piso], ");
            builder.Append("T1.[ContratosCompra.Dir_fiscal_puerta], T1.[ContratosCompra.Dir_fiscal_municipio");
            builder.Append("], T1.[ContratosCompra.Dir_fiscal_cp], T1.[ContratosCompra.Dir_fiscal_comarca], ");
            builder.Append("T1.[ContratosCompra.Dir_fiscal_provincia], T1.[ContratosCompra.Dir_fiscal_pais],");
            builder.Append(" T1.[ContratosCompra.Desc_forma_pago], T1.[ContratosCompra.Desc_divisa], T1.[Con");
            builder.Append("tratosCompra.Desc_forma_envio], T1.ContratosCompra_Matricula, T1.[ContratosCompr");
            builder.Append("a.Nombre_cliente], T1.[ContratosCompra.Nombre_transportista], T1.[ContratosCompr");
            builder.Append("a.Nombre_representante1], T1.[ContratosCompra.Nombre_representante2], T1.[Contra");
            builder.Append("tosCompra.Total_factura], T1.[ContratosCompra.Identificacion_cliente], T1.[Contr");
            builder.Append("atosCompra.Dir_envio_desc], T1.[ContratosCompra.Dir_envio_via], T1.[ContratosCom");
            builder.Append("pra.Direccion_envio], T1.[ContratosCompra.Dir_envio_numero], T1.[ContratosCompra");
            builder.Append(".Dir_envio_piso], T1.[ContratosCompra.Dir_envio_puerta], T1.[ContratosCompra.Dir");
            builder.Append("_envio_cp], T1.[ContratosCompra.Dir_envio_municipio], T1.[ContratosCompra.Dir_en");
            builder.Append("vio_comarca], T1.[ContratosCompra.Dir_envio_provincia], T1.[ContratosCompra.Dir_");
            builder.Append("envio_pais], T1.[ContratosCompra.Dir_envio_warehouse], T1.[ContratosCompra.Dir_e");
            builder.Append("nvio_rc], T1.[ContratosCompra.Dir_envio_cae], T1.[ContratosCompra.Nuestro_cod_cl");
            builder.Append("iente], T1.[ContratosCompra.Tags_cliente], T1.[ContratosCompra.Desc_centro], T1.");
            builder.Append("[ContratosCompra.Desc_serie], T1.[ContratosCompra.Fk_centro], T1.[ContratosCompr");
            builder.Append("a.Centros_via_publica], T1.[ContratosCompra.Centros_direccion], T1.[ContratosCom");
            builder.Append("pra.Centro_direccion_numero], T1.[ContratosCompra.Centros_puerta], T1.[Contratos");
            builder.Append("Compra.Centro_municipio], T1.[ContratosCompra.Centro_codigo_postal], T1.[Contrat");
            builder.Append("osCompra.Centro_provincia], T1.[ContratosCompra.Centro_pais], T1.[ContratosCompr");
            builder.Append("a.Centro_telefono1], T1.[ContratosCompra.Centro_telefono2], T1.[ContratosCompra.");
            builder.Append("Centro_movil], T1.[ContratosCompra.Centro_email1], T1.[ContratosCompra.Centro_em");
            builder.Append("ail2], T1.[ContratosCompra.Centro_piso], T1.[ContratosCompra.Fecha_prevista_entr");
            // ContratosCompra_Valorado and ContratosCompra_Cantidad use the underscore form while
            // their neighbours use the bracketed dotted form. Both spellings are only aliases;
            // what matters is that each reference here is spelled exactly as its AS clause in the
            // inner query.
            builder.Append("ega], T1.ContratosCompra_Valorado, T1.ContratosCompra_Cantidad, T1.[ContratosCom");
            builder.Append("pra.Precio_medio], T1.[ContratosCompra.Numero_lineas], T1.[ContratosCompra.Impor");
            builder.Append("te_bruto], T1.[ContratosCompra.Importe_dto1], T1.[ContratosCompra.Importe_dto2],");
            builder.Append(" T1.[ContratosCompra.Importe_comision1], T1.[ContratosCompra.Importe_comision2],");
            builder.Append(" T1.[ContratosCompra.Importe_base], T1.[ContratosCompra.Importe_iva], T1.[Contra");
            builder.Append("tosCompra.Importe_recargo], T1.[ContratosCompra.Importe_irpf], T1.[ContratosComp");
            builder.Append("ra.Estado_asociado], T1.[ContratosCompra.desc_portes], T1.[ContratosCompra.Desc_");
            builder.Append("incoterm_extension], T1.[ContratosCompra.Fk_incoterm], T1.[ContratosCompra.Desc_");
            builder.Append("incoterm], T1.[ContratosCompra.Fecha_inicio], T1.[ContratosCompra.Fecha_fin], T1");
            builder.Append(".[ContratosCompra.Tipo_precio], T1.[ContratosCompra.Tipo_precio_descripcion], T1");
            builder.Append(".[ContratosCompra.Persona_contacto], T1.[ContratosCompra.Fecha_modificacion], T1");
            builder.Append(".[ContratosCompra.Usuario_creacion], T1.[ContratosCompra.Usuario_modificacion], ");
            builder.Append("T1.[ContratosCompra.Fecha_creacion], T1.[ContratosCompra.Fk_empresa], T1.[Contra");
            builder.Append("tosCompra.Decimales_precio], T1.[ContratosCompra.Idioma_reportes], T1.[Contratos");
            builder.Append("Compra.Tipo_contrato], T1.[ContratosCompra.Estado_contrato], T1.[ContratosCompra");
            builder.Append(".Num_firmas_realizadas], T1.[ContratosCompra.Num_firmas_necesarias], T1.[Contrat");
            builder.Append("osCompra.Num_firmas_pendientes], T1.[ContratosCompra.Firma_completa], T1.[Contra");
            builder.Append("tosCompra.Fk_seccion], T1.[ContratosCompra.Desc_seccion], T1.[ContratosCompra.Fk");
            // The bracketed name [ContratosCompra.Desc_campaña] contains ñ; it stays intact
            // because the query is held as an ordinary .NET string. ContratosCompra_Id and the
            // later Representante3–5, Importe_comision3–5 and Nombre_representante3–5 arguments
            // come after the other fields because position, not grouping, decides which property
            // each fills.
            builder.Append("_campanya], T1.[ContratosCompra.Desc_campaña], T1.ContratosCompra_Id, T1.Contrat");
            builder.Append("osCompra_Representante3, T1.ContratosCompra_Representante4, T1.ContratosCompra_R");
            builder.Append("epresentante5, T1.[ContratosCompra.Importe_comision3], T1.[ContratosCompra.Impor");
            builder.Append("te_comision4], T1.[ContratosCompra.Importe_comision5], T1.[ContratosCompra.Nombr");
            builder.Append("e_representante3], T1.[ContratosCompra.Nombre_representante4], T1.[ContratosComp");
            // The closing "])" ends the last bracketed alias and the constructor call. "FROM ("
            // then opens the inner query whose result the outer SELECT reads as T1.
            builder.Append("ra.Nombre_representante5])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS ");
            // Each inner line has the form T.column AS alias. T is the store table bound in the
            // FROM clause at the end, and the alias is the name the outer constructor reads
            // through T1. The inner query does no filtering, joining or conversion, so each table
            // row yields exactly one entity, with values passed as the store returns them.
            builder.Append("ContratosCompra_Serie, \r\n            T.Numero AS ContratosCompra_Numero, \r\n     ");
            builder.Append("       T.Fecha_hora AS [ContratosCompra.Fecha_hora], \r\n            T.Fecha_hora_");
            builder.Append("real AS [ContratosCompra.Fecha_hora_real], \r\n            T.Codigo_persona AS [Co");
            builder.Append("ntratosCompra.Codigo_persona], \r\n            T.Divisa AS ContratosCompra_Divisa,");
            builder.Append(" \r\n            T.Forma_pago AS [ContratosCompra.Forma_pago], \r\n            T.For");
            builder.Append("ma_envio AS [ContratosCompra.Forma_envio], \r\n            T.Dia_pago1 AS [Contrat");
            builder.Append("osCompra.Dia_pago1], \r\n            T.Dia_pago2 AS [ContratosCompra.Dia_pago2], \r");
            builder.Append("\n            T.Dia_pago3 AS [ContratosCompra.Dia_pago3], \r\n            T.Codigo_");
            builder.Append("direccion_fiscal AS [ContratosCompra.Codigo_direccion_fiscal], \r\n            T.C");
            builder.Append("odigo_direccion_envio AS [ContratosCompra.Codigo_direccion_envio], \r\n           ");
            builder.Append(" T.Codigo_transportista AS [ContratosCompra.Codigo_transportista], \r\n           ");
            builder.Append(" T.Representante1 AS ContratosCompra_Representante1, \r\n            T.Representan");
            builder.Append("te2 AS ContratosCompra_Representante2, \r\n            T.Dto_pp AS [ContratosCompr");
            builder.Append("a.Dto_pp], \r\n            T.Dto_esp AS [ContratosCompra.Dto_esp], \r\n            T");
            builder.Append(".Su_referencia AS [ContratosCompra.Su_referencia], \r\n            T.Notas_interna");
            builder.Append("s AS [ContratosCompra.Notas_internas], \r\n            T.Notas_factura AS [Contrat");
            // T.Bloqueo AS ContratosCompra_Bloqueo pairs with T1.ContratosCompra_Bloqueo in the
            // outer list. Renaming the alias on only one side leaves the outer reference
            // unresolved, and the view text then fails when it is parsed.
            builder.Append("osCompra.Notas_factura], \r\n            T.Bloqueo AS ContratosCompra_Bloqueo, \r\n ");
            builder.Append("           T.Dir_fiscal_desc AS [ContratosCompra.Dir_fiscal_desc], \r\n           ");
            builder.Append(" T.Dir_fiscal_via AS [ContratosCompra.Dir_fiscal_via], \r\n            T.Dir_fisca");
            builder.Append("l_direccion AS [ContratosCompra.Dir_fiscal_direccion], \r\n            T.Dir_fisca");
            builder.Append("l_numero AS [ContratosCompra.Dir_fiscal_numero], \r\n            T.Dir_fiscal_piso");
            builder.Append(" AS [ContratosCompra.Dir_fiscal_piso], \r\n            T.Dir_fiscal_puerta AS [Con");
            builder.Append("tratosCompra.Dir_fiscal_puerta], \r\n            T.Dir_fiscal_municipio AS [Contra");
            builder.Append("tosCompra.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_cp AS [ContratosComp");
            builder.Append("ra.Dir_fiscal_cp], \r\n            T.Dir_fiscal_comarca AS [ContratosCompra.Dir_fi");
            builder.Append("scal_comarca], \r\n            T.Dir_fiscal_provincia AS [ContratosCompra.Dir_fisc");
            builder.Append("al_provincia], \r\n            T.Dir_fiscal_pais AS [ContratosCompra.Dir_fiscal_pa");
            builder.Append("is], \r\n            T.Desc_forma_pago AS [ContratosCompra.Desc_forma_pago], \r\n   ");
            builder.Append("         T.Desc_divisa AS [ContratosCompra.Desc_divisa], \r\n            T.Desc_fo");
            builder.Append("rma_envio AS [ContratosCompra.Desc_forma_envio], \r\n            T.Matricula AS Co");
            builder.Append("ntratosCompra_Matricula, \r\n            T.Nombre_cliente AS [ContratosCompra.Nomb");
            builder.Append("re_cliente], \r\n            T.Nombre_transportista AS [ContratosCompra.Nombre_tra");
            builder.Append("nsportista], \r\n            T.Nombre_representante1 AS [ContratosCompra.Nombre_re");
            builder.Append("presentante1], \r\n            T.Nombre_representante2 AS [ContratosCompra.Nombre_");
            builder.Append("representante2], \r\n            T.Total_factura AS [ContratosCompra.Total_factura");
            // Each AS line ends with a comma except the last item of the list. A removed or
            // reordered line must keep that rule, or the concatenated text stops being a valid
            // SELECT list.
            builder.Append("], \r\n            T.Identificacion_cliente AS [ContratosCompra.Identificacion_cli");
            builder.Append("ente], \r\n            T.Dir_envio_desc AS [ContratosCompra.Dir_envio_desc], \r\n   ");
            builder.Append("         T.Dir_envio_via AS [ContratosCompra.Dir_envio_via], \r\n            T.Dir");
            builder.Append("eccion_envio AS [ContratosCompra.Direccion_envio], \r\n            T.Dir_envio_num");
            builder.Append("ero AS [ContratosCompra.Dir_envio_numero], \r\n            T.Dir_envio_piso AS [Co");
            builder.Append("ntratosCompra.Dir_envio_piso], \r\n            T.Dir_envio_puerta AS [ContratosCom");
            builder.Append("pra.Dir_envio_puerta], \r\n            T.Dir_envio_cp AS [ContratosCompra.Dir_envi");
            builder.Append("o_cp], \r\n            T.Dir_envio_municipio AS [ContratosCompra.Dir_envio_municip");
            builder.Append("io], \r\n            T.Dir_envio_comarca AS [ContratosCompra.Dir_envio_comarca], \r");
            builder.Append("\n            T.Dir_envio_provincia AS [ContratosCompra.Dir_envio_provincia], \r\n ");
            builder.Append("           T.Dir_envio_pais AS [ContratosCompra.Dir_envio_pais], \r\n            T");
            builder.Append(".Dir_envio_warehouse AS [ContratosCompra.Dir_envio_warehouse], \r\n            T.D");
            builder.Append("ir_envio_rc AS [ContratosCompra.Dir_envio_rc], \r\n            T.Dir_envio_cae AS ");
            builder.Append("[ContratosCompra.Dir_envio_cae], \r\n            T.Nuestro_cod_cliente AS [Contrat");
            builder.Append("osCompra.Nuestro_cod_cliente], \r\n            T.Tags_cliente AS [ContratosCompra.");
            builder.Append("Tags_cliente], \r\n            T.Desc_centro AS [ContratosCompra.Desc_centro], \r\n ");
            builder.Append("           T.Desc_serie AS [ContratosCompra.Desc_serie], \r\n            T.Fk_cent");
            builder.Append("ro AS [ContratosCompra.Fk_centro], \r\n            T.Centros_via_publica AS [Contr");
            builder.Append("atosCompra.Centros_via_publica], \r\n            T.Centros_direccion AS [Contratos");
            builder.Append("Compra.Centros_direccion], \r\n            T.Centro_direccion_numero AS [Contratos");
            builder.Append("Compra.Centro_direccion_numero], \r\n            T.Centros_puerta AS [ContratosCom");
            builder.Append("pra.Centros_puerta], \r\n            T.Centro_municipio AS [ContratosCompra.Centro");
            builder.Append("_municipio], \r\n            T.Centro_codigo_postal AS [ContratosCompra.Centro_cod");
            builder.Append("igo_postal], \r\n            T.Centro_provincia AS [ContratosCompra.Centro_provinc");
            builder.Append("ia], \r\n            T.Centro_pais AS [ContratosCompra.Centro_pais], \r\n           ");
            builder.Append(" T.Centro_telefono1 AS [ContratosCompra.Centro_telefono1], \r\n            T.Centr");
            builder.Append("o_telefono2 AS [ContratosCompra.Centro_telefono2], \r\n            T.Centro_movil ");
            builder.Append("AS [ContratosCompra.Centro_movil], \r\n            T.Centro_email1 AS [ContratosCo");
            builder.Append("mpra.Centro_email1], \r\n            T.Centro_email2 AS [ContratosCompra.Centro_em");
            builder.Append("ail2], \r\n            T.Centro_piso AS [ContratosCompra.Centro_piso], \r\n         ");
            // The AS lines follow the same order as the outer constructor arguments, which keeps
            // the two lists easy to compare side by side. The order here has no effect on the
            // result, because the outer list picks values by alias; only the outer order has to
            // match the entity's properties.
            builder.Append("   T.Fecha_prevista_entrega AS [ContratosCompra.Fecha_prevista_entrega], \r\n     ");
            builder.Append("       T.Valorado AS ContratosCompra_Valorado, \r\n            T.Cantidad AS Contr");
            builder.Append("atosCompra_Cantidad, \r\n            T.Precio_medio AS [ContratosCompra.Precio_med");
            builder.Append("io], \r\n            T.Numero_lineas AS [ContratosCompra.Numero_lineas], \r\n       ");
            builder.Append("     T.Importe_bruto AS [ContratosCompra.Importe_bruto], \r\n            T.Importe");
            builder.Append("_dto1 AS [ContratosCompra.Importe_dto1], \r\n            T.Importe_dto2 AS [Contra");
            builder.Append("tosCompra.Importe_dto2], \r\n            T.Importe_comision1 AS [ContratosCompra.I");
            builder.Append("mporte_comision1], \r\n            T.Importe_comision2 AS [ContratosCompra.Importe");
            builder.Append("_comision2], \r\n            T.Importe_base AS [ContratosCompra.Importe_base], \r\n ");
            builder.Append("           T.Importe_iva AS [ContratosCompra.Importe_iva], \r\n            T.Impor");
            builder.Append("te_recargo AS [ContratosCompra.Importe_recargo], \r\n            T.Importe_irpf AS");
            builder.Append(" [ContratosCompra.Importe_irpf], \r\n            T.Estado_asociado AS [ContratosCo");
            // T.desc_portes begins with a lower-case letter in both the store name and the alias,
            // and the outer list spells it the same way. Keep all three spellings consistent when
            // changing it.
            builder.Append("mpra.Estado_asociado], \r\n            T.desc_portes AS [ContratosCompra.desc_port");
            builder.Append("es], \r\n            T.Desc_incoterm_extension AS [ContratosCompra.Desc_incoterm_e");
            builder.Append("xtension], \r\n            T.Fk_incoterm AS [ContratosCompra.Fk_incoterm], \r\n     ");
            builder.Append("       T.Desc_incoterm AS [ContratosCompra.Desc_incoterm], \r\n            T.Fecha");
            builder.Append("_inicio AS [ContratosCompra.Fecha_inicio], \r\n            T.Fecha_fin AS [Contrat");
            builder.Append("osCompra.Fecha_fin], \r\n            T.Tipo_precio AS [ContratosCompra.Tipo_precio");
            builder.Append("], \r\n            T.Tipo_precio_descripcion AS [ContratosCompra.Tipo_precio_descr");
            builder.Append("ipcion], \r\n            T.Persona_contacto AS [ContratosCompra.Persona_contacto],");
            builder.Append(" \r\n            T.Fecha_modificacion AS [ContratosCompra.Fecha_modificacion], \r\n ");
            builder.Append("           T.Usuario_creacion AS [ContratosCompra.Usuario_creacion], \r\n         ");
            builder.Append("   T.Usuario_modificacion AS [ContratosCompra.Usuario_modificacion], \r\n         ");
            builder.Append("   T.Fecha_creacion AS [ContratosCompra.Fecha_creacion], \r\n            T.Fk_empr");
            builder.Append("esa AS [ContratosCompra.Fk_empresa], \r\n            T.Decimales_precio AS [Contra");
            builder.Append("tosCompra.Decimales_precio], \r\n            T.Idioma_reportes AS [ContratosCompra");
            builder.Append(".Idioma_reportes], \r\n            T.Tipo_contrato AS [ContratosCompra.Tipo_contra");
            builder.Append("to], \r\n            T.Estado_contrato AS [ContratosCompra.Estado_contrato], \r\n   ");
            builder.Append("         T.Num_firmas_realizadas AS [ContratosCompra.Num_firmas_realizadas], \r\n ");
            builder.Append("           T.Num_firmas_necesarias AS [ContratosCompra.Num_firmas_necesarias], \r");
            builder.Append("\n            T.Num_firmas_pendientes AS [ContratosCompra.Num_firmas_pendientes],");
            builder.Append(" \r\n            T.Firma_completa AS [ContratosCompra.Firma_completa], \r\n         ");
            builder.Append("   T.Fk_seccion AS [ContratosCompra.Fk_seccion], \r\n            T.Desc_seccion AS");
            builder.Append(" [ContratosCompra.Desc_seccion], \r\n            T.Fk_campanya AS [ContratosCompra");
            // T.[Desc_campaña] is bracketed on the store side as well, so the column name
            // containing ñ is read as written. Its alias [ContratosCompra.Desc_campaña] is
            // bracketed because of the dot.
            builder.Append(".Fk_campanya], \r\n            T.[Desc_campaña] AS [ContratosCompra.Desc_campaña],");
            // T.Id feeds ContratosCompra_Id. To add a column, add both an AS line here and a
            // matching argument in the outer list at the position of the new property. Otherwise
            // the constructor receives the wrong number or order of arguments.
            builder.Append(" \r\n            T.Id AS ContratosCompra_Id, \r\n            T.Representante3 AS Con");
            builder.Append("tratosCompra_Representante3, \r\n            T.Representante4 AS ContratosCompra_R");
            builder.Append("epresentante4, \r\n            T.Representante5 AS ContratosCompra_Representante5,");
            builder.Append(" \r\n            T.Importe_comision3 AS [ContratosCompra.Importe_comision3], \r\n   ");
            builder.Append("         T.Importe_comision4 AS [ContratosCompra.Importe_comision4], \r\n         ");
            builder.Append("   T.Importe_comision5 AS [ContratosCompra.Importe_comision5], \r\n            T.N");
            builder.Append("ombre_representante3 AS [ContratosCompra.Nombre_representante3], \r\n            T");
            builder.Append(".Nombre_representante4 AS [ContratosCompra.Nombre_representante4], \r\n           ");
            builder.Append(" T.Nombre_representante5 AS [ContratosCompra.Nombre_representante5], \r\n         ");
            // True AS _from0 is the last item of the inner list and so has no trailing comma. FROM
            // SolrelorModelStoreContainer.ContratosCompra names the table through its store
            // container and binds it as T, the prefix used by every inner column reference.
            builder.Append("   True AS _from0\r\n        FROM SolrelorModelStoreContainer.ContratosCompra AS T");
            // Closes the inner query and names its result T1, the alias through which every outer
            // constructor argument is read.
            builder.Append("\r\n    ) AS T1");
            // The key Entities.ContratosCompras is the container-qualified entity set this view
            // defines, and the value is the assembled Entity SQL text. ToString runs once, after
            // all fragments are in place.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.ContratosCompras", builder.ToString());
        }
    }
}
