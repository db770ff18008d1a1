/*
 * Supplies one precomputed Entity Framework mapping view, written as Entity SQL, to the
 * System.Data.Mapping.EntityViewContainer base class. The query reads every row of
 * Entities.AlbaranesVentas and projects each column under an alias in an inner SELECT. The outer
 * SELECT VALUE then feeds those aliases, in order, to the SolrelorModel.Store.AlbaranesVenta
 * constructor. The finished text is returned paired with the store set name it belongs to. The
 * method keeps no fields or other state, so each call builds the same text again and calls may
 * come in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    #region Contexts
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and returns a new key and value pair on every call. Because it is
        /// private, only code in this partial class can call it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1148()
        {
            // The number is only a starting capacity for the builder. If the appended text is
            // longer, the builder grows on its own, and if it is shorter the spare room is unused,
            // so changing the number never changes the returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(22145);
            // The pieces joined by + are all literals, so they form one constant string and the
            // split points carry no meaning; "Alba" + "ranesVenta" reads as AlbaranesVenta. Each
            // inner alias must match its outer argument by name and position. For example, T.Serie
            // AS AlbaranesVenta_Serie is the first constructor argument, and T.Fk_empresa AS
            // [AlbaranesVenta.Fk_empresa] is the fourth. Aliases that contain a dot are written in
            // brackets. To add a column, put it in both lists at the same place. The True AS
            // _from0 column is projected but is not passed to the constructor. The \r\n sequences
            // and spaces only lay out the text.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesVenta\r\n        [SolrelorModel.S" +
                    "tore.AlbaranesVenta](T1.AlbaranesVenta_Serie, T1.AlbaranesVenta_Numero, T1.Alba" +
                    "ranesVenta_Bascula, T1.[AlbaranesVenta.Fk_empresa], T1.AlbaranesVenta_Terminal," +
                    " T1.[AlbaranesVenta.Fecha_hora], T1.[AlbaranesVenta.Fecha_hora_real], T1.Albaran" +
                    "esVenta_Fecha, T1.AlbaranesVenta_Hora, T1.[AlbaranesVenta.Codigo_cliente], T1.Al" +
                    "baranesVenta_Divisa, T1.[AlbaranesVenta.Forma_pago], T1.[AlbaranesVenta.Forma_en" +
                    "vio], T1.[AlbaranesVenta.Dia_pago1], T1.[AlbaranesVenta.Dia_pago2], T1.[Albarane" +
                    "sVenta.Dia_pago3], T1.[AlbaranesVenta.Codigo_direccion_fiscal], T1.[AlbaranesVen" +
                    "ta.Codigo_direccion_envio], T1.[AlbaranesVenta.Codigo_transportista], T1.Albaran" +
                    "esVenta_Representante1, T1.AlbaranesVenta_Representante2, T1.AlbaranesVenta_Repr" +
                    "esentante3, T1.AlbaranesVenta_Representante4, T1.AlbaranesVenta_Representante5, " +
                    "T1.[AlbaranesVenta.Dto_pp], T1.[AlbaranesVenta.Dto_esp], T1.[AlbaranesVenta.Su_r" +
                    "eferencia], T1.[AlbaranesVenta.Notas_internas], T1.[AlbaranesVenta.Notas_factura" +
                    "], T1.AlbaranesVenta_Bloqueo, T1.[AlbaranesVenta.Horario_entrega], T1.[AlbaranesV" +
                    "enta.Fecha_recogida], T1.[AlbaranesVenta.Fecha_limite_entrega], T1.[AlbaranesVen" +
                    "ta.Fecha_entrega_concreta], T1.[AlbaranesVenta.Fecha_prevista_entrega], T1.[Albar" +
                    "anesVenta.Dias_entrega], T1.[AlbaranesVenta.Desc_incoterm_extension], T1.Albaran" +
                    "esVenta_Contenedores, T1.AlbaranesVenta_Precintos, T1.[AlbaranesVenta.Dir_fiscal" +
                    "_desc], T1.[AlbaranesVenta.Dir_fiscal_id_numero], T1.[AlbaranesVenta.Dir_fiscal_" +
                    "via], T1.[AlbaranesVenta.Dir_fiscal_direccion], T1.[AlbaranesVenta.Dir_fiscal_nu" +
                    "mero], T1.[AlbaranesVenta.Dir_fiscal_piso], T1.[AlbaranesVenta.Dir_fiscal_puerta" +
                    "], T1.[AlbaranesVenta.Dir_fiscal_municipio], T1.[AlbaranesVenta.Dir_fiscal_cp], " +
                    "T1.[AlbaranesVenta.Dir_fiscal_comarca], T1.[AlbaranesVenta.Dir_fiscal_provincia]" +
                    ", T1.[AlbaranesVenta.Dir_fiscal_pais], T1.[AlbaranesVenta.Dir_fiscal_id_empresa1]" +
                    ", T1.[AlbaranesVenta.Dir_fiscal_id_empresa2], T1.[AlbaranesVenta.Dir_fiscal_cae]," +
                    " T1.[AlbaranesVenta.Dir_fiscal_warehouse], T1.[AlbaranesVenta.Dir_fiscal_rc], T1." +
                    "[AlbaranesVenta.Alb_Direccion_completa], T1.[AlbaranesVenta.Desc_forma_pago], T1" +
                    ".[AlbaranesVenta.Desc_divisa], T1.[AlbaranesVenta.Decimales_precio], T1.[Albarane" +
                    "sVenta.Desc_forma_envio], T1.AlbaranesVenta_Matricula, T1.[AlbaranesVenta.Nombre" +
                    "_cliente], T1.[AlbaranesVenta.Num_carnet_aplicador_ficha_persona], T1.[AlbaranesV" +
                    "enta.Codigo_ropo_ficha_persona], T1.[AlbaranesVenta.Tipo_impresion_documentos], " +
                    "T1.[AlbaranesVenta.Nombre_transportista], T1.[AlbaranesVenta.Nombre_representant" +
                    "e1], T1.[AlbaranesVenta.Nombre_representante2], T1.[AlbaranesVenta.Nombre_represe" +
                    "ntante3], T1.[AlbaranesVenta.Nombre_representante4], T1.[AlbaranesVenta.Nombre_re" +
                    "presentante5], T1.[AlbaranesVenta.Total_factura], T1.[AlbaranesVenta.Tipo_identif" +
                    "icacion_cliente], T1.[AlbaranesVenta.Identificacion_cliente], T1.[AlbaranesVenta" +
                    ".Dir_envio_desc], T1.[AlbaranesVenta.Dir_envio_via], T1.[AlbaranesVenta.Direccion" +
                    "_envio], T1.[AlbaranesVenta.Dir_envio_id_numero], T1.[AlbaranesVenta.Dir_envio_n" +
                    "umero], T1.[AlbaranesVenta.Dir_envio_piso], T1.[AlbaranesVenta.Dir_envio_puerta]" +
                    ", T1.[AlbaranesVenta.Dir_envio_cp], T1.[AlbaranesVenta.Dir_envio_municipio], T1.[" +
                    "AlbaranesVenta.Dir_envio_comarca], T1.[AlbaranesVenta.Dir_envio_provincia], T1.[A" +
                    "lbaranesVenta.Dir_envio_pais], T1.[AlbaranesVenta.Dir_envio_telefono], T1.[Albara" +
                    "nesVenta.Dir_envio_warehouse], T1.[AlbaranesVenta.Dir_envio_rc], T1.[AlbaranesVen" +
                    "ta.Dir_envio_cae], T1.[AlbaranesVenta.Nuestro_cod_cliente], T1.[AlbaranesVenta.Ta" +
                    "gs_cliente], T1.[AlbaranesVenta.Desc_centro], T1.[AlbaranesVenta.Desc_serie], T1." +
                    "[AlbaranesVenta.Fk_centro], T1.[AlbaranesVenta.Dev_serie], T1.[AlbaranesVenta.Dev" +
                    "_numero], T1.[AlbaranesVenta.Dev_descripcion], T1.[AlbaranesVenta.Fk_mot_devoluc" +
                    "ion], T1.[AlbaranesVenta.Desc_portes], T1.AlbaranesVenta_Porte, T1.AlbaranesVenta" +
                    "_Cae, T1.[AlbaranesVenta.Fk_incoterm], T1.[AlbaranesVenta.Desc_incoterm], T1.[Alb" +
                    "aranesVenta.Peso_bruto], T1.[AlbaranesVenta.Peso_bruto_arc], T1.[AlbaranesVenta.P" +
                    "eso_neto], T1.[AlbaranesVenta.Desc_motivo_devolucion], T1.[AlbaranesVenta.Iban_em" +
                    "presa], T1.[AlbaranesVenta.Estado_facturacion], T1.[AlbaranesVenta.Serie_hoja_car" +
                    "ga], T1.[AlbaranesVenta.Numero_hoja_carga], T1.AlbaranesVenta_Valorado, T1.Albara" +
                    "nesVenta_Cantidad, T1.[AlbaranesVenta.Precio_medio], T1.[AlbaranesVenta.Numero_li" +
                    "neas], T1.[AlbaranesVenta.Importe_bruto], T1.[AlbaranesVenta.Importe_dto1], T1.[A" +
                    "lbaranesVenta.Importe_dto2], T1.[AlbaranesVenta.Importe_comision1], T1.[Albaranes" +
                    "Venta.Importe_comision2], T1.[AlbaranesVenta.Importe_comision3], T1.[AlbaranesVen" +
                    "ta.Importe_comision4], T1.[AlbaranesVenta.Importe_comision5], T1.[AlbaranesVenta." +
                    "Importe_base], T1.[AlbaranesVenta.Importe_iva], T1.[AlbaranesVenta.Importe_recarg" +
                    "o], T1.[AlbaranesVenta.Importe_irpf], T1.[AlbaranesVenta.Estado_asociado], T1.[Alb" +
                    "aranesVenta.Recoger_banco_cliente], T1.[AlbaranesVenta.Recoger_banco_empresa], T1." +
                    "[AlbaranesVenta.Iban_cliente], T1.[AlbaranesVenta.Entidad_bh_cliente], T1.[Albaran" +
                    "esVenta.Desc_entidad_bh_cliente], T1.[AlbaranesVenta.Dir_entidad_bh_cliente], T1." +
                    "[AlbaranesVenta.Dir_envio_Vat], T1.[AlbaranesVenta.Mostrar_grado_documentos], T1.[" +
                    "AlbaranesVenta.Mostrar_añada_documentos], T1.[AlbaranesVenta.Mostrar_fecha_cad_do" +
                    "cumentos], T1.[AlbaranesVenta.Total_pales], T1.[AlbaranesVenta.Total_bultos], T1.[" +
                    "AlbaranesVenta.Total_cantidad], T1.AlbaranesVenta_HayFitosanitarios, T1.AlbaranesV" +
                    "enta_NecesitaCarnetFito, T1.[AlbaranesVenta.Numero_EMCS], T1.[AlbaranesVenta.Clien" +
                    "te_interno], T1.[AlbaranesVenta.Usuario_creacion], T1.[AlbaranesVenta.Usuario_modi" +
                    "ficacion], T1.[AlbaranesVenta.Fecha_creacion], T1.[AlbaranesVenta.Fecha_modificaci" +
                    "on], T1.AlbaranesVenta_Tpv, T1.[AlbaranesVenta.Fecha_presentacion_EMCS], T1.[Albara" +
                    "nesVenta.Idioma_reportes], T1.[AlbaranesVenta.Acta_m_observaciones], T1.[Albaranes" +
                    "Venta.Acta_m_rep_vendedor], T1.[AlbaranesVenta.Acta_m_rep_comprador], T1.[Albaranes" +
                    "Venta.Acta_m_fecha], T1.[AlbaranesVenta.Conductor_nombre], T1.[AlbaranesVenta.Condu" +
                    "ctor_dni], T1.[AlbaranesVenta.Numero_tarjeta], T1.[AlbaranesVenta.No_mostrar_lotes]" +
                    ", T1.AlbaranesVenta_Id, T1.[AlbaranesVenta.Serie_carga_descarga], T1.[AlbaranesVenta" +
                    ".Numero_carga_descarga], T1.[AlbaranesVenta.Persona_contacto], T1.[AlbaranesVenta.F" +
                    "k_grupo_tpv], T1.[AlbaranesVenta.Desc_grupo_tpv], T1.[AlbaranesVenta.Fk_hoja_carga_" +
                    "cabecera], T1.AlbaranesVenta_Autoconsumo, T1.[AlbaranesVenta.Fecha_control], T1.[Al" +
                    "baranesVenta.Codigo_chep], T1.AlbaranesVenta_Tarifa, T1.[AlbaranesVenta.Tarifa_iva_" +
                    "incluido], T1.[AlbaranesVenta.Id_filtro], T1.[AlbaranesVenta.Fk_cierre_caja], T1.[A" +
                    "lbaranesVenta.Fk_doc_transporte], T1.[AlbaranesVenta.Fk_destinatario], T1.[Albarane" +
                    "sVenta.Nombre_destinatario], T1.[AlbaranesVenta.Dir_consig_desc], T1.[AlbaranesVen" +
                    "ta.Dir_consig_via], T1.[AlbaranesVenta.Dir_consig_envio], T1.[AlbaranesVenta.Dir_c" +
                    "onsig_cp], T1.[AlbaranesVenta.Dir_consig_municipio], T1.[AlbaranesVenta.Dir_consig" +
                    "_comarca], T1.[AlbaranesVenta.Dir_consig_provincia], T1.[AlbaranesVenta.Dir_consig" +
                    "_pais], T1.[AlbaranesVenta.Dir_consig_cae], T1.[AlbaranesVenta.Dir_consig_warehou" +
                    "se], T1.[AlbaranesVenta.Dir_consig_rc], T1.[AlbaranesVenta.Codigo_ropo], T1.[Albar" +
                    "anesVenta.num_carnet_aplicador], T1.[AlbaranesVenta.Dni_propietario_carnet_aplicad" +
                    "or], T1.[AlbaranesVenta.Alb_Nombre_cliente], T1.[AlbaranesVenta.Alb_Identificacion" +
                    "_cliente], T1.[AlbaranesVenta.Alb_Municipio], T1.[AlbaranesVenta.Alb_Codigo_postal" +
                    "], T1.[AlbaranesVenta.Alb_Provincia], T1.[AlbaranesVenta.Alb_Pais], T1.[AlbaranesV" +
                    "enta.Alb_Telefono], T1.[AlbaranesVenta.Fecha_integracion], T1.[AlbaranesVenta.Dir" +
                    "_envio_mail], T1.[AlbaranesVenta.Direccion_completa], T1.AlbaranesVenta_Municipio" +
                    ", T1.[AlbaranesVenta.Codigo_postal], T1.AlbaranesVenta_Pais, T1.AlbaranesVenta_Te" +
                    "lefono, T1.AlbaranesVenta_email)\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "Serie AS AlbaranesVenta_Serie, \r\n            T.Numero AS AlbaranesVenta_Numero" +
                    ", \r\n            T.Bascula AS AlbaranesVenta_Bascula, \r\n            T.Fk_empr" +
                    "esa AS [AlbaranesVenta.Fk_empresa], \r\n            T.Terminal AS AlbaranesVenta_T" +
                    "erminal, \r\n            T.Fecha_hora AS [AlbaranesVenta.Fecha_hora], \r\n        " +
                    "    T.Fecha_hora_real AS [AlbaranesVenta.Fecha_hora_real], \r\n            T.Fecha" +
                    " AS AlbaranesVenta_Fecha, \r\n            T.Hora AS AlbaranesVenta_Hora, \r\n      " +
                    "      T.Codigo_cliente AS [AlbaranesVenta.Codigo_cliente], \r\n            T.Divis" +
                    "a AS AlbaranesVenta_Divisa, \r\n            T.Forma_pago AS [AlbaranesVenta.Forma_" +
                    "pago], \r\n            T.Forma_envio AS [AlbaranesVenta.Forma_envio], \r\n         " +
                    "   T.Dia_pago1 AS [AlbaranesVenta.Dia_pago1], \r\n            T.Dia_pago2 AS [Albar" +
                    "anesVenta.Dia_pago2], \r\n            T.Dia_pago3 AS [AlbaranesVenta.Dia_pago3], \r" +
                    "\n            T.Codigo_direccion_fiscal AS [AlbaranesVenta.Codigo_direccion_fiscal" +
                    "], \r\n            T.Codigo_direccion_envio AS [AlbaranesVenta.Codigo_direccion_envi" +
                    "o], \r\n            T.Codigo_transportista AS [AlbaranesVenta.Codigo_transportista" +
                    "], \r\n            T.Representante1 AS AlbaranesVenta_Representante1, \r\n           " +
                    " T.Representante2 AS AlbaranesVenta_Representante2, \r\n            T.Representante3" +
                    " AS AlbaranesVenta_Representante3, \r\n            T.Representante4 AS AlbaranesVent" +
                    "a_Representante4, \r\n            T.Representante5 AS AlbaranesVenta_Representante5" +
                    ", \r\n            T.Dto_pp AS [AlbaranesVenta.Dto_pp], \r\n            T.Dto_esp AS " +
                    "[AlbaranesVenta.Dto_esp], \r\n            T.Su_referencia AS [AlbaranesVenta.Su_refere" +
                    "ncia], \r\n            T.Notas_internas AS [AlbaranesVenta.Notas_internas], \r\n   " +
                    "         T.Notas_factura AS [AlbaranesVenta.Notas_factura], \r\n            T.Bloque" +
                    "o AS AlbaranesVenta_Bloqueo, \r\n            T.Horario_entrega AS [AlbaranesVenta.H" +
                    "orario_entrega], \r\n            T.Fecha_recogida AS [AlbaranesVenta.Fecha_recogida" +
                    "], \r\n            T.Fecha_limite_entrega AS [AlbaranesVenta.Fecha_limite_entrega], " +
                    "\r\n            T.Fecha_entrega_concreta AS [AlbaranesVenta.Fecha_entrega_concreta" +
                    "], \r\n            T.Fecha_prevista_entrega AS [AlbaranesVenta.Fecha_prevista_entreg" +
                    "a], \r\n            T.Dias_entrega AS [AlbaranesVenta.Dias_entrega], \r\n            " +
                    "T.Desc_incoterm_extension AS [AlbaranesVenta.Desc_incoterm_extension], \r\n           " +
                    " T.Contenedores AS AlbaranesVenta_Contenedores, \r\n            T.Precintos AS Alba" +
                    "ranesVenta_Precintos, \r\n            T.Dir_fiscal_desc AS [AlbaranesVenta.Dir_fisca" +
                    "l_desc], \r\n            T.Dir_fiscal_id_numero AS [AlbaranesVenta.Dir_fiscal_id_num" +
                    "ero], \r\n            T.Dir_fiscal_via AS [AlbaranesVenta.Dir_fiscal_via], \r\n     " +
                    "       T.Dir_fiscal_direccion AS [AlbaranesVenta.Dir_fiscal_direccion], \r\n          " +
                    "  T.Dir_fiscal_numero AS [AlbaranesVenta.Dir_fiscal_numero], \r\n            T.Dir_fisc" +
                    "al_piso AS [AlbaranesVenta.Dir_fiscal_piso], \r\n            T.Dir_fiscal_puerta AS [A" +
                    "lbaranesVenta.Dir_fiscal_puerta], \r\n            T.Dir_fiscal_municipio AS [Albaran" +
                    "esVenta.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_cp AS [AlbaranesVenta.Di" +
                    "r_fiscal_cp], \r\n            T.Dir_fiscal_comarca AS [AlbaranesVenta.Dir_fiscal_comar" +
                    "ca], \r\n            T.Dir_fiscal_provincia AS [AlbaranesVenta.Dir_fiscal_provincia], " +
                    "\r\n            T.Dir_fiscal_pais AS [AlbaranesVenta.Dir_fiscal_pais], \r\n           " +
                    " T.Dir_fiscal_id_empresa1 AS [AlbaranesVenta.Dir_fiscal_id_empresa1], \r\n            T" +
                    ".Dir_fiscal_id_empresa2 AS [AlbaranesVenta.Dir_fiscal_id_empresa2], \r\n            T" +
                    ".Dir_fiscal_cae AS [AlbaranesVenta.Dir_fiscal_cae], \r\n            T.Dir_fiscal_ware" +
                    "house AS [AlbaranesVenta.Dir_fiscal_warehouse], \r\n            T.Dir_fiscal_rc AS [Alb" +
                    "aranesVenta.Dir_fiscal_rc], \r\n            T.Alb_Direccion_completa AS [AlbaranesVen" +
                    "ta.Alb_Direccion_completa], \r\n            T.Desc_forma_pago AS [AlbaranesVenta.Desc_" +
                    "forma_pago], \r\n            T.Desc_divisa AS [AlbaranesVenta.Desc_divisa], \r\n        " +
                    "    T.Decimales_precio AS [AlbaranesVenta.Decimales_precio], \r\n            T.Desc_for" +
                    "ma_envio AS [AlbaranesVenta.Desc_forma_envio], \r\n            T.Matricula AS AlbaranesV" +
                    "enta_Matricula, \r\n            T.Nombre_cliente AS [AlbaranesVenta.Nombre_cliente], \r\n      " +
                    "      T.Num_carnet_aplicador_ficha_persona AS [AlbaranesVenta.Num_carnet_aplicador_f" +
                    "icha_persona], \r\n            T.Codigo_ropo_ficha_persona AS [AlbaranesVenta.Codigo_" +
                    "ropo_ficha_persona], \r\n            T.Tipo_impresion_documentos AS [AlbaranesVenta" +
                    ".Tipo_impresion_documentos], \r\n            T.Nombre_transportista AS [AlbaranesVen" +
                    "ta.Nombre_transportista], \r\n            T.Nombre_representante1 AS [AlbaranesVenta" +
                    ".Nombre_representante1], \r\n            T.Nombre_representante2 AS [AlbaranesVenta." +
                    "Nombre_representante2], \r\n            T.Nombre_representante3 AS [AlbaranesVenta.Nom" +
                    "bre_representante3], \r\n            T.Nombre_representante4 AS [AlbaranesVenta.Nombr" +
                    "e_representante4], \r\n            T.Nombre_representante5 AS [AlbaranesVenta.Nombre_" +
                    "representante5], \r\n            T.Total_factura AS [AlbaranesVenta.Total_factura], \r\n     " +
                    "       T.Tipo_identificacion_cliente AS [AlbaranesVenta.Tipo_identificacion_cliente" +
                    "], \r\n            T.Identificacion_cliente AS [AlbaranesVenta.Identificacion_cliente], " +
                    "\r\n            T.Dir_envio_desc AS [AlbaranesVenta.Dir_envio_desc], \r\n            T.Di" +
                    "r_envio_via AS [AlbaranesVenta.Dir_envio_via], \r\n            T.Direccion_envio AS [Alb" +
                    "aranesVenta.Direccion_envio], \r\n            T.Dir_envio_id_numero AS [AlbaranesVenta.D" +
                    "ir_envio_id_numero], \r\n            T.Dir_envio_numero AS [AlbaranesVenta.Dir_envio_numero], \r" +
                    "\n            T.Dir_envio_piso AS [AlbaranesVenta.Dir_envio_piso], \r\n            T.Dir_e" +
                    "nvio_puerta AS [AlbaranesVenta.Dir_envio_puerta], \r\n            T.Dir_envio_cp AS [Albara" +
                    "nesVenta.Dir_envio_cp], \r\n            T.Dir_envio_municipio AS [AlbaranesVenta.Dir_envio_mu" +
                    "nicipio], \r\n            T.Dir_envio_comarca AS [AlbaranesVenta.Dir_envio_comarca], \r\n  " +
                    "          T.Dir_envio_provincia AS [AlbaranesVenta.Dir_envio_provincia], \r\n           " +
                    " T.Dir_envio_pais AS [AlbaranesVenta.Dir_envio_pais], \r\n            T.Dir_envio_telefono " +
                    "AS [AlbaranesVenta.Dir_envio_telefono], \r\n            T.Dir_envio_warehouse AS [AlbaranesVenta." +
                    "Dir_envio_warehouse], \r\n            T.Dir_envio_rc AS [AlbaranesVenta.Dir_envio_rc], \r\n      " +
                    "      T.Dir_envio_cae AS [AlbaranesVenta.Dir_envio_cae], \r\n            T.Nuestro_cod_c" +
                    "liente AS [AlbaranesVenta.Nuestro_cod_cliente], \r\n            T.Tags_cliente AS [Albara" +
                    "nesVenta.Tags_cliente], \r\n            T.Desc_centro AS [AlbaranesVenta.Desc_centro], \r\n   " +
                    "         T.Desc_serie AS [AlbaranesVenta.Desc_serie], \r\n            T.Fk_centro AS [Al" +
                    "baranesVenta.Fk_centro], \r\n            T.Dev_serie AS [AlbaranesVenta.Dev_serie], \r\n      " +
                    "      T.Dev_numero AS [AlbaranesVenta.Dev_numero], \r\n            T.Dev_descripcion AS" +
                    " [AlbaranesVenta.Dev_descripcion], \r\n            T.Fk_mot_devolucion AS [AlbaranesVenta" +
                    ".Fk_mot_devolucion], \r\n            T.Desc_portes AS [AlbaranesVenta.Desc_portes], \r\n   " +
                    "         T.Porte AS AlbaranesVenta_Porte, \r\n            T.Cae AS AlbaranesVenta_Cae" +
                    ", \r\n            T.Fk_incoterm AS [AlbaranesVenta.Fk_incoterm], \r\n            T.Des" +
                    "c_incoterm AS [AlbaranesVenta.Desc_incoterm], \r\n            T.Peso_bruto AS [Albaran" +
                    "esVenta.Peso_bruto], \r\n            T.Peso_bruto_arc AS [AlbaranesVenta.Peso_bruto_arc" +
                    "], \r\n            T.Peso_neto AS [AlbaranesVenta.Peso_neto], \r\n            T.Desc_mo" +
                    "tivo_devolucion AS [AlbaranesVenta.Desc_motivo_devolucion], \r\n            T.Iban_empr" +
                    "esa AS [AlbaranesVenta.Iban_empresa], \r\n            T.Estado_facturacion AS [Albara" +
                    "nesVenta.Estado_facturacion], \r\n            T.Serie_hoja_carga AS [AlbaranesVenta.S" +
                    "erie_hoja_carga], \r\n            T.Numero_hoja_carga AS [AlbaranesVenta.Numero_hoja_carg" +
                    "a], \r\n            T.Valorado AS AlbaranesVenta_Valorado, \r\n            T.Cantidad A" +
                    "S AlbaranesVenta_Cantidad, \r\n            T.Precio_medio AS [AlbaranesVenta.Precio_medio" +
                    "], \r\n            T.Numero_lineas AS [AlbaranesVenta.Numero_lineas], \r\n            T." +
                    "Importe_bruto AS [AlbaranesVenta.Importe_bruto], \r\n            T.Importe_dto1 AS [Alb" +
                    "aranesVenta.Importe_dto1], \r\n            T.Importe_dto2 AS [AlbaranesVenta.Importe_dto2], " +
                    "\r\n            T.Importe_comision1 AS [AlbaranesVenta.Importe_comision1], \r\n          " +
                    "  T.Importe_comision2 AS [AlbaranesVenta.Importe_comision2], \r\n            T.Importe_" +
                    "comision3 AS [AlbaranesVenta.Importe_comision3], \r\n            T.Importe_comision4 AS [Albar" +
                    "anesVenta.Importe_comision4], \r\n            T.Importe_comision5 AS [AlbaranesVenta.Importe_comi" +
                    "sion5], \r\n            T.Importe_base AS [AlbaranesVenta.Importe_base], \r\n            " +
                    "T.Importe_iva AS [AlbaranesVenta.Importe_iva], \r\n            T.Importe_recargo AS [Alba" +
                    "ranesVenta.Importe_recargo], \r\n            T.Importe_irpf AS [AlbaranesVenta.Importe_irpf]" +
                    ", \r\n            T.Estado_asociado AS [AlbaranesVenta.Estado_asociado], \r\n            " +
                    "T.Recoger_banco_cliente AS [AlbaranesVenta.Recoger_banco_cliente], \r\n            T.Recoger_banc" +
                    "o_empresa AS [AlbaranesVenta.Recoger_banco_empresa], \r\n            T.Iban_cliente AS [AlbaranesVenta." +
                    "Iban_cliente], \r\n            T.Entidad_bh_cliente AS [AlbaranesVenta.Entidad_bh_cliente], \r" +
                    "\n            T.Desc_entidad_bh_cliente AS [AlbaranesVenta.Desc_entidad_bh_cliente], \r\n      " +
                    "      T.Dir_entidad_bh_cliente AS [AlbaranesVenta.Dir_entidad_bh_cliente], \r\n            T.Dir_envio_" +
                    "Vat AS [AlbaranesVenta.Dir_envio_Vat], \r\n            T.Mostrar_grado_documentos AS [AlbaranesV" +
                    "enta.Mostrar_grado_documentos], \r\n            T.[Mostrar_añada_documentos] AS [AlbaranesVenta.Mostrar_añada_" +
                    "documentos], \r\n            T.Mostrar_fecha_cad_documentos AS [AlbaranesVenta.Mostrar_fecha_cad_document" +
                    "os], \r\n            T.Total_pales AS [AlbaranesVenta.Total_pales], \r\n            T.Total_bultos AS " +
                    "[AlbaranesVenta.Total_bultos], \r\n            T.Total_cantidad AS [AlbaranesVenta.Total_cantidad], " +
                    "\r\n            T.HayFitosanitarios AS AlbaranesVenta_HayFitosanitarios, \r\n            T.NecesitaCarnetF" +
                    "ito AS AlbaranesVenta_NecesitaCarnetFito, \r\n            T.Numero_EMCS AS [AlbaranesVenta.Numero_E" +
                    "MCS], \r\n            T.Cliente_interno AS [AlbaranesVenta.Cliente_interno], \r\n            T.Usuario_c" +
                    "reacion AS [AlbaranesVenta.Usuario_creacion], \r\n            T.Usuario_modificacion AS [AlbaranesVenta.Usuario_m" +
                    "odificacion], \r\n            T.Fecha_creacion AS [AlbaranesVenta.Fecha_creacion], \r\n            T.Fecha_mo" +
                    "dificacion AS [AlbaranesVenta.Fecha_modificacion], \r\n            T.Tpv AS AlbaranesVenta_" +
                    "Tpv, \r\n            T.Fecha_presentacion_EMCS AS [AlbaranesVenta.Fecha_presenta" +
                    "cion_EMCS], \r\n            T.Idioma_reportes AS [AlbaranesVenta.Idioma_reportes]," +
                    " \r\n            T.Acta_m_observaciones AS [AlbaranesVenta.Acta_m_observaciones], \r\n " +
                    "           T.Acta_m_rep_vendedor AS [AlbaranesVenta.Acta_m_rep_vendedor], \r\n         " +
                    "   T.Acta_m_rep_comprador AS [AlbaranesVenta.Acta_m_rep_comprador], \r\n         " +
                    "   T.Acta_m_fecha AS [AlbaranesVenta.Acta_m_fecha], \r\n            T.Conductor_no" +
                    "mbre AS [AlbaranesVenta.Conductor_nombre], \r\n            T.Conductor_dni AS [Alba" +
                    "ranesVenta.Conductor_dni], \r\n            T.Numero_tarjeta AS [AlbaranesVenta.Num" +
                    "ero_tarjeta], \r\n            T.No_mostrar_lotes AS [AlbaranesVenta.No_mostrar_lotes]," +
                    " \r\n            T.Id AS AlbaranesVenta_Id, \r\n            T.Serie_carga_descarga AS " +
                    "[AlbaranesVenta.Serie_carga_descarga], \r\n            T.Numero_carga_descarga AS [A" +
                    "lbaranesVenta.Numero_carga_descarga], \r\n            T.Persona_contacto AS [Albarane" +
                    "sVenta.Persona_contacto], \r\n            T.Fk_grupo_tpv AS [AlbaranesVenta.Fk_grupo_t" +
                    "pv], \r\n            T.Desc_grupo_tpv AS [AlbaranesVenta.Desc_grupo_tpv], \r\n       " +
                    "     T.Fk_hoja_carga_cabecera AS [AlbaranesVenta.Fk_hoja_carga_cabecera], \r\n         " +
                    "   T.Autoconsumo AS AlbaranesVenta_Autoconsumo, \r\n            T.Fecha_control AS [" +
                    "AlbaranesVenta.Fecha_control], \r\n            T.Codigo_chep AS [AlbaranesVenta.Cod" +
                    "igo_chep], \r\n            T.Tarifa AS AlbaranesVenta_Tarifa, \r\n            T.Tarif" +
                    "a_iva_incluido AS [AlbaranesVenta.Tarifa_iva_incluido], \r\n            T.Id_filtro " +
                    "AS [AlbaranesVenta.Id_filtro], \r\n            T.Fk_cierre_caja AS [AlbaranesVenta.Fk_cierre_" +
                    "caja], \r\n            T.Fk_doc_transporte AS [AlbaranesVenta.Fk_doc_transporte], \r\n         " +
                    "   T.Fk_destinatario AS [AlbaranesVenta.Fk_destinatario], \r\n            T.Nombre_dest" +
                    "inatario AS [AlbaranesVenta.Nombre_destinatario], \r\n            T.Dir_consig_desc AS [" +
                    "AlbaranesVenta.Dir_consig_desc], \r\n            T.Dir_consig_via AS [AlbaranesVenta." +
                    "Dir_consig_via], \r\n            T.Dir_consig_envio AS [AlbaranesVenta.Dir_consi" +
                    "g_envio], \r\n            T.Dir_consig_cp AS [AlbaranesVenta.Dir_consig_cp], \r\n    " +
                    "        T.Dir_consig_municipio AS [AlbaranesVenta.Dir_consig_municipio], \r\n          " +
                    "  T.Dir_consig_comarca AS [AlbaranesVenta.Dir_consig_comarca], \r\n            T.Dir_consi" +
                    "g_provincia AS [AlbaranesVenta.Dir_consig_provincia], \r\n            T.Dir_consig_pais AS " +
                    "[AlbaranesVenta.Dir_consig_pais], \r\n            T.Dir_consig_cae AS [AlbaranesVenta.Dir_c" +
                    "onsig_cae], \r\n            T.Dir_consig_warehouse AS [AlbaranesVenta.Dir_consig_warehouse]," +
                    " \r\n            T.Dir_consig_rc AS [AlbaranesVenta.Dir_consig_rc], \r\n            T.Codigo" +
                    "_ropo AS [AlbaranesVenta.Codigo_ropo], \r\n            T.num_carnet_aplicador AS [Alba" +
                    "ranesVenta.num_carnet_aplicador], \r\n            T.Dni_propietario_carnet_aplicador AS [" +
                    "AlbaranesVenta.Dni_propietario_carnet_aplicador], \r\n            T.Alb_Nombre_cliente AS [A" +
                    "lbaranesVenta.Alb_Nombre_cliente], \r\n            T.Alb_Identificacion_cliente AS [" +
                    "AlbaranesVenta.Alb_Identificacion_cliente], \r\n            T.Alb_Municipio AS [A" +
                    "lbaranesVenta.Alb_Municipio], \r\n            T.Alb_Codigo_postal AS [AlbaranesVenta" +
                    ".Alb_Codigo_postal], \r\n            T.Alb_Provincia AS [AlbaranesVenta.Alb_Provincia" +
                    "], \r\n            T.Alb_Pais AS [AlbaranesVenta.Alb_Pais], \r\n            T.Alb_Tel" +
                    "efono AS [AlbaranesVenta.Alb_Telefono], \r\n            T.Fecha_integracion AS [" +
                    "AlbaranesVenta.Fecha_integracion], \r\n            T.Dir_envio_mail AS [Albaranes" +
                    "Venta.Dir_envio_mail], \r\n            T.Direccion_completa AS [AlbaranesVenta.Di" +
                    "reccion_completa], \r\n            T.Municipio AS AlbaranesVenta_Municipio, \r\n     " +
                    "       T.Codigo_postal AS [AlbaranesVenta.Codigo_postal], \r\n            T.Pais AS" +
                    " AlbaranesVenta_Pais, \r\n            T.Telefono AS AlbaranesVenta_Telefono, \r\n     " +
                    "       T.email AS AlbaranesVenta_email, \r\n            True AS _from0\r\n        " +
                    "FROM Entities.AlbaranesVentas AS T\r\n    ) AS T1");
            // The key must be the entity container name and the entity set name of the store
            // model, joined by a dot: SolrelorModelStoreContainer.AlbaranesVenta. Entity Framework
            // looks views up by this exact string. If the key does not match an existing set, the
            // view is not found for that set, and the text returned as the value is never used for
            // it. The value is the whole query text built above, and ToString copies it out of the
            // builder. The builder is local and is not kept after the method returns.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.AlbaranesVenta", builder.ToString());
        }
    }
    #endregion
}
