namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents a mapping view container for the Edm_EntityMappingGeneratedViews.ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 extent.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view associated with Expedientes (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView638()
        {
            System.Text.StringBuilder cqtText = new System.Text.StringBuilder(4502);
            cqtText.Append("\r\n    SELECT VALUE -- Constructing Expedientes\r\n        [SolrelorModel.Expedient" +
                    "e](T1.Expediente_Id, T1.Expediente_Serie, T1.Expediente_Numero, T1.[Expediente.F" +
                    "echa_apertura], T1.[Expediente.Fecha_finalizacion], T1.[Expediente.Fk_tipo_exped" +
                    "iente], T1.[Expediente.Fk_persona], T1.[Expediente.Fk_representante1], T1.[Exped" +
                    "iente.Fk_representante2], T1.[Expediente.Fk_estado], T1.[Expediente.Fk_do], T1.E" +
                    "xpediente_Notas, T1.Expediente_Volumen, T1.[Expediente.Tiene_otras_referencias]," +
                    " T1.[Expediente.Notas_internas], T1.[Expediente.Id_alternativo], T1.[Expediente.");
            cqtText.Append("Numero_certificado], T1.[Expediente.Fecha_caducidad], T1.[Expediente.Fecha_limit" +
                    "e_cierre], T1.[Expediente.Fk_expediente_relacionado], T1.[Expediente.Fecha_emisi" +
                    "on_certificado], T1.[Expediente.Fecha_proxima_renovacion], T1.[Expediente.Fecha_");
            cqtText.Append("auditoria], T1.[Expediente.Tiempo_estimado], T1.[Expediente.Nombre_representante" +
                    "_empresa], T1.[Expediente.Fk_direccion], T1.[Expediente.Fecha_prevista_auditoria" +
                    "], T1.[Expediente.Fecha_contracte_us_marca], T1.[Expediente.Fecha_comite_certifi" +
                    "cacion], T1.[Expediente.Fecha_plan_auditoria], T1.[Expediente.Volumen_granel], T" +
                    "1.Expediente_Conforme, T1.[Expediente.Motivo_resolucion], T1.[Expediente.Fecha_m" +
                    "odificacion], T1.[Expediente.Usiario_modificacion], T1.[Expediente.Texto_revisio" +
                    "n], T1.[Expediente.Informe_fq], T1.[Expediente.Informe_org], T1.[Expediente.Vige" +
                    "ncia_informe_fq], T1.[Expediente.Vigencia_informe_org], T1.[Expediente.Trazas_ad" +
                    "icionales], T1.[Expediente.Notas_cierre], T1.[Expediente.Fecha_inicio_certificad" +
                    "o])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Expediente_Id, \r\n         " +
                    "   T.Serie AS Expediente_Serie, \r\n            T.Numero AS Expediente_Numero, \r\n " +
                    "           T.Fecha_apertura AS [Expediente.Fecha_apertura], \r\n            T.Fech" +
                    "a_finalizacion AS [Expediente.Fecha_finalizacion], \r\n            T.Fk_tipo_exped" +
                    "iente AS [Expediente.Fk_tipo_expediente], \r\n            T.Fk_persona AS [Expedie" +
                    "nte.Fk_persona], \r\n            T.Fk_representante1 AS [Expediente.Fk_representan" +
                    "te1], \r\n            T.Fk_representante2 AS [Expediente.Fk_representante2], \r\n   " +
                    "         T.Fk_estado AS [Expediente.Fk_estado], \r\n            T.Fk_do AS [Expedi" +
                    "ente.Fk_do], \r\n            T.Notas AS Expediente_Notas, \r\n            T.Volumen ");
            cqtText.Append("AS Expediente_Volumen, \r\n            T.Tiene_otras_referencias AS [Expediente.Ti" +
                    "ene_otras_referencias], \r\n            T.Notas_internas AS [Expediente.Notas_inte" +
                    "rnas], \r\n            T.Id_alternativo AS [Expediente.Id_alternativo], \r\n        " +
                    "    T.Numero_certificado AS [Expediente.Numero_certificado], \r\n            T.Fec" +
                    "ha_caducidad AS [Expediente.Fecha_caducidad], \r\n            T.Fecha_limite_cierr" +
                    "e AS [Expediente.Fecha_limite_cierre], \r\n            T.Fk_expediente_relacionado" +
                    " AS [Expediente.Fk_expediente_relacionado], \r\n            T.Fecha_emision_certif" +
                    "icado AS [Expediente.Fecha_emision_certificado], \r\n            T.Fecha_proxima_r" +
                    "enovacion AS [Expediente.Fecha_proxima_renovacion], \r\n            T.Fecha_audito" +
                    "ria AS [Expediente.Fecha_auditoria], \r\n            T.Tiempo_estimado AS [Expedie" +
                    "nte.Tiempo_estimado], \r\n            T.Nombre_representante_empresa AS [Expedient" +
                    "e.Nombre_representante_empresa], \r\n            T.Fk_direccion AS [Expediente.Fk_");
            cqtText.Append("direccion], \r\n            T.Fecha_prevista_auditoria AS [Expediente.Fecha_previs" +
                    "ta_auditoria], \r\n            T.Fecha_contracte_us_marca AS [Expediente.Fecha_con" +
                    "tracte_us_marca], \r\n            T.Fecha_comite_certificacion AS [Expediente.Fech" +
                    "a_comite_certificacion], \r\n            T.Fecha_plan_auditoria AS [Expediente.Fec" +
                    "ha_plan_auditoria], \r\n            T.Volumen_granel AS [Expediente.Volumen_granel" +
                    "], \r\n            T.Conforme AS Expediente_Conforme, \r\n            T.Motivo_resol" +
                    "ucion AS [Expediente.Motivo_resolucion], \r\n            T.Fecha_modificacion AS [" +
                    "Expediente.Fecha_modificacion], \r\n            T.Usiario_modificacion AS [Expedie" +
                    "nte.Usiario_modificacion], \r\n            T.Texto_revision AS [Expediente.Texto_r" +
                    "evision], \r\n            T.Informe_fq AS [Expediente.Informe_fq], \r\n            T");
            cqtText.Append(".Informe_org AS [Expediente.Informe_org], \r\n            T.Vigencia_informe_fq AS" +
                    " [Expediente.Vigencia_informe_fq], \r\n            T.Vigencia_informe_org AS [Expe" +
                    "diente.Vigencia_informe_org], \r\n            T.Trazas_adicionales AS [Expediente." +
                    "Trazas_adicionales], \r\n            T.Notas_cierre AS [Expediente.Notas_cierre], " +
                    "\r\n            T.Fecha_inicio_certificado AS [Expediente.Fecha_inicio_certificado" +
                    "], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Expedi" +
                    "ente AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expedientes", cqtText.ToString());
        }
        /// <summary>
        /// Returns the view associated with Expediente_marca (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView639()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_marca", "\r\n    SELECT VALUE -- Constructing Expediente_marca\r\n        [SolrelorModel.Expediente_marca](" +
                    "T1.[Expediente_marca.Fk_expediente], T1.[Expediente_marca.Fk_marca], T1.[Expedien" +
                    "te_marca.Volumen_expediente], T1.[Expediente_marca.Volumen_expediente_granel], T1" +
                    ".[Expediente_marca.Estado], T1.[Expediente_marca.Fecha_estado], T1.[Expediente_ma" +
                    "rca.Usuario_estado])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_expediente " +
                    "AS [Expediente_marca.Fk_expediente], \r\n            T.Fk_marca AS [Expediente_marc" +
                    "a.Fk_marca], \r\n            T.Volumen_expediente AS [Expediente_marca.Volumen_expe" +
                    "diente], \r\n            T.Volumen_expediente_granel AS [Expediente_marca.Volumen_" +
                    "expediente_granel], \r\n            T.Estado AS [Expediente_marca.Estado], \r\n     " +
                    "       T.Fecha_estado AS [Expediente_marca.Fecha_estado], \r\n            T.Usuario" +
                    "_estado AS [Expediente_marca.Usuario_estado], \r\n            True AS _from0\r\n    " +
                    "    FROM SolrelorModelStoreContainer.Expediente_marca AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view associated with Almacenes (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView640()
        {
            System.Text.StringBuilder cqtText = new System.Text.StringBuilder(2425);
            cqtText.Append("\r\n    SELECT VALUE -- Constructing Almacenes\r\n        [SolrelorModel.Almacene](T");
            cqtText.Append("1.Almacene_Codigo, T1.Almacene_Descripcion, T1.Almacene_Capacidad, T1.Almacene_M" +
                    "ultiproducto, T1.[Almacene.Fk_centro], T1.[Almacene.Excluir_de_excel_prod], T1.[" +
                    "Almacene.Tipo_almacen], T1.[Almacene.Clasificacion_ECO], T1.[Almacene.Fk_almacen");
            cqtText.Append("_libros], T1.[Almacene.Tipo_almacen_analitico], T1.[Almacene.No_incluir_calculos" +
                    "_planificacion], T1.[Almacene.No_fifo_ops], T1.[Almacene.No_fifo_hojas_carga], T" +
                    "1.[Almacene.ubicacion_variable], T1.[Almacene.formato_almacen], T1.Almacene_Tara" +
                    ", T1.[Almacene.Fk_unidad_tara], T1.[Almacene.Fk_articulo_envase_asociado], T1.[A" +
                    "lmacene.Estado_almacen], T1.[Almacene.Mostrar_estoc_tpv], T1.[Almacene.Bloqueo_t" +
                    "emporal], T1.[Almacene.Fecha_bloqueo_temporal], T1.[Almacene.Usuario_bloqueo_tem" +
                    "poral])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Almacene_Codigo, \r" +
                    "\n            T.Descripcion AS Almacene_Descripcion, \r\n            T.Capacidad AS" +
                    " Almacene_Capacidad, \r\n            T.Multiproducto AS Almacene_Multiproducto, \r\n" +
                    "            T.Fk_centro AS [Almacene.Fk_centro], \r\n            T.Excluir_de_exce" +
                    "l_prod AS [Almacene.Excluir_de_excel_prod], \r\n            T.Tipo_almacen AS [Alm" +
                    "acene.Tipo_almacen], \r\n            T.Clasificacion_ECO AS [Almacene.Clasificacio" +
                    "n_ECO], \r\n            T.Fk_almacen_libros AS [Almacene.Fk_almacen_libros], \r\n   " +
                    "         T.Tipo_almacen_analitico AS [Almacene.Tipo_almacen_analitico], \r\n      " +
                    "      T.No_incluir_calculos_planificacion AS [Almacene.No_incluir_calculos_plani" +
                    "ficacion], \r\n            T.No_fifo_ops AS [Almacene.No_fifo_ops], \r\n            ");
            cqtText.Append("T.No_fifo_hojas_carga AS [Almacene.No_fifo_hojas_carga], \r\n            T.ubicaci" +
                    "on_variable AS [Almacene.ubicacion_variable], \r\n            T.formato_almacen AS" +
                    " [Almacene.formato_almacen], \r\n            T.Tara AS Almacene_Tara, \r\n          " +
                    "  T.Fk_unidad_tara AS [Almacene.Fk_unidad_tara], \r\n            T.Fk_articulo_env" +
                    "ase_asociado AS [Almacene.Fk_articulo_envase_asociado], \r\n            T.Estado_a" +
                    "lmacen AS [Almacene.Estado_almacen], \r\n            T.Mostrar_estoc_tpv AS [Almac" +
                    "ene.Mostrar_estoc_tpv], \r\n            T.Bloqueo_temporal AS [Almacene.Bloqueo_te" +
                    "mporal], \r\n            T.Fecha_bloqueo_temporal AS [Almacene.Fecha_bloqueo_tempo" +
                    "ral], \r\n            T.Usuario_bloqueo_temporal AS [Almacene.Usuario_bloqueo_temp" +
                    "oral], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Al" +
                    "macenes AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Almacenes", cqtText.ToString());
        }
        /// <summary>
        /// Returns the view associated with Escandallo_oper_comp (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView641()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Escandallo_oper_comp", "\r\n    SELECT VALUE -- Constructing Escandallo_oper_comp\r\n        [SolrelorModel.Escandallo_oper_" +
                    "comp](T1.[Escandallo_oper_comp.Id], T1.[Escandallo_oper_comp.Fk_escandallo_operac" +
                    "iones], T1.[Escandallo_oper_comp.Fk_articulo_operacion], T1.[Escandallo_oper_comp" +
                    ".Cantidad], T1.[Escandallo_oper_comp.Orden], T1.[Escandallo_oper_comp.Observacion" +
                    "es])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Escandallo_oper_comp.Id]" +
                    ", \r\n            T.Fk_escandallo_operaciones AS [Escandallo_oper_comp.Fk_escandall" +
                    "o_operaciones], \r\n            T.Fk_articulo_operacion AS [Escandallo_oper_comp.Fk" +
                    "_articulo_operacion], \r\n            T.Cantidad AS [Escandallo_oper_comp.Cantidad]" +
                    ", \r\n            T.Orden AS [Escandallo_oper_comp.Orden], \r\n            T.Observ" +
                    "aciones AS [Escandallo_oper_comp.Observaciones], \r\n            True AS _from0\r\n" +
                    "        FROM SolrelorModelStoreContainer.Escandallo_oper_comp AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view associated with Escandallo_operaciones (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView642()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Escandallo_operaciones", "\r\n    SELECT VALUE -- Constructing Escandallo_operaciones\r\n        [SolrelorModel.Escandallo_operac" +
                    "iones](T1.[Escandallo_operaciones.Id], T1.[Escandallo_operaciones.Fk_escandallo_" +
                    "cabecera], T1.[Escandallo_operaciones.Fk_operacion], T1.[Escandallo_operaciones.D" +
                    "esc_escandallo_operacion], T1.[Escandallo_operaciones.Orden], T1.[Escandallo_oper" +
                    "aciones.Observaciones], T1.[Escandallo_operaciones.Minutos], T1.[Escandallo_opera" +
                    "ciones.Tipo_tiempo], T1.[Escandallo_operaciones.Fecha_modificacion], T1.[Escandal" +
                    "lo_operaciones.Usuario_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.I" +
                    "d AS [Escandallo_operaciones.Id], \r\n            T.Fk_escandallo_cabecera AS [Escand" +
                    "allo_operaciones.Fk_escandallo_cabecera], \r\n            T.Fk_operacion AS [Escand" +
                    "allo_operaciones.Fk_operacion], \r\n            T.Desc_escandallo_operacion AS [Escan" +
                    "dallo_operaciones.Desc_escandallo_operacion], \r\n            T.Orden AS [Escandallo_" +
                    "operaciones.Orden], \r\n            T.Observaciones AS [Escandallo_operaciones.Observacio" +
                    "nes], \r\n            T.Minutos AS [Escandallo_operaciones.Minutos], \r\n            T" +
                    ".Tipo_tiempo AS [Escandallo_operaciones.Tipo_tiempo], \r\n            T.Fecha_modifica" +
                    "cion AS [Escandallo_operaciones.Fecha_modificacion], \r\n            T.Usuario_modifi" +
                    "cacion AS [Escandallo_operaciones.Usuario_modificacion], \r\n            True AS _fr" +
                    "om0\r\n        FROM SolrelorModelStoreContainer.Escandallo_operaciones AS T\r\n    ) AS" +
                    " T1");
        }
        /// <summary>
        /// Returns the view associated with Op_operaciones (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView643()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones", "\r\n    SELECT VALUE -- Constructing Op_operaciones\r\n        [SolrelorModel.Op_operaciones](T1" +
                    ".[Op_operaciones.Id], T1.[Op_operaciones.Fk_op], T1.[Op_operaciones.Fk_operacion]" +
                    ", T1.[Op_operaciones.Desc_escandallo_operacion], T1.[Op_operaciones.Orden], T1.[O" +
                    "p_operaciones.Observaciones], T1.[Op_operaciones.Minutos], T1.[Op_operaciones.Tip" +
                    "o_tiempo], T1.[Op_operaciones.Fecha_cerrada])\r\n    FROM (\r\n        SELECT \r\n       " +
                    "     T.Id AS [Op_operaciones.Id], \r\n            T.Fk_op AS [Op_operaciones.Fk_op" +
                    "], \r\n            T.Fk_operacion AS [Op_operaciones.Fk_operacion], \r\n            T." +
                    "Desc_escandallo_operacion AS [Op_operaciones.Desc_escandallo_operacion], \r\n       " +
                    "     T.Orden AS [Op_operaciones.Orden], \r\n            T.Observaciones AS [Op_opera" +
                    "ciones.Observaciones], \r\n            T.Minutos AS [Op_operaciones.Minutos], \r\n  " +
                    "          T.Tipo_tiempo AS [Op_operaciones.Tipo_tiempo], \r\n            T.Fecha_cer" +
                    "rada AS [Op_operaciones.Fecha_cerrada], \r\n            True AS _from0\r\n        FR" +
                    "OM SolrelorModelStoreContainer.Op_operaciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view associated with Op_operaciones_comp (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView644()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones_comp", "\r\n    SELECT VALUE -- Constructing Op_oper" +
                    "aciones_comp\r\n        [SolrelorModel.Op_operaciones_comp](T1.[Op_operaciones_com" +
                    "p.Id], T1.[Op_operaciones_comp.Fk_op_operaciones], T1.[Op_operaciones_comp.Fk_art" +
                    "iculo_operacion], T1.[Op_operaciones_comp.Cantidad_unitaria], T1.[Op_operaciones_" +
                    "comp.Cantidad], T1.[Op_operaciones_comp.Orden], T1.[Op_operaciones_comp.Observaci" +
                    "ones], T1.[Op_operaciones_comp.Cantidad_real])\r\n    FROM (\r\n        SELECT \r\n   " +
                    "         T.Id AS [Op_operaciones_comp.Id], \r\n            T.Fk_op_operaciones AS [" +
                    "Op_operaciones_comp.Fk_op_operaciones], \r\n            T.Fk_articulo_operacion AS" +
                    " [Op_operaciones_comp.Fk_articulo_operacion], \r\n            T.Cantidad_unitaria AS" +
                    " [Op_operaciones_comp.Cantidad_unitaria], \r\n            T.Cantidad AS [Op_operacio" +
                    "nes_comp.Cantidad], \r\n            T.Orden AS [Op_operaciones_comp.Orden], \r\n     " +
                    "       T.Observaciones AS [Op_operaciones_comp.Observaciones], \r\n            T.Canti" +
                    "dad_real AS [Op_operaciones_comp.Cantidad_real], \r\n            True AS _from0\r\n   " +
                    "     FROM SolrelorModelStoreContainer.Op_operaciones_comp AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view associated with Op_operaciones_maquinas (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView645()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones_maquinas", "\r\n    SELECT VALUE -- Constructing Op_ope" +
                    "raciones_maquinas\r\n        [SolrelorModel.Op_operaciones_maquinas](T1.[Op_operacio" +
                    "nes_maquinas.Id], T1.[Op_operaciones_maquinas.Fk_op_operaciones], T1.[Op_operacio" +
                    "nes_maquinas.Fk_maquina])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_o" +
                    "peraciones_maquinas.Id], \r\n            T.Fk_op_operaciones AS [Op_operaciones_maqu" +
                    "inas.Fk_op_operaciones], \r\n            T.Fk_maquina AS [Op_operaciones_maquinas.Fk" +
                    "_maquina], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContaine" +
                    "r.Op_operaciones_maquinas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view associated with Op_operaciones_operarios (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView646()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones_operarios", "\r\n    SELECT VALUE -- Constructing Op_op" +
                    "eraciones_operarios\r\n        [SolrelorModel.Op_operaciones_operarios](T1.[Op_operac" +
                    "iones_operarios.Id], T1.[Op_operaciones_operarios.Fk_op_operaciones], T1.[Op_oper" +
                    "aciones_operarios.Fk_operario], T1.[Op_operaciones_operarios.Orden], T1.[Op_operac" +
                    "iones_operarios.Fecha_inicio])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS " +
                    "[Op_operaciones_operarios.Id], \r\n            T.Fk_op_operaciones AS [Op_operacione" +
                    "s_operarios.Fk_op_operaciones], \r\n            T.Fk_operario AS [Op_operaciones_oper" +
                    "arios.Fk_operario], \r\n            T.Orden AS [Op_operaciones_operarios.Orden], \r\n  " +
                    "          T.Fecha_inicio AS [Op_operaciones_operarios.Fecha_inicio], \r\n            T" +
                    "rue AS _from0\r\n        FROM SolrelorModelStoreContainer.Op_operaciones_operarios A" +
                    "S T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view associated with Operaciones (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView647()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Operaciones", "\r\n    SELECT VALUE -- Constructing Operacion" +
                    "es\r\n        [SolrelorModel.Operacione](T1.Operacione_Codigo, T1.Operacione_Descr" +
                    "ipcion, T1.[Operacione.Fk_grupo_operacion], T1.Operacione_Exclusiva, T1.Operacion" +
                    "e_Libre, T1.[Operacione.No_parar_automaticamente], T1.Operacione_Incidencia, T1.[" +
                    "Operacione.Inicio_automatico], T1.[Operacione.Precio_hora], T1.Operacione_Product" +
                    "iva, T1.[Operacione.Crm_mantenimientos], T1.[Operacione.Unidades_hora], T1.[Operac" +
                    "ione.No_mostrar_marcajes_fases], T1.Operacione_SerieTipoDoc, T1.Operacione_Serie)" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Operacione_Codigo, \r\n     " +
                    "       T.Descripcion AS Operacione_Descripcion, \r\n            T.Fk_grupo_operacio" +
                    "n AS [Operacione.Fk_grupo_operacion], \r\n            T.Exclusiva AS Operacione_Excl" +
                    "usiva, \r\n            T.Libre AS Operacione_Libre, \r\n            T.No_parar_autom" +
                    "aticamente AS [Operacione.No_parar_automaticamente], \r\n            T.Incidencia AS" +
                    " Operacione_Incidencia, \r\n            T.Inicio_automatico AS [Operacione.Inicio_au" +
                    "tomatico], \r\n            T.Precio_hora AS [Operacione.Precio_hora], \r\n            " +
                    "T.Productiva AS Operacione_Productiva, \r\n            T.Crm_mantenimientos AS [Ope" +
                    "racione.Crm_mantenimientos], \r\n            T.Unidades_hora AS [Operacione.Unidades_h" +
                    "ora], \r\n            T.No_mostrar_marcajes_fases AS [Operacione.No_mostrar_marcajes_fases" +
                    "], \r\n            T.SerieTipoDoc AS Operacione_SerieTipoDoc, \r\n            T.Serie" +
                    " AS Operacione_Serie, \r\n            True AS _from0\r\n        FROM SolrelorModelSto" +
                    "reContainer.Operaciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view associated with Operarios_operaciones (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView648()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Operarios_operaciones", "\r\n    SELECT VALUE -- Constructing Operar" +
                    "ios_operaciones\r\n        [SolrelorModel.Operarios_operaciones](T1.[Operarios_oper" +
                    "aciones.Id], T1.[Operarios_operaciones.Fk_operario], T1.[Operarios_operaciones.Fk" +
                    "_operacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Operarios_operac" +
                    "iones.Id], \r\n            T.Fk_operario AS [Operarios_operaciones.Fk_operario], \r\n " +
                    "           T.Fk_operacion AS [Operarios_operaciones.Fk_operacion], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM SolrelorModelStoreContainer.Operarios_operaciones AS T" +
                    "\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view associated with Operaciones_grupos (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView649()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Operaciones_grupos", "\r\n    SELECT VALUE -- Constructing Operaci" +
                    "ones_grupos\r\n        [SolrelorModel.Operaciones_grupos](T1.[Operaciones_grupos." +
                    "Codigo], T1.[Operaciones_grupos.Descripcion])\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.Codigo AS [Operaciones_grupos.Codigo], \r\n            T.Descripcion AS [O" +
                    "peraciones_grupos.Descripcion], \r\n            True AS _from0\r\n        FROM Solrel" +
                    "orModelStoreContainer.Operaciones_grupos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view associated with Categorias_profesionales (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView650()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Categorias_profesionales", "\r\n    SELECT VALUE -- Constructing Categ" +
                    "orias_profesionales\r\n        [SolrelorModel.Categorias_profesionales](T1.[Categoria" +
                    "s_profesionales.Codigo], T1.[Categorias_profesionales.Descripcion])\r\n    FROM (\r" +
                    "\n        SELECT \r\n            T.Codigo AS [Categorias_profesionales.Codigo], \r\n   " +
                    "         T.Descripcion AS [Categorias_profesionales.Descripcion], \r\n            Tru" +
                    "e AS _from0\r\n        FROM SolrelorModelStoreContainer.Categorias_profesionales AS " +
                    "T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view associated with Op_operaciones_registro (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView651()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Op_operaciones_registro", "\r\n    SELECT VALUE -- Constructing Op_op" +
                    "eraciones_registro\r\n        [SolrelorModel.Op_operaciones_registro](T1.[Op_operacio" +
                    "nes_registro.Id], T1.[Op_operaciones_registro.Fk_op_operaciones], T1.[Op_operacio" +
                    "nes_registro.Fk_operario], T1.[Op_operaciones_registro.Fecha_hora], T1.[Op_operac" +
                    "iones_registro.Cantidad], T1.[Op_operaciones_registro.Minutos], T1.[Op_operaciones" +
                    "_registro.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_" +
                    "operaciones_registro.Id], \r\n            T.Fk_op_operaciones AS [Op_operaciones_r" +
                    "egistro.Fk_op_operaciones], \r\n            T.Fk_operario AS [Op_operaciones_registr" +
                    "o.Fk_operario], \r\n            T.Fecha_hora AS [Op_operaciones_registro.Fecha_hora" +
                    "], \r\n            T.Cantidad AS [Op_operaciones_registro.Cantidad], \r\n            " +
                    "T.Minutos AS [Op_operaciones_registro.Minutos], \r\n            T.Observaciones AS [" +
                    "Op_operaciones_registro.Observaciones], \r\n            True AS _from0\r\n        FR" +
                    "OM SolrelorModelStoreContainer.Op_operaciones_registro AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view associated with Facturas_simpl_ivas (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView652()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_simpl_ivas", "\r\n    SELECT VALUE -- Constructing Factura" +
                    "s_simpl_ivas\r\n        [SolrelorModel.Facturas_simpl_ivas](T1.[Facturas_simpl_iva" +
                    "s.Id], T1.[Facturas_simpl_ivas.Serie], T1.[Facturas_simpl_ivas.Numero], T1.[Factu" +
                    "ras_simpl_ivas.Codigo_iva], T1.[Facturas_simpl_ivas.Importe_base], T1.[Facturas_s" +
                    "impl_ivas.Valor_iva], T1.[Facturas_simpl_ivas.Importe_iva], T1.[Facturas_simpl_iv" +
                    "as.Valor_recargo], T1.[Facturas_simpl_ivas.Importe_recargo], T1.[Facturas_simpl_iv" +
                    "as.Valor_irpf], T1.[Facturas_simpl_ivas.Importe_irpf], T1.[Facturas_simpl_ivas.Imp" +
                    "orte_total], T1.[Facturas_simpl_ivas.Imp_dto_esp], T1.[Facturas_simpl_ivas.Imp_dto" +
                    "_pp], T1.[Facturas_simpl_ivas.Importe_neto], T1.[Facturas_simpl_ivas.Importe_base" +
                    "_irpf])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Facturas_simpl_ivas.Id" +
                    "], \r\n            T.Serie AS [Facturas_simpl_ivas.Serie], \r\n            T.Numero " +
                    "AS [Facturas_simpl_ivas.Numero], \r\n            T.Codigo_iva AS [Facturas_simpl_ivas" +
                    ".Codigo_iva], \r\n            T.Importe_base AS [Facturas_simpl_ivas.Importe_base], " +
                    "\r\n            T.Valor_iva AS [Facturas_simpl_ivas.Valor_iva], \r\n            T.Im" +
                    "porte_iva AS [Facturas_simpl_ivas.Importe_iva], \r\n            T.Valor_recargo AS " +
                    "[Facturas_simpl_ivas.Valor_recargo], \r\n            T.Importe_recargo AS [Facturas" +
                    "_simpl_ivas.Importe_recargo], \r\n            T.Valor_irpf AS [Facturas_simpl_ivas.V" +
                    "alor_irpf], \r\n            T.Importe_irpf AS [Facturas_simpl_ivas.Importe_irpf], \r" +
                    "\n            T.Importe_total AS [Facturas_simpl_ivas.Importe_total], \r\n            " +
                    "T.Imp_dto_esp AS [Facturas_simpl_ivas.Imp_dto_esp], \r\n            T.Imp_dto_pp AS" +
                    " [Facturas_simpl_ivas.Imp_dto_pp], \r\n            T.Importe_neto AS [Facturas_simpl_i" +
                    "vas.Importe_neto], \r\n            T.Importe_base_irpf AS [Facturas_simpl_ivas.Import" +
                    "e_base_irpf], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContai" +
                    "ner.Facturas_simpl_ivas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view associated with Visitantes (extent)
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView653()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Visitantes", "\r\n    SELECT VALUE -- Constructing Visitantes" +
                    "\r\n        [SolrelorModel.Visitante](T1.Visitante_Id, T1.Visitante_Nombre, T1.Visi" +
                    "tante_Identificacion, T1.Visitante_Contacto, T1.Visitante_Motivo, T1.Visitante_Te" +
                    "lefono, T1.Visitante_Empresa, T1.[Visitante.Fecha_alta], T1.[Visitante.Salida_obl" +
                    "igada], T1.[Visitante.Plantilla_huella], T1.Visitante_Observaciones, T1.Visitant" +
                    "e_Email, T1.[Visitante.Fecha_firma_LOPD])\r\n    FROM (\r\n        SELECT \r\n          " +
                    "  T.Id AS Visitante_Id, \r\n            T.Nombre AS Visitante_Nombre, \r\n            " +
                    "T.Identificacion AS Visitante_Identificacion, \r\n            T.Contacto AS Visitan" +
                    "te_Contacto, \r\n            T.Motivo AS Visitante_Motivo, \r\n            T.Telefono " +
                    "AS Visitante_Telefono, \r\n            T.Empresa AS Visitante_Empresa, \r\n           " +
                    " T.Fecha_alta AS [Visitante.Fecha_alta], \r\n            T.Salida_obligada AS [Visita" +
                    "nte.Salida_obligada], \r\n            T.Plantilla_huella AS [Visitante.Plantilla_huel" +
                    "la], \r\n            T.Observaciones AS Visitante_Observaciones, \r\n            T.Em" +
                    "ail AS Visitante_Email, \r\n            T.Fecha_firma_LOPD AS [Visitante.Fecha_firma_L" +
                    "OPD], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Visit" +
                    "antes AS T\r\n    ) AS T1");
        }
    }
}
