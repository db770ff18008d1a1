namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : global::System.Data.Mapping.EntityViewContainer
    {
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView591()
        {
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2886);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing Asientos_cuentas_contables\r\n");
            builder.Append("        [SolrelorModel.Asientos_cuentas_contables](T1.[Asientos_cuentas_contab" +
                    "les.Codigo], T1.[Asientos_cuentas_contables.Descripcion], T1.[Asientos_cuentas" +
                    "_contables.fk_plantilla1], T1.[Asientos_cuentas_contables.fk_plantilla2], T1.[" +
                    "Asientos_cuentas_contables.mensaje_aviso], T1.[Asientos_cuentas_contables.Digit" +
                    "os_ultimo_nivel], T1.[Asientos_cuentas_contables.Control_divisa], T1.[Asientos_" +
                    "cuentas_contables.Control_fecha_valor], T1.[Asientos_cuentas_contables.Control_" +
                    "tipo_documento], T1.[Asientos_cuentas_contables.Prevision_cobros_pagos], T1.[As" +
                    "ientos_cuentas_contables.Subclase_retencion], T1.[Asientos_cuentas_contables.Es" +
                    "_ultimo_nivel], T1.[Asientos_cuentas_contables.Efectos_pendientes], T1.[Asientos" +
                    "_cuentas_contables.Reparto_obligatorio], T1.[Asientos_cuentas_contables.Control" +
                    "_inmovilizado], T1.[Asientos_cuentas_contables.iniciar_saldo_ejercicio], T1.[Asi" +
                    "entos_cuentas_contables.Asignar_plantilla_centro], T1.[Asientos_cuentas_contable" +
                    "s.No_combinar_comodin_personas], T1.[Asientos_cuentas_contables.Tipo_retencion_" +
                    "renta])\r\n");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            builder.Append("            T.Codigo AS [Asientos_cuentas_contables.Codigo], \r\n");
            builder.Append("            T.Descripcion AS [Asientos_cuentas_contables.Descripcion], \r\n");
            builder.Append("            T.fk_plantilla1 AS [Asientos_cuentas_contables.fk_plantilla1], \r\n");
            builder.Append("            T.fk_plantilla2 AS [Asientos_cuentas_contables.fk_plantilla2], \r" +
                    "\n");
            builder.Append("            T.mensaje_aviso AS [Asientos_cuentas_contables.mensaje_aviso], " +
                    "\r\n");
            builder.Append("            T.Digitos_ultimo_nivel AS [Asientos_cuentas_contables.Digitos_u" +
                    "ltimo_nivel], \r\n");
            builder.Append("            T.Control_divisa AS [Asientos_cuentas_contables.Control_divis" +
                    "a], \r\n");
            builder.Append("            T.Control_fecha_valor AS [Asientos_cuentas_contables.Control_f" +
                    "echa_valor], \r\n");
            builder.Append("            T.Control_tipo_documento AS [Asientos_cuentas_contables.Control" +
                    "_tipo_documento], \r\n");
            builder.Append("            T.Prevision_cobros_pagos AS [Asientos_cuentas_contables.Prevision" +
                    "_cobros_pagos], \r\n");
            builder.Append("            T.Subclase_retencion AS [Asientos_cuentas_contables.Subclase_r" +
                    "etencion], \r\n");
            builder.Append("            T.Es_ultimo_nivel AS [Asientos_cuentas_contables.Es_ultimo_nivel" +
                    "], \r\n");
            builder.Append("            T.Efectos_pendientes AS [Asientos_cuentas_contables.Efectos_pen" +
                    "dientes], \r\n");
            builder.Append("            T.Reparto_obligatorio AS [Asientos_cuentas_contables.Reparto_obli" +
                    "gatorio], \r\n");
            builder.Append("            T.Control_inmovilizado AS [Asientos_cuentas_contables.Control_in" +
                    "movilizado], \r\n");
            builder.Append("            T.iniciar_saldo_ejercicio AS [Asientos_cuentas_contables.iniciar_s" +
                    "aldo_ejercicio], \r\n");
            builder.Append("            T.Asignar_plantilla_centro AS [Asientos_cuentas_contables.Asignar_p" +
                    "lantilla_centro], \r\n");
            builder.Append("            T.No_combinar_comodin_personas AS [Asientos_cuentas_contables.No_com" +
                    "binar_comodin_personas], \r\n");
            builder.Append("            T.Tipo_retencion_renta AS [Asientos_cuentas_contables.Tipo_retencion_" +
                    "renta], \r\n");
            builder.Append("            True AS _from0\r\n");
            builder.Append("        FROM SolrelorModelStoreContainer.Asientos_cuentas_contables AS T\r\n");
            builder.Append("    ) AS T1");
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Asientos_cuentas_contables", builder.ToString());
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView592()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros", "\r\n    SELECT VALUE -- Constructing Libros\r\n        [SolrelorModel.Libro](T1.Libro_Codigo, T1.Libro_Descripcion)\r\n" +
                    "    FROM (\r\n        SELECT \r\n            T.Codigo AS Libro_Codigo, \r\n            T.Descripcion AS Libro_" +
                    "Descripcion, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Lib" +
                    "ros AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView593()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_categorias", "\r\n    SELECT VALUE -- Constructing Libros_categorias\r\n        [SolrelorModel.Libr" +
                    "os_categorias](T1.[Libros_categorias.Codigo], T1.[Libros_categorias.Descripcion" +
                    "])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Libros_categorias.Codigo], \r" +
                    "\n            T.Descripcion AS [Libros_categorias.Descripcion], \r\n            True AS _" +
                    "from0\r\n        FROM SolrelorModelStoreContainer.Libros_categorias AS T\r\n    ) AS " +
                    "T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView594()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_clase_doc_acomp", "\r\n    SELECT VALUE -- Constructing Libros_clase_doc_acomp\r\n        " +
                    "[SolrelorModel.Libros_clase_doc_acomp](T1.[Libros_clase_doc_acomp.Codigo], T1.[" +
                    "Libros_clase_doc_acomp.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "Codigo AS [Libros_clase_doc_acomp.Codigo], \r\n            T.Descripcion AS [Libros" +
                    "_clase_doc_acomp.Descripcion], \r\n            True AS _from0\r\n        FROM Solrelor" +
                    "ModelStoreContainer.Libros_clase_doc_acomp AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView595()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_color", "\r\n    SELECT VALUE -- Constructing Libros_color\r\n        [SolrelorM" +
                    "odel.Libros_color](T1.[Libros_color.Codigo], T1.[Libros_color.Descripcion], T1." +
                    "[Libros_color.n_col_ventas_emcs], T1.[Libros_color.Inactivo_expedientes])\r\n    F" +
                    "ROM (\r\n        SELECT \r\n            T.Codigo AS [Libros_color.Codigo], \r\n            T" +
                    ".Descripcion AS [Libros_color.Descripcion], \r\n            T.n_col_ventas_emcs AS" +
                    " [Libros_color.n_col_ventas_emcs], \r\n            T.Inactivo_expedientes AS [Lib" +
                    "ros_color.Inactivo_expedientes], \r\n            True AS _from0\r\n        FROM Agroco" +
                    "opModelStoreContainer.Libros_color AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView596()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_formatos", "\r\n    SELECT VALUE -- Constructing Libros_formatos\r\n        [SolrelorMod" +
                    "el.Libros_formatos](T1.[Libros_formatos.Codigo], T1.[Libros_formatos.Descripcio" +
                    "n])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Libros_formatos.Codigo], \r\n" +
                    "            T.Descripcion AS [Libros_formatos.Descripcion], \r\n            True AS _f" +
                    "rom0\r\n        FROM SolrelorModelStoreContainer.Libros_formatos AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView597()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_manipulaciones", "\r\n    SELECT VALUE -- Constructing Libros_manipulaciones\r\n " +
                    "       [SolrelorModel.Libros_manipulaciones](T1.[Libros_manipulaciones.Codigo], T1." +
                    "[Libros_manipulaciones.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "Codigo AS [Libros_manipulaciones.Codigo], \r\n            T.Descripcion AS [Libros" +
                    "_manipulaciones.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorMo" +
                    "delStoreContainer.Libros_manipulaciones AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView598()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_tipos_movimientos", "\r\n    SELECT VALUE -- Constructing Libros_tipos_movimientos" +
                    "\r\n        [SolrelorModel.Libros_tipos_movimientos](T1.[Libros_tipos_movimientos.C" +
                    "odigo], T1.[Libros_tipos_movimientos.Descripcion], T1.[Libros_tipos_movimientos." +
                    "Tipo_entradas_salidas])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Libros" +
                    "_tipos_movimientos.Codigo], \r\n            T.Descripcion AS [Libros_tipos_movimientos." +
                    "Descripcion], \r\n            T.Tipo_entradas_salidas AS [Libros_tipos_movimientos.Ti" +
                    "po_entradas_salidas], \r\n            True AS _from0\r\n        FROM SolrelorModelS" +
                    "toreContainer.Libros_tipos_movimientos AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView599()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Libros_tipos_practicas", "\r\n    SELECT VALUE -- Constructing Libros_tipos_practicas\r\n      " +
                    "  [SolrelorModel.Libros_tipos_practicas](T1.[Libros_tipos_practicas.Codigo], T1.[L" +
                    "ibros_tipos_practicas.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo" +
                    " AS [Libros_tipos_practicas.Codigo], \r\n            T.Descripcion AS [Libros_tipos_pr" +
                    "acticas.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContai" +
                    "ner.Libros_tipos_practicas AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView600()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Zonas_vinicolas", "\r\n    SELECT VALUE -- Constructing Zonas_vinicolas\r\n        [Agroco" +
                    "opModel.Zonas_vinicolas](T1.[Zonas_vinicolas.Codigo], T1.[Zonas_vinicolas.Descri" +
                    "pcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Zonas_vinicolas.Codigo" +
                    "], \r\n            T.Descripcion AS [Zonas_vinicolas.Descripcion], \r\n            True AS" +
                    " _from0\r\n        FROM SolrelorModelStoreContainer.Zonas_vinicolas AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView601()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Relacion_personas", "\r\n    SELECT VALUE -- Constructing Relacion_personas\r\n        [SolrelorMod" +
                    "el.Relacion_personas](T1.[Relacion_personas.Id], T1.[Relacion_personas.Fk_perso" +
                    "na1], T1.[Relacion_personas.Fk_persona2], T1.[Relacion_personas.Porcentaje_part" +
                    "icion], T1.[Relacion_personas.Tipo_relacion])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".Id AS [Relacion_personas.Id], \r\n            T.Fk_persona1 AS [Relacion_personas.F" +
                    "k_persona1], \r\n            T.Fk_persona2 AS [Relacion_personas.Fk_persona2], \r\n     " +
                    "       T.Porcentaje_particion AS [Relacion_personas.Porcentaje_particion], \r\n      " +
                    "      T.Tipo_relacion AS [Relacion_personas.Tipo_relacion], \r\n            True AS _" +
                    "from0\r\n        FROM SolrelorModelStoreContainer.Relacion_personas AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView602()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_cyc", "\r\n    SELECT VALUE -- Constructing Tipos_cyc\r\n        [SolrelorMo" +
                    "del.Tipos_cyc](T1.[Tipos_cyc.Codigo], T1.[Tipos_cyc.Descripcion])\r\n    FROM (\r\n " +
                    "       SELECT \r\n            T.Codigo AS [Tipos_cyc.Codigo], \r\n            T.Descrip" +
                    "cion AS [Tipos_cyc.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorM" +
                    "odelStoreContainer.Tipos_cyc AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView603()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Accions", "\r\n    SELECT VALUE -- Constructing Accions\r\n        [SolrelorMode" +
                    "l.Accion](T1.Accion_Id, T1.Accion_Descripcion, T1.[Accion.Formato_datos_accion]" +
                    ", T1.[Accion.Desc_corta], T1.[Accion.Fk_expediente_seccion_habitual], T1.Accion_O" +
                    "rden, T1.[Accion.Fk_expediente_tareas_generales], T1.[Accion.Respuesta_si], T1.[" +
                    "Accion.Respuesta_no], T1.[Accion.Respuesta_na], T1.[Accion.Info_valoracion], T1." +
                    "[Accion.Info_tipificacion], T1.[Accion.Info_accion_correctora], T1.[Accion.Info_" +
                    "analisis_desviacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Accion_Id" +
                    ", \r\n            T.Descripcion AS Accion_Descripcion, \r\n            T.Formato_datos" +
                    "_accion AS [Accion.Formato_datos_accion], \r\n            T.Desc_corta AS [Accion.D" +
                    "esc_corta], \r\n            T.Fk_expediente_seccion_habitual AS [Accion.Fk_expediente" +
                    "_seccion_habitual], \r\n            T.Orden AS Accion_Orden, \r\n            T.Fk_exp" +
                    "ediente_tareas_generales AS [Accion.Fk_expediente_tareas_generales], \r\n            " +
                    "T.Respuesta_si AS [Accion.Respuesta_si], \r\n            T.Respuesta_no AS [Accion." +
                    "Respuesta_no], \r\n            T.Respuesta_na AS [Accion.Respuesta_na], \r\n            T." +
                    "Info_valoracion AS [Accion.Info_valoracion], \r\n            T.Info_tipificacion AS" +
                    " [Accion.Info_tipificacion], \r\n            T.Info_accion_correctora AS [Accion.Info" +
                    "_accion_correctora], \r\n            T.Info_analisis_desviacion AS [Accion.Info_analis" +
                    "is_desviacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCont" +
                    "ainer.Accion AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView604()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Series_expedientes", "\r\n    SELECT VALUE -- Constructing Series_expedientes\r\n  " +
                    "      [SolrelorModel.Series_expedientes](T1.[Series_expedientes.Serie], T1.[Series_" +
                    "expedientes.Descripcion], T1.[Series_expedientes.Ultimo_numero], T1.[Series_expe" +
                    "dientes.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_expedi" +
                    "entes.Serie], \r\n            T.Descripcion AS [Series_expedientes.Descripcion], \r\n   " +
                    "         T.Ultimo_numero AS [Series_expedientes.Ultimo_numero], \r\n            T.Cerra" +
                    "da AS [Series_expedientes.Cerrada], \r\n            True AS _from0\r\n        FROM Agrocoo" +
                    "pModelStoreContainer.Series_expedientes AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView605()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Accion_opciones", "\r\n    SELECT VALUE -- Constructing Accion_opciones\r\n        [Agro" +
                    "coopModel.Accion_opciones](T1.[Accion_opciones.Id], T1.[Accion_opciones.Fk_acci" +
                    "on], T1.[Accion_opciones.Descripcion], T1.[Accion_opciones.Genera_nc], T1.[Accio" +
                    "n_opciones.Fk_mot_devolucion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Acc" +
                    "ion_opciones.Id], \r\n            T.Fk_accion AS [Accion_opciones.Fk_accion], \r\n       " +
                    "     T.Descripcion AS [Accion_opciones.Descripcion], \r\n            T.Genera_nc AS [Ac" +
                    "cion_opciones.Genera_nc], \r\n            T.Fk_mot_devolucion AS [Accion_opciones.Fk_mot" +
                    "_devolucion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ac" +
                    "cion_opciones AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView606()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_seccion", "\r\n    SELECT VALUE -- Constructing Expediente_seccion\r\n  " +
                    "      [SolrelorModel.Expediente_seccion](T1.[Expediente_seccion.Codigo], T1.[Expedie" +
                    "nte_seccion.Descripcion], T1.[Expediente_seccion.Orden])\r\n    FROM (\r\n        SELEC" +
                    "T \r\n            T.Codigo AS [Expediente_seccion.Codigo], \r\n            T.Descripcion " +
                    "AS [Expediente_seccion.Descripcion], \r\n            T.Orden AS [Expediente_seccion.Or" +
                    "den], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Expediente" +
                    "_seccion AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView607()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tarea_comentario", "\r\n    SELECT VALUE -- Constructing Expediente_tarea_comentario\r" +
                    "\n        [SolrelorModel.Expediente_tarea_comentario](T1.[Expediente_tarea_comentar" +
                    "io.Id], T1.[Expediente_tarea_comentario.Fk_expediente_tarea], T1.[Expediente_ta" +
                    "rea_comentario.Usuario], T1.[Expediente_tarea_comentario.Fecha], T1.[Expediente_" +
                    "tarea_comentario.Comentario], T1.[Expediente_tarea_comentario.Usuario_nombre])\r" +
                    "\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expediente_tarea_comentario.Id], \r\n" +
                    "            T.Fk_expediente_tarea AS [Expediente_tarea_comentario.Fk_expediente_ta" +
                    "rea], \r\n            T.Usuario AS [Expediente_tarea_comentario.Usuario], \r\n            " +
                    "T.Fecha AS [Expediente_tarea_comentario.Fecha], \r\n            T.Comentario AS [Expedi" +
                    "ente_tarea_comentario.Comentario], \r\n            T.Usuario_nombre AS [Expediente_tar" +
                    "ea_comentario.Usuario_nombre], \r\n            True AS _from0\r\n        FROM SolrelorModel" +
                    "StoreContainer.Expediente_tarea_comentario AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView608()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tarea_seccion_especifica", "\r\n    SELECT VALUE -- Constructing Expediente_tarea_secci" +
                    "on_especifica\r\n        [SolrelorModel.Expediente_tarea_seccion_especifica](T1.[Ex" +
                    "pediente_tarea_seccion_especifica.Id], T1.[Expediente_tarea_seccion_especifica." +
                    "Fk_expediente_seccion], T1.[Expediente_tarea_seccion_especifica.Orden], T1.[Expe" +
                    "diente_tarea_seccion_especifica.Fk_expediente_tarea])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Expediente_tarea_seccion_especifica.Id], \r\n            T.Fk_exped" +
                    "iente_seccion AS [Expediente_tarea_seccion_especifica.Fk_expediente_seccion], \r\n   " +
                    "         T.Orden AS [Expediente_tarea_seccion_especifica.Orden], \r\n            T.Fk_e" +
                    "xpediente_tarea AS [Expediente_tarea_seccion_especifica.Fk_expediente_tarea], \r\n   " +
                    "         True AS _from0\r\n        FROM SolrelorModelStoreContainer.Expediente_t" +
                    "area_seccion_especifica AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView609()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipo_expediente_accion", "\r\n    SELECT VALUE -- Constructing Tipo_expediente_accion\r\n  " +
                    "      [SolrelorModel.Tipo_expediente_accion](T1.[Tipo_expediente_accion.Fk_accion], " +
                    "T1.[Tipo_expediente_accion.Orden_accion], T1.[Tipo_expediente_accion.Orden_texto]" +
                    ", T1.[Tipo_expediente_accion.Fk_tipo_expediente_tarea_seccion])\r\n    FROM (\r\n   " +
                    "     SELECT \r\n            T.Fk_accion AS [Tipo_expediente_accion.Fk_accion], \r\n   " +
                    "         T.Orden_accion AS [Tipo_expediente_accion.Orden_accion], \r\n            T.Ord" +
                    "en_texto AS [Tipo_expediente_accion.Orden_texto], \r\n            T.Fk_tipo_expedien" +
                    "te_tarea_seccion AS [Tipo_expediente_accion.Fk_tipo_expediente_tarea_seccion], \r\n  " +
                    "          True AS _from0\r\n        FROM SolrelorModelStoreContainer.Tipo_expedien" +
                    "te_accion AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView610()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipo_expediente_tarea_seccion", "\r\n    SELECT VALUE -- Constructing Tipo_expediente_tarea_s" +
                    "eccion\r\n        [SolrelorModel.Tipo_expediente_tarea_seccion](T1.[Tipo_expedient" +
                    "e_tarea_seccion.Fk_tipo_expediente], T1.[Tipo_expediente_tarea_seccion.Fk_expedi" +
                    "ente_seccion], T1.[Tipo_expediente_tarea_seccion.Orden], T1.[Tipo_expediente_tar" +
                    "ea_seccion.Id], T1.[Tipo_expediente_tarea_seccion.Fk_expediente_tarea])\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.Fk_tipo_expediente AS [Tipo_expediente_tarea_seccio" +
                    "n.Fk_tipo_expediente], \r\n            T.Fk_expediente_seccion AS [Tipo_expediente_ta" +
                    "rea_seccion.Fk_expediente_seccion], \r\n            T.Orden AS [Tipo_expediente_tarea" +
                    "_seccion.Orden], \r\n            T.Id AS [Tipo_expediente_tarea_seccion.Id], \r\n       " +
                    "     T.Fk_expediente_tarea AS [Tipo_expediente_tarea_seccion.Fk_expediente_tarea], " +
                    "\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Tipo_expedien" +
                    "te_tarea_seccion AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView611()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_expediente", "\r\n    SELECT VALUE -- Constructing Tipos_expediente\r\n        " +
                    "[SolrelorModel.Tipos_expediente](T1.[Tipos_expediente.Id], T1.[Tipos_expediente." +
                    "Descripcion], T1.[Tipos_expediente.Descripcion_corta], T1.[Tipos_expediente.Fech" +
                    "a_caducidad], T1.[Tipos_expediente.Caducidad])\r\n    FROM (\r\n        SELECT \r\n          " +
                    "  T.Id AS [Tipos_expediente.Id], \r\n            T.Descripcion AS [Tipos_expediente" +
                    ".Descripcion], \r\n            T.Descripcion_corta AS [Tipos_expediente.Descripcion_co" +
                    "rta], \r\n            T.Fecha_caducidad AS [Tipos_expediente.Fecha_caducidad], \r\n   " +
                    "         T.Caducidad AS [Tipos_expediente.Caducidad], \r\n            True AS _from0" +
                    "\r\n        FROM SolrelorModelStoreContainer.Tipos_expediente AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView612()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Tipos_expediente_tareas", "\r\n    SELECT VALUE -- Constructing Tipos_expediente_tareas" +
                    "\r\n        [SolrelorModel.Tipos_expediente_tareas](T1.[Tipos_expediente_tareas.Fk" +
                    "_tipo_expediente], T1.[Tipos_expediente_tareas.Fk_expediente_tarea], T1.[Tipos_e" +
                    "xpediente_tareas.Orden])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_tipo_expediente" +
                    " AS [Tipos_expediente_tareas.Fk_tipo_expediente], \r\n            T.Fk_expediente_ta" +
                    "rea AS [Tipos_expediente_tareas.Fk_expediente_tarea], \r\n            T.Orden AS [Tipos" +
                    "_expediente_tareas.Orden], \r\n            True AS _from0\r\n        FROM SolrelorModelSt" +
                    "oreContainer.Tipos_expediente_tareas AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView613()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tarea_documento", "\r\n    SELECT VALUE -- Constructing Expediente_tarea_docume" +
                    "nto\r\n        [SolrelorModel.Expediente_tarea_documento](T1.[Expediente_tarea_docu" +
                    "mento.Id], T1.[Expediente_tarea_documento.Fk_expediente_tarea], T1.[Expediente_t" +
                    "area_documento.Usuario], T1.[Expediente_tarea_documento.Fk_documentacion], T1.[Ex" +
                    "pediente_tarea_documento.Usuario_nombre])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Id AS [Expediente_tarea_documento.Id], \r\n            T.Fk_expediente_tarea AS [Expe" +
                    "diente_tarea_documento.Fk_expediente_tarea], \r\n            T.Usuario AS [Expediente" +
                    "_tarea_documento.Usuario], \r\n            T.Fk_documentacion AS [Expediente_tarea_docum" +
                    "ento.Fk_documentacion], \r\n            T.Usuario_nombre AS [Expediente_tarea_documento" +
                    ".Usuario_nombre], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContaine" +
                    "r.Expediente_tarea_documento AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView614()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tecnico", "\r\n    SELECT VALUE -- Constructing Expediente_tecnico\r\n    " +
                    "    [SolrelorModel.Expediente_tecnico](T1.[Expediente_tecnico.Id], T1.[Expediente_" +
                    "tecnico.Fk_expediente], T1.[Expediente_tecnico.Fk_tecnico])\r\n    FROM (\r\n        SEL" +
                    "ECT \r\n            T.Id AS [Expediente_tecnico.Id], \r\n            T.Fk_expediente AS [Exp" +
                    "ediente_tecnico.Fk_expediente], \r\n            T.Fk_tecnico AS [Expediente_tecnico.F" +
                    "k_tecnico], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ex" +
                    "pediente_tecnico AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView615()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_estados", "\r\n    SELECT VALUE -- Constructing Expediente_estados\r\n " +
                    "       [SolrelorModel.Expediente_estados](T1.[Expediente_estados.Codigo], T1.[Expedi" +
                    "ente_estados.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Ex" +
                    "pediente_estados.Codigo], \r\n            T.Descripcion AS [Expediente_estados.Descripc" +
                    "ion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Expedie" +
                    "nte_estados AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView616()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Persona_certificado_do", "\r\n    SELECT VALUE -- Constructing Persona_certificado_do\r\n " +
                    "       [SolrelorModel.Persona_certificado_do](T1.[Persona_certificado_do.Fk_persona]" +
                    ", T1.[Persona_certificado_do.Fk_do], T1.[Persona_certificado_do.Numero_certifica" +
                    "do])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_persona AS [Persona_certificado" +
                    "_do.Fk_persona], \r\n            T.Fk_do AS [Persona_certificado_do.Fk_do], \r\n       " +
                    "     T.Numero_certificado AS [Persona_certificado_do.Numero_certificado], \r\n        " +
                    "    True AS _from0\r\n        FROM SolrelorModelStoreContainer.Persona_certificado_do " +
                    "AS T\r\n    ) AS T1");
        }
        
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView617()
        {
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Expediente_tarea", "\r\n    SELECT VALUE -- Constructing Expediente_tarea\r\n      " +
                    "  [SolrelorModel.Expediente_tarea](T1.[Expediente_tarea.Id], T1.[Expediente_tarea" +
                    ".Fk_expediente], T1.[Expediente_tarea.Fk_tarea], T1.[Expediente_tarea.Cerrada], " +
                    "T1.[Expediente_tarea.Validada], T1.[Expediente_tarea.Respuesta_cliente], T1.[Exp" +
                    "ediente_tarea.Orden], T1.[Expediente_tarea.Abierta], T1.[Expediente_tarea.Fecha_" +
                    "apertura], T1.[Expediente_tarea.Fecha_cierre], T1.[Expediente_tarea.Fecha_limite" +
                    "_cierre], T1.[Expediente_tarea.Fecha_validacion], T1.[Expediente_tarea.Fecha_ape" +
                    "rtura_sistema])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expediente_tare" +
                    "a.Id], \r\n            T.Fk_expediente AS [Expediente_tarea.Fk_expediente], \r\n        " +
                    "    T.Fk_tarea AS [Expediente_tarea.Fk_tarea], \r\n            T.Cerrada AS [Expediente" +
                    "_tarea.Cerrada], \r\n            T.Validada AS [Expediente_tarea.Validada], \r\n          " +
                    "  T.Respuesta_cliente AS [Expediente_tarea.Respuesta_cliente], \r\n            T.Orden" +
                    " AS [Expediente_tarea.Orden], \r\n            T.Abierta AS [Expediente_tarea.Abierta], " +
                    "\r\n            T.Fecha_apertura AS [Expediente_tarea.Fecha_apertura], \r\n            T.F" +
                    "echa_cierre AS [Expediente_tarea.Fecha_cierre], \r\n            T.Fecha_limite_cierre" +
                    " AS [Expediente_tarea.Fecha_limite_cierre], \r\n            T.Fecha_validacion AS [Exp" +
                    "ediente_tarea.Fecha_validacion], \r\n            T.Fecha_apertura_sistema AS [Expedie" +
                    "nte_tarea.Fecha_apertura_sistema], \r\n            True AS _from0\r\n        FROM Agrocoo" +
                    "pModelStoreContainer.Expediente_tarea AS T\r\n    ) AS T1");
        }
    }
}
