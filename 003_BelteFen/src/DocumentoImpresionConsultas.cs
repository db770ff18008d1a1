/*
 * Builds one static table of SQL templates that supply the data for printing sales and purchase
 * documents, keyed by a document code: PR, CV, PV, AV, FV, CC, PC, AC and FC. Each code has a
 * header query and a lines query, plus VAT, tax and per-line tax queries. Most codes also have lot
 * queries, and some have due-date, lot-variety or quality queries. Every template that names a
 * series and a number column ends its WHERE with the {FILTRO} placeholder, and those columns use
 * the alias from that template's SQL. The Parametros, IvasCat and Mensajes templates pass null for
 * both columns, have no placeholder and read whole catalog tables.
 */
namespace BelteFen
{
    /// <summary>
    /// Consultas de datos para la impresión de documentos.
    /// 
    /// Cada plantilla indica el tipo de documento, la tabla del informe, los campos
    /// de serie y número por los que se filtra y el SQL con el marcador {FILTRO}.
    /// </summary>
    public static partial class DocumentoImpresionConsultas
    {
        public static readonly Plantilla[] Plantillas = new Plantilla[]
        {
			#region PR - Presupuesto de venta

			new Plantilla("PR", "Cabecera", "H.[Serie]", "H.[Numero]",
@"SELECT

       ISNULL(H.Serie, '') AS [Serie], ISNULL(H.Numero, 0) AS [Numero], C.Codigo_postal AS [Centro_codigo_postal], C.Numero AS [Centro_direccion_numero], C.Movil AS [Centro_movil],

       C.Municipio AS [Centro_municipio], C.Pais AS [Centro_pais], C.Piso AS [Centro_piso], C.Provincia AS [Centro_provincia], C.Telefono_1 AS [Centro_telefono1],

       C.Telefono_2 AS [Centro_telefono2], C.Direccion AS [Centros_direccion], C.Puerta AS [Centros_puerta], C.Via_publica AS [Centros_via_publica], H.Codigo_cliente AS [Codigo_persona],

       H.Codigo_transportista AS [Codigo_transportista], DIV.Decimales_precio AS [Decimales_precio], EBE.Descripcion AS [Desc_banco_empresa], C.Descripcion AS [Desc_centro],

       DIV.Descripcion_breve AS [Desc_divisa], FE.Descripcion AS [Desc_forma_envio], FP.Descripcion AS [Desc_forma_pago], INC.Descripcion AS [Desc_incoterm], H.Desc_incoterm_extension AS [Desc_incoterm_extension],

       PO.Descripcion AS [Desc_portes], SER.Descripcion AS [Desc_serie], DE.Cae AS [Dir_envio_cae], DE.Codigo_postal AS [Dir_envio_cp], DE.Descripcion AS [Dir_envio_desc],

       DE.email AS [Dir_envio_email], DE.Municipio AS [Dir_envio_municipio], DE.Numero AS [Dir_envio_numero], PAE.Descripcion AS [Dir_envio_pais], DE.Piso AS [Dir_envio_piso],

       PRE.Descripcion AS [Dir_envio_provincia], DE.Puerta AS [Dir_envio_puerta], DE.Rc AS [Dir_envio_rc], DE.Telefono AS [Dir_envio_telefono], DE.Via_publica AS [Dir_envio_via],

       DE.Warehouse AS [Dir_envio_warehouse], DF.Cae AS [Dir_fiscal_cae], DF.Codigo_postal AS [Dir_fiscal_cp], DF.Descripcion AS [Dir_fiscal_desc], DF.Direccion AS [Dir_fiscal_direccion],

       DF.Municipio AS [Dir_fiscal_municipio], DF.Numero AS [Dir_fiscal_numero], PAF.Descripcion AS [Dir_fiscal_pais], DF.Piso AS [Dir_fiscal_piso], PRF.Descripcion AS [Dir_fiscal_provincia],

       DF.Puerta AS [Dir_fiscal_puerta], DF.Rc AS [Dir_fiscal_rc], DF.Via_publica AS [Dir_fiscal_via], DF.Warehouse AS [Dir_fiscal_warehouse], DE.Direccion AS [Direccion_envio],

       H.Divisa AS [Divisa], H.Dto_esp AS [Dto_esp], H.Dto_pp AS [Dto_pp], H.Es_proforma AS [Es_proforma], CONVERT(date, H.Fecha_hora, 103) AS [Fecha], H.Fecha_hora AS [Fecha_hora],

       H.Fk_centro AS [Fk_centro], H.Fk_empresa AS [Fk_empresa], H.Fk_incoterm AS [Fk_incoterm], H.Forma_pago AS [Forma_pago], PC.Iban AS [Iban_cliente], CBE.Iban AS [Iban_empresa],

       P.Identificacion AS [Identificacion_cliente], P.Idioma_reportes AS [Idioma_reportes], A.Importe_dto2 AS [Importe_dto2], H.Importe_entrega_previa AS [Importe_entrega_previa],

       H.Matricula AS [Matricula], PN.NombreCompleto AS [Nombre_cliente], R1.NombreCompleto AS [Nombre_representante1], R2.NombreCompleto AS [Nombre_representante2],

       TR.NombreCompleto AS [Nombre_transportista], H.Notas_factura AS [Notas_factura], H.Notas_internas AS [Notas_internas], P.Nuestro_cod_cliente AS [Nuestro_cod_cliente],

       H.Peso_bruto AS [Peso_bruto], H.Peso_neto AS [Peso_neto], FP.Recoger_banco_cliente AS [Recoger_banco_cliente], FP.Recoger_banco_empresa AS [Recoger_banco_empresa],

       H.Representante1 AS [Representante1], H.Representante2 AS [Representante2], H.Su_referencia AS [Su_referencia], P.Tipo_identificacion AS [Tipo_identificacion_cliente],

       P.Tipo_impresion_documentos AS [Tipo_impresion_documentos], H.Total_factura AS [Total_factura], H.Usuario_creacion AS [Usuario_creacion], 'PR' AS [Tipo_doc]

FROM Pres_venta H

LEFT JOIN Series_presupuestos_venta SER ON SER.Serie = H.Serie

LEFT JOIN Centros C ON C.Codigo = H.Fk_centro

LEFT JOIN Empresas E ON E.Codigo = H.Fk_empresa

LEFT JOIN Divisas DIV ON DIV.Codigo = H.Divisa

LEFT JOIN Formas_de_pago FP ON FP.Codigo = H.Forma_pago

LEFT JOIN Formas_envio FE ON FE.Codigo = H.Forma_envio

LEFT JOIN Portes PO ON PO.Codigo = H.Porte

LEFT JOIN Incoterm INC ON INC.Codigo = H.Fk_incoterm

LEFT JOIN Cuentas_banco_empresa CBE ON CBE.Codigo = H.Fk_cuenta_banco_empresa

LEFT JOIN Entidades_bancarias EBE ON EBE.Codigo = CBE.Entidad

LEFT JOIN Personas P ON P.Codigo = H.Codigo_cliente

LEFT JOIN V_PersonasSoloNombre PN ON PN.Codigo = H.Codigo_cliente

LEFT JOIN V_PersonasSoloNombre TR ON TR.Codigo = H.Codigo_transportista

LEFT JOIN V_PersonasSoloNombre R1 ON R1.Codigo = H.Representante1

LEFT JOIN V_PersonasSoloNombre R2 ON R2.Codigo = H.Representante2

-- Cuenta bancaria habitual del cliente (la predeterminada, como V_Personas)

LEFT JOIN Personas_cuentas PC ON PC.Codigo = (SELECT TOP 1 Codigo FROM Personas_cuentas WHERE Codigo_persona = P.Codigo ORDER BY Predeterminada DESC)

LEFT JOIN Entidades_bancarias EB ON EB.Codigo = PC.Entidad

-- Direcciones fiscal, de envío y del consignatario

LEFT JOIN Personas_direcciones DF ON DF.Codigo = H.Codigo_direccion_fiscal

LEFT JOIN Paises PAF ON PAF.Id_isonum = DF.fk_pais

LEFT JOIN Provincias PRF ON PRF.Codigo = DF.fk_provincia

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Paises PAE ON PAE.Id_isonum = DE.fk_pais

LEFT JOIN Provincias PRE ON PRE.Codigo = DE.fk_provincia

OUTER APPLY (SELECT SUM(L.Importe_dto2) AS Importe_dto2 FROM Pres_venta_lineas L WHERE L.Serie = H.Serie AND L.Numero = H.Numero) A

WHERE {FILTRO}"),

			new Plantilla("PR", "Lineas", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Id AS [Id], L.Serie AS [Serie], L.Numero AS [Numero], L.Linea AS [Linea], L.Orden AS [Orden], L.Aplicacion_dto2 AS [Aplicacion_dto2], L.Articulo_descripcion AS [Articulo_descripcion],

       ART.Aux_codigo AS [Aux_codigo], L.Bultos AS [Bultos], L.Cantidad AS [Cantidad], L.Cantidad_por_bulto AS [Cantidad_por_bulto], ART.Capacidad AS [Capacidad],

       AGR.Descripcion AS [Desc_art_agrupacion], ADI.Traduccion AS [Desc_articulo_traduccion], CA.Descripcion AS [Desc_codigo_arancelario], ARP.Desc_ref_articulo_persona AS [Desc_ref_articulo_persona],

       L.Descripcion_dto1 AS [Descripcion_dto1], L.Descripcion_dto2 AS [Descripcion_dto2], L.Fk_articulo AS [Fk_articulo], ART.Fk_articulo_agrupacion AS [Fk_articulo_agrupacion],

       L.Fk_articulo_kit AS [Fk_articulo_kit], ART.Fk_articulo_tipo AS [Fk_articulo_tipo], LA.Fk_codigo_arancelario AS [Fk_codigo_arancelario], L.Fk_ficha_tecnica AS [Fk_ficha_tecnica],

       ART.Grado_alcoholico AS [Grado_alcoholico], L.Importe_base AS [Importe_base], L.Importe_bruto AS [Importe_bruto], L.Importe_dto1 AS [Importe_dto1], L.Importe_dto2 AS [Importe_dto2],

       L.Importe_impuestos_incluidos AS [Importe_impuestos_incluidos], L.Importe_irpf AS [Importe_irpf], L.Importe_neto AS [Importe_neto], L.Importe_otros_impuestos AS [Importe_otros_impuestos], (SELECT SUM(LI2.Importe_total) FROM Pres_venta_lineas_impuestos LI2 LEFT JOIN Impuestos IM2 ON IM2.Codigo = LI2.Codigo_impuesto WHERE LI2.fk_Id_linea = L.Id AND ISNULL(IM2.No_imprimir_en_documentos, 0) = 0) AS [Importe_otros_impuestos_imprimibles],

       L.Importe_recargo AS [Importe_recargo], L.Importe_total_linea AS [Importe_total_linea], L.Numero_expediente AS [Numero_expediente], CASE WHEN L.Tipo_linea = 1 THEN NCHAR(8203) + REPLACE(L.Observaciones, CHAR(10), CHAR(10) + NCHAR(8203)) ELSE L.Observaciones END AS [Observaciones],

       L.Observaciones_internas AS [Observaciones_internas], L.Peso_bruto AS [Peso_bruto], L.Peso_neto AS [Peso_neto], L.Precio_neto AS [Precio_neto], L.PVP AS [PVP],

       ARP.Ref_articulo_persona AS [Ref_articulo_persona], L.Tipo_calculo_dto1 AS [Tipo_calculo_dto1], L.Tipo_calculo_dto2 AS [Tipo_calculo_dto2], L.Valor_dto1 AS [Valor_dto1],

       L.Valor_dto2 AS [Valor_dto2], L.Valor_irpf AS [Valor_irpf], L.Valor_iva AS [Valor_iva], L.Tipo_linea AS [Tipo_linea]

FROM Pres_venta_lineas L
-- Línea de texto (Tipo_linea = 1): hereda el documento asociado y el arancel de la línea de producto anterior,
-- para que en los informes agrupados por esos campos se imprima en su sitio y no en un grupo aparte
OUTER APPLY (SELECT TOP 1 PA.Fk_codigo_arancelario
             FROM Pres_venta_lineas P LEFT JOIN Articulos PA ON PA.Codigo = P.Fk_articulo
             WHERE P.Serie = L.Serie AND P.Numero = L.Numero
               AND ((L.Tipo_linea <> 1 AND P.Id = L.Id) OR (L.Tipo_linea = 1 AND P.Tipo_linea <> 1 AND ISNULL(P.Orden, P.Linea) < ISNULL(L.Orden, L.Linea)))
             ORDER BY ISNULL(P.Orden, P.Linea) DESC, P.Linea DESC) LA

LEFT JOIN Pres_venta H ON H.Serie = L.Serie AND H.Numero = L.Numero

LEFT JOIN Personas P ON P.Codigo = H.Codigo_cliente

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Articulos ART ON ART.Codigo = L.Fk_articulo

LEFT JOIN Articulos ARTK ON ARTK.Codigo = L.Fk_articulo_kit

LEFT JOIN Articulos AGR ON AGR.Codigo = ART.Fk_articulo_agrupacion

LEFT JOIN Articulos_desc_idioma ADI ON ADI.Fk_articulo = L.Fk_articulo AND ADI.Fk_idioma = P.Fk_idioma

LEFT JOIN Articulos_referencia_persona ARP ON ARP.Fk_persona = H.Codigo_cliente AND ARP.Fk_articulo = L.Fk_articulo

LEFT JOIN Codigos_arancelarios CA ON CA.Codigo = ART.Fk_codigo_arancelario

LEFT JOIN Unidades U ON U.Codigo = ART.Fk_unidad_salida

LEFT JOIN FT_articulos FT ON FT.Codigo_FT = L.Fk_ficha_tecnica

WHERE {FILTRO} ORDER BY L.[Serie], L.[Numero], L.[Orden], L.[Linea]"),

			new Plantilla("PR", "Ivas", "I.[Serie]", "I.[Numero]",
@"SELECT I.[Serie], I.[Numero], I.[Codigo_iva], I.[Imp_dto_esp], I.[Imp_dto_pp], I.[Importe_base], I.[Importe_base_irpf], I.[Importe_irpf], I.[Importe_iva], I.[Importe_neto], I.[Importe_recargo], I.[Importe_total], I.[Valor_irpf], I.[Valor_iva], I.[Valor_recargo]

FROM Pres_venta_ivas I

INNER JOIN Ivas IV ON IV.Codigo = I.Codigo_iva

WHERE {FILTRO}"),

			new Plantilla("PR", "Impuestos", "X.[Serie]", "X.[Numero]",
@"SELECT

       X.Serie AS [Serie], X.Numero AS [Numero], IT.Agrupar_en_documentos AS [Agrupar_en_documentos], IM.Descripcion AS [Desc_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       X.Importe_total AS [Importe_total], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos], IM.Repercutir_total_documento AS [Repercutir_total_documento],

       IM.Tipo_impuesto AS [Tipo_impuesto]

FROM Pres_venta_impuestos X

INNER JOIN Impuestos IM ON IM.Codigo = X.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("PR", "LineasImpuestos", "L.[Serie]", "L.[Numero]",
@"SELECT

       LI.fk_Id_linea AS [fk_Id_linea], LI.Cantidad AS [Cantidad], LI.Codigo_impuesto AS [Codigo_impuesto], IM.Descripcion AS [Desc_impuesto], LI.Importe_base AS [Importe_base],

       LI.Valor_iva AS [Valor_iva], LI.Importe_iva AS [Importe_iva], LI.Importe_total AS [Importe_total], IM.Tipo_impuesto AS [Tipo_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       IM.Repercutir_total_documento AS [Repercutir_total_documento], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos]

FROM Pres_venta_lineas_impuestos LI

INNER JOIN Pres_venta_lineas L ON L.Id = LI.fk_Id_linea

LEFT JOIN Impuestos IM ON IM.Codigo = LI.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("PR", "Parametros", null, null,
@"SELECT TOP 1 [Cae1] AS [Cae1], [CCPAE] AS [CCPAE], [Codigo_autorizacion_eco] AS [Codigo_autorizacion_eco], [Codigo_postal] AS [Codigo_postal], [Datos_registro] AS [Datos_registro], [Descripcion] AS [Descripcion], [Direccion] AS [Direccion], [Divisa] AS [Divisa], [Imagen_contrato_compra] AS [Imagen_contrato_compra], [Imp_cod_secundario_articulo] AS [Imp_cod_secundario_articulo], [Imp_cod_secundario_persona] AS [Imp_cod_secundario_persona], [ISO_alb_compra] AS [ISO_alb_compra], [ISO_alb_venta] AS [ISO_alb_venta], [ISO_contrato_compra] AS [ISO_contrato_compra], [ISO_contrato_venta] AS [ISO_contrato_venta], [ISO_fact_venta] AS [ISO_fact_venta], [ISO_ped_compra] AS [ISO_ped_compra], [ISO_ped_venta] AS [ISO_ped_venta], [Logo] AS [Logo], [Logo_largo] AS [Logo_largo], [Municipio] AS [Municipio], [Registro_oficial_materia_vegetal] AS [Registro_oficial_materia_vegetal], [Registro_productores_producto] AS [Registro_productores_producto], [Sel_empresa_cif] AS [Sel_empresa_cif], [Sel_empresa_email] AS [Sel_empresa_email], [Sel_empresa_telefono] AS [Sel_empresa_telefono], [Tipo_logo_habitual] AS [Tipo_logo_habitual], [Via_publica] AS [Via_publica] FROM [Parametros]"),
			new Plantilla("PR", "IvasCat", null, null,
@"SELECT [Codigo] AS [Codigo], [Mensaje] AS [Mensaje] FROM [Ivas]"),
			new Plantilla("PR", "Mensajes", null, null,
@"SELECT [Alb_venta] AS [Alb_venta], [Codigo] AS [Codigo], [Descripcion] AS [Descripcion], [Fac_venta] AS [Fac_venta], [Fac_venta_fito] AS [Fac_venta_fito], [Fact_simpl] AS [Fact_simpl] FROM [Mensaje] WHERE Pres_venta=1"),
			#endregion

			#region CV - Contrato de venta

			new Plantilla("CV", "Cabecera", "H.[Serie]", "H.[Numero]",
@"SELECT

       ISNULL(H.Serie, '') AS [Serie], ISNULL(H.Numero, 0) AS [Numero], C.Codigo_postal AS [Centro_codigo_postal], C.Numero AS [Centro_direccion_numero], C.Movil AS [Centro_movil],

       C.Municipio AS [Centro_municipio], C.Pais AS [Centro_pais], C.Piso AS [Centro_piso], C.Provincia AS [Centro_provincia], C.Telefono_1 AS [Centro_telefono1],

       C.Telefono_2 AS [Centro_telefono2], C.Direccion AS [Centros_direccion], C.Puerta AS [Centros_puerta], C.Via_publica AS [Centros_via_publica], H.Codigo_persona AS [Codigo_persona],

       H.Codigo_transportista AS [Codigo_transportista], DIV.Decimales_precio AS [Decimales_precio], C.Descripcion AS [Desc_centro], DIV.Descripcion_breve AS [Desc_divisa],

       FE.Descripcion AS [Desc_forma_envio], FP.Descripcion AS [Desc_forma_pago], INC.Descripcion AS [Desc_incoterm], H.Desc_incoterm_extension AS [Desc_incoterm_extension],

       SER.Descripcion AS [Desc_serie], DE.Cae AS [Dir_envio_cae], DE.Codigo_postal AS [Dir_envio_cp], DE.Descripcion AS [Dir_envio_desc], DE.Municipio AS [Dir_envio_municipio],

       DE.Numero AS [Dir_envio_numero], DE.Pais AS [Dir_envio_pais], DE.Piso AS [Dir_envio_piso], DE.Provincia AS [Dir_envio_provincia], DE.Puerta AS [Dir_envio_puerta],

       DE.Rc AS [Dir_envio_rc], DE.Via_publica AS [Dir_envio_via], DE.Warehouse AS [Dir_envio_warehouse], DF.Codigo_postal AS [Dir_fiscal_cp], DF.Descripcion AS [Dir_fiscal_desc],

       DF.Direccion AS [Dir_fiscal_direccion], DF.Municipio AS [Dir_fiscal_municipio], DF.Numero AS [Dir_fiscal_numero], DF.Pais AS [Dir_fiscal_pais], DF.Piso AS [Dir_fiscal_piso],

       DF.Provincia AS [Dir_fiscal_provincia], DF.Puerta AS [Dir_fiscal_puerta], DF.Via_publica AS [Dir_fiscal_via], DE.Direccion AS [Direccion_envio], H.Divisa AS [Divisa],

       H.Dto_esp AS [Dto_esp], H.Dto_pp AS [Dto_pp], H.Fecha_fin AS [Fecha_fin], H.Fecha_hora AS [Fecha_hora], H.Fecha_inicio AS [Fecha_inicio], H.Fecha_prevista_entrega AS [Fecha_prevista_entrega],

       H.Fk_centro AS [Fk_centro], H.Fk_empresa AS [Fk_empresa], H.Fk_incoterm AS [Fk_incoterm], H.Forma_pago AS [Forma_pago], P.Identificacion AS [Identificacion_cliente],

       P.Idioma_reportes AS [Idioma_reportes], A.Importe_dto2 AS [Importe_dto2], H.Matricula AS [Matricula], PN.NombreCompleto AS [Nombre_cliente], R1.NombreCompleto AS [Nombre_representante1],

       R2.NombreCompleto AS [Nombre_representante2], TR.NombreCompleto AS [Nombre_transportista], H.Notas_factura AS [Notas_factura], H.Notas_internas AS [Notas_internas],

       P.Nuestro_cod_cliente AS [Nuestro_cod_cliente], H.Representante1 AS [Representante1], H.Representante2 AS [Representante2], H.Su_referencia AS [Su_referencia],

       H.Total_factura AS [Total_factura], H.Usuario_creacion AS [Usuario_creacion], H.Valorado AS [Valorado], 'CV' AS [Tipo_doc]

FROM Contratos_venta H

LEFT JOIN Series_contratos_venta SER ON SER.Serie = H.Serie

LEFT JOIN Centros C ON C.Codigo = H.Fk_centro

LEFT JOIN Empresas E ON E.Codigo = H.Fk_empresa

LEFT JOIN Divisas DIV ON DIV.Codigo = H.Divisa

LEFT JOIN Formas_de_pago FP ON FP.Codigo = H.Forma_pago

LEFT JOIN Formas_envio FE ON FE.Codigo = H.Forma_envio

LEFT JOIN Portes PO ON PO.Codigo = H.Porte

LEFT JOIN Incoterm INC ON INC.Codigo = H.Fk_incoterm

LEFT JOIN Personas P ON P.Codigo = H.Codigo_persona

LEFT JOIN V_PersonasSoloNombre PN ON PN.Codigo = H.Codigo_persona

LEFT JOIN V_PersonasSoloNombre TR ON TR.Codigo = H.Codigo_transportista

LEFT JOIN V_PersonasSoloNombre R1 ON R1.Codigo = H.Representante1

LEFT JOIN V_PersonasSoloNombre R2 ON R2.Codigo = H.Representante2

-- Cuenta bancaria habitual del cliente (la predeterminada, como V_Personas)

LEFT JOIN Personas_cuentas PC ON PC.Codigo = (SELECT TOP 1 Codigo FROM Personas_cuentas WHERE Codigo_persona = P.Codigo ORDER BY Predeterminada DESC)

LEFT JOIN Entidades_bancarias EB ON EB.Codigo = PC.Entidad

-- Direcciones fiscal, de envío y del consignatario

LEFT JOIN Personas_direcciones DF ON DF.Codigo = H.Codigo_direccion_fiscal

LEFT JOIN Paises PAF ON PAF.Id_isonum = DF.fk_pais

LEFT JOIN Provincias PRF ON PRF.Codigo = DF.fk_provincia

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Paises PAE ON PAE.Id_isonum = DE.fk_pais

LEFT JOIN Provincias PRE ON PRE.Codigo = DE.fk_provincia

OUTER APPLY (SELECT SUM(L.Importe_dto2) AS Importe_dto2 FROM Contratos_venta_lineas L WHERE L.Serie = H.Serie AND L.Numero = H.Numero) A

WHERE {FILTRO}"),

			new Plantilla("CV", "Lineas", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Id AS [Id], L.Serie AS [Serie], L.Numero AS [Numero], L.Linea AS [Linea], L.Orden AS [Orden], L.Aplicacion_dto2 AS [Aplicacion_dto2], L.Articulo_descripcion AS [Articulo_descripcion],

       ART.Aux_codigo AS [Aux_codigo], L.Bultos AS [Bultos], L.Cantidad AS [Cantidad], AGR.Descripcion AS [Desc_articulo_agrupacion], L.Fecha_entrega AS [Fecha_entrega],

       L.Fk_articulo AS [Fk_articulo], ART.Fk_articulo_agrupacion AS [Fk_articulo_agrupacion], L.Fk_articulo_kit AS [Fk_articulo_kit], LA.Id_doc_asociado AS [Id_doc_asociado],

       L.Importe_base AS [Importe_base], L.Importe_bruto AS [Importe_bruto], L.Importe_dto1 AS [Importe_dto1], L.Importe_dto2 AS [Importe_dto2], L.Importe_impuestos_incluidos AS [Importe_impuestos_incluidos],

       L.Importe_irpf AS [Importe_irpf], L.Importe_neto AS [Importe_neto], L.Importe_otros_impuestos AS [Importe_otros_impuestos], (SELECT SUM(LI2.Importe_total) FROM Contratos_venta_lineas_impuestos LI2 LEFT JOIN Impuestos IM2 ON IM2.Codigo = LI2.Codigo_impuesto WHERE LI2.fk_Id_linea = L.Id AND ISNULL(IM2.No_imprimir_en_documentos, 0) = 0) AS [Importe_otros_impuestos_imprimibles], L.Importe_recargo AS [Importe_recargo],

       L.Importe_total_linea AS [Importe_total_linea], LA.Numero_doc_asociado AS [Numero_doc_asociado], CASE WHEN L.Tipo_linea = 1 THEN NCHAR(8203) + REPLACE(L.Observaciones, CHAR(10), CHAR(10) + NCHAR(8203)) ELSE L.Observaciones END AS [Observaciones], L.Observaciones_internas AS [Observaciones_internas],

       L.Precio_neto AS [Precio_neto], L.PVP AS [PVP], LA.Serie_doc_asociado AS [Serie_doc_asociado], L.Tipo_calculo_dto1 AS [Tipo_calculo_dto1], L.Tipo_calculo_dto2 AS [Tipo_calculo_dto2],

       LA.Tipo_doc_asociado AS [Tipo_doc_asociado], L.Valor_dto1 AS [Valor_dto1], L.Valor_dto2 AS [Valor_dto2], L.Valor_irpf AS [Valor_irpf], L.Valor_iva AS [Valor_iva],

       L.Tipo_linea AS [Tipo_linea]

FROM Contratos_venta_lineas L
-- Línea de texto (Tipo_linea = 1): hereda el documento asociado y el arancel de la línea de producto anterior,
-- para que en los informes agrupados por esos campos se imprima en su sitio y no en un grupo aparte
OUTER APPLY (SELECT TOP 1 P.Tipo_doc_asociado, P.Serie_doc_asociado, P.Numero_doc_asociado, P.Id_doc_asociado, PA.Fk_codigo_arancelario
             FROM Contratos_venta_lineas P LEFT JOIN Articulos PA ON PA.Codigo = P.Fk_articulo
             WHERE P.Serie = L.Serie AND P.Numero = L.Numero
               AND ((L.Tipo_linea <> 1 AND P.Id = L.Id) OR (L.Tipo_linea = 1 AND P.Tipo_linea <> 1 AND ISNULL(P.Orden, P.Linea) < ISNULL(L.Orden, L.Linea)))
             ORDER BY ISNULL(P.Orden, P.Linea) DESC, P.Linea DESC) LA

LEFT JOIN Contratos_venta H ON H.Serie = L.Serie AND H.Numero = L.Numero

LEFT JOIN Personas P ON P.Codigo = H.Codigo_persona

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Articulos ART ON ART.Codigo = L.Fk_articulo

LEFT JOIN Articulos ARTK ON ARTK.Codigo = L.Fk_articulo_kit

LEFT JOIN Articulos AGR ON AGR.Codigo = ART.Fk_articulo_agrupacion

LEFT JOIN Articulos_desc_idioma ADI ON ADI.Fk_articulo = L.Fk_articulo AND ADI.Fk_idioma = P.Fk_idioma

LEFT JOIN Articulos_referencia_persona ARP ON ARP.Fk_persona = H.Codigo_persona AND ARP.Fk_articulo = L.Fk_articulo

LEFT JOIN Codigos_arancelarios CA ON CA.Codigo = ART.Fk_codigo_arancelario

LEFT JOIN Unidades U ON U.Codigo = ART.Fk_unidad_salida

LEFT JOIN FT_articulos FT ON FT.Codigo_FT = L.Fk_ficha_tecnica

WHERE {FILTRO} ORDER BY L.[Serie], L.[Numero], L.[Orden], L.[Linea]"),

			new Plantilla("CV", "Ivas", "I.[Serie]", "I.[Numero]",
@"SELECT I.[Serie], I.[Numero], I.[Codigo_iva], I.[Imp_dto_esp], I.[Imp_dto_pp], I.[Importe_base], I.[Importe_base_irpf], I.[Importe_irpf], I.[Importe_iva], I.[Importe_neto], I.[Importe_recargo], I.[Importe_total], I.[Valor_irpf], I.[Valor_iva], I.[Valor_recargo]

FROM Contratos_venta_ivas I

INNER JOIN Ivas IV ON IV.Codigo = I.Codigo_iva

WHERE {FILTRO}"),

			new Plantilla("CV", "Impuestos", "X.[Serie]", "X.[Numero]",
@"SELECT

       X.Serie AS [Serie], X.Numero AS [Numero], IT.Agrupar_en_documentos AS [Agrupar_en_documentos], IM.Descripcion AS [Desc_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       X.Importe_total AS [Importe_total], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos], IM.Repercutir_total_documento AS [Repercutir_total_documento],

       IM.Tipo_impuesto AS [Tipo_impuesto]

FROM Contratos_venta_impuestos X

INNER JOIN Impuestos IM ON IM.Codigo = X.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("CV", "LineasImpuestos", "L.[Serie]", "L.[Numero]",
@"SELECT

       LI.fk_Id_linea AS [fk_Id_linea], LI.Cantidad AS [Cantidad], LI.Codigo_impuesto AS [Codigo_impuesto], IM.Descripcion AS [Desc_impuesto], LI.Importe_base AS [Importe_base],

       LI.Valor_iva AS [Valor_iva], LI.Importe_iva AS [Importe_iva], LI.Importe_total AS [Importe_total], IM.Tipo_impuesto AS [Tipo_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       IM.Repercutir_total_documento AS [Repercutir_total_documento], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos]

FROM Contratos_venta_lineas_impuestos LI

INNER JOIN Contratos_venta_lineas L ON L.Id = LI.fk_Id_linea

LEFT JOIN Impuestos IM ON IM.Codigo = LI.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("CV", "LineasLotes", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Serie AS [Serie], L.Numero AS [Numero], LL.Almacen AS [Almacen], LO.Añada AS [Añada], LL.Cantidad AS [Cantidad], AL.Descripcion AS [Desc_almacen], LO.Fecha_caducidad AS [Fecha_caducidad],

       LO.Fecha_consumo_preferente AS [Fecha_consumo_preferente], LL.fk_Id_linea AS [fk_Id_linea], LL.Id AS [Id], LL.Lote AS [Lote], LL.Lote_etiqueta AS [Lote_etiqueta]

FROM Contratos_venta_lineas_lotes LL

INNER JOIN Contratos_venta_lineas L ON L.Id = LL.fk_Id_linea

LEFT JOIN Almacenes AL ON AL.Codigo = LL.Almacen

LEFT JOIN Lotes LO ON LO.Fk_articulo = L.Fk_articulo AND LO.Lote = LL.Lote

WHERE {FILTRO}"),

			new Plantilla("CV", "Parametros", null, null,
@"SELECT TOP 1 [Cae1] AS [Cae1], [CCPAE] AS [CCPAE], [Codigo_autorizacion_eco] AS [Codigo_autorizacion_eco], [Codigo_postal] AS [Codigo_postal], [Datos_registro] AS [Datos_registro], [Descripcion] AS [Descripcion], [Direccion] AS [Direccion], [Divisa] AS [Divisa], [Imagen_contrato_compra] AS [Imagen_contrato_compra], [Imp_cod_secundario_articulo] AS [Imp_cod_secundario_articulo], [Imp_cod_secundario_persona] AS [Imp_cod_secundario_persona], [ISO_alb_compra] AS [ISO_alb_compra], [ISO_alb_venta] AS [ISO_alb_venta], [ISO_contrato_compra] AS [ISO_contrato_compra], [ISO_contrato_venta] AS [ISO_contrato_venta], [ISO_fact_venta] AS [ISO_fact_venta], [ISO_ped_compra] AS [ISO_ped_compra], [ISO_ped_venta] AS [ISO_ped_venta], [Logo] AS [Logo], [Logo_largo] AS [Logo_largo], [Municipio] AS [Municipio], [Registro_oficial_materia_vegetal] AS [Registro_oficial_materia_vegetal], [Registro_productores_producto] AS [Registro_productores_producto], [Sel_empresa_cif] AS [Sel_empresa_cif], [Sel_empresa_email] AS [Sel_empresa_email], [Sel_empresa_telefono] AS [Sel_empresa_telefono], [Tipo_logo_habitual] AS [Tipo_logo_habitual], [Via_publica] AS [Via_publica] FROM [Parametros]"),
			new Plantilla("CV", "IvasCat", null, null,
@"SELECT [Codigo] AS [Codigo], [Mensaje] AS [Mensaje] FROM [Ivas]"),
			#endregion

			#region PV - Pedido de venta

			new Plantilla("PV", "Cabecera", "H.[Serie]", "H.[Numero]",
@"SELECT

       H.Id AS [Id], ISNULL(H.Serie, '') AS [Serie], ISNULL(H.Numero, 0) AS [Numero], H.Cae AS [Cae], H.Codigo_cliente AS [Codigo_persona], H.Codigo_transportista AS [Codigo_transportista],

       DIV.Decimales_importes AS [Decimales_importes], DIV.Decimales_precio AS [Decimales_precio], DIV.Decimales_total_doc AS [Decimales_total_doc], EBE.Descripcion AS [Desc_banco_empresa],

       C.Descripcion AS [Desc_centro], DIV.Descripcion_breve AS [Desc_divisa], EB.Descripcion AS [Desc_entidad_bh_cliente], FE.Descripcion AS [Desc_forma_envio],

       FP.Descripcion AS [Desc_forma_pago], INC.Descripcion AS [Desc_incoterm], H.Desc_incoterm_extension AS [Desc_incoterm_extension], PO.Descripcion AS [Desc_portes],

       SER.Descripcion AS [Desc_serie], H.Dias_entrega AS [Dias_entrega], DC.Cae AS [Dir_consig_cae], DC.Codigo_postal AS [Dir_consig_cp], DC.Descripcion AS [Dir_consig_desc],

       DC.Direccion AS [Dir_consig_envio], DC.Municipio AS [Dir_consig_municipio], PAC.Descripcion AS [Dir_consig_pais], PRC.Descripcion AS [Dir_consig_provincia],

       DC.Rc AS [Dir_consig_rc], DC.Via_publica AS [Dir_consig_via], DC.Warehouse AS [Dir_consig_warehouse], EB.Direccion1 AS [Dir_entidad_bh_cliente], DE.Cae AS [Dir_envio_cae],

       DE.Codigo_postal AS [Dir_envio_cp], DE.Descripcion AS [Dir_envio_desc], DE.email AS [Dir_envio_mail], DE.Municipio AS [Dir_envio_municipio], DE.Numero AS [Dir_envio_numero],

       PAE.Descripcion AS [Dir_envio_pais], DE.Piso AS [Dir_envio_piso], PRE.Descripcion AS [Dir_envio_provincia], DE.Puerta AS [Dir_envio_puerta], DE.Rc AS [Dir_envio_rc],

       DE.Telefono AS [Dir_envio_telefono], DE.Via_publica AS [Dir_envio_via], DE.Warehouse AS [Dir_envio_warehouse], DF.Cae AS [Dir_fiscal_cae], DF.Codigo_postal AS [Dir_fiscal_cp],

       DF.Descripcion AS [Dir_fiscal_desc], DF.Direccion AS [Dir_fiscal_direccion], DF.Municipio AS [Dir_fiscal_municipio], DF.Numero AS [Dir_fiscal_numero], PAF.Descripcion AS [Dir_fiscal_pais],

       DF.Piso AS [Dir_fiscal_piso], PRF.Descripcion AS [Dir_fiscal_provincia], DF.Puerta AS [Dir_fiscal_puerta], DF.Rc AS [Dir_fiscal_rc], DF.Via_publica AS [Dir_fiscal_via],

       DF.Warehouse AS [Dir_fiscal_warehouse], DE.Direccion AS [Direccion_envio], H.Divisa AS [Divisa], H.Dto_esp AS [Dto_esp], H.Dto_pp AS [Dto_pp], PC.Entidad AS [Entidad_bh_cliente],

       CONVERT(date, H.Fecha_hora, 103) AS [Fecha], H.Fecha_entrega_concreta AS [Fecha_entrega_concreta], H.Fecha_hora AS [Fecha_hora], H.Fecha_limite_entrega AS [Fecha_limite_entrega],

       H.Fecha_prevista_entrega AS [Fecha_prevista_entrega], H.Fecha_recogida AS [Fecha_recogida], H.Fk_centro AS [Fk_centro], H.Fk_empresa AS [Fk_empresa], H.Fk_incoterm AS [Fk_incoterm],

       H.Forma_pago AS [Forma_pago], H.Horario_entrega AS [Horario_entrega], PC.Iban AS [Iban_cliente], CBE.Iban AS [Iban_empresa], P.Identificacion AS [Identificacion_cliente],

       P.Idioma_reportes AS [Idioma_reportes], A.Importe_dto2 AS [Importe_dto2], H.Matricula AS [Matricula], P.Mostrar_añada_documentos AS [Mostrar_añada_documentos],

       P.Mostrar_fecha_cad_documentos AS [Mostrar_fecha_cad_documentos], P.Mostrar_grado_documentos AS [Mostrar_grado_documentos], P.No_mostrar_lotes AS [No_mostrar_lotes],

       PN.NombreCompleto AS [Nombre_cliente], R1.NombreCompleto AS [Nombre_representante1], R2.NombreCompleto AS [Nombre_representante2], TR.NombreCompleto AS [Nombre_transportista],

       H.Notas_factura AS [Notas_factura], H.Notas_internas AS [Notas_internas], P.Nuestro_cod_cliente AS [Nuestro_cod_cliente], P.Nuestro_cod_proveedor AS [Nuestro_cod_proveedor],

       H.Numero_EMCS AS [Numero_EMCS], H.Peso_bruto AS [Peso_bruto], H.Peso_neto AS [Peso_neto], FP.Recoger_banco_cliente AS [Recoger_banco_cliente], FP.Recoger_banco_empresa AS [Recoger_banco_empresa],

       H.Recogida_cliente AS [Recogida_cliente], H.Representante1 AS [Representante1], H.Representante2 AS [Representante2], H.Su_referencia AS [Su_referencia],

       P.Tipo_identificacion AS [Tipo_identificacion_cliente], P.Tipo_impresion_documentos AS [Tipo_impresion_documentos], SER.Titulo_report AS [Titulo_report],

       H.Total_bultos AS [Total_bultos], H.Total_cantidad AS [Total_cantidad], H.Total_factura AS [Total_factura], H.Total_pales AS [Total_pales], H.Usuario_creacion AS [Usuario_creacion],

       H.Valorado AS [Valorado], 'PV' AS [Tipo_doc]

FROM Ped_venta H

LEFT JOIN Series_pedidos_venta SER ON SER.Serie = H.Serie

LEFT JOIN Centros C ON C.Codigo = H.Fk_centro

LEFT JOIN Empresas E ON E.Codigo = H.Fk_empresa

LEFT JOIN Divisas DIV ON DIV.Codigo = H.Divisa

LEFT JOIN Formas_de_pago FP ON FP.Codigo = H.Forma_pago

LEFT JOIN Formas_envio FE ON FE.Codigo = H.Forma_envio

LEFT JOIN Portes PO ON PO.Codigo = H.Porte

LEFT JOIN Incoterm INC ON INC.Codigo = H.Fk_incoterm

LEFT JOIN Cuentas_banco_empresa CBE ON CBE.Codigo = H.Fk_cuenta_banco_empresa

LEFT JOIN Entidades_bancarias EBE ON EBE.Codigo = CBE.Entidad

LEFT JOIN Personas P ON P.Codigo = H.Codigo_cliente

LEFT JOIN V_PersonasSoloNombre PN ON PN.Codigo = H.Codigo_cliente

LEFT JOIN V_PersonasSoloNombre TR ON TR.Codigo = H.Codigo_transportista

LEFT JOIN V_PersonasSoloNombre R1 ON R1.Codigo = H.Representante1

LEFT JOIN V_PersonasSoloNombre R2 ON R2.Codigo = H.Representante2

LEFT JOIN V_PersonasSoloNombre CONS ON CONS.Codigo = H.Fk_destinatario

-- Cuenta bancaria habitual del cliente (la predeterminada, como V_Personas)

LEFT JOIN Personas_cuentas PC ON PC.Codigo = (SELECT TOP 1 Codigo FROM Personas_cuentas WHERE Codigo_persona = P.Codigo ORDER BY Predeterminada DESC)

LEFT JOIN Entidades_bancarias EB ON EB.Codigo = PC.Entidad

-- Direcciones fiscal, de envío y del consignatario

LEFT JOIN Personas_direcciones DF ON DF.Codigo = H.Codigo_direccion_fiscal

LEFT JOIN Paises PAF ON PAF.Id_isonum = DF.fk_pais

LEFT JOIN Provincias PRF ON PRF.Codigo = DF.fk_provincia

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Paises PAE ON PAE.Id_isonum = DE.fk_pais

LEFT JOIN Provincias PRE ON PRE.Codigo = DE.fk_provincia

LEFT JOIN Personas_direcciones DC ON DC.Codigo = H.Fk_direccion_destinatario

LEFT JOIN Paises PAC ON PAC.Id_isonum = DC.fk_pais

LEFT JOIN Provincias PRC ON PRC.Codigo = DC.fk_provincia

OUTER APPLY (SELECT SUM(L.Importe_dto2) AS Importe_dto2 FROM Ped_venta_lineas L WHERE L.Serie = H.Serie AND L.Numero = H.Numero AND ISNULL(L.Automatica, 0) = 0) A

WHERE {FILTRO}"),

			new Plantilla("PV", "Lineas", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Id AS [Id], L.Serie AS [Serie], L.Numero AS [Numero], L.Linea AS [Linea], L.Orden AS [Orden], L.Aplicacion_dto2 AS [Aplicacion_dto2], L.Articulo_descripcion AS [Articulo_descripcion],

       ART.Aux_codigo AS [Aux_codigo], L.Bultos AS [Bultos], L.Cantidad AS [Cantidad], ART.Capacidad AS [Capacidad], AGR.Descripcion AS [Desc_art_agrupacion], ADI.Traduccion AS [Desc_articulo_traduccion],

       CA.Descripcion AS [Desc_codigo_arancelario], ARP.Desc_ref_articulo_persona AS [Desc_ref_articulo_persona], U.Descripcion_breve AS [Desc_unidad_breve], L.Descripcion_dto1 AS [Descripcion_dto1],

       L.Descripcion_dto2 AS [Descripcion_dto2], FT.Descripcion AS [Descripcion_FT], COALESCE(AVH.Fecha_hora, PV.Fecha_hora, PR.Fecha_hora, CV.Fecha_hora) AS [Fecha_doc_asociado],

       L.Fk_articulo AS [Fk_articulo], ART.Fk_articulo_agrupacion AS [Fk_articulo_agrupacion], L.Fk_articulo_kit AS [Fk_articulo_kit], ART.Fk_articulo_tipo AS [Fk_articulo_tipo],

       LA.Fk_codigo_arancelario AS [Fk_codigo_arancelario], L.Fk_ficha_tecnica AS [Fk_ficha_tecnica], ART.Grado_alcoholico AS [Grado_alcoholico], LA.Id_doc_asociado AS [Id_doc_asociado],

       L.Importe_base AS [Importe_base], L.Importe_bruto AS [Importe_bruto], L.Importe_dto1 AS [Importe_dto1], L.Importe_dto2 AS [Importe_dto2], L.Importe_impuestos_incluidos AS [Importe_impuestos_incluidos],

       L.Importe_irpf AS [Importe_irpf], L.Importe_neto AS [Importe_neto], L.Importe_otros_impuestos AS [Importe_otros_impuestos], (SELECT SUM(LI2.Importe_total) FROM Ped_venta_lineas_impuestos LI2 LEFT JOIN Impuestos IM2 ON IM2.Codigo = LI2.Codigo_impuesto WHERE LI2.fk_Id_linea = L.Id AND ISNULL(IM2.No_imprimir_en_documentos, 0) = 0) AS [Importe_otros_impuestos_imprimibles], L.Importe_recargo AS [Importe_recargo],

       L.Importe_total_linea AS [Importe_total_linea], ART.No_imprimir_caducidad_docs AS [No_imprimir_caducidad_docs], ART.No_mostrar_añada_en_docs AS [No_mostrar_añada_en_docs],

       TE.NombreCompleto AS [Nombre_tercero], LA.Numero_doc_asociado AS [Numero_doc_asociado], L.Numero_expediente AS [Numero_expediente], CASE WHEN L.Tipo_linea = 1 THEN NCHAR(8203) + REPLACE(L.Observaciones, CHAR(10), CHAR(10) + NCHAR(8203)) ELSE L.Observaciones END AS [Observaciones],

       L.Observaciones_internas AS [Observaciones_internas], L.Peso_bruto AS [Peso_bruto], L.Peso_neto AS [Peso_neto], L.Precio_neto AS [Precio_neto], L.PVP AS [PVP],

       ARP.Ref_articulo_persona AS [Ref_articulo_persona], L.Referencia AS [Referencia], LA.Serie_doc_asociado AS [Serie_doc_asociado], L.Tipo_calculo_dto1 AS [Tipo_calculo_dto1],

       L.Tipo_calculo_dto2 AS [Tipo_calculo_dto2], LA.Tipo_doc_asociado AS [Tipo_doc_asociado], L.Valor_dto1 AS [Valor_dto1], L.Valor_dto2 AS [Valor_dto2], L.Valor_irpf AS [Valor_irpf],

       L.Valor_iva AS [Valor_iva], L.Tipo_linea AS [Tipo_linea]

FROM Ped_venta_lineas L
-- Línea de texto (Tipo_linea = 1): hereda el documento asociado y el arancel de la línea de producto anterior,
-- para que en los informes agrupados por esos campos se imprima en su sitio y no en un grupo aparte
OUTER APPLY (SELECT TOP 1 P.Tipo_doc_asociado, P.Serie_doc_asociado, P.Numero_doc_asociado, P.Id_doc_asociado, PA.Fk_codigo_arancelario
             FROM Ped_venta_lineas P LEFT JOIN Articulos PA ON PA.Codigo = P.Fk_articulo
             WHERE P.Serie = L.Serie AND P.Numero = L.Numero
               AND ((L.Tipo_linea <> 1 AND P.Id = L.Id) OR (L.Tipo_linea = 1 AND P.Tipo_linea <> 1 AND ISNULL(P.Orden, P.Linea) < ISNULL(L.Orden, L.Linea)))
             ORDER BY ISNULL(P.Orden, P.Linea) DESC, P.Linea DESC) LA

LEFT JOIN Ped_venta H ON H.Serie = L.Serie AND H.Numero = L.Numero

LEFT JOIN Personas P ON P.Codigo = H.Codigo_cliente

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Articulos ART ON ART.Codigo = L.Fk_articulo

LEFT JOIN Articulos ARTK ON ARTK.Codigo = L.Fk_articulo_kit

LEFT JOIN Articulos AGR ON AGR.Codigo = ART.Fk_articulo_agrupacion

LEFT JOIN Articulos_desc_idioma ADI ON ADI.Fk_articulo = L.Fk_articulo AND ADI.Fk_idioma = P.Fk_idioma

LEFT JOIN Articulos_referencia_persona ARP ON ARP.Fk_persona = H.Codigo_cliente AND ARP.Fk_articulo = L.Fk_articulo

LEFT JOIN Codigos_arancelarios CA ON CA.Codigo = ART.Fk_codigo_arancelario

LEFT JOIN Unidades U ON U.Codigo = ART.Fk_unidad_salida

LEFT JOIN FT_articulos FT ON FT.Codigo_FT = L.Fk_ficha_tecnica

LEFT JOIN V_PersonasSoloNombre TE ON TE.Codigo = L.Fk_tercero

-- Documento de origen de la línea (para su referencia, fecha y datos de la línea de albarán)

LEFT JOIN Alb_venta_lineas AVL ON LA.Tipo_doc_asociado = 'AV' AND AVL.Id = LA.Id_doc_asociado

LEFT JOIN Alb_venta AVH ON AVH.Serie = AVL.Serie AND AVH.Numero = AVL.Numero

LEFT JOIN Ped_venta_lineas PVL ON LA.Tipo_doc_asociado = 'PV' AND PVL.Id = LA.Id_doc_asociado

LEFT JOIN Ped_venta PV ON PV.Serie = PVL.Serie AND PV.Numero = PVL.Numero

LEFT JOIN Pres_venta_lineas PRL ON LA.Tipo_doc_asociado = 'PR' AND PRL.Id = LA.Id_doc_asociado

LEFT JOIN Pres_venta PR ON PR.Serie = PRL.Serie AND PR.Numero = PRL.Numero

LEFT JOIN Contratos_venta_lineas CVL ON LA.Tipo_doc_asociado = 'CV' AND CVL.Id = LA.Id_doc_asociado

LEFT JOIN Contratos_venta CV ON CV.Serie = CVL.Serie AND CV.Numero = CVL.Numero

WHERE {FILTRO} ORDER BY L.[Serie], L.[Numero], L.[Orden], L.[Linea]"),

			new Plantilla("PV", "Ivas", "I.[Serie]", "I.[Numero]",
@"SELECT I.[Serie], I.[Numero], I.[Codigo_iva], I.[Imp_dto_esp], I.[Imp_dto_pp], I.[Importe_base], I.[Importe_base_irpf], I.[Importe_irpf], I.[Importe_iva], I.[Importe_neto], I.[Importe_recargo], I.[Importe_total], I.[Valor_irpf], I.[Valor_iva], I.[Valor_recargo]

FROM Ped_venta_ivas I

INNER JOIN Ivas IV ON IV.Codigo = I.Codigo_iva

WHERE {FILTRO}"),

			new Plantilla("PV", "Impuestos", "X.[Serie]", "X.[Numero]",
@"SELECT

       X.Serie AS [Serie], X.Numero AS [Numero], IT.Agrupar_en_documentos AS [Agrupar_en_documentos], IM.Descripcion AS [Desc_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       X.Importe_total AS [Importe_total], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos], IM.Repercutir_total_documento AS [Repercutir_total_documento],

       IM.Tipo_impuesto AS [Tipo_impuesto]

FROM Ped_venta_impuestos X

INNER JOIN Impuestos IM ON IM.Codigo = X.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("PV", "LineasImpuestos", "L.[Serie]", "L.[Numero]",
@"SELECT

       LI.fk_Id_linea AS [fk_Id_linea], LI.Cantidad AS [Cantidad], LI.Codigo_impuesto AS [Codigo_impuesto], IM.Descripcion AS [Desc_impuesto], LI.Importe_base AS [Importe_base],

       LI.Valor_iva AS [Valor_iva], LI.Importe_iva AS [Importe_iva], LI.Importe_total AS [Importe_total], IM.Tipo_impuesto AS [Tipo_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       IM.Repercutir_total_documento AS [Repercutir_total_documento], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos]

FROM Ped_venta_lineas_impuestos LI

INNER JOIN Ped_venta_lineas L ON L.Id = LI.fk_Id_linea

LEFT JOIN Impuestos IM ON IM.Codigo = LI.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("PV", "LineasLotes", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Serie AS [Serie], L.Numero AS [Numero], LL.Almacen AS [Almacen], LO.Añada AS [Añada], LL.Cantidad AS [Cantidad], AL.Descripcion AS [Desc_almacen], LO.Fecha_caducidad AS [Fecha_caducidad],

       LO.Fecha_consumo_preferente AS [Fecha_consumo_preferente], LL.fk_Id_linea AS [fk_Id_linea], LL.Id AS [Id], LL.Lote AS [Lote], LL.Lote_etiqueta AS [Lote_etiqueta]

FROM Ped_venta_lineas_lotes LL

INNER JOIN Ped_venta_lineas L ON L.Id = LL.fk_Id_linea

LEFT JOIN Almacenes AL ON AL.Codigo = LL.Almacen

LEFT JOIN Lotes LO ON LO.Fk_articulo = L.Fk_articulo AND LO.Lote = LL.Lote

WHERE {FILTRO}"),

			new Plantilla("PV", "Parametros", null, null,
@"SELECT TOP 1 [Cae1] AS [Cae1], [CCPAE] AS [CCPAE], [Codigo_autorizacion_eco] AS [Codigo_autorizacion_eco], [Codigo_postal] AS [Codigo_postal], [Datos_registro] AS [Datos_registro], [Descripcion] AS [Descripcion], [Direccion] AS [Direccion], [Divisa] AS [Divisa], [Imagen_contrato_compra] AS [Imagen_contrato_compra], [Imp_cod_secundario_articulo] AS [Imp_cod_secundario_articulo], [Imp_cod_secundario_persona] AS [Imp_cod_secundario_persona], [ISO_alb_compra] AS [ISO_alb_compra], [ISO_alb_venta] AS [ISO_alb_venta], [ISO_contrato_compra] AS [ISO_contrato_compra], [ISO_contrato_venta] AS [ISO_contrato_venta], [ISO_fact_venta] AS [ISO_fact_venta], [ISO_ped_compra] AS [ISO_ped_compra], [ISO_ped_venta] AS [ISO_ped_venta], [Logo] AS [Logo], [Logo_largo] AS [Logo_largo], [Municipio] AS [Municipio], [Registro_oficial_materia_vegetal] AS [Registro_oficial_materia_vegetal], [Registro_productores_producto] AS [Registro_productores_producto], [Sel_empresa_cif] AS [Sel_empresa_cif], [Sel_empresa_email] AS [Sel_empresa_email], [Sel_empresa_telefono] AS [Sel_empresa_telefono], [Tipo_logo_habitual] AS [Tipo_logo_habitual], [Via_publica] AS [Via_publica] FROM [Parametros]"),
			new Plantilla("PV", "IvasCat", null, null,
@"SELECT [Codigo] AS [Codigo], [Mensaje] AS [Mensaje] FROM [Ivas]"),
			new Plantilla("PV", "Mensajes", null, null,
@"SELECT [Alb_venta] AS [Alb_venta], [Codigo] AS [Codigo], [Descripcion] AS [Descripcion], [Fac_venta] AS [Fac_venta], [Fac_venta_fito] AS [Fac_venta_fito], [Fact_simpl] AS [Fact_simpl] FROM [Mensaje] WHERE Ped_venta=1"),
			#endregion

			#region AV - Albarán de venta

			new Plantilla("AV", "Cabecera", "H.[Serie]", "H.[Numero]",
@"SELECT

       H.Id AS [Id], ISNULL(H.Serie, '') AS [Serie], ISNULL(H.Numero, 0) AS [Numero], H.Codigo_postal AS [Alb_Codigo_postal], H.Direccion_completa AS [Alb_Direccion_completa],

       H.Municipio AS [Alb_Municipio], H.Nombre_cliente AS [Alb_Nombre_cliente], H.Autoconsumo AS [Autoconsumo], H.Cae AS [Cae], H.Codigo_cliente AS [Codigo_persona],

       H.Codigo_postal AS [Codigo_postal], H.Codigo_ropo AS [Codigo_ropo], P.Codigo_ropo AS [Codigo_ropo_ficha_persona], H.Codigo_transportista AS [Codigo_transportista],

       H.Contenedores AS [Contenedores], DIV.Decimales_precio AS [Decimales_precio], C.Descripcion AS [Desc_centro], DIV.Descripcion_breve AS [Desc_divisa], EB.Descripcion AS [Desc_entidad_bh_cliente],

       FE.Descripcion AS [Desc_forma_envio], FP.Descripcion AS [Desc_forma_pago], INC.Descripcion AS [Desc_incoterm], H.Desc_incoterm_extension AS [Desc_incoterm_extension],

       PO.Descripcion AS [Desc_portes], SER.Descripcion AS [Desc_serie], H.Dev_numero AS [Dev_numero], H.Dev_serie AS [Dev_serie], H.Dias_entrega AS [Dias_entrega],

       DC.Cae AS [Dir_consig_cae], DC.Codigo_postal AS [Dir_consig_cp], DC.Descripcion AS [Dir_consig_desc], DC.Direccion AS [Dir_consig_envio], DC.Municipio AS [Dir_consig_municipio],

       PAC.Descripcion AS [Dir_consig_pais], PRC.Descripcion AS [Dir_consig_provincia], DC.Rc AS [Dir_consig_rc], DC.Via_publica AS [Dir_consig_via], DC.Warehouse AS [Dir_consig_warehouse],

       EB.Direccion1 AS [Dir_entidad_bh_cliente], DE.Cae AS [Dir_envio_cae], DE.Codigo_postal AS [Dir_envio_cp], DE.Descripcion AS [Dir_envio_desc], DE.Horario_entrega AS [Dir_envio_horario_entrega],

       DE.email AS [Dir_envio_mail], DE.Municipio AS [Dir_envio_municipio], DE.Numero AS [Dir_envio_numero], PAE.Descripcion AS [Dir_envio_pais], DE.Piso AS [Dir_envio_piso],

       PRE.Descripcion AS [Dir_envio_provincia], DE.Puerta AS [Dir_envio_puerta], DE.Rc AS [Dir_envio_rc], DE.Telefono AS [Dir_envio_telefono], DE.Vat AS [Dir_envio_Vat],

       DE.Via_publica AS [Dir_envio_via], DE.Warehouse AS [Dir_envio_warehouse], DF.Cae AS [Dir_fiscal_cae], DF.Codigo_postal AS [Dir_fiscal_cp], DF.Descripcion AS [Dir_fiscal_desc],

       DF.Direccion AS [Dir_fiscal_direccion], PAF.Identificacion_empresa1 AS [Dir_fiscal_id_empresa1], PAF.Identificacion_empresa2 AS [Dir_fiscal_id_empresa2],

       DF.Municipio AS [Dir_fiscal_municipio], DF.Numero AS [Dir_fiscal_numero], PAF.Descripcion AS [Dir_fiscal_pais], DF.Piso AS [Dir_fiscal_piso], PRF.Descripcion AS [Dir_fiscal_provincia],

       DF.Puerta AS [Dir_fiscal_puerta], DF.Rc AS [Dir_fiscal_rc], DF.Via_publica AS [Dir_fiscal_via], DF.Warehouse AS [Dir_fiscal_warehouse], DE.Direccion AS [Direccion_envio],

       H.Divisa AS [Divisa], H.Dni_propietario_carnet_aplicador AS [Dni_propietario_carnet_aplicador], H.Dto_esp AS [Dto_esp], H.Dto_pp AS [Dto_pp], PC.Entidad AS [Entidad_bh_cliente],

       CONVERT(date, H.Fecha_hora, 103) AS [Fecha], H.Fecha_entrega_concreta AS [Fecha_entrega_concreta], H.Fecha_hora AS [Fecha_hora], H.Fecha_limite_entrega AS [Fecha_limite_entrega],

       H.Fecha_prevista_entrega AS [Fecha_prevista_entrega], H.Fecha_recogida AS [Fecha_recogida], H.Fk_centro AS [Fk_centro], H.Fk_empresa AS [Fk_empresa], H.Fk_incoterm AS [Fk_incoterm],

       H.Forma_pago AS [Forma_pago], A.HayFitosanitarios AS [HayFitosanitarios], H.Horario_entrega AS [Horario_entrega], PC.Iban AS [Iban_cliente], CBE.Iban AS [Iban_empresa],

       P.Identificacion AS [Identificacion_cliente], P.Idioma_reportes AS [Idioma_reportes], A.Importe_dto2 AS [Importe_dto2], H.Matricula AS [Matricula], P.Mostrar_añada_documentos AS [Mostrar_añada_documentos],

       P.Mostrar_fecha_cad_documentos AS [Mostrar_fecha_cad_documentos], P.Mostrar_grado_documentos AS [Mostrar_grado_documentos], H.Municipio AS [Municipio], A.NecesitaCarnetFito AS [NecesitaCarnetFito],

       P.No_mostrar_lotes AS [No_mostrar_lotes], PN.NombreCompleto AS [Nombre_cliente], R1.NombreCompleto AS [Nombre_representante1], R2.NombreCompleto AS [Nombre_representante2],

       TR.NombreCompleto AS [Nombre_transportista], H.Notas_factura AS [Notas_factura], H.Notas_internas AS [Notas_internas], P.Nuestro_cod_cliente AS [Nuestro_cod_cliente],

       H.num_carnet_aplicador AS [num_carnet_aplicador], P.Num_carnet_aplicador AS [Num_carnet_aplicador_ficha_persona], H.Numero_EMCS AS [Numero_EMCS], HC.Numero AS [Numero_hoja_carga],

       H.Pais AS [Pais], H.Peso_bruto AS [Peso_bruto], H.Peso_bruto_arc AS [Peso_bruto_arc], H.Peso_neto AS [Peso_neto], H.Precintos AS [Precintos], FP.Recoger_banco_cliente AS [Recoger_banco_cliente],

       FP.Recoger_banco_empresa AS [Recoger_banco_empresa], H.Representante1 AS [Representante1], H.Representante2 AS [Representante2], HC.Serie AS [Serie_hoja_carga],

       H.Su_referencia AS [Su_referencia], H.Terminal AS [Terminal], P.Tipo_identificacion AS [Tipo_identificacion_cliente], P.Tipo_impresion_documentos AS [Tipo_impresion_documentos],

       H.Total_bultos AS [Total_bultos], H.Total_cantidad AS [Total_cantidad], H.Total_factura AS [Total_factura], H.Total_pales AS [Total_pales], H.Usuario_creacion AS [Usuario_creacion],

       H.Valorado AS [Valorado], 'AV' AS [Tipo_doc]

FROM Alb_venta H

LEFT JOIN Series_albaranes_venta SER ON SER.Serie = H.Serie

LEFT JOIN Centros C ON C.Codigo = H.Fk_centro

LEFT JOIN Empresas E ON E.Codigo = H.Fk_empresa

LEFT JOIN Divisas DIV ON DIV.Codigo = H.Divisa

LEFT JOIN Formas_de_pago FP ON FP.Codigo = H.Forma_pago

LEFT JOIN Formas_envio FE ON FE.Codigo = H.Forma_envio

LEFT JOIN Portes PO ON PO.Codigo = H.Porte

LEFT JOIN Incoterm INC ON INC.Codigo = H.Fk_incoterm

LEFT JOIN Cuentas_banco_empresa CBE ON CBE.Codigo = H.Fk_cuenta_banco_empresa

LEFT JOIN Entidades_bancarias EBE ON EBE.Codigo = CBE.Entidad

LEFT JOIN Hoja_carga_cabecera HC ON HC.Id = H.Fk_hoja_carga_cabecera

LEFT JOIN Personas P ON P.Codigo = H.Codigo_cliente

LEFT JOIN V_PersonasSoloNombre PN ON PN.Codigo = H.Codigo_cliente

LEFT JOIN V_PersonasSoloNombre TR ON TR.Codigo = H.Codigo_transportista

LEFT JOIN V_PersonasSoloNombre R1 ON R1.Codigo = H.Representante1

LEFT JOIN V_PersonasSoloNombre R2 ON R2.Codigo = H.Representante2

LEFT JOIN V_PersonasSoloNombre CONS ON CONS.Codigo = H.Fk_destinatario

-- Cuenta bancaria habitual del cliente (la predeterminada, como V_Personas)

LEFT JOIN Personas_cuentas PC ON PC.Codigo = (SELECT TOP 1 Codigo FROM Personas_cuentas WHERE Codigo_persona = P.Codigo ORDER BY Predeterminada DESC)

LEFT JOIN Entidades_bancarias EB ON EB.Codigo = PC.Entidad

-- Direcciones fiscal, de envío y del consignatario

LEFT JOIN Personas_direcciones DF ON DF.Codigo = H.Codigo_direccion_fiscal

LEFT JOIN Paises PAF ON PAF.Id_isonum = DF.fk_pais

LEFT JOIN Provincias PRF ON PRF.Codigo = DF.fk_provincia

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Paises PAE ON PAE.Id_isonum = DE.fk_pais

LEFT JOIN Provincias PRE ON PRE.Codigo = DE.fk_provincia

LEFT JOIN Personas_direcciones DC ON DC.Codigo = H.Fk_direccion_destinatario

LEFT JOIN Paises PAC ON PAC.Id_isonum = DC.fk_pais

LEFT JOIN Provincias PRC ON PRC.Codigo = DC.fk_provincia

OUTER APPLY (SELECT SUM(L.Importe_dto2) AS Importe_dto2,

                    CAST(CASE WHEN SUM(CASE WHEN ISNULL(ART.Fito_registro, '') <> '' THEN 1 ELSE 0 END) >= 1 THEN 1 ELSE 0 END AS bit) AS HayFitosanitarios,

                    CAST(CASE WHEN SUM(CASE WHEN ISNULL(CF.Carnet_aplicador, '') <> '' THEN 1 ELSE 0 END) >= 1 THEN 1 ELSE 0 END AS bit) AS NecesitaCarnetFito

             FROM Alb_venta_lineas L

             INNER JOIN Articulos ART ON ART.Codigo = L.Fk_articulo

             LEFT JOIN Cat_fitosanitarios CF ON CF.Codigo = ART.Fito_categoria

             WHERE L.Serie = H.Serie AND L.Numero = H.Numero) A

WHERE {FILTRO}"),

			new Plantilla("AV", "Lineas", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Id AS [Id], L.Serie AS [Serie], L.Numero AS [Numero], L.Linea AS [Linea], L.Orden AS [Orden], L.Aplicacion_dto2 AS [Aplicacion_dto2], L.Articulo_descripcion AS [Articulo_descripcion],

       ART.Aux_codigo AS [Aux_codigo], L.Bultos AS [Bultos], L.Cantidad AS [Cantidad], L.Cantidad2 AS [Cantidad2], CAST(L.Cantidad * ISNULL(ART.Capacidad,0) AS Decimal(15,2)) AS [Cantidad_litros],

       CASE WHEN L.Cantidad_por_bulto IS NOT NULL THEN L.Cantidad_por_bulto ELSE ART.Cantidad_por_bulto END AS [Cantidad_por_bulto], ART.Capacidad AS [Capacidad],

       ART.Clasificacion_ECO AS [Clasificacion_ECO], DE.Codigo_chep AS [Codigo_chep], CAST(ISNULL(L.Cantidad,0)*ISNULL(ART.Capacidad,0) as decimal(15,3)) AS [ContenidoNeto],

       AGR.Descripcion AS [Desc_art_agrupacion], ADI.Traduccion AS [Desc_articulo_traduccion], CA.Descripcion AS [Desc_codigo_arancelario], ARP.Desc_ref_articulo_persona AS [Desc_ref_articulo_persona],

       U.Descripcion_breve AS [Desc_unidad_breve], L.Descripcion_dto1 AS [Descripcion_dto1], L.Descripcion_dto2 AS [Descripcion_dto2], COALESCE(AVH.Fecha_hora, PV.Fecha_hora, PR.Fecha_hora, CV.Fecha_hora, ACH.Fecha_hora, PCH.Fecha_hora, CCH.Fecha_hora) AS [Fecha_doc_asociado],

       ART.Fito_categoria AS [Fito_categoria], ART.Fito_registro AS [Fito_registro], L.Fk_articulo AS [Fk_articulo], ART.Fk_articulo_agrupacion AS [Fk_articulo_agrupacion],

       L.Fk_articulo_kit AS [Fk_articulo_kit], ART.Fk_articulo_tipo AS [Fk_articulo_tipo], LA.Fk_codigo_arancelario AS [Fk_codigo_arancelario], ART.Grado_alcoholico AS [Grado_alcoholico],

       G14.GTIN14 AS [GTIN14], LA.Id_doc_asociado AS [Id_doc_asociado], L.Id_finca AS [Id_finca], L.Importe_base AS [Importe_base], L.Importe_bruto AS [Importe_bruto],

       L.Importe_dto1 AS [Importe_dto1], L.Importe_dto2 AS [Importe_dto2], L.Importe_impuestos_incluidos AS [Importe_impuestos_incluidos], L.Importe_irpf AS [Importe_irpf],

       L.Importe_neto AS [Importe_neto], L.Importe_otros_impuestos AS [Importe_otros_impuestos], (SELECT SUM(LI2.Importe_total) FROM Alb_venta_lineas_impuestos LI2 LEFT JOIN Impuestos IM2 ON IM2.Codigo = LI2.Codigo_impuesto WHERE LI2.fk_Id_linea = L.Id AND ISNULL(IM2.No_imprimir_en_documentos, 0) = 0) AS [Importe_otros_impuestos_imprimibles], L.Importe_recargo AS [Importe_recargo], L.Importe_total_linea AS [Importe_total_linea],

       L.Lectura_actual AS [Lectura_actual], L.Lectura_anterior AS [Lectura_anterior], ART.No_imprimir_caducidad_docs AS [No_imprimir_caducidad_docs], ISNULL(ART.No_imprimir_cant_precios_componentes,ARTK.No_imprimir_cant_precios_componentes) AS [No_imprimir_cant_precios_componentes],

       ISNULL(ART.No_imprimir_componentes,ARTK.No_imprimir_componentes) AS [No_imprimir_componentes], ART.No_incluir_packing_list AS [No_incluir_packing_list],

       ART.No_mostrar_añada_en_docs AS [No_mostrar_añada_en_docs], LA.Numero_doc_asociado AS [Numero_doc_asociado], L.Numero_expediente AS [Numero_expediente], CASE WHEN L.Tipo_linea = 1 THEN NCHAR(8203) + REPLACE(L.Observaciones, CHAR(10), CHAR(10) + NCHAR(8203)) ELSE L.Observaciones END AS [Observaciones],

       L.Observaciones_internas AS [Observaciones_internas], L.Peso_bruto AS [Peso_bruto], L.Peso_neto AS [Peso_neto], L.Precio2 AS [Precio2], L.Precio_neto AS [Precio_neto],

       L.PVP AS [PVP], ARP.Ref_articulo_persona AS [Ref_articulo_persona], LA.Serie_doc_asociado AS [Serie_doc_asociado], COALESCE(AVH.Su_referencia, PV.Su_referencia, PR.Su_referencia, CV.Su_referencia, ACH.Su_referencia, PCH.Su_referencia, CCH.Su_referencia) AS [Su_referencia_doc_asociado],

       ART.Texto_alb_fac AS [Texto_alb_fac], L.Tipo_calculo_dto1 AS [Tipo_calculo_dto1], L.Tipo_calculo_dto2 AS [Tipo_calculo_dto2], LA.Tipo_doc_asociado AS [Tipo_doc_asociado],

       L.Valor_dto1 AS [Valor_dto1], L.Valor_dto2 AS [Valor_dto2], L.Valor_irpf AS [Valor_irpf], L.Valor_iva AS [Valor_iva], L.Tipo_linea AS [Tipo_linea]

FROM Alb_venta_lineas L
-- Línea de texto (Tipo_linea = 1): hereda el documento asociado y el arancel de la línea de producto anterior,
-- para que en los informes agrupados por esos campos se imprima en su sitio y no en un grupo aparte
OUTER APPLY (SELECT TOP 1 P.Tipo_doc_asociado, P.Serie_doc_asociado, P.Numero_doc_asociado, P.Id_doc_asociado, PA.Fk_codigo_arancelario
             FROM Alb_venta_lineas P LEFT JOIN Articulos PA ON PA.Codigo = P.Fk_articulo
             WHERE P.Serie = L.Serie AND P.Numero = L.Numero
               AND ((L.Tipo_linea <> 1 AND P.Id = L.Id) OR (L.Tipo_linea = 1 AND P.Tipo_linea <> 1 AND ISNULL(P.Orden, P.Linea) < ISNULL(L.Orden, L.Linea)))
             ORDER BY ISNULL(P.Orden, P.Linea) DESC, P.Linea DESC) LA

LEFT JOIN Alb_venta H ON H.Serie = L.Serie AND H.Numero = L.Numero

LEFT JOIN Personas P ON P.Codigo = H.Codigo_cliente

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Articulos ART ON ART.Codigo = L.Fk_articulo

LEFT JOIN Articulos ARTK ON ARTK.Codigo = L.Fk_articulo_kit

LEFT JOIN Articulos AGR ON AGR.Codigo = ART.Fk_articulo_agrupacion

LEFT JOIN Articulos_desc_idioma ADI ON ADI.Fk_articulo = L.Fk_articulo AND ADI.Fk_idioma = P.Fk_idioma

LEFT JOIN Articulos_referencia_persona ARP ON ARP.Fk_persona = H.Codigo_cliente AND ARP.Fk_articulo = L.Fk_articulo

LEFT JOIN Codigos_arancelarios CA ON CA.Codigo = ART.Fk_codigo_arancelario

LEFT JOIN Unidades U ON U.Codigo = ART.Fk_unidad_salida

-- GTIN14 del artículo (el de código más alto, como V_Gtin14)

OUTER APPLY (SELECT TOP 1 Codigo AS GTIN14 FROM Articulos_codigos_barras WHERE Fk_articulo = L.Fk_articulo AND Tipo_codigo = 2 ORDER BY Codigo DESC) G14

-- Documento de origen de la línea (para su referencia, fecha y datos de la línea de albarán)

LEFT JOIN Alb_venta_lineas AVL ON LA.Tipo_doc_asociado = 'AV' AND AVL.Id = LA.Id_doc_asociado

LEFT JOIN Alb_venta AVH ON AVH.Serie = AVL.Serie AND AVH.Numero = AVL.Numero

LEFT JOIN Ped_venta_lineas PVL ON LA.Tipo_doc_asociado = 'PV' AND PVL.Id = LA.Id_doc_asociado

LEFT JOIN Ped_venta PV ON PV.Serie = PVL.Serie AND PV.Numero = PVL.Numero

LEFT JOIN Pres_venta_lineas PRL ON LA.Tipo_doc_asociado = 'PR' AND PRL.Id = LA.Id_doc_asociado

LEFT JOIN Pres_venta PR ON PR.Serie = PRL.Serie AND PR.Numero = PRL.Numero

LEFT JOIN Contratos_venta_lineas CVL ON LA.Tipo_doc_asociado = 'CV' AND CVL.Id = LA.Id_doc_asociado

LEFT JOIN Contratos_venta CV ON CV.Serie = CVL.Serie AND CV.Numero = CVL.Numero

LEFT JOIN Alb_compra_lineas ACL ON LA.Tipo_doc_asociado = 'AC' AND ACL.Id = LA.Id_doc_asociado

LEFT JOIN Alb_compra ACH ON ACH.Serie = ACL.Serie AND ACH.Numero = ACL.Numero

LEFT JOIN Ped_compra_lineas PCL ON LA.Tipo_doc_asociado = 'PC' AND PCL.Id = LA.Id_doc_asociado

LEFT JOIN Ped_compra PCH ON PCH.Serie = PCL.Serie AND PCH.Numero = PCL.Numero

LEFT JOIN Contratos_compra_lineas CCL ON LA.Tipo_doc_asociado = 'CC' AND CCL.Id = LA.Id_doc_asociado

LEFT JOIN Contratos_compra CCH ON CCH.Serie = CCL.Serie AND CCH.Numero = CCL.Numero

WHERE {FILTRO} ORDER BY L.[Serie], L.[Numero], L.[Orden], L.[Linea]"),

			new Plantilla("AV", "Ivas", "I.[Serie]", "I.[Numero]",
@"SELECT I.[Serie], I.[Numero], I.[Codigo_iva], I.[Imp_dto_esp], I.[Imp_dto_pp], I.[Importe_base], I.[Importe_base_irpf], I.[Importe_irpf], I.[Importe_iva], I.[Importe_neto], I.[Importe_recargo], I.[Importe_total], I.[Valor_irpf], I.[Valor_iva], I.[Valor_recargo]

FROM Alb_venta_ivas I

INNER JOIN Ivas IV ON IV.Codigo = I.Codigo_iva

WHERE {FILTRO}"),

			new Plantilla("AV", "Impuestos", "X.[Serie]", "X.[Numero]",
@"SELECT

       X.Serie AS [Serie], X.Numero AS [Numero], IT.Agrupar_en_documentos AS [Agrupar_en_documentos], IM.Descripcion AS [Desc_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       X.Importe_total AS [Importe_total], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos], IM.Repercutir_total_documento AS [Repercutir_total_documento],

       IM.Tipo_impuesto AS [Tipo_impuesto]

FROM Alb_venta_impuestos X

INNER JOIN Impuestos IM ON IM.Codigo = X.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("AV", "LineasImpuestos", "L.[Serie]", "L.[Numero]",
@"SELECT

       LI.fk_Id_linea AS [fk_Id_linea], LI.Cantidad AS [Cantidad], LI.Codigo_impuesto AS [Codigo_impuesto], IM.Descripcion AS [Desc_impuesto], LI.Importe_base AS [Importe_base],

       LI.Valor_iva AS [Valor_iva], LI.Importe_iva AS [Importe_iva], LI.Importe_total AS [Importe_total], IM.Tipo_impuesto AS [Tipo_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       IM.Repercutir_total_documento AS [Repercutir_total_documento], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos]

FROM Alb_venta_lineas_impuestos LI

INNER JOIN Alb_venta_lineas L ON L.Id = LI.fk_Id_linea

LEFT JOIN Impuestos IM ON IM.Codigo = LI.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("AV", "LineasLotes", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Serie AS [Serie], L.Numero AS [Numero], LL.Almacen AS [Almacen], LO.Añada AS [Añada], LL.Cantidad AS [Cantidad], AL.Descripcion AS [Desc_almacen], LO.Fecha_caducidad AS [Fecha_caducidad],

       LO.Fecha_consumo_preferente AS [Fecha_consumo_preferente], LL.fk_Id_linea AS [fk_Id_linea], LO.Grado AS [Grado], LO.Grado_oficial AS [Grado_oficial], LL.Id AS [Id],

       LO.Km0 AS [Km0], LL.Lote AS [Lote], LL.Lote_etiqueta AS [Lote_etiqueta]

FROM Alb_venta_lineas_lotes LL

INNER JOIN Alb_venta_lineas L ON L.Id = LL.fk_Id_linea

LEFT JOIN Almacenes AL ON AL.Codigo = LL.Almacen

LEFT JOIN Lotes LO ON LO.Fk_articulo = L.Fk_articulo AND LO.Lote = LL.Lote

WHERE {FILTRO}"),

			new Plantilla("AV", "Parametros", null, null,
@"SELECT TOP 1 [Cae1] AS [Cae1], [CCPAE] AS [CCPAE], [Codigo_autorizacion_eco] AS [Codigo_autorizacion_eco], [Codigo_postal] AS [Codigo_postal], [Datos_registro] AS [Datos_registro], [Descripcion] AS [Descripcion], [Direccion] AS [Direccion], [Divisa] AS [Divisa], [Imagen_contrato_compra] AS [Imagen_contrato_compra], [Imp_cod_secundario_articulo] AS [Imp_cod_secundario_articulo], [Imp_cod_secundario_persona] AS [Imp_cod_secundario_persona], [ISO_alb_compra] AS [ISO_alb_compra], [ISO_alb_venta] AS [ISO_alb_venta], [ISO_contrato_compra] AS [ISO_contrato_compra], [ISO_contrato_venta] AS [ISO_contrato_venta], [ISO_fact_venta] AS [ISO_fact_venta], [ISO_ped_compra] AS [ISO_ped_compra], [ISO_ped_venta] AS [ISO_ped_venta], [Logo] AS [Logo], [Logo_largo] AS [Logo_largo], [Municipio] AS [Municipio], [Registro_oficial_materia_vegetal] AS [Registro_oficial_materia_vegetal], [Registro_productores_producto] AS [Registro_productores_producto], [Sel_empresa_cif] AS [Sel_empresa_cif], [Sel_empresa_email] AS [Sel_empresa_email], [Sel_empresa_telefono] AS [Sel_empresa_telefono], [Tipo_logo_habitual] AS [Tipo_logo_habitual], [Via_publica] AS [Via_publica] FROM [Parametros]"),
			new Plantilla("AV", "IvasCat", null, null,
@"SELECT [Codigo] AS [Codigo], [Mensaje] AS [Mensaje] FROM [Ivas]"),
			new Plantilla("AV", "Mensajes", null, null,
@"SELECT [Alb_venta] AS [Alb_venta], [Codigo] AS [Codigo], [Descripcion] AS [Descripcion], [Fac_venta] AS [Fac_venta], [Fac_venta_fito] AS [Fac_venta_fito], [Fact_simpl] AS [Fact_simpl] FROM [Mensaje] WHERE Alb_venta=1"),
			#endregion

			#region FV - Factura de venta

			new Plantilla("FV", "Cabecera", "H.[Serie]", "H.[Numero]",
@"SELECT

       H.Id AS [Id], ISNULL(H.Serie, '') AS [Serie], ISNULL(H.Numero, 0) AS [Numero], CBE.Swift AS [Bic_swift_banco_empresa], H.Cae AS [Cae], C.Cae AS [Cae_centro],

       SER.Cae AS [Cae_serie], H.Cambio_divisa_cliente AS [Cambio_divisa_cliente], E.CIF_SII AS [CIF_SII], H.Codigo_cliente AS [Codigo_persona], H.Codigo_ropo AS [Codigo_ropo],

       P.Codigo_ropo AS [Codigo_ropo_ficha_persona], P.Codigo_secundario AS [Codigo_secundario], H.Codigo_transportista AS [Codigo_transportista], H.Contenedores AS [Contenedores],

       H.Contenido_neto AS [Contenido_neto], DIV.Decimales_importes AS [Decimales_importes], DIV.Decimales_precio AS [Decimales_precio], DIV.Decimales_total_doc AS [Decimales_total_doc],

       CBE.Descripcion AS [Desc_banco_empresa], DIVC.Descripcion_breve AS [Desc_breve_divisa_cliente], C.Descripcion AS [Desc_centro], DIV.Descripcion_breve AS [Desc_divisa],

       EBE.Descripcion AS [Desc_entidad_banco_empresa], EB.Descripcion AS [Desc_entidad_bh_cliente], FE.Descripcion AS [Desc_forma_envio], CASE WHEN ISNULL(FVFP.FormasPagoMultiples, '') <> '' THEN FVFP.FormasPagoMultiples ELSE FP.Descripcion END AS [Desc_forma_pago],

       INC.Descripcion AS [Desc_incoterm], H.Desc_incoterm_extension AS [Desc_incoterm_extension], PO.Descripcion AS [Desc_portes], SER.Descripcion AS [Desc_serie],

       H.Dev_fecha AS [Dev_fecha], H.Dev_numero AS [Dev_numero], H.Dev_serie AS [Dev_serie], H.Dias_entrega AS [Dias_entrega], DC.Cae AS [Dir_consig_cae], DC.Codigo_postal AS [Dir_consig_cp],

       DC.Descripcion AS [Dir_consig_desc], DC.Direccion AS [Dir_consig_envio], DC.Municipio AS [Dir_consig_municipio], PAC.Descripcion AS [Dir_consig_pais], PRC.Descripcion AS [Dir_consig_provincia],

       DC.Rc AS [Dir_consig_rc], DC.Via_publica AS [Dir_consig_via], DC.Warehouse AS [Dir_consig_warehouse], EB.Direccion1 AS [Dir_entidad_bh_cliente], DE.Cae AS [Dir_envio_cae],

       DE.Codigo_postal AS [Dir_envio_cp], DE.Descripcion AS [Dir_envio_desc], DE.Municipio AS [Dir_envio_municipio], DE.Numero AS [Dir_envio_numero], PAE.Descripcion AS [Dir_envio_pais],

       DE.Piso AS [Dir_envio_piso], PRE.Descripcion AS [Dir_envio_provincia], DE.Puerta AS [Dir_envio_puerta], DE.Rc AS [Dir_envio_rc], DE.Telefono AS [Dir_envio_telefono],

       DE.Via_publica AS [Dir_envio_via], DE.Warehouse AS [Dir_envio_warehouse], DF.Cae AS [Dir_fiscal_cae], DF.Codigo_postal AS [Dir_fiscal_cp], DF.Descripcion AS [Dir_fiscal_desc],

       DF.Direccion AS [Dir_fiscal_direccion], DF.Direccion2 AS [Dir_fiscal_direccion2], PAF.Identificacion_empresa1 AS [Dir_fiscal_id_empresa1], PAF.Identificacion_empresa2 AS [Dir_fiscal_id_empresa2],

       DF.Municipio AS [Dir_fiscal_municipio], DF.Numero AS [Dir_fiscal_numero], PAF.Descripcion AS [Dir_fiscal_pais], DF.Piso AS [Dir_fiscal_piso], PRF.Descripcion AS [Dir_fiscal_provincia],

       DF.Puerta AS [Dir_fiscal_puerta], DF.Rc AS [Dir_fiscal_rc], DF.Via_publica AS [Dir_fiscal_via], DF.Warehouse AS [Dir_fiscal_warehouse], PDP.Codigo_postal AS [Dir_postal_cp],

       PDP.Descripcion AS [Dir_postal_desc], PDP.Direccion AS [Dir_postal_direccion], PDP.Municipio AS [Dir_postal_municipio], PDP.Numero AS [Dir_postal_numero],

       PDP.Pais AS [Dir_postal_pais], PDP.Piso AS [Dir_postal_piso], PDP.Provincia AS [Dir_postal_provincia], PDP.Puerta AS [Dir_postal_puerta], DE.Direccion AS [Direccion_envio],

       DE.Direccion2 AS [Direccion_envio2], H.Divisa AS [Divisa], H.Dni_propietario_carnet_aplicador AS [Dni_propietario_carnet_aplicador], H.Dto_esp AS [Dto_esp],

       H.Dto_pp AS [Dto_pp], PC.Entidad AS [Entidad_bh_cliente], E.FDA AS [FDA], CONVERT(date, H.Fecha_hora, 103) AS [Fecha], H.Fecha_entrega_concreta AS [Fecha_entrega_concreta],

       H.Fecha_hora AS [Fecha_hora], H.Fecha_limite_entrega AS [Fecha_limite_entrega], H.Fecha_recogida AS [Fecha_recogida], H.Fk_centro AS [Fk_centro], H.Fk_divisa_cliente AS [Fk_divisa_cliente],

       H.Fk_empresa AS [Fk_empresa], H.Fk_incoterm AS [Fk_incoterm], H.Forma_pago AS [Forma_pago], A.HayFitosanitarios AS [HayFitosanitarios], H.Horario_entrega AS [Horario_entrega],

       PC.Iban AS [Iban_cliente], CBE.Iban AS [Iban_empresa], PAF.Id_iso2 AS [Id_iso2], P.Identificacion AS [Identificacion_cliente], P.Idioma_reportes AS [Idioma_reportes],

       A.Importe_dto2 AS [Importe_dto2], H.Importe_entrega_cuenta AS [Importe_entrega_cuenta], H.Matricula AS [Matricula], P.Mostrar_añada_documentos AS [Mostrar_añada_documentos],

       P.Mostrar_dir_fiscal_facturas AS [Mostrar_dir_fiscal_facturas], P.Mostrar_fecha_cad_documentos AS [Mostrar_fecha_cad_documentos], P.Mostrar_grado_documentos AS [Mostrar_grado_documentos],

       A.NecesitaCarnetFito AS [NecesitaCarnetFito], P.No_mostrar_lotes AS [No_mostrar_lotes], P.No_mostrar_vencimientos AS [No_mostrar_vencimientos], PN.NombreCompleto AS [Nombre_cliente],

       R1.NombreCompleto AS [Nombre_representante1], R2.NombreCompleto AS [Nombre_representante2], TR.NombreCompleto AS [Nombre_transportista], H.Notas_factura AS [Notas_factura],

       H.Notas_internas AS [Notas_internas], P.Nuestro_cod_cliente AS [Nuestro_cod_cliente], P.Nuestro_cod_proveedor AS [Nuestro_cod_proveedor], H.num_carnet_aplicador AS [num_carnet_aplicador],

       P.Num_carnet_aplicador AS [Num_carnet_aplicador_ficha_persona], H.Numero_EMCS AS [Numero_EMCS], H.Peso_bruto AS [Peso_bruto], H.Peso_bruto_arc AS [Peso_bruto_arc],

       H.Peso_neto AS [Peso_neto], H.Precintos AS [Precintos], CAST(CASE WHEN FVFP.Recoger_banco_cliente = 1 THEN FVFP.Recoger_banco_cliente ELSE ISNULL(FP.Recoger_banco_cliente, 0) END AS BIT) AS [Recoger_banco_cliente],

       CAST(CASE WHEN FVFP.Recoger_banco_empresa = 1 THEN FVFP.Recoger_banco_empresa ELSE ISNULL(FP.Recoger_banco_empresa, 0) END AS BIT) AS [Recoger_banco_empresa],

       H.Representante1 AS [Representante1], H.Representante2 AS [Representante2], P.Ruta_transporte AS [Ruta_transporte], H.SII_Estado AS [SII_Estado], H.Su_referencia AS [Su_referencia],

       P.Tipo_identificacion AS [Tipo_identificacion_cliente], P.Tipo_impresion_documentos AS [Tipo_impresion_documentos], H.Total_bultos AS [Total_bultos], H.Total_cantidad AS [Total_cantidad],

       H.Total_cobrar_pagar AS [Total_cobrar_pagar], H.Total_factura AS [Total_factura], H.Total_pales AS [Total_pales], H.Usuario_creacion AS [Usuario_creacion],

       'FV' AS [Tipo_doc]

FROM Facturas_venta H

LEFT JOIN Series_facturas_venta SER ON SER.Serie = H.Serie

LEFT JOIN Centros C ON C.Codigo = H.Fk_centro

LEFT JOIN Empresas E ON E.Codigo = H.Fk_empresa

LEFT JOIN Divisas DIV ON DIV.Codigo = H.Divisa

LEFT JOIN Divisas DIVC ON DIVC.Codigo = H.Fk_divisa_cliente

LEFT JOIN Formas_de_pago FP ON FP.Codigo = H.Forma_pago

LEFT JOIN Formas_envio FE ON FE.Codigo = H.Forma_envio

LEFT JOIN Portes PO ON PO.Codigo = H.Porte

LEFT JOIN Incoterm INC ON INC.Codigo = H.Fk_incoterm

LEFT JOIN Cuentas_banco_empresa CBE ON CBE.Codigo = H.Fk_cuenta_banco_empresa

LEFT JOIN Entidades_bancarias EBE ON EBE.Codigo = CBE.Entidad

LEFT JOIN Personas P ON P.Codigo = H.Codigo_cliente

LEFT JOIN V_PersonasSoloNombre PN ON PN.Codigo = H.Codigo_cliente

LEFT JOIN V_PersonasSoloNombre TR ON TR.Codigo = H.Codigo_transportista

LEFT JOIN V_PersonasSoloNombre R1 ON R1.Codigo = H.Representante1

LEFT JOIN V_PersonasSoloNombre R2 ON R2.Codigo = H.Representante2

LEFT JOIN V_PersonasSoloNombre CONS ON CONS.Codigo = H.Fk_destinatario

-- Cuenta bancaria habitual del cliente (la predeterminada, como V_Personas)

LEFT JOIN Personas_cuentas PC ON PC.Codigo = (SELECT TOP 1 Codigo FROM Personas_cuentas WHERE Codigo_persona = P.Codigo ORDER BY Predeterminada DESC)

LEFT JOIN Entidades_bancarias EB ON EB.Codigo = PC.Entidad

-- Direcciones fiscal, de envío y del consignatario

LEFT JOIN Personas_direcciones DF ON DF.Codigo = H.Codigo_direccion_fiscal

LEFT JOIN Paises PAF ON PAF.Id_isonum = DF.fk_pais

LEFT JOIN Provincias PRF ON PRF.Codigo = DF.fk_provincia

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Paises PAE ON PAE.Id_isonum = DE.fk_pais

LEFT JOIN Provincias PRE ON PRE.Codigo = DE.fk_provincia

LEFT JOIN Personas_direcciones DC ON DC.Codigo = H.Fk_direccion_destinatario

LEFT JOIN Paises PAC ON PAC.Id_isonum = DC.fk_pais

LEFT JOIN Provincias PRC ON PRC.Codigo = DC.fk_provincia

-- Dirección postal para facturas (la de código más alto marcada como tal, como V_PersonasDireccionPostal)

OUTER APPLY (SELECT TOP 1 * FROM Personas_direcciones WHERE Codigo_persona = H.Codigo_cliente AND Dir_postal_facturas = 1 ORDER BY CAST(Codigo AS varchar(36)) DESC) PDP

-- Formas de pago múltiples de la factura

OUTER APPLY (SELECT STRING_AGG(FP2.Descripcion, ',') AS FormasPagoMultiples, MAX(CAST(ISNULL(FP2.Recoger_banco_cliente, 0) AS int)) AS Recoger_banco_cliente, MAX(CAST(ISNULL(FP2.Recoger_banco_empresa, 0) AS int)) AS Recoger_banco_empresa

             FROM Facturas_venta_fp FVFP2 LEFT JOIN Formas_de_pago FP2 ON FP2.Codigo = FVFP2.Fk_forma_pago

             WHERE FVFP2.Serie = H.Serie AND FVFP2.Numero = H.Numero) FVFP

OUTER APPLY (SELECT SUM(L.Importe_dto2) AS Importe_dto2,

                    CAST(CASE WHEN SUM(CASE WHEN ISNULL(ART.Fito_registro, '') <> '' THEN 1 ELSE 0 END) >= 1 THEN 1 ELSE 0 END AS bit) AS HayFitosanitarios,

                    CAST(CASE WHEN SUM(CASE WHEN ISNULL(CF.Carnet_aplicador, '') <> '' THEN 1 ELSE 0 END) >= 1 THEN 1 ELSE 0 END AS bit) AS NecesitaCarnetFito

             FROM Facturas_venta_lineas L

             INNER JOIN Articulos ART ON ART.Codigo = L.Articulo

             LEFT JOIN Cat_fitosanitarios CF ON CF.Codigo = ART.Fito_categoria

             WHERE L.Serie = H.Serie AND L.Numero = H.Numero) A

WHERE {FILTRO}"),

			new Plantilla("FV", "Lineas", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Id AS [Id], L.Serie AS [Serie], L.Numero AS [Numero], L.Linea AS [Linea], L.Orden AS [Orden], L.Aplicacion_dto2 AS [Aplicacion_dto2], L.Articulo_descripcion AS [Articulo_descripcion],

       L.Autoconsumo0_excedido1 AS [Autoconsumo0_excedido1], ART.Aux_codigo AS [Aux_codigo], L.Bultos AS [Bultos], L.Cantidad AS [Cantidad], L.Cantidad2 AS [Cantidad2],

       CAST(L.Cantidad * ISNULL(ART.Capacidad,0) AS decimal(15,3)) AS [Cantidad_litros], ART.Cantidad_por_bulto AS [Cantidad_por_bulto], ART.Capacidad AS [Capacidad],

       ART.Clasificacion_ECO AS [Clasificacion_ECO], ART.Codigo_secundario AS [Codigo_secundario], AGR.Descripcion AS [Desc_articulo_agrupacion], ADI.Traduccion AS [Desc_articulo_traduccion],

       CA.Descripcion AS [Desc_codigo_arancelario], ARP.Desc_ref_articulo_persona AS [Desc_ref_articulo_persona], U.Descripcion_breve AS [Desc_unidad_breve], L.Descripcion_dto1 AS [Descripcion_dto1],

       L.Descripcion_dto2 AS [Descripcion_dto2], COALESCE(AVH.Fecha_hora, PV.Fecha_hora, PR.Fecha_hora, CV.Fecha_hora) AS [Fecha_doc_asociado], ART.Fito_categoria AS [Fito_categoria],

       ART.Fito_registro AS [Fito_registro], L.Articulo AS [Fk_articulo], ART.Fk_articulo_agrupacion AS [Fk_articulo_agrupacion], L.Articulo_kit AS [Fk_articulo_kit],

       ART.Fk_articulo_tipo AS [Fk_articulo_tipo], LA.Fk_codigo_arancelario AS [Fk_codigo_arancelario], ART.Grado_alcoholico AS [Grado_alcoholico], LA.Id_doc_asociado AS [Id_doc_asociado],

       AVL.Id_finca AS [Id_finca], L.Importe_base AS [Importe_base], L.Importe_bruto AS [Importe_bruto], L.Importe_dto1 AS [Importe_dto1], L.Importe_dto2 AS [Importe_dto2],

       L.Importe_impuestos_incluidos AS [Importe_impuestos_incluidos], L.Importe_irpf AS [Importe_irpf], L.Importe_neto AS [Importe_neto], L.Importe_otros_impuestos AS [Importe_otros_impuestos], (SELECT SUM(LI2.Importe_total) FROM Facturas_venta_lineas_impuestos LI2 LEFT JOIN Impuestos IM2 ON IM2.Codigo = LI2.Codigo_impuesto WHERE LI2.fk_Id_linea = L.Id AND ISNULL(IM2.No_imprimir_en_documentos, 0) = 0) AS [Importe_otros_impuestos_imprimibles],

       L.Importe_recargo AS [Importe_recargo], L.Importe_total_linea AS [Importe_total_linea], AVL.Lectura_actual AS [Lectura_actual], AVL.Lectura_anterior AS [Lectura_anterior],

       ART.No_imprimir_caducidad_docs AS [No_imprimir_caducidad_docs], ISNULL(ART.No_imprimir_cant_precios_componentes,ARTK.No_imprimir_cant_precios_componentes) AS [No_imprimir_cant_precios_componentes],

       ISNULL(ART.No_imprimir_componentes,ARTK.No_imprimir_componentes) AS [No_imprimir_componentes], ART.No_mostrar_añada_en_docs AS [No_mostrar_añada_en_docs],

       ART.Notas AS [Notas], ART.Notas_internas AS [Notas_internas], LA.Numero_doc_asociado AS [Numero_doc_asociado], L.Numero_expediente AS [Numero_expediente],

       CASE WHEN L.Tipo_linea = 1 THEN NCHAR(8203) + REPLACE(L.Observaciones, CHAR(10), CHAR(10) + NCHAR(8203)) ELSE L.Observaciones END AS [Observaciones], L.Observaciones_internas AS [Observaciones_internas], L.Peso_bruto AS [Peso_bruto], L.Peso_neto AS [Peso_neto], L.Precio2 AS [Precio2],

       L.Precio_neto AS [Precio_neto], L.PVP AS [PVP], ARP.Ref_articulo_persona AS [Ref_articulo_persona], LA.Serie_doc_asociado AS [Serie_doc_asociado], COALESCE(AVH.Su_referencia, PV.Su_referencia, PR.Su_referencia, CV.Su_referencia) AS [Su_referencia_doc_asociado],

       ART.Texto_alb_fac AS [Texto_alb_fac], L.Tipo_calculo_dto1 AS [Tipo_calculo_dto1], L.Tipo_calculo_dto2 AS [Tipo_calculo_dto2], LA.Tipo_doc_asociado AS [Tipo_doc_asociado],

       L.Valor_dto1 AS [Valor_dto1], L.Valor_dto2 AS [Valor_dto2], L.Valor_irpf AS [Valor_irpf], L.Valor_iva AS [Valor_iva], L.Tipo_linea AS [Tipo_linea]

FROM Facturas_venta_lineas L
-- Línea de texto (Tipo_linea = 1): hereda el documento asociado y el arancel de la línea de producto anterior,
-- para que en los informes agrupados por esos campos se imprima en su sitio y no en un grupo aparte
OUTER APPLY (SELECT TOP 1 P.Tipo_doc_asociado, P.Serie_doc_asociado, P.Numero_doc_asociado, P.Id_doc_asociado, PA.Fk_codigo_arancelario
             FROM Facturas_venta_lineas P LEFT JOIN Articulos PA ON PA.Codigo = P.Articulo
             WHERE P.Serie = L.Serie AND P.Numero = L.Numero
               AND ((L.Tipo_linea <> 1 AND P.Id = L.Id) OR (L.Tipo_linea = 1 AND P.Tipo_linea <> 1 AND ISNULL(P.Orden, P.Linea) < ISNULL(L.Orden, L.Linea)))
             ORDER BY ISNULL(P.Orden, P.Linea) DESC, P.Linea DESC) LA

LEFT JOIN Facturas_venta H ON H.Serie = L.Serie AND H.Numero = L.Numero

LEFT JOIN Personas P ON P.Codigo = H.Codigo_cliente

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Articulos ART ON ART.Codigo = L.Articulo

LEFT JOIN Articulos ARTK ON ARTK.Codigo = L.Articulo_kit

LEFT JOIN Articulos AGR ON AGR.Codigo = ART.Fk_articulo_agrupacion

LEFT JOIN Articulos_desc_idioma ADI ON ADI.Fk_articulo = L.Articulo AND ADI.Fk_idioma = P.Fk_idioma

LEFT JOIN Articulos_referencia_persona ARP ON ARP.Fk_persona = H.Codigo_cliente AND ARP.Fk_articulo = L.Articulo

LEFT JOIN Codigos_arancelarios CA ON CA.Codigo = ART.Fk_codigo_arancelario

LEFT JOIN Unidades U ON U.Codigo = ART.Fk_unidad_salida

-- Documento de origen de la línea (para su referencia, fecha y datos de la línea de albarán)

LEFT JOIN Alb_venta_lineas AVL ON LA.Tipo_doc_asociado = 'AV' AND AVL.Id = LA.Id_doc_asociado

LEFT JOIN Alb_venta AVH ON AVH.Serie = AVL.Serie AND AVH.Numero = AVL.Numero

LEFT JOIN Ped_venta_lineas PVL ON LA.Tipo_doc_asociado = 'PV' AND PVL.Id = LA.Id_doc_asociado

LEFT JOIN Ped_venta PV ON PV.Serie = PVL.Serie AND PV.Numero = PVL.Numero

LEFT JOIN Pres_venta_lineas PRL ON LA.Tipo_doc_asociado = 'PR' AND PRL.Id = LA.Id_doc_asociado

LEFT JOIN Pres_venta PR ON PR.Serie = PRL.Serie AND PR.Numero = PRL.Numero

LEFT JOIN Contratos_venta_lineas CVL ON LA.Tipo_doc_asociado = 'CV' AND CVL.Id = LA.Id_doc_asociado

LEFT JOIN Contratos_venta CV ON CV.Serie = CVL.Serie AND CV.Numero = CVL.Numero

WHERE {FILTRO} ORDER BY L.[Serie], L.[Numero], L.[Orden], L.[Linea]"),

			new Plantilla("FV", "Ivas", "I.[Serie]", "I.[Numero]",
@"SELECT I.[Serie], I.[Numero], I.[Codigo_iva], I.[Imp_dto_esp], I.[Imp_dto_pp], I.[Importe_base], I.[Importe_base_irpf], I.[Importe_irpf], I.[Importe_iva], I.[Importe_iva_local], I.[Importe_neto], I.[Importe_recargo], I.[Importe_total], I.[Valor_irpf], I.[Valor_iva], I.[Valor_recargo]

FROM Facturas_venta_ivas I

INNER JOIN Ivas IV ON IV.Codigo = I.Codigo_iva

WHERE {FILTRO}"),

			new Plantilla("FV", "Impuestos", "X.[Serie]", "X.[Numero]",
@"SELECT

       X.Serie AS [Serie], X.Numero AS [Numero], IT.Agrupar_en_documentos AS [Agrupar_en_documentos], IM.Descripcion AS [Desc_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       X.Importe_total AS [Importe_total], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos], IM.Repercutir_total_documento AS [Repercutir_total_documento],

       IM.Tipo_impuesto AS [Tipo_impuesto]

FROM Facturas_venta_impuestos X

INNER JOIN Impuestos IM ON IM.Codigo = X.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("FV", "LineasImpuestos", "L.[Serie]", "L.[Numero]",
@"SELECT

       LI.fk_Id_linea AS [fk_Id_linea], LI.Cantidad AS [Cantidad], LI.Codigo_impuesto AS [Codigo_impuesto], IM.Descripcion AS [Desc_impuesto], LI.Importe_base AS [Importe_base],

       LI.Valor_iva AS [Valor_iva], LI.Importe_iva AS [Importe_iva], LI.Importe_total AS [Importe_total], IM.Tipo_impuesto AS [Tipo_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       IM.Repercutir_total_documento AS [Repercutir_total_documento], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos]

FROM Facturas_venta_lineas_impuestos LI

INNER JOIN Facturas_venta_lineas L ON L.Id = LI.fk_Id_linea

LEFT JOIN Impuestos IM ON IM.Codigo = LI.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("FV", "LineasLotes", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Serie AS [Serie], L.Numero AS [Numero], LL.Almacen AS [Almacen], LO.Añada AS [Añada], LL.Cantidad AS [Cantidad], AL.Descripcion AS [Desc_almacen], LO.Fecha_caducidad AS [Fecha_caducidad],

       LO.Fecha_consumo_preferente AS [Fecha_consumo_preferente], LL.fk_Id_linea AS [fk_Id_linea], LO.Grado AS [Grado], LO.Grado_oficial AS [Grado_oficial], LL.Id AS [Id],

       LO.Km0 AS [Km0], LL.Lote AS [Lote], LL.Lote_etiqueta AS [Lote_etiqueta]

FROM Facturas_venta_lineas_lotes LL

INNER JOIN Facturas_venta_lineas L ON L.Id = LL.fk_Id_linea

LEFT JOIN Almacenes AL ON AL.Codigo = LL.Almacen

LEFT JOIN Lotes LO ON LO.Fk_articulo = L.Articulo AND LO.Lote = LL.Lote

WHERE {FILTRO}"),

			new Plantilla("FV", "Vencimientos", "V.[Serie_documento]", "V.[Numero_documento]",
@"SELECT

       V.serie_documento AS [serie_documento], V.numero_documento AS [numero_documento], DIV.Descripcion_breve AS [Desc_divisa], FP.Descripcion AS [Desc_forma_pago],

       V.fecha_vencimiento AS [fecha_vencimiento], V.importe_vencimiento AS [importe_vencimiento]

FROM cartera_vencimientos V

LEFT JOIN Divisas DIV ON DIV.Codigo = V.fk_divisa

LEFT JOIN Formas_de_pago FP ON FP.Codigo = V.fk_forma_pago

WHERE V.SerieTipoDoc = 'FV' AND {FILTRO}"),

			new Plantilla("FV", "Parametros", null, null,
@"SELECT TOP 1 [Cae1] AS [Cae1], [CCPAE] AS [CCPAE], [Codigo_autorizacion_eco] AS [Codigo_autorizacion_eco], [Codigo_postal] AS [Codigo_postal], [Datos_registro] AS [Datos_registro], [Descripcion] AS [Descripcion], [Direccion] AS [Direccion], [Divisa] AS [Divisa], [Imagen_contrato_compra] AS [Imagen_contrato_compra], [Imp_cod_secundario_articulo] AS [Imp_cod_secundario_articulo], [Imp_cod_secundario_persona] AS [Imp_cod_secundario_persona], [ISO_alb_compra] AS [ISO_alb_compra], [ISO_alb_venta] AS [ISO_alb_venta], [ISO_contrato_compra] AS [ISO_contrato_compra], [ISO_contrato_venta] AS [ISO_contrato_venta], [ISO_fact_venta] AS [ISO_fact_venta], [ISO_ped_compra] AS [ISO_ped_compra], [ISO_ped_venta] AS [ISO_ped_venta], [Logo] AS [Logo], [Logo_largo] AS [Logo_largo], [Municipio] AS [Municipio], [Registro_oficial_materia_vegetal] AS [Registro_oficial_materia_vegetal], [Registro_productores_producto] AS [Registro_productores_producto], [Sel_empresa_cif] AS [Sel_empresa_cif], [Sel_empresa_email] AS [Sel_empresa_email], [Sel_empresa_telefono] AS [Sel_empresa_telefono], [Tipo_logo_habitual] AS [Tipo_logo_habitual], [Via_publica] AS [Via_publica] FROM [Parametros]"),
			new Plantilla("FV", "IvasCat", null, null,
@"SELECT [Codigo] AS [Codigo], [Mensaje] AS [Mensaje] FROM [Ivas]"),
			new Plantilla("FV", "Mensajes", null, null,
@"SELECT [Alb_venta] AS [Alb_venta], [Codigo] AS [Codigo], [Descripcion] AS [Descripcion], [Fac_venta] AS [Fac_venta], [Fac_venta_fito] AS [Fac_venta_fito], [Fact_simpl] AS [Fact_simpl] FROM [Mensaje] WHERE Fac_venta=1 OR Fac_venta_fito=1"),
			#endregion

			#region CC - Contrato de compra

			new Plantilla("CC", "Cabecera", "H.[Serie]", "H.[Numero]",
@"SELECT

       H.Id AS [Id], ISNULL(H.Serie, '') AS [Serie], ISNULL(H.Numero, 0) AS [Numero], C.Codigo_postal AS [Centro_codigo_postal], C.Numero AS [Centro_direccion_numero],

       C.Movil AS [Centro_movil], C.Municipio AS [Centro_municipio], C.Pais AS [Centro_pais], C.Piso AS [Centro_piso], C.Provincia AS [Centro_provincia], C.Telefono_1 AS [Centro_telefono1],

       C.Telefono_2 AS [Centro_telefono2], C.Direccion AS [Centros_direccion], C.Puerta AS [Centros_puerta], C.Via_publica AS [Centros_via_publica], H.Codigo_persona AS [Codigo_persona],

       H.Codigo_transportista AS [Codigo_transportista], DIV.Decimales_precio AS [Decimales_precio], C.Descripcion AS [Desc_centro], DIV.Descripcion_breve AS [Desc_divisa],

       FE.Descripcion AS [Desc_forma_envio], FP.Descripcion AS [Desc_forma_pago], INC.Descripcion AS [Desc_incoterm], H.Desc_incoterm_extension AS [Desc_incoterm_extension],

       PO.Descripcion AS [Desc_portes], SER.Descripcion AS [Desc_serie], DE.Cae AS [Dir_envio_cae], DE.Codigo_postal AS [Dir_envio_cp], DE.Descripcion AS [Dir_envio_desc],

       DE.Municipio AS [Dir_envio_municipio], DE.Numero AS [Dir_envio_numero], DE.Pais AS [Dir_envio_pais], DE.Piso AS [Dir_envio_piso], DE.Provincia AS [Dir_envio_provincia],

       DE.Puerta AS [Dir_envio_puerta], DE.Rc AS [Dir_envio_rc], DE.Via_publica AS [Dir_envio_via], DE.Warehouse AS [Dir_envio_warehouse], DF.Codigo_postal AS [Dir_fiscal_cp],

       DF.Descripcion AS [Dir_fiscal_desc], DF.Direccion AS [Dir_fiscal_direccion], DF.Municipio AS [Dir_fiscal_municipio], DF.Numero AS [Dir_fiscal_numero], DF.Pais AS [Dir_fiscal_pais],

       DF.Piso AS [Dir_fiscal_piso], DF.Provincia AS [Dir_fiscal_provincia], DF.Puerta AS [Dir_fiscal_puerta], DF.Via_publica AS [Dir_fiscal_via], DE.Direccion AS [Direccion_envio],

       H.Divisa AS [Divisa], H.Dto_esp AS [Dto_esp], H.Dto_pp AS [Dto_pp], H.Fecha_fin AS [Fecha_fin], H.Fecha_hora AS [Fecha_hora], H.Fecha_inicio AS [Fecha_inicio],

       H.Fecha_prevista_entrega AS [Fecha_prevista_entrega], H.Fk_centro AS [Fk_centro], H.Fk_empresa AS [Fk_empresa], H.Fk_incoterm AS [Fk_incoterm], H.Forma_pago AS [Forma_pago],

       P.Identificacion AS [Identificacion_cliente], P.Idioma_reportes AS [Idioma_reportes], A.Importe_dto2 AS [Importe_dto2], H.Matricula AS [Matricula], PN.NombreCompleto AS [Nombre_cliente],

       R1.NombreCompleto AS [Nombre_representante1], R2.NombreCompleto AS [Nombre_representante2], TR.NombreCompleto AS [Nombre_transportista], H.Notas_factura AS [Notas_factura],

       H.Notas_internas AS [Notas_internas], P.Nuestro_cod_cliente AS [Nuestro_cod_cliente], H.Representante1 AS [Representante1], H.Representante2 AS [Representante2],

       H.Su_referencia AS [Su_referencia], H.Tipo_precio AS [Tipo_precio], dbo.fn_GetTipoPrecioDesc(H.Tipo_precio) AS [Tipo_precio_descripcion], H.Total_factura AS [Total_factura],

       H.Usuario_creacion AS [Usuario_creacion], H.Valorado AS [Valorado], 'CC' AS [Tipo_doc]

FROM Contratos_compra H

LEFT JOIN Series_contratos_compra SER ON SER.Serie = H.Serie

LEFT JOIN Centros C ON C.Codigo = H.Fk_centro

LEFT JOIN Empresas E ON E.Codigo = H.Fk_empresa

LEFT JOIN Divisas DIV ON DIV.Codigo = H.Divisa

LEFT JOIN Formas_de_pago FP ON FP.Codigo = H.Forma_pago

LEFT JOIN Formas_envio FE ON FE.Codigo = H.Forma_envio

LEFT JOIN Portes PO ON PO.Codigo = H.Porte

LEFT JOIN Incoterm INC ON INC.Codigo = H.Fk_incoterm

LEFT JOIN Personas P ON P.Codigo = H.Codigo_persona

LEFT JOIN V_PersonasSoloNombre PN ON PN.Codigo = H.Codigo_persona

LEFT JOIN V_PersonasSoloNombre TR ON TR.Codigo = H.Codigo_transportista

LEFT JOIN V_PersonasSoloNombre R1 ON R1.Codigo = H.Representante1

LEFT JOIN V_PersonasSoloNombre R2 ON R2.Codigo = H.Representante2

LEFT JOIN V_PersonasSoloNombre DEST ON DEST.Codigo = H.Codigo_persona_destino

-- Cuenta bancaria habitual del cliente (la predeterminada, como V_Personas)

LEFT JOIN Personas_cuentas PC ON PC.Codigo = (SELECT TOP 1 Codigo FROM Personas_cuentas WHERE Codigo_persona = P.Codigo ORDER BY Predeterminada DESC)

LEFT JOIN Entidades_bancarias EB ON EB.Codigo = PC.Entidad

-- Direcciones fiscal, de envío y del consignatario

LEFT JOIN Personas_direcciones DF ON DF.Codigo = H.Codigo_direccion_fiscal

LEFT JOIN Paises PAF ON PAF.Id_isonum = DF.fk_pais

LEFT JOIN Provincias PRF ON PRF.Codigo = DF.fk_provincia

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Paises PAE ON PAE.Id_isonum = DE.fk_pais

LEFT JOIN Provincias PRE ON PRE.Codigo = DE.fk_provincia

OUTER APPLY (SELECT SUM(L.Importe_dto2) AS Importe_dto2 FROM Contratos_compra_lineas L WHERE L.Serie = H.Serie AND L.Numero = H.Numero) A

WHERE {FILTRO}"),

			new Plantilla("CC", "Lineas", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Id AS [Id], L.Serie AS [Serie], L.Numero AS [Numero], L.Linea AS [Linea], L.Orden AS [Orden], L.Aplicacion_dto2 AS [Aplicacion_dto2], L.Articulo_descripcion AS [Articulo_descripcion],

       ART.Aux_codigo AS [Aux_codigo], L.Bultos AS [Bultos], L.Cantidad AS [Cantidad], AGR.Descripcion AS [Desc_articulo_agrupacion], L.Fk_articulo AS [Fk_articulo],

       ART.Fk_articulo_agrupacion AS [Fk_articulo_agrupacion], L.Fk_articulo_kit AS [Fk_articulo_kit], L.Grado AS [Grado], LA.Id_doc_asociado AS [Id_doc_asociado],

       L.Importe_base AS [Importe_base], L.Importe_bruto AS [Importe_bruto], L.Importe_dto1 AS [Importe_dto1], L.Importe_dto2 AS [Importe_dto2], L.Importe_impuestos_incluidos AS [Importe_impuestos_incluidos],

       L.Importe_irpf AS [Importe_irpf], L.Importe_neto AS [Importe_neto], L.Importe_otros_impuestos AS [Importe_otros_impuestos], (SELECT SUM(LI2.Importe_total) FROM Contratos_compra_lineas_impuestos LI2 LEFT JOIN Impuestos IM2 ON IM2.Codigo = LI2.Codigo_impuesto WHERE LI2.fk_Id_linea = L.Id AND ISNULL(IM2.No_imprimir_en_documentos, 0) = 0) AS [Importe_otros_impuestos_imprimibles], L.Importe_recargo AS [Importe_recargo],

       L.Importe_total_linea AS [Importe_total_linea], LA.Numero_doc_asociado AS [Numero_doc_asociado], CASE WHEN L.Tipo_linea = 1 THEN NCHAR(8203) + REPLACE(L.Observaciones, CHAR(10), CHAR(10) + NCHAR(8203)) ELSE L.Observaciones END AS [Observaciones], L.Observaciones_internas AS [Observaciones_internas],

       L.Precio_neto AS [Precio_neto], L.PVP AS [PVP], LA.Serie_doc_asociado AS [Serie_doc_asociado], L.Tipo_calculo_dto1 AS [Tipo_calculo_dto1], L.Tipo_calculo_dto2 AS [Tipo_calculo_dto2],

       LA.Tipo_doc_asociado AS [Tipo_doc_asociado], L.Valor_dto1 AS [Valor_dto1], L.Valor_dto2 AS [Valor_dto2], L.Valor_irpf AS [Valor_irpf], L.Valor_iva AS [Valor_iva],

       L.Tipo_linea AS [Tipo_linea]

FROM Contratos_compra_lineas L
-- Línea de texto (Tipo_linea = 1): hereda el documento asociado y el arancel de la línea de producto anterior,
-- para que en los informes agrupados por esos campos se imprima en su sitio y no en un grupo aparte
OUTER APPLY (SELECT TOP 1 P.Tipo_doc_asociado, P.Serie_doc_asociado, P.Numero_doc_asociado, P.Id_doc_asociado, PA.Fk_codigo_arancelario
             FROM Contratos_compra_lineas P LEFT JOIN Articulos PA ON PA.Codigo = P.Fk_articulo
             WHERE P.Serie = L.Serie AND P.Numero = L.Numero
               AND ((L.Tipo_linea <> 1 AND P.Id = L.Id) OR (L.Tipo_linea = 1 AND P.Tipo_linea <> 1 AND ISNULL(P.Orden, P.Linea) < ISNULL(L.Orden, L.Linea)))
             ORDER BY ISNULL(P.Orden, P.Linea) DESC, P.Linea DESC) LA

LEFT JOIN Contratos_compra H ON H.Serie = L.Serie AND H.Numero = L.Numero

LEFT JOIN Personas P ON P.Codigo = H.Codigo_persona

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Articulos ART ON ART.Codigo = L.Fk_articulo

LEFT JOIN Articulos ARTK ON ARTK.Codigo = L.Fk_articulo_kit

LEFT JOIN Articulos AGR ON AGR.Codigo = ART.Fk_articulo_agrupacion

LEFT JOIN Articulos_desc_idioma ADI ON ADI.Fk_articulo = L.Fk_articulo AND ADI.Fk_idioma = P.Fk_idioma

LEFT JOIN Articulos_referencia_persona ARP ON ARP.Fk_persona = H.Codigo_persona AND ARP.Fk_articulo = L.Fk_articulo

LEFT JOIN Codigos_arancelarios CA ON CA.Codigo = ART.Fk_codigo_arancelario

LEFT JOIN Unidades U ON U.Codigo = ART.Fk_unidad_salida

WHERE {FILTRO} ORDER BY L.[Serie], L.[Numero], L.[Orden], L.[Linea]"),

			new Plantilla("CC", "Ivas", "I.[Serie]", "I.[Numero]",
@"SELECT I.[Serie], I.[Numero], I.[Codigo_iva], I.[Imp_dto_esp], I.[Imp_dto_pp], I.[Importe_base], I.[Importe_base_irpf], I.[Importe_irpf], I.[Importe_iva], I.[Importe_neto], I.[Importe_recargo], I.[Importe_total], I.[Valor_irpf], I.[Valor_iva], I.[Valor_recargo]

FROM Contratos_compra_ivas I

INNER JOIN Ivas IV ON IV.Codigo = I.Codigo_iva

WHERE {FILTRO}"),

			new Plantilla("CC", "Impuestos", "X.[Serie]", "X.[Numero]",
@"SELECT

       X.Serie AS [Serie], X.Numero AS [Numero], IT.Agrupar_en_documentos AS [Agrupar_en_documentos], IM.Descripcion AS [Desc_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       X.Importe_total AS [Importe_total], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos], IM.Repercutir_total_documento AS [Repercutir_total_documento],

       IM.Tipo_impuesto AS [Tipo_impuesto]

FROM Contratos_compra_impuestos X

INNER JOIN Impuestos IM ON IM.Codigo = X.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("CC", "LineasImpuestos", "L.[Serie]", "L.[Numero]",
@"SELECT

       LI.fk_Id_linea AS [fk_Id_linea], LI.Cantidad AS [Cantidad], LI.Codigo_impuesto AS [Codigo_impuesto], IM.Descripcion AS [Desc_impuesto], LI.Importe_base AS [Importe_base],

       LI.Valor_iva AS [Valor_iva], LI.Importe_iva AS [Importe_iva], LI.Importe_total AS [Importe_total], IM.Tipo_impuesto AS [Tipo_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       IM.Repercutir_total_documento AS [Repercutir_total_documento], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos]

FROM Contratos_compra_lineas_impuestos LI

INNER JOIN Contratos_compra_lineas L ON L.Id = LI.fk_Id_linea

LEFT JOIN Impuestos IM ON IM.Codigo = LI.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("CC", "LineasLotes", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Serie AS [Serie], L.Numero AS [Numero], LL.Almacen AS [Almacen], LL.Añada AS [Añada], LL.Cantidad AS [Cantidad], AL.Descripcion AS [Desc_almacen], LL.Fecha_caducidad AS [Fecha_caducidad],

       LL.Fecha_consumo_preferente AS [Fecha_consumo_preferente], LL.fk_Id_linea AS [fk_Id_linea], LL.Grado AS [Grado], LL.Id AS [Id], LO.Añada AS [LL_Añada], LO.Grado AS [LL_Grado],

       LL.Lote AS [Lote], LL.Lote_etiqueta AS [Lote_etiqueta]

FROM Contratos_compra_lineas_lotes LL

INNER JOIN Contratos_compra_lineas L ON L.Id = LL.fk_Id_linea

LEFT JOIN Almacenes AL ON AL.Codigo = LL.Almacen

LEFT JOIN Lotes LO ON LO.Fk_articulo = L.Fk_articulo AND LO.Lote = LL.Lote

WHERE {FILTRO}"),

			new Plantilla("CC", "LotesVariedades", "L.[Serie]", "L.[Numero]",
@"SELECT

       ARTV.Descripcion AS [Descripcion_variedad], LLVV.Fk_articulo AS [Fk_articulo_variedad], LL.Id AS [Id_contrato_compra_linea_lote], LLVV.Id AS [Id_lote_variedad],

       LLVV.Proporcion AS [Proporcion]

FROM Contratos_compra_lineas_lotes LL

INNER JOIN Contratos_compra_lineas L ON L.Id = LL.fk_Id_linea

INNER JOIN Lotes LO ON LO.Fk_articulo = L.Fk_articulo AND LO.Lote = LL.Lote

INNER JOIN Lotes_variedades LLVV ON LLVV.Fk_id_lote = LO.Id

LEFT JOIN Articulos ARTV ON ARTV.Codigo = LLVV.Fk_articulo

WHERE {FILTRO}"),

			new Plantilla("CC", "Parametros", null, null,
@"SELECT TOP 1 [Cae1] AS [Cae1], [CCPAE] AS [CCPAE], [Codigo_autorizacion_eco] AS [Codigo_autorizacion_eco], [Codigo_postal] AS [Codigo_postal], [Datos_registro] AS [Datos_registro], [Descripcion] AS [Descripcion], [Direccion] AS [Direccion], [Divisa] AS [Divisa], [Imagen_contrato_compra] AS [Imagen_contrato_compra], [Imp_cod_secundario_articulo] AS [Imp_cod_secundario_articulo], [Imp_cod_secundario_persona] AS [Imp_cod_secundario_persona], [ISO_alb_compra] AS [ISO_alb_compra], [ISO_alb_venta] AS [ISO_alb_venta], [ISO_contrato_compra] AS [ISO_contrato_compra], [ISO_contrato_venta] AS [ISO_contrato_venta], [ISO_fact_venta] AS [ISO_fact_venta], [ISO_ped_compra] AS [ISO_ped_compra], [ISO_ped_venta] AS [ISO_ped_venta], [Logo] AS [Logo], [Logo_largo] AS [Logo_largo], [Municipio] AS [Municipio], [Registro_oficial_materia_vegetal] AS [Registro_oficial_materia_vegetal], [Registro_productores_producto] AS [Registro_productores_producto], [Sel_empresa_cif] AS [Sel_empresa_cif], [Sel_empresa_email] AS [Sel_empresa_email], [Sel_empresa_telefono] AS [Sel_empresa_telefono], [Tipo_logo_habitual] AS [Tipo_logo_habitual], [Via_publica] AS [Via_publica] FROM [Parametros]"),
			new Plantilla("CC", "IvasCat", null, null,
@"SELECT [Codigo] AS [Codigo], [Mensaje] AS [Mensaje] FROM [Ivas]"),
			#endregion

			#region PC - Pedido de compra

			new Plantilla("PC", "Cabecera", "H.[Serie]", "H.[Numero]",
@"SELECT

       ISNULL(H.Serie, '') AS [Serie], ISNULL(H.Numero, 0) AS [Numero], C.Codigo_postal AS [Centro_codigo_postal], C.Numero AS [Centro_direccion_numero], C.Movil AS [Centro_movil],

       C.Municipio AS [Centro_municipio], C.Pais AS [Centro_pais], C.Piso AS [Centro_piso], C.Provincia AS [Centro_provincia], C.Telefono_1 AS [Centro_telefono1],

       C.Telefono_2 AS [Centro_telefono2], C.Direccion AS [Centros_direccion], C.Puerta AS [Centros_puerta], C.Via_publica AS [Centros_via_publica], H.Codigo_persona AS [Codigo_persona],

       H.Codigo_transportista AS [Codigo_transportista], DIV.Decimales_precio AS [Decimales_precio], C.Descripcion AS [Desc_centro], DIV.Descripcion_breve AS [Desc_divisa],

       FE.Descripcion AS [Desc_forma_envio], FP.Descripcion AS [Desc_forma_pago], INC.Descripcion AS [Desc_incoterm], H.Desc_incoterm_extension AS [Desc_incoterm_extension],

       PO.Descripcion AS [Desc_portes], SER.Descripcion AS [Desc_serie], DE.Cae AS [Dir_envio_cae], DE.Codigo_postal AS [Dir_envio_cp], DE.Descripcion AS [Dir_envio_desc],

       DE.Municipio AS [Dir_envio_municipio], DE.Numero AS [Dir_envio_numero], DE.Pais AS [Dir_envio_pais], DE.Piso AS [Dir_envio_piso], DE.Provincia AS [Dir_envio_provincia],

       DE.Puerta AS [Dir_envio_puerta], DE.Rc AS [Dir_envio_rc], DE.Via_publica AS [Dir_envio_via], DE.Warehouse AS [Dir_envio_warehouse], DF.Codigo_postal AS [Dir_fiscal_cp],

       DF.Descripcion AS [Dir_fiscal_desc], DF.Direccion AS [Dir_fiscal_direccion], DF.Municipio AS [Dir_fiscal_municipio], DF.Numero AS [Dir_fiscal_numero], DF.Pais AS [Dir_fiscal_pais],

       DF.Piso AS [Dir_fiscal_piso], DF.Provincia AS [Dir_fiscal_provincia], DF.Puerta AS [Dir_fiscal_puerta], DF.Via_publica AS [Dir_fiscal_via], DE.Direccion AS [Direccion_envio],

       H.Divisa AS [Divisa], H.Dto_esp AS [Dto_esp], H.Dto_pp AS [Dto_pp], H.Fecha_hora AS [Fecha_hora], H.Fecha_prevista_entrega AS [Fecha_prevista_entrega], H.Fk_centro AS [Fk_centro],

       H.Fk_empresa AS [Fk_empresa], H.Fk_incoterm AS [Fk_incoterm], H.Forma_pago AS [Forma_pago], P.Identificacion AS [Identificacion_cliente], P.Idioma_reportes AS [Idioma_reportes],

       A.Importe_dto2 AS [Importe_dto2], H.Matricula AS [Matricula], PN.NombreCompleto AS [Nombre_cliente], R1.NombreCompleto AS [Nombre_representante1], R2.NombreCompleto AS [Nombre_representante2],

       TR.NombreCompleto AS [Nombre_transportista], DEST.NombreCompleto AS [NombrePersonaDestino], H.Notas_factura AS [Notas_factura], H.Notas_internas AS [Notas_internas],

       P.Nuestro_cod_cliente AS [Nuestro_cod_cliente], H.Numero_EMCS AS [Numero_EMCS], H.Representante1 AS [Representante1], H.Representante2 AS [Representante2],

       H.Su_referencia AS [Su_referencia], H.Tipo_precio AS [Tipo_precio], dbo.fn_GetTipoPrecioDesc(H.Tipo_precio) AS [Tipo_precio_descripcion], H.Total_factura AS [Total_factura],

       H.Usuario_creacion AS [Usuario_creacion], H.Valorado AS [Valorado], 'PC' AS [Tipo_doc]

FROM Ped_compra H

LEFT JOIN Series_pedidos_compra SER ON SER.Serie = H.Serie

LEFT JOIN Centros C ON C.Codigo = H.Fk_centro

LEFT JOIN Empresas E ON E.Codigo = H.Fk_empresa

LEFT JOIN Divisas DIV ON DIV.Codigo = H.Divisa

LEFT JOIN Formas_de_pago FP ON FP.Codigo = H.Forma_pago

LEFT JOIN Formas_envio FE ON FE.Codigo = H.Forma_envio

LEFT JOIN Portes PO ON PO.Codigo = H.Porte

LEFT JOIN Incoterm INC ON INC.Codigo = H.Fk_incoterm

LEFT JOIN Personas P ON P.Codigo = H.Codigo_persona

LEFT JOIN V_PersonasSoloNombre PN ON PN.Codigo = H.Codigo_persona

LEFT JOIN V_PersonasSoloNombre TR ON TR.Codigo = H.Codigo_transportista

LEFT JOIN V_PersonasSoloNombre R1 ON R1.Codigo = H.Representante1

LEFT JOIN V_PersonasSoloNombre R2 ON R2.Codigo = H.Representante2

LEFT JOIN V_PersonasSoloNombre DEST ON DEST.Codigo = H.Codigo_persona_destino

-- Cuenta bancaria habitual del cliente (la predeterminada, como V_Personas)

LEFT JOIN Personas_cuentas PC ON PC.Codigo = (SELECT TOP 1 Codigo FROM Personas_cuentas WHERE Codigo_persona = P.Codigo ORDER BY Predeterminada DESC)

LEFT JOIN Entidades_bancarias EB ON EB.Codigo = PC.Entidad

-- Direcciones fiscal, de envío y del consignatario

LEFT JOIN Personas_direcciones DF ON DF.Codigo = H.Codigo_direccion_fiscal

LEFT JOIN Paises PAF ON PAF.Id_isonum = DF.fk_pais

LEFT JOIN Provincias PRF ON PRF.Codigo = DF.fk_provincia

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Paises PAE ON PAE.Id_isonum = DE.fk_pais

LEFT JOIN Provincias PRE ON PRE.Codigo = DE.fk_provincia

OUTER APPLY (SELECT SUM(L.Importe_dto2) AS Importe_dto2 FROM Ped_compra_lineas L WHERE L.Serie = H.Serie AND L.Numero = H.Numero) A

WHERE {FILTRO}"),

			new Plantilla("PC", "Lineas", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Id AS [Id], L.Serie AS [Serie], L.Numero AS [Numero], L.Linea AS [Linea], L.Orden AS [Orden], L.Aplicacion_dto2 AS [Aplicacion_dto2], L.Articulo_descripcion AS [Articulo_descripcion],

       ART.Aux_codigo AS [Aux_codigo], L.Añada AS [Añada], L.Bultos AS [Bultos], L.Cantidad AS [Cantidad], ART.Cantidad_por_bulto AS [Cantidad_por_bulto], ART2.Descripcion AS [Desc_articulo2],

       AGR.Descripcion AS [Desc_articulo_agrupacion], L.Fecha_entrega AS [Fecha_entrega], L.Fk_articulo AS [Fk_articulo], L.Fk_articulo2 AS [Fk_articulo2], ART.Fk_articulo_agrupacion AS [Fk_articulo_agrupacion],

       L.Fk_articulo_kit AS [Fk_articulo_kit], L.Grado AS [Grado], LA.Id_doc_asociado AS [Id_doc_asociado], L.Importe_base AS [Importe_base], L.Importe_bruto AS [Importe_bruto],

       L.Importe_dto1 AS [Importe_dto1], L.Importe_dto2 AS [Importe_dto2], L.Importe_impuestos_incluidos AS [Importe_impuestos_incluidos], L.Importe_irpf AS [Importe_irpf],

       L.Importe_neto AS [Importe_neto], L.Importe_otros_impuestos AS [Importe_otros_impuestos], (SELECT SUM(LI2.Importe_total) FROM Ped_compra_lineas_impuestos LI2 LEFT JOIN Impuestos IM2 ON IM2.Codigo = LI2.Codigo_impuesto WHERE LI2.fk_Id_linea = L.Id AND ISNULL(IM2.No_imprimir_en_documentos, 0) = 0) AS [Importe_otros_impuestos_imprimibles], L.Importe_recargo AS [Importe_recargo], L.Importe_total_linea AS [Importe_total_linea],

       TE.NombreCompleto AS [Nombre_tercero], LA.Numero_doc_asociado AS [Numero_doc_asociado], CASE WHEN L.Tipo_linea = 1 THEN NCHAR(8203) + REPLACE(L.Observaciones, CHAR(10), CHAR(10) + NCHAR(8203)) ELSE L.Observaciones END AS [Observaciones], L.Observaciones_internas AS [Observaciones_internas],

       L.Precio_neto AS [Precio_neto], L.PVP AS [PVP], LA.Serie_doc_asociado AS [Serie_doc_asociado], L.Tipo_calculo_dto1 AS [Tipo_calculo_dto1], L.Tipo_calculo_dto2 AS [Tipo_calculo_dto2],

       LA.Tipo_doc_asociado AS [Tipo_doc_asociado], L.Valor_dto1 AS [Valor_dto1], L.Valor_dto2 AS [Valor_dto2], L.Valor_irpf AS [Valor_irpf], L.Valor_iva AS [Valor_iva],

       L.Tipo_linea AS [Tipo_linea]

FROM Ped_compra_lineas L
-- Línea de texto (Tipo_linea = 1): hereda el documento asociado y el arancel de la línea de producto anterior,
-- para que en los informes agrupados por esos campos se imprima en su sitio y no en un grupo aparte
OUTER APPLY (SELECT TOP 1 P.Tipo_doc_asociado, P.Serie_doc_asociado, P.Numero_doc_asociado, P.Id_doc_asociado, PA.Fk_codigo_arancelario
             FROM Ped_compra_lineas P LEFT JOIN Articulos PA ON PA.Codigo = P.Fk_articulo
             WHERE P.Serie = L.Serie AND P.Numero = L.Numero
               AND ((L.Tipo_linea <> 1 AND P.Id = L.Id) OR (L.Tipo_linea = 1 AND P.Tipo_linea <> 1 AND ISNULL(P.Orden, P.Linea) < ISNULL(L.Orden, L.Linea)))
             ORDER BY ISNULL(P.Orden, P.Linea) DESC, P.Linea DESC) LA

LEFT JOIN Ped_compra H ON H.Serie = L.Serie AND H.Numero = L.Numero

LEFT JOIN Personas P ON P.Codigo = H.Codigo_persona

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Articulos ART ON ART.Codigo = L.Fk_articulo

LEFT JOIN Articulos ARTK ON ARTK.Codigo = L.Fk_articulo_kit

LEFT JOIN Articulos AGR ON AGR.Codigo = ART.Fk_articulo_agrupacion

LEFT JOIN Articulos_desc_idioma ADI ON ADI.Fk_articulo = L.Fk_articulo AND ADI.Fk_idioma = P.Fk_idioma

LEFT JOIN Articulos_referencia_persona ARP ON ARP.Fk_persona = H.Codigo_persona AND ARP.Fk_articulo = L.Fk_articulo

LEFT JOIN Codigos_arancelarios CA ON CA.Codigo = ART.Fk_codigo_arancelario

LEFT JOIN Unidades U ON U.Codigo = ART.Fk_unidad_salida

LEFT JOIN V_PersonasSoloNombre TE ON TE.Codigo = L.Fk_tercero

LEFT JOIN Articulos ART2 ON ART2.Codigo = L.Fk_articulo2

WHERE {FILTRO} ORDER BY L.[Serie], L.[Numero], L.[Orden], L.[Linea]"),

			new Plantilla("PC", "Ivas", "I.[Serie]", "I.[Numero]",
@"SELECT I.[Serie], I.[Numero], I.[Codigo_iva], I.[Imp_dto_esp], I.[Imp_dto_pp], I.[Importe_base], I.[Importe_base_irpf], I.[Importe_irpf], I.[Importe_iva], I.[Importe_neto], I.[Importe_recargo], I.[Importe_total], I.[Valor_irpf], I.[Valor_iva], I.[Valor_recargo]

FROM Ped_compra_ivas I

INNER JOIN Ivas IV ON IV.Codigo = I.Codigo_iva

WHERE {FILTRO}"),

			new Plantilla("PC", "Impuestos", "X.[Serie]", "X.[Numero]",
@"SELECT

       X.Serie AS [Serie], X.Numero AS [Numero], IT.Agrupar_en_documentos AS [Agrupar_en_documentos], IM.Descripcion AS [Desc_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       X.Importe_total AS [Importe_total], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos], IM.Repercutir_total_documento AS [Repercutir_total_documento],

       IM.Tipo_impuesto AS [Tipo_impuesto]

FROM Ped_compra_impuestos X

INNER JOIN Impuestos IM ON IM.Codigo = X.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("PC", "LineasImpuestos", "L.[Serie]", "L.[Numero]",
@"SELECT

       LI.fk_Id_linea AS [fk_Id_linea], LI.Cantidad AS [Cantidad], LI.Codigo_impuesto AS [Codigo_impuesto], IM.Descripcion AS [Desc_impuesto], LI.Importe_base AS [Importe_base],

       LI.Valor_iva AS [Valor_iva], LI.Importe_iva AS [Importe_iva], LI.Importe_total AS [Importe_total], IM.Tipo_impuesto AS [Tipo_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       IM.Repercutir_total_documento AS [Repercutir_total_documento], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos]

FROM Ped_compra_lineas_impuestos LI

INNER JOIN Ped_compra_lineas L ON L.Id = LI.fk_Id_linea

LEFT JOIN Impuestos IM ON IM.Codigo = LI.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("PC", "LineasLotes", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Serie AS [Serie], L.Numero AS [Numero], LL.Almacen AS [Almacen], LL.Añada AS [Añada], LL.Cantidad AS [Cantidad], AL.Descripcion AS [Desc_almacen], LL.Fecha_caducidad AS [Fecha_caducidad],

       LL.Fecha_consumo_preferente AS [Fecha_consumo_preferente], LL.fk_Id_linea AS [fk_Id_linea], LL.Grado AS [Grado], LL.Id AS [Id], LO.Añada AS [LL_Añada], LO.Grado AS [LL_Grado],

       LL.Lote AS [Lote], LL.Lote_etiqueta AS [Lote_etiqueta]

FROM Ped_compra_lineas_lotes LL

INNER JOIN Ped_compra_lineas L ON L.Id = LL.fk_Id_linea

LEFT JOIN Almacenes AL ON AL.Codigo = LL.Almacen

LEFT JOIN Lotes LO ON LO.Fk_articulo = L.Fk_articulo AND LO.Lote = LL.Lote

WHERE {FILTRO}"),

			new Plantilla("PC", "LotesVariedades", "L.[Serie]", "L.[Numero]",
@"SELECT

       ARTV.Descripcion AS [Descripcion_variedad], LLVV.Fk_articulo AS [Fk_articulo_variedad], LLVV.Id AS [Id_lote_variedad], LL.Id AS [Id_pedido_compra_linea_lote],

       LLVV.Proporcion AS [Proporcion]

FROM Ped_compra_lineas_lotes LL

INNER JOIN Ped_compra_lineas L ON L.Id = LL.fk_Id_linea

INNER JOIN Lotes LO ON LO.Fk_articulo = L.Fk_articulo AND LO.Lote = LL.Lote

INNER JOIN Lotes_variedades LLVV ON LLVV.Fk_id_lote = LO.Id

LEFT JOIN Articulos ARTV ON ARTV.Codigo = LLVV.Fk_articulo

WHERE {FILTRO}"),

			new Plantilla("PC", "Parametros", null, null,
@"SELECT TOP 1 [Cae1] AS [Cae1], [CCPAE] AS [CCPAE], [Codigo_autorizacion_eco] AS [Codigo_autorizacion_eco], [Codigo_postal] AS [Codigo_postal], [Datos_registro] AS [Datos_registro], [Descripcion] AS [Descripcion], [Direccion] AS [Direccion], [Divisa] AS [Divisa], [Imagen_contrato_compra] AS [Imagen_contrato_compra], [Imp_cod_secundario_articulo] AS [Imp_cod_secundario_articulo], [Imp_cod_secundario_persona] AS [Imp_cod_secundario_persona], [ISO_alb_compra] AS [ISO_alb_compra], [ISO_alb_venta] AS [ISO_alb_venta], [ISO_contrato_compra] AS [ISO_contrato_compra], [ISO_contrato_venta] AS [ISO_contrato_venta], [ISO_fact_venta] AS [ISO_fact_venta], [ISO_ped_compra] AS [ISO_ped_compra], [ISO_ped_venta] AS [ISO_ped_venta], [Logo] AS [Logo], [Logo_largo] AS [Logo_largo], [Municipio] AS [Municipio], [Registro_oficial_materia_vegetal] AS [Registro_oficial_materia_vegetal], [Registro_productores_producto] AS [Registro_productores_producto], [Sel_empresa_cif] AS [Sel_empresa_cif], [Sel_empresa_email] AS [Sel_empresa_email], [Sel_empresa_telefono] AS [Sel_empresa_telefono], [Tipo_logo_habitual] AS [Tipo_logo_habitual], [Via_publica] AS [Via_publica] FROM [Parametros]"),
			new Plantilla("PC", "IvasCat", null, null,
@"SELECT [Codigo] AS [Codigo], [Mensaje] AS [Mensaje] FROM [Ivas]"),
			new Plantilla("PC", "Mensajes", null, null,
@"SELECT [Alb_venta] AS [Alb_venta], [Codigo] AS [Codigo], [Descripcion] AS [Descripcion], [Fac_venta] AS [Fac_venta], [Fac_venta_fito] AS [Fac_venta_fito], [Fact_simpl] AS [Fact_simpl] FROM [Mensaje] WHERE Ped_compra=1"),
			new Plantilla("PC", "Calidad", "C.[SerieTipoMov]", "C.[NumeroMov]",
@"SELECT C.Id AS [Id], C.NumeroMov AS [NumeroMov], C.SerieTipoMov AS [SerieTipoMov]

FROM Calidad C

WHERE C.SerieTipoDoc = 'PC' AND {FILTRO}"),

			new Plantilla("PC", "CalidadLineas", "C.[SerieTipoMov]", "C.[NumeroMov]",
@"SELECT PA.Descripcion AS [Desc_parametro],

       CASE WHEN PA.Tipo_valor = 4 THEN (SELECT O.Descripcion FROM Param_analisis_opciones O WHERE O.Fk_parametro = CL.Fk_parametro AND O.Codigo_opcion = CL.Valor) END AS [DescValorOpcion],

       CL.Fk_cabecera AS [Fk_cabecera], CL.Orden AS [Orden], PA.Tipo_valor AS [Tipo_valor], CL.Valor AS [Valor]

FROM Calidad_lineas CL

INNER JOIN Calidad C ON C.Id = CL.Fk_cabecera

LEFT JOIN Parametros_analisis PA ON PA.Codigo = CL.Fk_parametro

WHERE C.SerieTipoDoc = 'PC' AND {FILTRO} ORDER BY CL.[Fk_cabecera], CL.[Orden], CL.[Id]"),
			#endregion

			#region AC - Albarán de compra

			new Plantilla("AC", "Cabecera", "H.[Serie]", "H.[Numero]",
@"SELECT

       ISNULL(H.Serie, '') AS [Serie], ISNULL(H.Numero, 0) AS [Numero], C.Codigo_postal AS [Centro_codigo_postal], C.Numero AS [Centro_direccion_numero], C.Movil AS [Centro_movil],

       C.Municipio AS [Centro_municipio], C.Pais AS [Centro_pais], C.Piso AS [Centro_piso], C.Provincia AS [Centro_provincia], C.Telefono_1 AS [Centro_telefono1],

       C.Telefono_2 AS [Centro_telefono2], C.Direccion AS [Centros_direccion], C.Puerta AS [Centros_puerta], C.Via_publica AS [Centros_via_publica], P.Codigo_autorizacion_eco AS [Codigo_autorizacion_eco],

       H.Codigo_persona AS [Codigo_persona], H.Codigo_transportista AS [Codigo_transportista], Contenedores AS [Contenedores], DIV.Decimales_precio AS [Decimales_precio],

       C.Descripcion AS [Desc_centro], DIV.Descripcion_breve AS [Desc_divisa], FE.Descripcion AS [Desc_forma_envio], FP.Descripcion AS [Desc_forma_pago], SER.Descripcion AS [Desc_serie],

       H.Dev_numero AS [Dev_numero], H.Dev_serie AS [Dev_serie], DE.Cae AS [Dir_envio_cae], DE.Codigo_postal AS [Dir_envio_cp], DE.Descripcion AS [Dir_envio_desc],

       DE.Municipio AS [Dir_envio_municipio], DE.Numero AS [Dir_envio_numero], DE.Pais AS [Dir_envio_pais], DE.Piso AS [Dir_envio_piso], DE.Provincia AS [Dir_envio_provincia],

       DE.Puerta AS [Dir_envio_puerta], DE.Rc AS [Dir_envio_rc], DE.Via_publica AS [Dir_envio_via], DE.Warehouse AS [Dir_envio_warehouse], DF.Cae AS [Dir_fiscal_cae],

       DF.Codigo_postal AS [Dir_fiscal_cp], DF.Descripcion AS [Dir_fiscal_desc], DF.Direccion AS [Dir_fiscal_direccion], DF.Municipio AS [Dir_fiscal_municipio],

       DF.Numero AS [Dir_fiscal_numero], DF.Pais AS [Dir_fiscal_pais], DF.Piso AS [Dir_fiscal_piso], DF.Provincia AS [Dir_fiscal_provincia], DF.Puerta AS [Dir_fiscal_puerta],

       DF.Rc AS [Dir_fiscal_rc], DF.Via_publica AS [Dir_fiscal_via], DF.Warehouse AS [Dir_fiscal_warehouse], DE.Direccion AS [Direccion_envio], H.Divisa AS [Divisa],

       H.Dto_esp AS [Dto_esp], H.Dto_pp AS [Dto_pp], H.Fecha_hora AS [Fecha_hora], H.Fk_centro AS [Fk_centro], H.Fk_empresa AS [Fk_empresa], H.Forma_pago AS [Forma_pago],

       P.Identificacion AS [Identificacion_cliente], A.Importe_dto2 AS [Importe_dto2], H.Matricula AS [Matricula], PN.NombreCompleto AS [Nombre_cliente], R1.NombreCompleto AS [Nombre_representante1],

       R2.NombreCompleto AS [Nombre_representante2], TR.NombreCompleto AS [Nombre_transportista], H.Notas_factura AS [Notas_factura], H.Notas_internas AS [Notas_internas],

       P.Nuestro_cod_cliente AS [Nuestro_cod_cliente], Numero_EMCS AS [Numero_EMCS], P.Op_agricultura_eco AS [Op_agricultura_eco], Precintos AS [Precintos], H.Representante1 AS [Representante1],

       H.Representante2 AS [Representante2], H.Su_referencia AS [Su_referencia], P.Tipo_identificacion AS [Tipo_identificacion_cliente], H.Tipo_precio AS [Tipo_precio],

       dbo.fn_GetTipoPrecioDesc(H.Tipo_precio) AS [Tipo_precio_descripcion], H.Total_factura AS [Total_factura], H.Usuario_creacion AS [Usuario_creacion], 'AC' AS [Tipo_doc]

FROM Alb_compra H

LEFT JOIN Series_albaranes_compra SER ON SER.Serie = H.Serie

LEFT JOIN Centros C ON C.Codigo = H.Fk_centro

LEFT JOIN Empresas E ON E.Codigo = H.Fk_empresa

LEFT JOIN Divisas DIV ON DIV.Codigo = H.Divisa

LEFT JOIN Formas_de_pago FP ON FP.Codigo = H.Forma_pago

LEFT JOIN Formas_envio FE ON FE.Codigo = H.Forma_envio

LEFT JOIN Portes PO ON PO.Codigo = H.Porte

LEFT JOIN Personas P ON P.Codigo = H.Codigo_persona

LEFT JOIN V_PersonasSoloNombre PN ON PN.Codigo = H.Codigo_persona

LEFT JOIN V_PersonasSoloNombre TR ON TR.Codigo = H.Codigo_transportista

LEFT JOIN V_PersonasSoloNombre R1 ON R1.Codigo = H.Representante1

LEFT JOIN V_PersonasSoloNombre R2 ON R2.Codigo = H.Representante2

LEFT JOIN V_PersonasSoloNombre DEST ON DEST.Codigo = H.Codigo_persona_destino

-- Cuenta bancaria habitual del cliente (la predeterminada, como V_Personas)

LEFT JOIN Personas_cuentas PC ON PC.Codigo = (SELECT TOP 1 Codigo FROM Personas_cuentas WHERE Codigo_persona = P.Codigo ORDER BY Predeterminada DESC)

LEFT JOIN Entidades_bancarias EB ON EB.Codigo = PC.Entidad

-- Direcciones fiscal, de envío y del consignatario

LEFT JOIN Personas_direcciones DF ON DF.Codigo = H.Codigo_direccion_fiscal

LEFT JOIN Paises PAF ON PAF.Id_isonum = DF.fk_pais

LEFT JOIN Provincias PRF ON PRF.Codigo = DF.fk_provincia

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Paises PAE ON PAE.Id_isonum = DE.fk_pais

LEFT JOIN Provincias PRE ON PRE.Codigo = DE.fk_provincia

OUTER APPLY (SELECT SUM(L.Importe_dto2) AS Importe_dto2 FROM Alb_compra_lineas L WHERE L.Serie = H.Serie AND L.Numero = H.Numero) A

WHERE {FILTRO}"),

			new Plantilla("AC", "Lineas", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Id AS [Id], L.Serie AS [Serie], L.Numero AS [Numero], L.Linea AS [Linea], L.Orden AS [Orden], L.Aplicacion_dto2 AS [Aplicacion_dto2], L.Articulo_descripcion AS [Articulo_descripcion],

       ART.Aux_codigo AS [Aux_codigo], L.Bultos AS [Bultos], L.Cantidad AS [Cantidad], L.Cantidad2 AS [Cantidad2], ART.Capacidad AS [Capacidad], ART.Clasificacion_ECO AS [Clasificacion_ECO],

       ART2.Descripcion AS [Desc_articulo2], AGR.Descripcion AS [Desc_articulo_agrupacion], L.Fk_articulo AS [Fk_articulo], L.Fk_articulo2 AS [Fk_articulo2], ART.Fk_articulo_agrupacion AS [Fk_articulo_agrupacion],

       L.Fk_articulo_kit AS [Fk_articulo_kit], LA.Id_doc_asociado AS [Id_doc_asociado], L.Importe_base AS [Importe_base], L.Importe_bruto AS [Importe_bruto], L.Importe_dto1 AS [Importe_dto1],

       L.Importe_dto2 AS [Importe_dto2], L.Importe_impuestos_incluidos AS [Importe_impuestos_incluidos], L.Importe_irpf AS [Importe_irpf], L.Importe_neto AS [Importe_neto],

       L.Importe_otros_impuestos AS [Importe_otros_impuestos], (SELECT SUM(LI2.Importe_total) FROM Alb_compra_lineas_impuestos LI2 LEFT JOIN Impuestos IM2 ON IM2.Codigo = LI2.Codigo_impuesto WHERE LI2.fk_Id_linea = L.Id AND ISNULL(IM2.No_imprimir_en_documentos, 0) = 0) AS [Importe_otros_impuestos_imprimibles], L.Importe_recargo AS [Importe_recargo], L.Importe_total_linea AS [Importe_total_linea], LA.Numero_doc_asociado AS [Numero_doc_asociado],

       CASE WHEN L.Tipo_linea = 1 THEN NCHAR(8203) + REPLACE(L.Observaciones, CHAR(10), CHAR(10) + NCHAR(8203)) ELSE L.Observaciones END AS [Observaciones], L.Observaciones_internas AS [Observaciones_internas], L.Precio2 AS [Precio2], L.Precio_neto AS [Precio_neto], L.PVP AS [PVP],

       LA.Serie_doc_asociado AS [Serie_doc_asociado], COALESCE(AVH.Su_referencia, PV.Su_referencia, PR.Su_referencia, CV.Su_referencia, ACH.Su_referencia, PCH.Su_referencia, CCH.Su_referencia) AS [Su_referencia_doc_asociado],

       L.Tipo_calculo_dto1 AS [Tipo_calculo_dto1], L.Tipo_calculo_dto2 AS [Tipo_calculo_dto2], LA.Tipo_doc_asociado AS [Tipo_doc_asociado], L.Valor_dto1 AS [Valor_dto1],

       L.Valor_dto2 AS [Valor_dto2], L.Valor_irpf AS [Valor_irpf], L.Valor_iva AS [Valor_iva], L.Tipo_linea AS [Tipo_linea]

FROM Alb_compra_lineas L
-- Línea de texto (Tipo_linea = 1): hereda el documento asociado y el arancel de la línea de producto anterior,
-- para que en los informes agrupados por esos campos se imprima en su sitio y no en un grupo aparte
OUTER APPLY (SELECT TOP 1 P.Tipo_doc_asociado, P.Serie_doc_asociado, P.Numero_doc_asociado, P.Id_doc_asociado, PA.Fk_codigo_arancelario
             FROM Alb_compra_lineas P LEFT JOIN Articulos PA ON PA.Codigo = P.Fk_articulo
             WHERE P.Serie = L.Serie AND P.Numero = L.Numero
               AND ((L.Tipo_linea <> 1 AND P.Id = L.Id) OR (L.Tipo_linea = 1 AND P.Tipo_linea <> 1 AND ISNULL(P.Orden, P.Linea) < ISNULL(L.Orden, L.Linea)))
             ORDER BY ISNULL(P.Orden, P.Linea) DESC, P.Linea DESC) LA

LEFT JOIN Alb_compra H ON H.Serie = L.Serie AND H.Numero = L.Numero

LEFT JOIN Personas P ON P.Codigo = H.Codigo_persona

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Articulos ART ON ART.Codigo = L.Fk_articulo

LEFT JOIN Articulos ARTK ON ARTK.Codigo = L.Fk_articulo_kit

LEFT JOIN Articulos AGR ON AGR.Codigo = ART.Fk_articulo_agrupacion

LEFT JOIN Articulos_desc_idioma ADI ON ADI.Fk_articulo = L.Fk_articulo AND ADI.Fk_idioma = P.Fk_idioma

LEFT JOIN Articulos_referencia_persona ARP ON ARP.Fk_persona = H.Codigo_persona AND ARP.Fk_articulo = L.Fk_articulo

LEFT JOIN Codigos_arancelarios CA ON CA.Codigo = ART.Fk_codigo_arancelario

LEFT JOIN Unidades U ON U.Codigo = ART.Fk_unidad_salida

LEFT JOIN V_PersonasSoloNombre TE ON TE.Codigo = L.Fk_persona_tercero

LEFT JOIN Articulos ART2 ON ART2.Codigo = L.Fk_articulo2

-- Documento de origen de la línea (para su referencia, fecha y datos de la línea de albarán)

LEFT JOIN Alb_venta_lineas AVL ON LA.Tipo_doc_asociado = 'AV' AND AVL.Id = LA.Id_doc_asociado

LEFT JOIN Alb_venta AVH ON AVH.Serie = AVL.Serie AND AVH.Numero = AVL.Numero

LEFT JOIN Ped_venta_lineas PVL ON LA.Tipo_doc_asociado = 'PV' AND PVL.Id = LA.Id_doc_asociado

LEFT JOIN Ped_venta PV ON PV.Serie = PVL.Serie AND PV.Numero = PVL.Numero

LEFT JOIN Pres_venta_lineas PRL ON LA.Tipo_doc_asociado = 'PR' AND PRL.Id = LA.Id_doc_asociado

LEFT JOIN Pres_venta PR ON PR.Serie = PRL.Serie AND PR.Numero = PRL.Numero

LEFT JOIN Contratos_venta_lineas CVL ON LA.Tipo_doc_asociado = 'CV' AND CVL.Id = LA.Id_doc_asociado

LEFT JOIN Contratos_venta CV ON CV.Serie = CVL.Serie AND CV.Numero = CVL.Numero

LEFT JOIN Alb_compra_lineas ACL ON LA.Tipo_doc_asociado = 'AC' AND ACL.Id = LA.Id_doc_asociado

LEFT JOIN Alb_compra ACH ON ACH.Serie = ACL.Serie AND ACH.Numero = ACL.Numero

LEFT JOIN Ped_compra_lineas PCL ON LA.Tipo_doc_asociado = 'PC' AND PCL.Id = LA.Id_doc_asociado

LEFT JOIN Ped_compra PCH ON PCH.Serie = PCL.Serie AND PCH.Numero = PCL.Numero

LEFT JOIN Contratos_compra_lineas CCL ON LA.Tipo_doc_asociado = 'CC' AND CCL.Id = LA.Id_doc_asociado

LEFT JOIN Contratos_compra CCH ON CCH.Serie = CCL.Serie AND CCH.Numero = CCL.Numero

WHERE {FILTRO} ORDER BY L.[Serie], L.[Numero], L.[Orden], L.[Linea]"),

			new Plantilla("AC", "Ivas", "I.[Serie]", "I.[Numero]",
@"SELECT I.[Serie], I.[Numero], I.[Codigo_iva], I.[Imp_dto_esp], I.[Imp_dto_pp], I.[Importe_base], I.[Importe_base_irpf], I.[Importe_irpf], I.[Importe_iva], I.[Importe_neto], I.[Importe_recargo], I.[Importe_total], I.[Valor_irpf], I.[Valor_iva], I.[Valor_recargo]

FROM Alb_compra_ivas I

INNER JOIN Ivas IV ON IV.Codigo = I.Codigo_iva

WHERE {FILTRO}"),

			new Plantilla("AC", "Impuestos", "X.[Serie]", "X.[Numero]",
@"SELECT

       X.Serie AS [Serie], X.Numero AS [Numero], IT.Agrupar_en_documentos AS [Agrupar_en_documentos], IM.Descripcion AS [Desc_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       X.Importe_total AS [Importe_total], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos], IM.Repercutir_total_documento AS [Repercutir_total_documento],

       IM.Tipo_impuesto AS [Tipo_impuesto]

FROM Alb_compra_impuestos X

INNER JOIN Impuestos IM ON IM.Codigo = X.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("AC", "LineasImpuestos", "L.[Serie]", "L.[Numero]",
@"SELECT

       LI.fk_Id_linea AS [fk_Id_linea], LI.Cantidad AS [Cantidad], LI.Codigo_impuesto AS [Codigo_impuesto], IM.Descripcion AS [Desc_impuesto], LI.Importe_base AS [Importe_base],

       LI.Valor_iva AS [Valor_iva], LI.Importe_iva AS [Importe_iva], LI.Importe_total AS [Importe_total], IM.Tipo_impuesto AS [Tipo_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       IM.Repercutir_total_documento AS [Repercutir_total_documento], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos]

FROM Alb_compra_lineas_impuestos LI

INNER JOIN Alb_compra_lineas L ON L.Id = LI.fk_Id_linea

LEFT JOIN Impuestos IM ON IM.Codigo = LI.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("AC", "LineasLotes", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Serie AS [Serie], L.Numero AS [Numero], LL.Almacen AS [Almacen], LL.Añada AS [Añada], LL.Cantidad AS [Cantidad], AL.Descripcion AS [Desc_almacen], LL.Fecha_caducidad AS [Fecha_caducidad],

       LL.Fecha_consumo_preferente AS [Fecha_consumo_preferente], LL.fk_Id_linea AS [fk_Id_linea], LL.Grado AS [Grado], LL.Grado_oficial AS [Grado_oficial], LL.Id AS [Id],

       LL.Km0 AS [Km0], LL.Lote AS [Lote], LL.Lote_etiqueta AS [Lote_etiqueta]

FROM Alb_compra_lineas_lotes LL

INNER JOIN Alb_compra_lineas L ON L.Id = LL.fk_Id_linea

LEFT JOIN Almacenes AL ON AL.Codigo = LL.Almacen

LEFT JOIN Lotes LO ON LO.Fk_articulo = L.Fk_articulo AND LO.Lote = LL.Lote

WHERE {FILTRO}"),

			new Plantilla("AC", "Parametros", null, null,
@"SELECT TOP 1 [Cae1] AS [Cae1], [CCPAE] AS [CCPAE], [Codigo_autorizacion_eco] AS [Codigo_autorizacion_eco], [Codigo_postal] AS [Codigo_postal], [Datos_registro] AS [Datos_registro], [Descripcion] AS [Descripcion], [Direccion] AS [Direccion], [Divisa] AS [Divisa], [Imagen_contrato_compra] AS [Imagen_contrato_compra], [Imp_cod_secundario_articulo] AS [Imp_cod_secundario_articulo], [Imp_cod_secundario_persona] AS [Imp_cod_secundario_persona], [ISO_alb_compra] AS [ISO_alb_compra], [ISO_alb_venta] AS [ISO_alb_venta], [ISO_contrato_compra] AS [ISO_contrato_compra], [ISO_contrato_venta] AS [ISO_contrato_venta], [ISO_fact_venta] AS [ISO_fact_venta], [ISO_ped_compra] AS [ISO_ped_compra], [ISO_ped_venta] AS [ISO_ped_venta], [Logo] AS [Logo], [Logo_largo] AS [Logo_largo], [Municipio] AS [Municipio], [Registro_oficial_materia_vegetal] AS [Registro_oficial_materia_vegetal], [Registro_productores_producto] AS [Registro_productores_producto], [Sel_empresa_cif] AS [Sel_empresa_cif], [Sel_empresa_email] AS [Sel_empresa_email], [Sel_empresa_telefono] AS [Sel_empresa_telefono], [Tipo_logo_habitual] AS [Tipo_logo_habitual], [Via_publica] AS [Via_publica] FROM [Parametros]"),
			new Plantilla("AC", "IvasCat", null, null,
@"SELECT [Codigo] AS [Codigo], [Mensaje] AS [Mensaje] FROM [Ivas]"),
			new Plantilla("AC", "Mensajes", null, null,
@"SELECT [Alb_venta] AS [Alb_venta], [Codigo] AS [Codigo], [Descripcion] AS [Descripcion], [Fac_venta] AS [Fac_venta], [Fac_venta_fito] AS [Fac_venta_fito], [Fact_simpl] AS [Fact_simpl] FROM [Mensaje] WHERE Alb_compra=1"),
			new Plantilla("AC", "Calidad", "C.[SerieTipoMov]", "C.[NumeroMov]",
@"SELECT C.Id AS [Id], C.NumeroMov AS [NumeroMov], C.SerieTipoMov AS [SerieTipoMov]

FROM Calidad C

WHERE C.SerieTipoDoc = 'AC' AND {FILTRO}"),

			new Plantilla("AC", "CalidadLineas", "C.[SerieTipoMov]", "C.[NumeroMov]",
@"SELECT PA.Descripcion AS [Desc_parametro],

       CASE WHEN PA.Tipo_valor = 4 THEN (SELECT O.Descripcion FROM Param_analisis_opciones O WHERE O.Fk_parametro = CL.Fk_parametro AND O.Codigo_opcion = CL.Valor) END AS [DescValorOpcion],

       CL.Fk_cabecera AS [Fk_cabecera], CL.Orden AS [Orden], PA.Tipo_valor AS [Tipo_valor], CL.Valor AS [Valor]

FROM Calidad_lineas CL

INNER JOIN Calidad C ON C.Id = CL.Fk_cabecera

LEFT JOIN Parametros_analisis PA ON PA.Codigo = CL.Fk_parametro

WHERE C.SerieTipoDoc = 'AC' AND {FILTRO} ORDER BY CL.[Fk_cabecera], CL.[Orden], CL.[Id]"),
			#endregion

			#region FC - Factura de compra

			new Plantilla("FC", "Cabecera", "H.[Serie]", "H.[Numero]",
@"SELECT

       H.Id AS [Id], H.Serie AS [Serie], H.Numero AS [Numero], H.Cae AS [Cae], H.Codigo_persona AS [Codigo_persona], DF.Codigo_postal AS [Codigo_postal], H.Codigo_transportista AS [Codigo_transportista],

       DIV.Decimales_importes AS [Decimales_importes], DIV.Decimales_precio AS [Decimales_precio], DIV.Decimales_total_doc AS [Decimales_total_doc], C.Descripcion AS [Desc_centro],

       DIV.Descripcion_breve AS [Desc_divisa], FE.Descripcion AS [Desc_forma_envio], FP.Descripcion AS [Desc_forma_pago], H.Dev_fecha AS [Dev_fecha], H.Dev_numero AS [Dev_numero],

       H.Dev_serie AS [Dev_serie], DF.Direccion AS [Direccion], H.Divisa AS [Divisa], H.Dto_esp AS [Dto_esp], H.Dto_pp AS [Dto_pp], H.Fecha_hora AS [Fecha_hora],

       H.Fk_centro AS [Fk_centro], H.Fk_empresa AS [Fk_empresa], H.Forma_pago AS [Forma_pago], P.Identificacion AS [Identificacion], P.Idioma_reportes AS [Idioma_reportes],

       A.Importe_dto2 AS [Importe_dto2], H.Matricula AS [Matricula], P.Mostrar_añada_documentos AS [Mostrar_añada_documentos], P.Mostrar_grado_documentos AS [Mostrar_grado_documentos],

       DF.Municipio AS [Municipio], P.No_mostrar_lotes AS [No_mostrar_lotes], P.No_mostrar_vencimientos AS [No_mostrar_vencimientos], PN.NombreCompleto AS [Nombre_cliente],

       R1.NombreCompleto AS [Nombre_representante1], R2.NombreCompleto AS [Nombre_representante2], TR.NombreCompleto AS [Nombre_transportista], H.Notas_factura AS [Notas_factura],

       H.Notas_internas AS [Notas_internas], H.Numero_autofactura_persona AS [Numero_autofactura_persona], H.Numero_EMCS AS [Numero_EMCS], H.Numero_fac_proveedor AS [Numero_fac_proveedor],

       DF.Numero AS [Numero_portal], DF.Pais AS [Pais], DF.Piso AS [Piso], DF.Provincia AS [Provincia], DF.Puerta AS [Puerta], FP.Recoger_banco_cliente AS [Recoger_banco_cliente],

       FP.Recoger_banco_empresa AS [Recoger_banco_empresa], H.Regimen_ss AS [Regimen_ss], H.Representante1 AS [Representante1], H.Representante2 AS [Representante2],

       H.Serie_fac_proveedor AS [Serie_fac_proveedor], H.Su_referencia AS [Su_referencia], H.Total_cobrar_pagar AS [Total_cobrar_pagar], H.Total_factura AS [Total_factura],

       H.Usuario_creacion AS [Usuario_creacion], 'FC' AS [Tipo_doc]

FROM Fac_compra H

LEFT JOIN Series_facturas_compra SER ON SER.Serie = H.Serie

LEFT JOIN Centros C ON C.Codigo = H.Fk_centro

LEFT JOIN Empresas E ON E.Codigo = H.Fk_empresa

LEFT JOIN Divisas DIV ON DIV.Codigo = H.Divisa

LEFT JOIN Formas_de_pago FP ON FP.Codigo = H.Forma_pago

LEFT JOIN Formas_envio FE ON FE.Codigo = H.Forma_envio

LEFT JOIN Portes PO ON PO.Codigo = H.Porte

LEFT JOIN Cuentas_banco_empresa CBE ON CBE.Codigo = H.Fk_cuenta_banco_empresa

LEFT JOIN Entidades_bancarias EBE ON EBE.Codigo = CBE.Entidad

LEFT JOIN Personas P ON P.Codigo = H.Codigo_persona

LEFT JOIN V_PersonasSoloNombre PN ON PN.Codigo = H.Codigo_persona

LEFT JOIN V_PersonasSoloNombre TR ON TR.Codigo = H.Codigo_transportista

LEFT JOIN V_PersonasSoloNombre R1 ON R1.Codigo = H.Representante1

LEFT JOIN V_PersonasSoloNombre R2 ON R2.Codigo = H.Representante2

-- Cuenta bancaria habitual del cliente (la predeterminada, como V_Personas)

LEFT JOIN Personas_cuentas PC ON PC.Codigo = (SELECT TOP 1 Codigo FROM Personas_cuentas WHERE Codigo_persona = P.Codigo ORDER BY Predeterminada DESC)

LEFT JOIN Entidades_bancarias EB ON EB.Codigo = PC.Entidad

-- Direcciones fiscal, de envío y del consignatario

LEFT JOIN Personas_direcciones DF ON DF.Codigo = H.Codigo_direccion_fiscal

LEFT JOIN Paises PAF ON PAF.Id_isonum = DF.fk_pais

LEFT JOIN Provincias PRF ON PRF.Codigo = DF.fk_provincia

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Paises PAE ON PAE.Id_isonum = DE.fk_pais

LEFT JOIN Provincias PRE ON PRE.Codigo = DE.fk_provincia

OUTER APPLY (SELECT SUM(L.Importe_dto2) AS Importe_dto2 FROM Fac_compra_lineas L WHERE L.Serie = H.Serie AND L.Numero = H.Numero) A

WHERE {FILTRO}"),

			new Plantilla("FC", "Lineas", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Id AS [Id], L.Serie AS [Serie], L.Numero AS [Numero], L.Linea AS [Linea], L.Orden AS [Orden], L.Aplicacion_dto2 AS [Aplicacion_dto2], L.Articulo_descripcion AS [Articulo_descripcion],

       ART.Aux_codigo AS [Aux_codigo], L.Bultos AS [Bultos], L.Cantidad AS [Cantidad], L.Cantidad2 AS [Cantidad2], CAST(L.Cantidad * ISNULL(ART.Capacidad, 0) AS decimal(15, 3)) AS [Cantidad_litros],

       ART.Cantidad_por_bulto AS [Cantidad_por_bulto], ART.Capacidad AS [Capacidad], ART.Clasificacion_ECO AS [Clasificacion_ECO], ART2.Descripcion AS [Desc_articulo2],

       AGR.Descripcion AS [Desc_articulo_agrupacion], COALESCE(AVH.Fecha_hora, PV.Fecha_hora, PR.Fecha_hora, CV.Fecha_hora, ACH.Fecha_hora, PCH.Fecha_hora, CCH.Fecha_hora) AS [Fecha_doc_asociado],

       L.Fk_articulo AS [Fk_articulo], L.Fk_articulo2 AS [Fk_articulo2], ART.Fk_articulo_agrupacion AS [Fk_articulo_agrupacion], L.Fk_articulo_kit AS [Fk_articulo_kit],

       LA.Id_doc_asociado AS [Id_doc_asociado], L.Importe_base AS [Importe_base], L.Importe_bruto AS [Importe_bruto], L.Importe_dto1 AS [Importe_dto1], L.Importe_dto2 AS [Importe_dto2],

       L.Importe_impuestos_incluidos AS [Importe_impuestos_incluidos], L.Importe_irpf AS [Importe_irpf], L.Importe_neto AS [Importe_neto], L.Importe_otros_impuestos AS [Importe_otros_impuestos], (SELECT SUM(LI2.Importe_total) FROM Fac_compra_lineas_impuestos LI2 LEFT JOIN Impuestos IM2 ON IM2.Codigo = LI2.Codigo_impuesto WHERE LI2.fk_Id_linea = L.Id AND ISNULL(IM2.No_imprimir_en_documentos, 0) = 0) AS [Importe_otros_impuestos_imprimibles],

       L.Importe_recargo AS [Importe_recargo], L.Importe_total_linea AS [Importe_total_linea], TE.NombreCompleto AS [Nombre_tercero], LA.Numero_doc_asociado AS [Numero_doc_asociado],

       CASE WHEN L.Tipo_linea = 1 THEN NCHAR(8203) + REPLACE(L.Observaciones, CHAR(10), CHAR(10) + NCHAR(8203)) ELSE L.Observaciones END AS [Observaciones], L.Observaciones_internas AS [Observaciones_internas], ART.Peso_neto AS [Peso_neto], L.Precio2 AS [Precio2], L.Precio_neto AS [Precio_neto],

       L.PVP AS [PVP], LA.Serie_doc_asociado AS [Serie_doc_asociado], L.Tipo_calculo_dto1 AS [Tipo_calculo_dto1], L.Tipo_calculo_dto2 AS [Tipo_calculo_dto2], LA.Tipo_doc_asociado AS [Tipo_doc_asociado],

       L.Valor_dto1 AS [Valor_dto1], L.Valor_dto2 AS [Valor_dto2], L.Valor_irpf AS [Valor_irpf], L.Valor_iva AS [Valor_iva], L.Tipo_linea AS [Tipo_linea]

FROM Fac_compra_lineas L
-- Línea de texto (Tipo_linea = 1): hereda el documento asociado y el arancel de la línea de producto anterior,
-- para que en los informes agrupados por esos campos se imprima en su sitio y no en un grupo aparte
OUTER APPLY (SELECT TOP 1 P.Tipo_doc_asociado, P.Serie_doc_asociado, P.Numero_doc_asociado, P.Id_doc_asociado, PA.Fk_codigo_arancelario
             FROM Fac_compra_lineas P LEFT JOIN Articulos PA ON PA.Codigo = P.Fk_articulo
             WHERE P.Serie = L.Serie AND P.Numero = L.Numero
               AND ((L.Tipo_linea <> 1 AND P.Id = L.Id) OR (L.Tipo_linea = 1 AND P.Tipo_linea <> 1 AND ISNULL(P.Orden, P.Linea) < ISNULL(L.Orden, L.Linea)))
             ORDER BY ISNULL(P.Orden, P.Linea) DESC, P.Linea DESC) LA

LEFT JOIN Fac_compra H ON H.Serie = L.Serie AND H.Numero = L.Numero

LEFT JOIN Personas P ON P.Codigo = H.Codigo_persona

LEFT JOIN Personas_direcciones DE ON DE.Codigo = H.Codigo_direccion_envio

LEFT JOIN Articulos ART ON ART.Codigo = L.Fk_articulo

LEFT JOIN Articulos ARTK ON ARTK.Codigo = L.Fk_articulo_kit

LEFT JOIN Articulos AGR ON AGR.Codigo = ART.Fk_articulo_agrupacion

LEFT JOIN Articulos_desc_idioma ADI ON ADI.Fk_articulo = L.Fk_articulo AND ADI.Fk_idioma = P.Fk_idioma

LEFT JOIN Articulos_referencia_persona ARP ON ARP.Fk_persona = H.Codigo_persona AND ARP.Fk_articulo = L.Fk_articulo

LEFT JOIN Codigos_arancelarios CA ON CA.Codigo = ART.Fk_codigo_arancelario

LEFT JOIN Unidades U ON U.Codigo = ART.Fk_unidad_salida

LEFT JOIN V_PersonasSoloNombre TE ON TE.Codigo = L.Fk_persona_tercero

LEFT JOIN Articulos ART2 ON ART2.Codigo = L.Fk_articulo2

-- Documento de origen de la línea (para su referencia, fecha y datos de la línea de albarán)

LEFT JOIN Alb_venta_lineas AVL ON LA.Tipo_doc_asociado = 'AV' AND AVL.Id = LA.Id_doc_asociado

LEFT JOIN Alb_venta AVH ON AVH.Serie = AVL.Serie AND AVH.Numero = AVL.Numero

LEFT JOIN Ped_venta_lineas PVL ON LA.Tipo_doc_asociado = 'PV' AND PVL.Id = LA.Id_doc_asociado

LEFT JOIN Ped_venta PV ON PV.Serie = PVL.Serie AND PV.Numero = PVL.Numero

LEFT JOIN Pres_venta_lineas PRL ON LA.Tipo_doc_asociado = 'PR' AND PRL.Id = LA.Id_doc_asociado

LEFT JOIN Pres_venta PR ON PR.Serie = PRL.Serie AND PR.Numero = PRL.Numero

LEFT JOIN Contratos_venta_lineas CVL ON LA.Tipo_doc_asociado = 'CV' AND CVL.Id = LA.Id_doc_asociado

LEFT JOIN Contratos_venta CV ON CV.Serie = CVL.Serie AND CV.Numero = CVL.Numero

LEFT JOIN Alb_compra_lineas ACL ON LA.Tipo_doc_asociado = 'AC' AND ACL.Id = LA.Id_doc_asociado

LEFT JOIN Alb_compra ACH ON ACH.Serie = ACL.Serie AND ACH.Numero = ACL.Numero

LEFT JOIN Ped_compra_lineas PCL ON LA.Tipo_doc_asociado = 'PC' AND PCL.Id = LA.Id_doc_asociado

LEFT JOIN Ped_compra PCH ON PCH.Serie = PCL.Serie AND PCH.Numero = PCL.Numero

LEFT JOIN Contratos_compra_lineas CCL ON LA.Tipo_doc_asociado = 'CC' AND CCL.Id = LA.Id_doc_asociado

LEFT JOIN Contratos_compra CCH ON CCH.Serie = CCL.Serie AND CCH.Numero = CCL.Numero

WHERE {FILTRO} ORDER BY L.[Serie], L.[Numero], L.[Orden], L.[Linea]"),

			new Plantilla("FC", "Ivas", "I.[Serie]", "I.[Numero]",
@"SELECT I.[Serie], I.[Numero], I.[Codigo_iva], I.[Imp_dto_esp], I.[Imp_dto_pp], I.[Importe_base], I.[Importe_base_irpf], I.[Importe_irpf], I.[Importe_iva], I.[Importe_neto], I.[Importe_recargo], I.[Importe_total], I.[Valor_irpf], I.[Valor_iva], I.[Valor_recargo]

FROM Fac_compra_ivas I

INNER JOIN Ivas IV ON IV.Codigo = I.Codigo_iva

WHERE {FILTRO}"),

			new Plantilla("FC", "Impuestos", "X.[Serie]", "X.[Numero]",
@"SELECT

       X.Serie AS [Serie], X.Numero AS [Numero], IT.Agrupar_en_documentos AS [Agrupar_en_documentos], IM.Descripcion AS [Desc_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       X.Importe_total AS [Importe_total], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos], IM.Repercutir_total_documento AS [Repercutir_total_documento],

       IM.Tipo_impuesto AS [Tipo_impuesto]

FROM Fac_compra_impuestos X

INNER JOIN Impuestos IM ON IM.Codigo = X.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("FC", "LineasImpuestos", "L.[Serie]", "L.[Numero]",
@"SELECT

       LI.fk_Id_linea AS [fk_Id_linea], LI.Cantidad AS [Cantidad], LI.Codigo_impuesto AS [Codigo_impuesto], IM.Descripcion AS [Desc_impuesto], LI.Importe_base AS [Importe_base],

       LI.Valor_iva AS [Valor_iva], LI.Importe_iva AS [Importe_iva], LI.Importe_total AS [Importe_total], IM.Tipo_impuesto AS [Tipo_impuesto], IT.Descripcion AS [Desc_tipo_impuesto],

       IM.Repercutir_total_documento AS [Repercutir_total_documento], IM.No_imprimir_en_documentos AS [No_imprimir_en_documentos]

FROM Fac_compra_lineas_impuestos LI

INNER JOIN Fac_compra_lineas L ON L.Id = LI.fk_Id_linea

LEFT JOIN Impuestos IM ON IM.Codigo = LI.Codigo_impuesto

LEFT JOIN Impuestos_tipos IT ON IT.Codigo = IM.Tipo_impuesto

WHERE {FILTRO}"),

			new Plantilla("FC", "LineasLotes", "L.[Serie]", "L.[Numero]",
@"SELECT

       L.Serie AS [Serie], L.Numero AS [Numero], LL.Almacen AS [Almacen], LL.Cantidad AS [Cantidad], AL.Descripcion AS [Desc_almacen], LL.fk_Id_linea AS [fk_Id_linea],

       LL.Id AS [Id], LL.Lote AS [Lote], LL.Lote_etiqueta AS [Lote_etiqueta]

FROM Fac_compra_lineas_lotes LL

INNER JOIN Fac_compra_lineas L ON L.Id = LL.fk_Id_linea

LEFT JOIN Almacenes AL ON AL.Codigo = LL.Almacen

LEFT JOIN Lotes LO ON LO.Fk_articulo = L.Fk_articulo AND LO.Lote = LL.Lote

WHERE {FILTRO}"),

			new Plantilla("FC", "Vencimientos", "V.[Serie_documento]", "V.[Numero_documento]",
@"SELECT

       V.serie_documento AS [serie_documento], V.numero_documento AS [numero_documento], DIV.Descripcion_breve AS [Desc_divisa], V.fecha_vencimiento AS [fecha_vencimiento],

       V.importe_vencimiento AS [importe_vencimiento]

FROM cartera_vencimientos V

LEFT JOIN Divisas DIV ON DIV.Codigo = V.fk_divisa

LEFT JOIN Formas_de_pago FP ON FP.Codigo = V.fk_forma_pago

WHERE V.SerieTipoDoc = 'FC' AND {FILTRO}"),

			new Plantilla("FC", "Parametros", null, null,
@"SELECT TOP 1 [Cae1] AS [Cae1], [CCPAE] AS [CCPAE], [Codigo_autorizacion_eco] AS [Codigo_autorizacion_eco], [Codigo_postal] AS [Codigo_postal], [Datos_registro] AS [Datos_registro], [Descripcion] AS [Descripcion], [Direccion] AS [Direccion], [Divisa] AS [Divisa], [Imagen_contrato_compra] AS [Imagen_contrato_compra], [Imp_cod_secundario_articulo] AS [Imp_cod_secundario_articulo], [Imp_cod_secundario_persona] AS [Imp_cod_secundario_persona], [ISO_alb_compra] AS [ISO_alb_compra], [ISO_alb_venta] AS [ISO_alb_venta], [ISO_contrato_compra] AS [ISO_contrato_compra], [ISO_contrato_venta] AS [ISO_contrato_venta], [ISO_fact_venta] AS [ISO_fact_venta], [ISO_ped_compra] AS [ISO_ped_compra], [ISO_ped_venta] AS [ISO_ped_venta], [Logo] AS [Logo], [Logo_largo] AS [Logo_largo], [Municipio] AS [Municipio], [Registro_oficial_materia_vegetal] AS [Registro_oficial_materia_vegetal], [Registro_productores_producto] AS [Registro_productores_producto], [Sel_empresa_cif] AS [Sel_empresa_cif], [Sel_empresa_email] AS [Sel_empresa_email], [Sel_empresa_telefono] AS [Sel_empresa_telefono], [Tipo_logo_habitual] AS [Tipo_logo_habitual], [Via_publica] AS [Via_publica] FROM [Parametros]"),
			new Plantilla("FC", "IvasCat", null, null,
@"SELECT [Codigo] AS [Codigo], [Mensaje] AS [Mensaje] FROM [Ivas]"),
			new Plantilla("FC", "Mensajes", null, null,
@"SELECT [Alb_venta] AS [Alb_venta], [Codigo] AS [Codigo], [Descripcion] AS [Descripcion], [Fac_venta] AS [Fac_venta], [Fac_venta_fito] AS [Fac_venta_fito], [Fact_simpl] AS [Fact_simpl] FROM [Mensaje] WHERE Fac_compra=1"),
			#endregion

		};
    }
}
