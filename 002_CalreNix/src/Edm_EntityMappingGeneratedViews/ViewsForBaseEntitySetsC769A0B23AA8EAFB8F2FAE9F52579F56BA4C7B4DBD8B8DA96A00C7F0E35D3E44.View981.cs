/*
 * Supplies Entity Framework with a fixed Entity SQL query view for the FacturasVentas entity set,
 * as one member of a partial view container class. The single method builds the query text from
 * string literals in a StringBuilder and returns it paired with the qualified name of the set it
 * serves. The query has two levels. An inner SELECT renames each store column to an alias, and an
 * outer SELECT VALUE passes those aliases, in order, to the entity type's constructor. The method
 * takes no parameters and reads no fields, so every call builds the same text anew. The appends
 * have to run in the order written because several chunk boundaries fall in the middle of an
 * identifier.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure;
    
    /// <summary>
    /// Represents a mapping between a set of conceptual entities and underlying data store entities.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the query mapping view for the FacturasVentas entity set. Reading that set goes
        /// through this Entity SQL instead of a view built from the mapping at runtime. The view
        /// reads every row of the store set SolrelorModelStoreContainer.FacturasVenta and turns each
        /// row into one SolrelorModel.FacturasVenta with no filter, so every row in the table
        /// becomes an entity.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView981()
        {
            // The capacity presizes the buffer. If the finished query fits within that many
            // characters, none of the appends below has to grow the buffer. A longer text would
            // still build correctly, only with extra reallocations along the way. Changing the
            // number affects speed alone, never the resulting string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(23650);
            // SELECT VALUE makes the query yield entity instances rather than rows of columns. The
            // bracketed type name followed by a parenthesised list constructs one entity per input
            // row, and Entity SQL matches constructor arguments to the type's members by position.
            // So the order of this list must follow the member order of the entity type exactly,
            // and adding, removing or reordering a property means editing this list to match. The
            // text after "--" is an Entity SQL comment that runs to the end of its line. The
            // "\r\n" right after it is therefore essential: without the break, the rest of the
            // query would be swallowed by the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasVentas\r\n        [SolrelorModel.Factur" +
                    "asVenta](T1.FacturasVenta_Serie, T1.FacturasVenta_Numero, T1.[FacturasVenta.Fk_e" +
                    "mpresa], T1.[FacturasVenta.Fecha_hora], T1.[FacturasVenta.Fecha_hora_real], T1.F" +
                    "acturasVenta_Fecha, T1.FacturasVenta_Hora, T1.[FacturasVenta.Codigo_cliente], T1" +
                    ".FacturasVenta_Divisa, T1.[FacturasVenta.Forma_pago], T1.[FacturasVenta.Forma_en" +
                    "vio], T1.[FacturasVenta.Dia_pago1], T1.[FacturasVenta.Dia_pago2], T1.[FacturasVe" +
                    "nta.Dia_pago3], T1.[FacturasVenta.Codigo_direccion_fiscal], T1.[FacturasVenta.Co" +
                    "digo_direccion_envio], T1.[FacturasVenta.Codigo_transportista], T1.FacturasVenta" +
                    "_Representante1, T1.FacturasVenta_Representante2, T1.[FacturasVenta.Dto_pp], T1.");
            // This chunk continues the same constructor argument list. The previous chunk ends
            // with "T1." and this one begins with the bracketed name that completes that
            // reference. Chunk boundaries are arbitrary cut points, not syntax boundaries, so
            // moving text between appends is harmless only if the concatenated result is
            // unchanged. The aliases come in two forms. Names like FacturasVenta_Bloqueo are plain
            // identifiers, while names like [FacturasVenta.Dto_esp] contain a dot. Those need
            // brackets, because an unbracketed T1.FacturasVenta.Dto_esp would be parsed as member
            // access into a FacturasVenta value instead of as one column name.
            builder.Append("[FacturasVenta.Dto_esp], T1.[FacturasVenta.Su_referencia], T1.[FacturasVenta.Not" +
                    "as_internas], T1.[FacturasVenta.Notas_factura], T1.FacturasVenta_Bloqueo, T1.[Fa" +
                    "cturasVenta.Horario_entrega], T1.[FacturasVenta.Fecha_recogida], T1.[FacturasVen" +
                    "ta.Fecha_limite_entrega], T1.[FacturasVenta.Fecha_entrega_concreta], T1.[Factura" +
                    "sVenta.Ref_alternativa], T1.[FacturasVenta.Dias_entrega], T1.[FacturasVenta.Desc" +
                    "_incoterm_extension], T1.FacturasVenta_Contenedores, T1.FacturasVenta_Precintos," +
                    " T1.[FacturasVenta.Num_carnet_aplicador_ficha_persona], T1.[FacturasVenta.Dir_fi" +
                    "scal_desc], T1.[FacturasVenta.Dir_fiscal_via], T1.[FacturasVenta.Dir_fiscal_dire" +
                    "ccion], T1.[FacturasVenta.Dir_fiscal_direccion2], T1.[FacturasVenta.Dir_fiscal_n" +
                    "umero], T1.[FacturasVenta.Dir_fiscal_piso], T1.[FacturasVenta.Dir_fiscal_puerta]" +
                    ", T1.[FacturasVenta.Dir_fiscal_municipio], T1.[FacturasVenta.Dir_fiscal_cp], T1." +
                    "[FacturasVenta.Dir_fiscal_comarca], T1.[FacturasVenta.Dir_fiscal_provincia], T1." +
                    "[FacturasVenta.Dir_fiscal_pais], T1.[FacturasVenta.Dir_fiscal_cae], T1.[Facturas" +
                    "Venta.Dir_fiscal_warehouse], T1.[FacturasVenta.Dir_fiscal_rc], T1.[FacturasVenta" +
                    ".Desc_forma_pago], T1.[FacturasVenta.Desc_divisa], T1.[FacturasVenta.Desc_forma_" +
                    "envio], T1.FacturasVenta_Matricula, T1.[FacturasVenta.Nombre_cliente], T1.[Factu" +
                    "rasVenta.Nombre_transportista], T1.[FacturasVenta.Nombre_representante1], T1.[Fa" +
                    "cturasVenta.Nombre_representante2], T1.[FacturasVenta.Total_factura], T1.[Factur" +
                    "asVenta.Tipo_identificacion_cliente], T1.[FacturasVenta.Identificacion_cliente]," +
                    " T1.[FacturasVenta.Tipo_impresion_documentos], T1.[FacturasVenta.Dir_envio_desc]" +
                    ", T1.[FacturasVenta.Dir_envio_via], T1.[FacturasVenta.Direccion_envio], T1.[Fact" +
                    "urasVenta.Direccion_envio2], T1.[FacturasVenta.Dir_envio_numero], T1.[FacturasVe" +
                    "nta.Dir_envio_piso], T1.[FacturasVenta.Dir_envio_puerta], T1.[FacturasVenta.Dir_" +
                    "envio_cp], T1.[FacturasVenta.Dir_envio_municipio], T1.[FacturasVenta.Dir_envio_c" +
                    "omarca], T1.[FacturasVenta.Dir_envio_provincia], T1.[FacturasVenta.Dir_envio_pai" +
                    "s], T1.[FacturasVenta.Dir_envio_warehouse], T1.[FacturasVenta.Dir_envio_telefono" +
                    "], T1.[FacturasVenta.Dir_envio_rc], T1.[FacturasVenta.Dir_envio_cae], T1.[Factur" +
                    "asVenta.Nuestro_cod_cliente], T1.[FacturasVenta.Tags_cliente], T1.[FacturasVenta" +
                    ".Desc_centro], T1.[FacturasVenta.Desc_serie], T1.[FacturasVenta.Fk_centro], T1.[" +
                    "FacturasVenta.Dev_serie], T1.[FacturasVenta.Dev_numero], T1.[FacturasVenta.Dev_f" +
                    "echa], T1.[FacturasVenta.Dev_descripcion], T1.[FacturasVenta.Fk_mot_devolucion]," +
                    " T1.[FacturasVenta.Fecha_integracion], T1.[FacturasVenta.Contador_integracion], ");
            // More positional constructor arguments. Each T1 reference here must match an alias
            // defined in the inner SELECT further down, spelling and bracketing included, or the
            // query fails to resolve when the view is loaded. Bracketed names may also hold
            // non-ASCII letters, as in [FacturasVenta.Mostrar_añada_documentos]. For example, if a
            // property between Peso_bruto and Peso_neto were dropped from the entity type, the
            // reference for it here would have to go as well. Otherwise every later argument would
            // be bound to the wrong member, or the argument count would no longer match.
            builder.Append("T1.[FacturasVenta.Total_cobrar_pagar], T1.[FacturasVenta.Ultima_fecha_impresion]" +
                    ", T1.[FacturasVenta.Desc_portes], T1.[FacturasVenta.Desc_incoterm], T1.[Facturas" +
                    "Venta.Fk_incoterm], T1.FacturasVenta_Cae, T1.FacturasVenta_Porte, T1.[FacturasVe" +
                    "nta.Peso_bruto], T1.[FacturasVenta.Peso_neto], T1.[FacturasVenta.Iban_empresa], " +
                    "T1.[FacturasVenta.Importe_entrega_cuenta], T1.FacturasVenta_Cantidad, T1.[Factur" +
                    "asVenta.Precio_medio], T1.[FacturasVenta.Numero_lineas], T1.[FacturasVenta.Impor" +
                    "te_bruto], T1.[FacturasVenta.Importe_dto1], T1.[FacturasVenta.Importe_dto2], T1." +
                    "[FacturasVenta.Importe_comision1], T1.[FacturasVenta.Importe_comision2], T1.[Fac" +
                    "turasVenta.Importe_base], T1.[FacturasVenta.Importe_iva], T1.[FacturasVenta.Impo" +
                    "rte_recargo], T1.[FacturasVenta.Importe_irpf], T1.[FacturasVenta.Recoger_banco_c" +
                    "liente], T1.[FacturasVenta.Decimales_precio], T1.[FacturasVenta.Decimales_import" +
                    "es], T1.[FacturasVenta.Decimales_total_doc], T1.[FacturasVenta.Codigo_secundario" +
                    "], T1.[FacturasVenta.Desc_banco_empresa], T1.[FacturasVenta.Bic_swift_banco_empr" +
                    "esa], T1.[FacturasVenta.Desc_motivo_devolucion], T1.[FacturasVenta.Mostrar_dir_f" +
                    "iscal_facturas], T1.FacturasVenta_Estado, T1.[FacturasVenta.Iban_cliente], T1.[F" +
                    "acturasVenta.Entidad_bh_cliente], T1.[FacturasVenta.Desc_entidad_bh_cliente], T1" +
                    ".[FacturasVenta.Dir_entidad_bh_cliente], T1.[FacturasVenta.Mostrar_grado_documen" +
                    "tos], T1.[FacturasVenta.Mostrar_añada_documentos], T1.[FacturasVenta.Total_pales" +
                    "], T1.[FacturasVenta.Total_bultos], T1.[FacturasVenta.Total_cantidad], T1.[Factu" +
                    "rasVenta.Nombre_consignatario], T1.[FacturasVenta.Dir_consig_desc], T1.[Facturas" +
                    "Venta.Dir_consig_via], T1.[FacturasVenta.Dir_consig_envio], T1.[FacturasVenta.Di" +
                    "r_consig_cp], T1.[FacturasVenta.Dir_consig_municipio], T1.[FacturasVenta.Dir_con" +
                    "sig_comarca], T1.[FacturasVenta.Dir_consig_provincia], T1.[FacturasVenta.Dir_con" +
                    "sig_pais], T1.[FacturasVenta.Dir_consig_cae], T1.[FacturasVenta.Dir_consig_wareh" +
                    "ouse], T1.[FacturasVenta.Dir_consig_rc], T1.[FacturasVenta.Dni_propietario_carne" +
                    "t_aplicador], T1.[FacturasVenta.num_carnet_aplicador], T1.FacturasVenta_HayFitos" +
                    "anitarios, T1.FacturasVenta_NecesitaCarnetFito, T1.[FacturasVenta.Texto_factura]" +
                    ", T1.[FacturasVenta.Contenido_neto], T1.FacturasVenta_FDA, T1.[FacturasVenta.Id_" +
                    "iso2], T1.[FacturasVenta.No_mostrar_vencimientos], T1.[FacturasVenta.Numero_EMCS" +
                    "], T1.[FacturasVenta.Idioma_reportes], T1.[FacturasVenta.Nuestro_cod_proveedor]," +
                    " T1.[FacturasVenta.Fecha_operacion], T1.[FacturasVenta.Fecha_ultimo_envio], T1.[" +
                    "FacturasVenta.Iva_criterio_caja], T1.[FacturasVenta.Ruta_transporte], T1.[Factur" +
                    "asVenta.No_mostrar_lotes], T1.[FacturasVenta.Persona_contacto], T1.[FacturasVent" +
                    "a.Cae_serie], T1.[FacturasVenta.Cae_centro], T1.[FacturasVenta.Fecha_modificacio" +
                    "n], T1.[FacturasVenta.Usuario_creacion], T1.[FacturasVenta.Usuario_modificacion]" +
                    ", T1.[FacturasVenta.Fecha_creacion], T1.[FacturasVenta.Fk_buzon_documentos], T1.");
            // This chunk finishes the constructor list with the closing parenthesis and then opens
            // the derived table T1 with "FROM ( SELECT". The outer query reads only the names that
            // this inner SELECT defines. As a worked case, the inner SELECT renames store column
            // Serie to FacturasVenta_Serie, and the outer query passes T1.FacturasVenta_Serie as
            // the first constructor argument. A row's Serie value therefore ends up in the entity
            // member declared first. The outer query refers to aliases by name, so the link
            // between the two levels rests on names; the inner list's order is not what binds
            // them.
            builder.Append("[FacturasVenta.Dir_postal_via], T1.[FacturasVenta.Dir_postal_direccion], T1.[Fac" +
                    "turasVenta.Dir_postal_direccion2], T1.[FacturasVenta.Dir_postal_numero], T1.[Fac" +
                    "turasVenta.Dir_postal_piso], T1.[FacturasVenta.Dir_postal_puerta], T1.[FacturasV" +
                    "enta.Dir_postal_municipio], T1.[FacturasVenta.Dir_postal_cp], T1.[FacturasVenta." +
                    "Dir_postal_comarca], T1.[FacturasVenta.Dir_postal_provincia], T1.[FacturasVenta." +
                    "Dir_postal_pais], T1.[FacturasVenta.Dir_postal_desc], T1.FacturasVenta_Id, T1.[F" +
                    "acturasVenta.SerieTipoDoc_link], T1.[FacturasVenta.Serie_link], T1.[FacturasVent" +
                    "a.Numero_link], T1.[FacturasVenta.Fk_campana], T1.[FacturasVenta.Latitud_pais_en" +
                    "vio], T1.[FacturasVenta.Longitud_pais_envio], T1.[FacturasVenta.Numero_remesa], " +
                    "T1.[FacturasVenta.Id_filtro], T1.[FacturasVenta.Mostrar_fecha_cad_documentos], T" +
                    "1.[FacturasVenta.Peso_bruto_arc], T1.[FacturasVenta.Gen_otra_empresa], T1.[Factu" +
                    "rasVenta.Codigo_ropo_ficha_persona], T1.[FacturasVenta.Codigo_ropo], T1.[Factura" +
                    "sVenta.Desc_pais], T1.[FacturasVenta.Persona_telefono1], T1.[FacturasVenta.Perso" +
                    "na_email1], T1.[FacturasVenta.Desc_campaña], T1.[FacturasVenta.Fk_seccion], T1.[" +
                    "FacturasVenta.Desc_seccion], T1.[FacturasVenta.Recoger_banco_empresa], T1.[Factu" +
                    "rasVenta.Fk_divisa_cliente], T1.[FacturasVenta.Desc_divisa_cliente], T1.[Factura" +
                    "sVenta.Desc_breve_divisa_cliente], T1.[FacturasVenta.Cambio_divisa_cliente], T1." +
                    "[FacturasVenta.Dir_fiscal_id_empresa1], T1.[FacturasVenta.Dir_fiscal_id_empresa2" +
                    "], T1.[FacturasVenta.SII_Fecha], T1.[FacturasVenta.SII_CSV], T1.[FacturasVenta.S" +
                    "II_Estado], T1.[FacturasVenta.CIF_SII], T1.[FacturasVenta.Fecha_envio_seres], T1" +
                    ".[FacturasVenta.Tipo_cambio_local], T1.FacturasVenta_Representante3, T1.Facturas" +
                    "Venta_Representante4, T1.FacturasVenta_Representante5, T1.[FacturasVenta.Importe" +
                    "_comision3], T1.[FacturasVenta.Importe_comision4], T1.[FacturasVenta.Importe_com" +
                    "ision5], T1.[FacturasVenta.Nombre_representante3], T1.[FacturasVenta.Nombre_repr" +
                    "esentante4], T1.[FacturasVenta.Nombre_representante5], T1.[FacturasVenta.Desc_en" +
                    "tidad_banco_empresa])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS Factu" +
                    "rasVenta_Serie, \r\n            T.Numero AS FacturasVenta_Numero, \r\n            T.");
            // Each line of the inner SELECT reads one column of the store row T and gives it an
            // alias. No value is converted, combined or computed here: every entity value is the
            // stored column value as it is. The link to the store goes through the column names on
            // the left of each AS. If a table column is renamed, only that left-hand name needs to
            // change, and the aliases and the outer constructor list can stay as they are. An
            // alias whose store column no longer exists makes the whole view fail, not just that
            // one property.
            builder.Append("Fk_empresa AS [FacturasVenta.Fk_empresa], \r\n            T.Fecha_hora AS [Factura" +
                    "sVenta.Fecha_hora], \r\n            T.Fecha_hora_real AS [FacturasVenta.Fecha_hora" +
                    "_real], \r\n            T.Fecha AS FacturasVenta_Fecha, \r\n            T.Hora AS Fa" +
                    "cturasVenta_Hora, \r\n            T.Codigo_cliente AS [FacturasVenta.Codigo_client" +
                    "e], \r\n            T.Divisa AS FacturasVenta_Divisa, \r\n            T.Forma_pago A" +
                    "S [FacturasVenta.Forma_pago], \r\n            T.Forma_envio AS [FacturasVenta.Form" +
                    "a_envio], \r\n            T.Dia_pago1 AS [FacturasVenta.Dia_pago1], \r\n            " +
                    "T.Dia_pago2 AS [FacturasVenta.Dia_pago2], \r\n            T.Dia_pago3 AS [Facturas" +
                    "Venta.Dia_pago3], \r\n            T.Codigo_direccion_fiscal AS [FacturasVenta.Codi" +
                    "go_direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [FacturasVenta.C" +
                    "odigo_direccion_envio], \r\n            T.Codigo_transportista AS [FacturasVenta.C" +
                    "odigo_transportista], \r\n            T.Representante1 AS FacturasVenta_Representa" +
                    "nte1, \r\n            T.Representante2 AS FacturasVenta_Representante2, \r\n        " +
                    "    T.Dto_pp AS [FacturasVenta.Dto_pp], \r\n            T.Dto_esp AS [FacturasVent" +
                    "a.Dto_esp], \r\n            T.Su_referencia AS [FacturasVenta.Su_referencia], \r\n  " +
                    "          T.Notas_internas AS [FacturasVenta.Notas_internas], \r\n            T.No" +
                    "tas_factura AS [FacturasVenta.Notas_factura], \r\n            T.Bloqueo AS Factura" +
                    "sVenta_Bloqueo, \r\n            T.Horario_entrega AS [FacturasVenta.Horario_entreg" +
                    "a], \r\n            T.Fecha_recogida AS [FacturasVenta.Fecha_recogida], \r\n        " +
                    "    T.Fecha_limite_entrega AS [FacturasVenta.Fecha_limite_entrega], \r\n          " +
                    "  T.Fecha_entrega_concreta AS [FacturasVenta.Fecha_entrega_concreta], \r\n        " +
                    "    T.Ref_alternativa AS [FacturasVenta.Ref_alternativa], \r\n            T.Dias_e" +
                    "ntrega AS [FacturasVenta.Dias_entrega], \r\n            T.Desc_incoterm_extension " +
                    "AS [FacturasVenta.Desc_incoterm_extension], \r\n            T.Contenedores AS Fact" +
                    "urasVenta_Contenedores, \r\n            T.Precintos AS FacturasVenta_Precintos, \r\n" +
                    "            T.Num_carnet_aplicador_ficha_persona AS [FacturasVenta.Num_carnet_ap" +
                    "licador_ficha_persona], \r\n            T.Dir_fiscal_desc AS [FacturasVenta.Dir_fi" +
                    "scal_desc], \r\n            T.Dir_fiscal_via AS [FacturasVenta.Dir_fiscal_via], \r\n" +
                    "            T.Dir_fiscal_direccion AS [FacturasVenta.Dir_fiscal_direccion], \r\n  " +
                    "          T.Dir_fiscal_direccion2 AS [FacturasVenta.Dir_fiscal_direccion2], \r\n  " +
                    "          T.Dir_fiscal_numero AS [FacturasVenta.Dir_fiscal_numero], \r\n          " +
                    "  T.Dir_fiscal_piso AS [FacturasVenta.Dir_fiscal_piso], \r\n            T.Dir_fisc" +
                    "al_puerta AS [FacturasVenta.Dir_fiscal_puerta], \r\n            T.Dir_fiscal_munic" +
                    "ipio AS [FacturasVenta.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_cp AS [" +
                    "FacturasVenta.Dir_fiscal_cp], \r\n            T.Dir_fiscal_comarca AS [FacturasVen" +
                    "ta.Dir_fiscal_comarca], \r\n            T.Dir_fiscal_provincia AS [FacturasVenta.D" +
                    "ir_fiscal_provincia], \r\n            T.Dir_fiscal_pais AS [FacturasVenta.Dir_fisc" +
                    "al_pais], \r\n            T.Dir_fiscal_cae AS [FacturasVenta.Dir_fiscal_cae], \r\n  " +
                    "          T.Dir_fiscal_warehouse AS [FacturasVenta.Dir_fiscal_warehouse], \r\n    " +
                    "        T.Dir_fiscal_rc AS [FacturasVenta.Dir_fiscal_rc], \r\n            T.Desc_f" +
                    "orma_pago AS [FacturasVenta.Desc_forma_pago], \r\n            T.Desc_divisa AS [Fa" +
                    "cturasVenta.Desc_divisa], \r\n            T.Desc_forma_envio AS [FacturasVenta.Des" +
                    "c_forma_envio], \r\n            T.Matricula AS FacturasVenta_Matricula, \r\n        " +
                    "    T.Nombre_cliente AS [FacturasVenta.Nombre_cliente], \r\n            T.Nombre_t" +
                    "ransportista AS [FacturasVenta.Nombre_transportista], \r\n            T.Nombre_rep" +
                    "resentante1 AS [FacturasVenta.Nombre_representante1], \r\n            T.Nombre_rep" +
                    "resentante2 AS [FacturasVenta.Nombre_representante2], \r\n            T.Total_fact" +
                    "ura AS [FacturasVenta.Total_factura], \r\n            T.Tipo_identificacion_client" +
                    "e AS [FacturasVenta.Tipo_identificacion_cliente], \r\n            T.Identificacion" +
                    "_cliente AS [FacturasVenta.Identificacion_cliente], \r\n            T.Tipo_impresi" +
                    "on_documentos AS [FacturasVenta.Tipo_impresion_documentos], \r\n            T.Dir_" +
                    "envio_desc AS [FacturasVenta.Dir_envio_desc], \r\n            T.Dir_envio_via AS [" +
                    "FacturasVenta.Dir_envio_via], \r\n            T.Direccion_envio AS [FacturasVenta." +
                    "Direccion_envio], \r\n            T.Direccion_envio2 AS [FacturasVenta.Direccion_e" +
                    "nvio2], \r\n            T.Dir_envio_numero AS [FacturasVenta.Dir_envio_numero], \r\n" +
                    "            T.Dir_envio_piso AS [FacturasVenta.Dir_envio_piso], \r\n            T." +
                    "Dir_envio_puerta AS [FacturasVenta.Dir_envio_puerta], \r\n            T.Dir_envio_" +
                    "cp AS [FacturasVenta.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [Fact" +
                    "urasVenta.Dir_envio_municipio], \r\n            T.Dir_envio_comarca AS [FacturasVe" +
                    "nta.Dir_envio_comarca], \r\n            T.Dir_envio_provincia AS [FacturasVenta.Di" +
                    "r_envio_provincia], \r\n            T.Dir_envio_pais AS [FacturasVenta.Dir_envio_p" +
                    "ais], \r\n            T.Dir_envio_warehouse AS [FacturasVenta.Dir_envio_warehouse]" +
                    ", \r\n            T.Dir_envio_telefono AS [FacturasVenta.Dir_envio_telefono], \r\n  " +
                    "          T.Dir_envio_rc AS [FacturasVenta.Dir_envio_rc], \r\n            T.Dir_en" +
                    "vio_cae AS [FacturasVenta.Dir_envio_cae], \r\n            T.Nuestro_cod_cliente AS" +
                    " [FacturasVenta.Nuestro_cod_cliente], \r\n            T.Tags_cliente AS [FacturasV" +
                    "enta.Tags_cliente], \r\n            T.Desc_centro AS [FacturasVenta.Desc_centro], " +
                    "\r\n            T.Desc_serie AS [FacturasVenta.Desc_serie], \r\n            T.Fk_cen" +
                    "tro AS [FacturasVenta.Fk_centro], \r\n            T.Dev_serie AS [FacturasVenta.De" +
                    "v_serie], \r\n            T.Dev_numero AS [FacturasVenta.Dev_numero], \r\n          " +
                    "  T.Dev_fecha AS [FacturasVenta.Dev_fecha], \r\n            T.Dev_descripcion AS [" +
                    "FacturasVenta.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [FacturasVe" +
                    "nta.Fk_mot_devolucion], \r\n            T.Fecha_integracion AS [FacturasVenta.Fech" +
                    "a_integracion], \r\n            T.Contador_integracion AS [FacturasVenta.Contador_" +
                    "integracion], \r\n            T.Total_cobrar_pagar AS [FacturasVenta.Total_cobrar_" +
                    "pagar], \r\n            T.Ultima_fecha_impresion AS [FacturasVenta.Ultima_fecha_im" +
                    "presion], \r\n            T.Desc_portes AS [FacturasVenta.Desc_portes], \r\n        " +
                    "    T.Desc_incoterm AS [FacturasVenta.Desc_incoterm], \r\n            T.Fk_incoter" +
                    "m AS [FacturasVenta.Fk_incoterm], \r\n            T.Cae AS FacturasVenta_Cae, \r\n  " +
                    "          T.Porte AS FacturasVenta_Porte, \r\n            T.Peso_bruto AS [Factura" +
                    "sVenta.Peso_bruto], \r\n            T.Peso_neto AS [FacturasVenta.Peso_neto], \r\n  " +
                    "          T.Iban_empresa AS [FacturasVenta.Iban_empresa], \r\n            T.Import" +
                    "e_entrega_cuenta AS [FacturasVenta.Importe_entrega_cuenta], \r\n            T.Cant" +
                    "idad AS FacturasVenta_Cantidad, \r\n            T.Precio_medio AS [FacturasVenta.P" +
                    "recio_medio], \r\n            T.Numero_lineas AS [FacturasVenta.Numero_lineas], \r\n" +
                    "            T.Importe_bruto AS [FacturasVenta.Importe_bruto], \r\n            T.Im" +
                    "porte_dto1 AS [FacturasVenta.Importe_dto1], \r\n            T.Importe_dto2 AS [Fac" +
                    "turasVenta.Importe_dto2], \r\n            T.Importe_comision1 AS [FacturasVenta.Im" +
                    "porte_comision1], \r\n            T.Importe_comision2 AS [FacturasVenta.Importe_co" +
                    "mision2], \r\n            T.Importe_base AS [FacturasVenta.Importe_base], \r\n      " +
                    "      T.Importe_iva AS [FacturasVenta.Importe_iva], \r\n            T.Importe_reca" +
                    "rgo AS [FacturasVenta.Importe_recargo], \r\n            T.Importe_irpf AS [Factura" +
                    "sVenta.Importe_irpf], \r\n            T.Recoger_banco_cliente AS [FacturasVenta.Re" +
                    "coger_banco_cliente], \r\n            T.Decimales_precio AS [FacturasVenta.Decimal" +
                    "es_precio], \r\n            T.Decimales_importes AS [FacturasVenta.Decimales_impor" +
                    "tes], \r\n            T.Decimales_total_doc AS [FacturasVenta.Decimales_total_doc]" +
                    ", \r\n            T.Codigo_secundario AS [FacturasVenta.Codigo_secundario], \r\n    " +
                    "        T.Desc_banco_empresa AS [FacturasVenta.Desc_banco_empresa], \r\n          " +
                    "  T.Bic_swift_banco_empresa AS [FacturasVenta.Bic_swift_banco_empresa], \r\n      " +
                    "      T.Desc_motivo_devolucion AS [FacturasVenta.Desc_motivo_devolucion], \r\n    " +
                    "        T.Mostrar_dir_fiscal_facturas AS [FacturasVenta.Mostrar_dir_fiscal_factu" +
                    "ras], \r\n            T.Estado AS FacturasVenta_Estado, \r\n            T.Iban_clien" +
                    "te AS [FacturasVenta.Iban_cliente], \r\n            T.Entidad_bh_cliente AS [Factu" +
                    "rasVenta.Entidad_bh_cliente], \r\n            T.Desc_entidad_bh_cliente AS [Factur" +
                    "asVenta.Desc_entidad_bh_cliente], \r\n            T.Dir_entidad_bh_cliente AS [Fac" +
                    "turasVenta.Dir_entidad_bh_cliente], \r\n            T.Mostrar_grado_documentos AS " +
                    "[FacturasVenta.Mostrar_grado_documentos], \r\n            T.[Mostrar_añada_documen" +
                    "tos] AS [FacturasVenta.Mostrar_añada_documentos], \r\n            T.Total_pales AS" +
                    " [FacturasVenta.Total_pales], \r\n            T.Total_bultos AS [FacturasVenta.Tot" +
                    "al_bultos], \r\n            T.Total_cantidad AS [FacturasVenta.Total_cantidad], \r\n" +
                    "            T.Nombre_consignatario AS [FacturasVenta.Nombre_consignatario], \r\n  " +
                    "          T.Dir_consig_desc AS [FacturasVenta.Dir_consig_desc], \r\n            T.");
            // The last chunk completes the inner SELECT and names its source. Store column names
            // containing non-ASCII letters, such as T.[Desc_campaña], are bracketed so they parse
            // as single identifiers. The source is the store set alone, with no WHERE, JOIN or
            // GROUP BY. Each stored row therefore yields exactly one FacturasVenta entity, and an
            // empty table yields an empty entity set. The final ") AS T1" names the derived table
            // that the outer constructor arguments read from. The chunk ends the query without a
            // trailing line break, which is fine because no comment is left open at that point.
            builder.Append("Dir_consig_via AS [FacturasVenta.Dir_consig_via], \r\n            T.Dir_consig_env" +
                    "io AS [FacturasVenta.Dir_consig_envio], \r\n            T.Dir_consig_cp AS [Factur" +
                    "asVenta.Dir_consig_cp], \r\n            T.Dir_consig_municipio AS [FacturasVenta.D" +
                    "ir_consig_municipio], \r\n            T.Dir_consig_comarca AS [FacturasVenta.Dir_c" +
                    "onsig_comarca], \r\n            T.Dir_consig_provincia AS [FacturasVenta.Dir_consi" +
                    "g_provincia], \r\n            T.Dir_consig_pais AS [FacturasVenta.Dir_consig_pais]" +
                    ", \r\n            T.Dir_consig_cae AS [FacturasVenta.Dir_consig_cae], \r\n          " +
                    "  T.Dir_consig_warehouse AS [FacturasVenta.Dir_consig_warehouse], \r\n            " +
                    "T.Dir_consig_rc AS [FacturasVenta.Dir_consig_rc], \r\n            T.Dni_propietari" +
                    "o_carnet_aplicador AS [FacturasVenta.Dni_propietario_carnet_aplicador], \r\n      " +
                    "      T.num_carnet_aplicador AS [FacturasVenta.num_carnet_aplicador], \r\n        " +
                    "    T.HayFitosanitarios AS FacturasVenta_HayFitosanitarios, \r\n            T.Nece" +
                    "sitaCarnetFito AS FacturasVenta_NecesitaCarnetFito, \r\n            T.Texto_factur" +
                    "a AS [FacturasVenta.Texto_factura], \r\n            T.Contenido_neto AS [FacturasV" +
                    "enta.Contenido_neto], \r\n            T.FDA AS FacturasVenta_FDA, \r\n            T." +
                    "Id_iso2 AS [FacturasVenta.Id_iso2], \r\n            T.No_mostrar_vencimientos AS [" +
                    "FacturasVenta.No_mostrar_vencimientos], \r\n            T.Numero_EMCS AS [Facturas" +
                    "Venta.Numero_EMCS], \r\n            T.Idioma_reportes AS [FacturasVenta.Idioma_rep" +
                    "ortes], \r\n            T.Nuestro_cod_proveedor AS [FacturasVenta.Nuestro_cod_prov" +
                    "eedor], \r\n            T.Fecha_operacion AS [FacturasVenta.Fecha_operacion], \r\n  " +
                    "          T.Fecha_ultimo_envio AS [FacturasVenta.Fecha_ultimo_envio], \r\n        " +
                    "    T.Iva_criterio_caja AS [FacturasVenta.Iva_criterio_caja], \r\n            T.Ru" +
                    "ta_transporte AS [FacturasVenta.Ruta_transporte], \r\n            T.No_mostrar_lot" +
                    "es AS [FacturasVenta.No_mostrar_lotes], \r\n            T.Persona_contacto AS [Fac" +
                    "turasVenta.Persona_contacto], \r\n            T.Cae_serie AS [FacturasVenta.Cae_se" +
                    "rie], \r\n            T.Cae_centro AS [FacturasVenta.Cae_centro], \r\n            T." +
                    "Fecha_modificacion AS [FacturasVenta.Fecha_modificacion], \r\n            T.Usuari" +
                    "o_creacion AS [FacturasVenta.Usuario_creacion], \r\n            T.Usuario_modifica" +
                    "cion AS [FacturasVenta.Usuario_modificacion], \r\n            T.Fecha_creacion AS " +
                    "[FacturasVenta.Fecha_creacion], \r\n            T.Fk_buzon_documentos AS [Facturas" +
                    "Venta.Fk_buzon_documentos], \r\n            T.Dir_postal_via AS [FacturasVenta.Dir" +
                    "_postal_via], \r\n            T.Dir_postal_direccion AS [FacturasVenta.Dir_postal_" +
                    "direccion], \r\n            T.Dir_postal_direccion2 AS [FacturasVenta.Dir_postal_d" +
                    "ireccion2], \r\n            T.Dir_postal_numero AS [FacturasVenta.Dir_postal_numer" +
                    "o], \r\n            T.Dir_postal_piso AS [FacturasVenta.Dir_postal_piso], \r\n      " +
                    "      T.Dir_postal_puerta AS [FacturasVenta.Dir_postal_puerta], \r\n            T." +
                    "Dir_postal_municipio AS [FacturasVenta.Dir_postal_municipio], \r\n            T.Di" +
                    "r_postal_cp AS [FacturasVenta.Dir_postal_cp], \r\n            T.Dir_postal_comarca" +
                    " AS [FacturasVenta.Dir_postal_comarca], \r\n            T.Dir_postal_provincia AS " +
                    "[FacturasVenta.Dir_postal_provincia], \r\n            T.Dir_postal_pais AS [Factur" +
                    "asVenta.Dir_postal_pais], \r\n            T.Dir_postal_desc AS [FacturasVenta.Dir_" +
                    "postal_desc], \r\n            T.Id AS FacturasVenta_Id, \r\n            T.SerieTipoD" +
                    "oc_link AS [FacturasVenta.SerieTipoDoc_link], \r\n            T.Serie_link AS [Fac" +
                    "turasVenta.Serie_link], \r\n            T.Numero_link AS [FacturasVenta.Numero_lin" +
                    "k], \r\n            T.Fk_campana AS [FacturasVenta.Fk_campana], \r\n            T.La" +
                    "titud_pais_envio AS [FacturasVenta.Latitud_pais_envio], \r\n            T.Longitud" +
                    "_pais_envio AS [FacturasVenta.Longitud_pais_envio], \r\n            T.Numero_remes" +
                    "a AS [FacturasVenta.Numero_remesa], \r\n            T.Id_filtro AS [FacturasVenta." +
                    "Id_filtro], \r\n            T.Mostrar_fecha_cad_documentos AS [FacturasVenta.Mostr" +
                    "ar_fecha_cad_documentos], \r\n            T.Peso_bruto_arc AS [FacturasVenta.Peso_" +
                    "bruto_arc], \r\n            T.Gen_otra_empresa AS [FacturasVenta.Gen_otra_empresa]" +
                    ", \r\n            T.Codigo_ropo_ficha_persona AS [FacturasVenta.Codigo_ropo_ficha_" +
                    "persona], \r\n            T.Codigo_ropo AS [FacturasVenta.Codigo_ropo], \r\n        " +
                    "    T.Desc_pais AS [FacturasVenta.Desc_pais], \r\n            T.Persona_telefono1 " +
                    "AS [FacturasVenta.Persona_telefono1], \r\n            T.Persona_email1 AS [Factura" +
                    "sVenta.Persona_email1], \r\n            T.[Desc_campaña] AS [FacturasVenta.Desc_ca" +
                    "mpaña], \r\n            T.Fk_seccion AS [FacturasVenta.Fk_seccion], \r\n            " +
                    "T.Desc_seccion AS [FacturasVenta.Desc_seccion], \r\n            T.Recoger_banco_em" +
                    "presa AS [FacturasVenta.Recoger_banco_empresa], \r\n            T.Fk_divisa_client" +
                    "e AS [FacturasVenta.Fk_divisa_cliente], \r\n            T.Desc_divisa_cliente AS [" +
                    "FacturasVenta.Desc_divisa_cliente], \r\n            T.Desc_breve_divisa_cliente AS" +
                    " [FacturasVenta.Desc_breve_divisa_cliente], \r\n            T.Cambio_divisa_client" +
                    "e AS [FacturasVenta.Cambio_divisa_cliente], \r\n            T.Dir_fiscal_id_empres" +
                    "a1 AS [FacturasVenta.Dir_fiscal_id_empresa1], \r\n            T.Dir_fiscal_id_empr" +
                    "esa2 AS [FacturasVenta.Dir_fiscal_id_empresa2], \r\n            T.SII_Fecha AS [Fa" +
                    "cturasVenta.SII_Fecha], \r\n            T.SII_CSV AS [FacturasVenta.SII_CSV], \r\n  " +
                    "          T.SII_Estado AS [FacturasVenta.SII_Estado], \r\n            T.CIF_SII AS" +
                    " [FacturasVenta.CIF_SII], \r\n            T.Fecha_envio_seres AS [FacturasVenta.Fe" +
                    "cha_envio_seres], \r\n            T.Tipo_cambio_local AS [FacturasVenta.Tipo_cambi" +
                    "o_local], \r\n            T.Representante3 AS FacturasVenta_Representante3, \r\n    " +
                    "        T.Representante4 AS FacturasVenta_Representante4, \r\n            T.Repres" +
                    "entante5 AS FacturasVenta_Representante5, \r\n            T.Importe_comision3 AS [" +
                    "FacturasVenta.Importe_comision3], \r\n            T.Importe_comision4 AS [Facturas" +
                    "Venta.Importe_comision4], \r\n            T.Importe_comision5 AS [FacturasVenta.Im" +
                    "porte_comision5], \r\n            T.Nombre_representante3 AS [FacturasVenta.Nombre" +
                    "_representante3], \r\n            T.Nombre_representante4 AS [FacturasVenta.Nombre" +
                    "_representante4], \r\n            T.Nombre_representante5 AS [FacturasVenta.Nombre" +
                    "_representante5], \r\n            T.Desc_entidad_banco_empresa AS [FacturasVenta.D" +
                    "esc_entidad_banco_empresa], \r\n            True AS _from0\r\n        FROM SolrelorM" +
                    "odelStoreContainer.FacturasVenta AS T\r\n    ) AS T1");
            // ToString joins the appended chunks into the single query text. The pair's key,
            // "Entities.FacturasVentas", is the qualified name of the entity set this view answers
            // for. The value is the full Entity SQL query. The key has to name the set exactly, so
            // that the query is associated with FacturasVentas and not with some other set. The
            // string is rebuilt on each call rather than stored, so a caller that asks repeatedly
            // gets equal but separately built strings.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.FacturasVentas", builder.ToString());
        }
    }
}
