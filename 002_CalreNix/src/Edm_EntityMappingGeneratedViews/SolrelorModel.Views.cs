/*
 * Hands Entity Framework's mapping layer ready-made Entity SQL query views for two entity sets,
 * Entities.Alb_venta and Entities.cartera_vencimientos, through a sealed partial class derived
 * from EntityViewContainer. Each private method fills its own StringBuilder with the view text in
 * fixed chunks and returns that text paired with the set name as a KeyValuePair. Both views have
 * the same shape: an inner SELECT renames every column of one store table to a dotted alias, and
 * an outer SELECT VALUE passes those aliases, in order, to the entity type's constructor. The
 * methods touch no shared state, so they may run in any order and more than once, and each call
 * yields the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the Entity SQL view for the Entities.Alb_venta set: each stored Alb_venta column
        /// is read from the store table and passed, in order, to the SolrelorModel.Alb_venta
        /// constructor. The view text has to agree with the mapping the context loads at run time.
        /// If the model or the table gains, loses or renames a column and this file is not rebuilt
        /// with it, the view no longer matches and queries on this set stop working.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView783()
        {
            // The capacity only sets the starting buffer size for the appends that follow. If the
            // joined text runs longer, the builder grows by itself, so a stale number after a
            // column is added or removed costs an extra reallocation but never changes the view
            // returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11123);
            // SELECT VALUE makes each result an entity instance built by the bracketed type
            // constructor, not a row of loose columns. The double dash opens an Entity SQL comment
            // that runs to the end of the line, so the CRLF right after "Constructing Alb_venta"
            // is what ends it. Dropping that line break would pull the constructor call into the
            // comment and leave an invalid query.
            builder.Append("\r\n    SELECT VALUE -- Constructing Alb_venta\r\n        [SolrelorModel.Alb_venta](");
            // Entity SQL type constructors take their arguments by position, so each T1 reference
            // lands in the property at the same place in SolrelorModel.Alb_venta. Adding, removing
            // or reordering an argument here without the same change in the type shifts every
            // later value into the wrong property, or the call fails on count or type.
            builder.Append("T1.[Alb_venta.Serie], T1.[Alb_venta.Numero], T1.[Alb_venta.Fecha_hora], T1.[Alb_");
            // Chunks are appended with no separator, so a split in the middle of a name joins back
            // into one identifier, as with the trailing "T1" here and ".[Alb_venta.Forma_pago]" at
            // the start of the next chunk. When editing, change the joined text and keep each
            // chunk boundary where it falls.
            builder.Append("venta.Fecha_hora_real], T1.[Alb_venta.Codigo_cliente], T1.[Alb_venta.Divisa], T1");
            builder.Append(".[Alb_venta.Forma_pago], T1.[Alb_venta.Forma_envio], T1.[Alb_venta.Dia_pago1], T");
            builder.Append("1.[Alb_venta.Dia_pago2], T1.[Alb_venta.Dia_pago3], T1.[Alb_venta.Codigo_transpor");
            builder.Append("tista], T1.[Alb_venta.Matricula], T1.[Alb_venta.Representante1], T1.[Alb_venta.R");
            // The square brackets make the dot part of the identifier. [Alb_venta.Dto_pp] is one
            // escaped column name produced by the inner SELECT, not a member Dto_pp of something
            // called Alb_venta. Without the brackets the parser would try to resolve Alb_venta as
            // a variable.
            builder.Append("epresentante2], T1.[Alb_venta.Dto_pp], T1.[Alb_venta.Dto_esp], T1.[Alb_venta.Su_");
            builder.Append("referencia], T1.[Alb_venta.Notas_internas], T1.[Alb_venta.Notas_factura], T1.[Al");
            builder.Append("b_venta.Bloqueo], T1.[Alb_venta.Porte], T1.[Alb_venta.Ivas_modificados], T1.[Alb");
            builder.Append("_venta.Impuestos_modificados], T1.[Alb_venta.Total_factura], T1.[Alb_venta.Total");
            builder.Append("_cobrar_pagar], T1.[Alb_venta.Codigo_direccion_fiscal], T1.[Alb_venta.Codigo_dir");
            // Because the view has no join, filter or expression around any column, each argument
            // is the stored value of that row as it stands. For example, Codigo_direccion_envio
            // reaches the constructor exactly as the column holds it.
            builder.Append("eccion_envio], T1.[Alb_venta.Ultima_fecha_impresion], T1.[Alb_venta.Fk_centro], ");
            builder.Append("T1.[Alb_venta.Dev_serie], T1.[Alb_venta.Dev_numero], T1.[Alb_venta.Dev_descripci");
            builder.Append("on], T1.[Alb_venta.Fk_mot_devolucion], T1.[Alb_venta.Fecha_cierre_inv], T1.[Alb_");
            // Id sits in the middle of the argument list, not first. Its place is fixed by the
            // position of the matching property in the entity type, so moving it here alone would
            // push values into neighbouring properties.
            builder.Append("venta.Fk_hoja_carga_cabecera], T1.[Alb_venta.Id], T1.[Alb_venta.Cae], T1.[Alb_ve");
            builder.Append("nta.Usuario_creacion], T1.[Alb_venta.Usuario_modificacion], T1.[Alb_venta.Fecha_");
            builder.Append("creacion], T1.[Alb_venta.Fk_incoterm], T1.[Alb_venta.Peso_bruto], T1.[Alb_venta.");
            builder.Append("Peso_neto], T1.[Alb_venta.Validado], T1.[Alb_venta.Fk_destinatario], T1.[Alb_ven");
            builder.Append("ta.Fk_direccion_destinatario], T1.[Alb_venta.Cae_destinatario], T1.[Alb_venta.Ta");
            builder.Append("rifa], T1.[Alb_venta.Fk_cuenta_banco_empresa], T1.[Alb_venta.Importe_entregado_a");
            builder.Append("_cuenta], T1.[Alb_venta.Estado_facturacion], T1.[Alb_venta.Valorado], T1.[Alb_ve");
            builder.Append("nta.Destino_salida_aceite], T1.[Alb_venta.Origen_aceite], T1.[Alb_venta.Tarifa_i");
            builder.Append("va_incluido], T1.[Alb_venta.Fecha_consolidacion_inventario], T1.[Alb_venta.Horar");
            builder.Append("io_entrega], T1.[Alb_venta.Fecha_recogida], T1.[Alb_venta.Fecha_limite_entrega],");
            builder.Append(" T1.[Alb_venta.Fecha_entrega_concreta], T1.[Alb_venta.Dias_entrega], T1.[Alb_ven");
            builder.Append("ta.Fk_empresa], T1.[Alb_venta.Desc_incoterm_extension], T1.[Alb_venta.Contenedor");
            builder.Append("es], T1.[Alb_venta.Precintos], T1.[Alb_venta.Total_pales], T1.[Alb_venta.Total_b");
            // The reference keeps the lowercase spelling num_carnet_aplicador exactly as the inner
            // SELECT gives it, just as Numero_EMCS keeps its capitals. Each outer reference is
            // written the same way as its inner alias so that the argument finds its column.
            builder.Append("ultos], T1.[Alb_venta.Total_cantidad], T1.[Alb_venta.num_carnet_aplicador], T1.[");
            builder.Append("Alb_venta.Dni_propietario_carnet_aplicador], T1.[Alb_venta.Nombre_cliente], T1.[");
            builder.Append("Alb_venta.Identificacion_cliente], T1.[Alb_venta.Direccion_completa], T1.[Alb_ve");
            builder.Append("nta.Municipio], T1.[Alb_venta.Codigo_postal], T1.[Alb_venta.Provincia], T1.[Alb_");
            builder.Append("venta.Pais], T1.[Alb_venta.Numero_EMCS], T1.[Alb_venta.Autoconsumo], T1.[Alb_ven");
            builder.Append("ta.Fecha_modificacion], T1.[Alb_venta.Fk_calidad], T1.[Alb_venta.Terminal], T1.[");
            builder.Append("Alb_venta.Acta_m_observaciones], T1.[Alb_venta.Acta_m_rep_vendedor], T1.[Alb_ven");
            builder.Append("ta.Acta_m_rep_comprador], T1.[Alb_venta.Acta_m_fecha], T1.[Alb_venta.Conductor_n");
            builder.Append("ombre], T1.[Alb_venta.Conductor_dni], T1.[Alb_venta.Numero_tarjeta], T1.[Alb_ven");
            builder.Append("ta.Tpv], T1.[Alb_venta.Fk_carga_descarga], T1.[Alb_venta.Persona_contacto], T1.[");
            builder.Append("Alb_venta.Remesado_bbva], T1.[Alb_venta.Fecha_control], T1.[Alb_venta.Fecha_pres");
            builder.Append("entacion_EMCS], T1.[Alb_venta.Bascula], T1.[Alb_venta.Id_filtro], T1.[Alb_venta.");
            builder.Append("Provisional], T1.[Alb_venta.Fk_cierre_caja], T1.[Alb_venta.Fk_doc_transporte], T");
            builder.Append("1.[Alb_venta.Emcs_aduana], T1.[Alb_venta.Peso_bruto_arc], T1.[Alb_venta.Pais_emc");
            builder.Append("s], T1.[Alb_venta.Fecha_prevista_entrega], T1.[Alb_venta.Codigo_ropo], T1.[Alb_v");
            builder.Append("enta.Fecha_reto], T1.[Alb_venta.Telefono], T1.[Alb_venta.Fecha_integracion], T1.");
            builder.Append("[Alb_venta.Remesa_pre_pedido], T1.[Alb_venta.Origen_creacion], T1.[Alb_venta.Pen");
            builder.Append("diente_firma_web], T1.[Alb_venta.Fecha_firma_web], T1.[Alb_venta.Fecha_exp_anawi");
            builder.Append("n], T1.[Alb_venta.Email], T1.[Alb_venta.Representante3], T1.[Alb_venta.Represent");
            // The closing parenthesis ends the constructor call, and FROM ( then opens the derived
            // table whose aliases every T1 reference above must name. As a worked pair,
            // T1.[Alb_venta.Serie] in the list resolves to the inner line T.Serie AS
            // [Alb_venta.Serie].
            builder.Append("ante4], T1.[Alb_venta.Representante5])\r\n    FROM (\r\n        SELECT \r\n           ");
            // From here on, each store column T.X is renamed [Alb_venta.X]. The indentation and
            // CRLFs only lay out the text and mean nothing to the parser outside the comment on
            // the first line. A new column needs both an alias here and an argument in the
            // constructor list above, with the argument placed at its property's position.
            builder.Append(" T.Serie AS [Alb_venta.Serie], \r\n            T.Numero AS [Alb_venta.Numero], \r\n ");
            builder.Append("           T.Fecha_hora AS [Alb_venta.Fecha_hora], \r\n            T.Fecha_hora_re");
            builder.Append("al AS [Alb_venta.Fecha_hora_real], \r\n            T.Codigo_cliente AS [Alb_venta.");
            builder.Append("Codigo_cliente], \r\n            T.Divisa AS [Alb_venta.Divisa], \r\n            T.F");
            builder.Append("orma_pago AS [Alb_venta.Forma_pago], \r\n            T.Forma_envio AS [Alb_venta.F");
            builder.Append("orma_envio], \r\n            T.Dia_pago1 AS [Alb_venta.Dia_pago1], \r\n            T");
            builder.Append(".Dia_pago2 AS [Alb_venta.Dia_pago2], \r\n            T.Dia_pago3 AS [Alb_venta.Dia");
            builder.Append("_pago3], \r\n            T.Codigo_transportista AS [Alb_venta.Codigo_transportista");
            builder.Append("], \r\n            T.Matricula AS [Alb_venta.Matricula], \r\n            T.Represent");
            builder.Append("ante1 AS [Alb_venta.Representante1], \r\n            T.Representante2 AS [Alb_vent");
            builder.Append("a.Representante2], \r\n            T.Dto_pp AS [Alb_venta.Dto_pp], \r\n            T");
            builder.Append(".Dto_esp AS [Alb_venta.Dto_esp], \r\n            T.Su_referencia AS [Alb_venta.Su_");
            builder.Append("referencia], \r\n            T.Notas_internas AS [Alb_venta.Notas_internas], \r\n   ");
            builder.Append("         T.Notas_factura AS [Alb_venta.Notas_factura], \r\n            T.Bloqueo A");
            builder.Append("S [Alb_venta.Bloqueo], \r\n            T.Porte AS [Alb_venta.Porte], \r\n           ");
            builder.Append(" T.Ivas_modificados AS [Alb_venta.Ivas_modificados], \r\n            T.Impuestos_m");
            builder.Append("odificados AS [Alb_venta.Impuestos_modificados], \r\n            T.Total_factura A");
            builder.Append("S [Alb_venta.Total_factura], \r\n            T.Total_cobrar_pagar AS [Alb_venta.To");
            builder.Append("tal_cobrar_pagar], \r\n            T.Codigo_direccion_fiscal AS [Alb_venta.Codigo_");
            builder.Append("direccion_fiscal], \r\n            T.Codigo_direccion_envio AS [Alb_venta.Codigo_d");
            builder.Append("ireccion_envio], \r\n            T.Ultima_fecha_impresion AS [Alb_venta.Ultima_fec");
            builder.Append("ha_impresion], \r\n            T.Fk_centro AS [Alb_venta.Fk_centro], \r\n           ");
            builder.Append(" T.Dev_serie AS [Alb_venta.Dev_serie], \r\n            T.Dev_numero AS [Alb_venta.");
            builder.Append("Dev_numero], \r\n            T.Dev_descripcion AS [Alb_venta.Dev_descripcion], \r\n ");
            builder.Append("           T.Fk_mot_devolucion AS [Alb_venta.Fk_mot_devolucion], \r\n            T");
            builder.Append(".Fecha_cierre_inv AS [Alb_venta.Fecha_cierre_inv], \r\n            T.Fk_hoja_carga");
            // Each alias is followed by a comma because more columns, and finally the constant
            // column, come after it. Removing a column means removing its comma as well, or two
            // commas end up side by side.
            builder.Append("_cabecera AS [Alb_venta.Fk_hoja_carga_cabecera], \r\n            T.Id AS [Alb_vent");
            builder.Append("a.Id], \r\n            T.Cae AS [Alb_venta.Cae], \r\n            T.Usuario_creacion ");
            builder.Append("AS [Alb_venta.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Alb_ve");
            builder.Append("nta.Usuario_modificacion], \r\n            T.Fecha_creacion AS [Alb_venta.Fecha_cr");
            builder.Append("eacion], \r\n            T.Fk_incoterm AS [Alb_venta.Fk_incoterm], \r\n            T");
            builder.Append(".Peso_bruto AS [Alb_venta.Peso_bruto], \r\n            T.Peso_neto AS [Alb_venta.P");
            builder.Append("eso_neto], \r\n            T.Validado AS [Alb_venta.Validado], \r\n            T.Fk_");
            builder.Append("destinatario AS [Alb_venta.Fk_destinatario], \r\n            T.Fk_direccion_destin");
            builder.Append("atario AS [Alb_venta.Fk_direccion_destinatario], \r\n            T.Cae_destinatari");
            builder.Append("o AS [Alb_venta.Cae_destinatario], \r\n            T.Tarifa AS [Alb_venta.Tarifa],");
            builder.Append(" \r\n            T.Fk_cuenta_banco_empresa AS [Alb_venta.Fk_cuenta_banco_empresa],");
            builder.Append(" \r\n            T.Importe_entregado_a_cuenta AS [Alb_venta.Importe_entregado_a_cu");
            builder.Append("enta], \r\n            T.Estado_facturacion AS [Alb_venta.Estado_facturacion], \r\n ");
            builder.Append("           T.Valorado AS [Alb_venta.Valorado], \r\n            T.Destino_salida_ac");
            builder.Append("eite AS [Alb_venta.Destino_salida_aceite], \r\n            T.Origen_aceite AS [Alb");
            builder.Append("_venta.Origen_aceite], \r\n            T.Tarifa_iva_incluido AS [Alb_venta.Tarifa_");
            builder.Append("iva_incluido], \r\n            T.Fecha_consolidacion_inventario AS [Alb_venta.Fech");
            // Dates such as Fecha_recogida and Fecha_limite_entrega are copied as stored. The view
            // has no COALESCE or default, so a null in the column is passed to the constructor as
            // null.
            builder.Append("a_consolidacion_inventario], \r\n            T.Horario_entrega AS [Alb_venta.Horar");
            builder.Append("io_entrega], \r\n            T.Fecha_recogida AS [Alb_venta.Fecha_recogida], \r\n   ");
            builder.Append("         T.Fecha_limite_entrega AS [Alb_venta.Fecha_limite_entrega], \r\n         ");
            builder.Append("   T.Fecha_entrega_concreta AS [Alb_venta.Fecha_entrega_concreta], \r\n           ");
            builder.Append(" T.Dias_entrega AS [Alb_venta.Dias_entrega], \r\n            T.Fk_empresa AS [Alb_");
            builder.Append("venta.Fk_empresa], \r\n            T.Desc_incoterm_extension AS [Alb_venta.Desc_in");
            builder.Append("coterm_extension], \r\n            T.Contenedores AS [Alb_venta.Contenedores], \r\n ");
            builder.Append("           T.Precintos AS [Alb_venta.Precintos], \r\n            T.Total_pales AS ");
            builder.Append("[Alb_venta.Total_pales], \r\n            T.Total_bultos AS [Alb_venta.Total_bultos");
            builder.Append("], \r\n            T.Total_cantidad AS [Alb_venta.Total_cantidad], \r\n            T");
            builder.Append(".num_carnet_aplicador AS [Alb_venta.num_carnet_aplicador], \r\n            T.Dni_p");
            builder.Append("ropietario_carnet_aplicador AS [Alb_venta.Dni_propietario_carnet_aplicador], \r\n ");
            builder.Append("           T.Nombre_cliente AS [Alb_venta.Nombre_cliente], \r\n            T.Ident");
            builder.Append("ificacion_cliente AS [Alb_venta.Identificacion_cliente], \r\n            T.Direcci");
            builder.Append("on_completa AS [Alb_venta.Direccion_completa], \r\n            T.Municipio AS [Alb");
            // This chunk ends with a lone carriage return and the next one starts with the line
            // feed. Joined, they form an ordinary CRLF, and the split costs nothing because line
            // breaks between aliases carry no meaning to the parser.
            builder.Append("_venta.Municipio], \r\n            T.Codigo_postal AS [Alb_venta.Codigo_postal], \r");
            builder.Append("\n            T.Provincia AS [Alb_venta.Provincia], \r\n            T.Pais AS [Alb_");
            builder.Append("venta.Pais], \r\n            T.Numero_EMCS AS [Alb_venta.Numero_EMCS], \r\n         ");
            builder.Append("   T.Autoconsumo AS [Alb_venta.Autoconsumo], \r\n            T.Fecha_modificacion ");
            builder.Append("AS [Alb_venta.Fecha_modificacion], \r\n            T.Fk_calidad AS [Alb_venta.Fk_c");
            builder.Append("alidad], \r\n            T.Terminal AS [Alb_venta.Terminal], \r\n            T.Acta_");
            builder.Append("m_observaciones AS [Alb_venta.Acta_m_observaciones], \r\n            T.Acta_m_rep_");
            builder.Append("vendedor AS [Alb_venta.Acta_m_rep_vendedor], \r\n            T.Acta_m_rep_comprado");
            builder.Append("r AS [Alb_venta.Acta_m_rep_comprador], \r\n            T.Acta_m_fecha AS [Alb_vent");
            builder.Append("a.Acta_m_fecha], \r\n            T.Conductor_nombre AS [Alb_venta.Conductor_nombre");
            builder.Append("], \r\n            T.Conductor_dni AS [Alb_venta.Conductor_dni], \r\n            T.N");
            builder.Append("umero_tarjeta AS [Alb_venta.Numero_tarjeta], \r\n            T.Tpv AS [Alb_venta.T");
            builder.Append("pv], \r\n            T.Fk_carga_descarga AS [Alb_venta.Fk_carga_descarga], \r\n     ");
            builder.Append("       T.Persona_contacto AS [Alb_venta.Persona_contacto], \r\n            T.Remes");
            builder.Append("ado_bbva AS [Alb_venta.Remesado_bbva], \r\n            T.Fecha_control AS [Alb_ven");
            builder.Append("ta.Fecha_control], \r\n            T.Fecha_presentacion_EMCS AS [Alb_venta.Fecha_p");
            builder.Append("resentacion_EMCS], \r\n            T.Bascula AS [Alb_venta.Bascula], \r\n           ");
            builder.Append(" T.Id_filtro AS [Alb_venta.Id_filtro], \r\n            T.Provisional AS [Alb_venta");
            builder.Append(".Provisional], \r\n            T.Fk_cierre_caja AS [Alb_venta.Fk_cierre_caja], \r\n ");
            builder.Append("           T.Fk_doc_transporte AS [Alb_venta.Fk_doc_transporte], \r\n            T");
            builder.Append(".Emcs_aduana AS [Alb_venta.Emcs_aduana], \r\n            T.Peso_bruto_arc AS [Alb_");
            builder.Append("venta.Peso_bruto_arc], \r\n            T.Pais_emcs AS [Alb_venta.Pais_emcs], \r\n   ");
            builder.Append("         T.Fecha_prevista_entrega AS [Alb_venta.Fecha_prevista_entrega], \r\n     ");
            builder.Append("       T.Codigo_ropo AS [Alb_venta.Codigo_ropo], \r\n            T.Fecha_reto AS [");
            builder.Append("Alb_venta.Fecha_reto], \r\n            T.Telefono AS [Alb_venta.Telefono], \r\n     ");
            builder.Append("       T.Fecha_integracion AS [Alb_venta.Fecha_integracion], \r\n            T.Rem");
            builder.Append("esa_pre_pedido AS [Alb_venta.Remesa_pre_pedido], \r\n            T.Origen_creacion");
            builder.Append(" AS [Alb_venta.Origen_creacion], \r\n            T.Pendiente_firma_web AS [Alb_ven");
            builder.Append("ta.Pendiente_firma_web], \r\n            T.Fecha_firma_web AS [Alb_venta.Fecha_fir");
            builder.Append("ma_web], \r\n            T.Fecha_exp_anawin AS [Alb_venta.Fecha_exp_anawin], \r\n   ");
            builder.Append("         T.Email AS [Alb_venta.Email], \r\n            T.Representante3 AS [Alb_ve");
            builder.Append("nta.Representante3], \r\n            T.Representante4 AS [Alb_venta.Representante4");
            // This chunk ends with the letter T and the next one begins with "rue", so the literal
            // True of the _from0 column exists only in the joined text. The comma after the
            // Representante5 alias is what separates that constant from the last real column.
            builder.Append("], \r\n            T.Representante5 AS [Alb_venta.Representante5], \r\n            T");
            // SolrelorModelStoreContainer.Alb_venta is the store-side set this view reads. The view
            // is a straight read of that one table, with no join and no filter, so every row
            // becomes one Alb_venta.
            builder.Append("rue AS _from0\r\n        FROM SolrelorModelStoreContainer.Alb_venta AS T\r\n    ) AS");
            // " T1" names the derived table, and every T1.[...] reference in the constructor list
            // resolves against this alias. Renaming or dropping it leaves all of those references
            // unbound, and the view fails to parse.
            builder.Append(" T1");
            // The key is the set's container-qualified name, Entities.Alb_venta, which is the
            // string that pairs this view with its entity set. ToString runs once here, copying
            // the whole assembled text into the returned pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_venta", builder.ToString());
        }
        /// <summary>
        /// Builds the Entity SQL view for Entities.cartera_vencimientos. It works the same way as
        /// the Alb_venta view: a one-to-one projection of every column of the store table into the
        /// SolrelorModel.cartera_vencimientos constructor, with no join and no filter.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView784()
        {
            // This is the starting capacity for the cartera_vencimientos text. As with the other
            // builder, any difference from the real text length only changes how often the buffer
            // reallocates.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5951);
            // The CRLF after "Constructing cartera_vencimientos" again closes the Entity SQL
            // comment before the constructor name. Here the type name itself is split:
            // "[SolrelorModel." ends this chunk and "cartera_vencimientos](" opens the next.
            builder.Append("\r\n    SELECT VALUE -- Constructing cartera_vencimientos\r\n        [SolrelorModel.");
            // The first argument is the lowercase id, and the list mixes cases, as with
            // importe_cobrado next to Importe_original. Each reference repeats the exact alias
            // spelling from the inner SELECT, and the list order follows the property order of
            // SolrelorModel.cartera_vencimientos.
            builder.Append("cartera_vencimientos](T1.[cartera_vencimientos.id], T1.[cartera_vencimientos.cob");
            builder.Append("ro_pago], T1.[cartera_vencimientos.SerieTipoDoc], T1.[cartera_vencimientos.serie");
            builder.Append("_documento], T1.[cartera_vencimientos.numero_documento], T1.[cartera_vencimiento");
            builder.Append("s.fecha_documento], T1.[cartera_vencimientos.fecha_vencimiento], T1.[cartera_ven");
            builder.Append("cimientos.fk_persona], T1.[cartera_vencimientos.Importe_original], T1.[cartera_v");
            builder.Append("encimientos.importe_cobrado], T1.[cartera_vencimientos.importe_vencimiento], T1.");
            builder.Append("[cartera_vencimientos.fk_divisa], T1.[cartera_vencimientos.fk_forma_pago], T1.[c");
            builder.Append("artera_vencimientos.fk_pago], T1.[cartera_vencimientos.observaciones], T1.[carte");
            builder.Append("ra_vencimientos.Fk_cuenta_banco_empresa], T1.[cartera_vencimientos.Cerrado], T1.");
            builder.Append("[cartera_vencimientos.Fk_sepa_cabecera], T1.[cartera_vencimientos.Concepto], T1.");
            builder.Append("[cartera_vencimientos.Fk_cuenta_cliente], T1.[cartera_vencimientos.Fecha_integra");
            builder.Append("cion_contable], T1.[cartera_vencimientos.Numero_asiento], T1.[cartera_vencimient");
            builder.Append("os.Fk_cuenta_contable_gastos], T1.[cartera_vencimientos.Importe_gastos], T1.[car");
            // This chunk ends on "], " and the next one begins with "T1.", so here the split falls
            // between two arguments rather than inside a name. Either kind of split joins back
            // into the same text.
            builder.Append("tera_vencimientos.No_contabilizar], T1.[cartera_vencimientos.Fecha_cobro_pago], ");
            builder.Append("T1.[cartera_vencimientos.Fk_cc_contrapartida], T1.[cartera_vencimientos.Fk_cc_cl");
            builder.Append("iente], T1.[cartera_vencimientos.Num_registro_caja], T1.[cartera_vencimientos.Fk");
            builder.Append("_asiento_linea], T1.[cartera_vencimientos.Serie_fac_proveedor], T1.[cartera_venc");
            builder.Append("imientos.Numero_fac_proveedor], T1.[cartera_vencimientos.Fk_representante], T1.[");
            builder.Append("cartera_vencimientos.Fk_representante2], T1.[cartera_vencimientos.Fk_venc_origen");
            // Importe_irpf, Importe_base and Importe_iva are passed straight through from their
            // store columns. The view does no arithmetic, so any relation between these amounts is
            // whatever the table already holds.
            builder.Append("], T1.[cartera_vencimientos.Importe_irpf], T1.[cartera_vencimientos.Importe_base");
            builder.Append("], T1.[cartera_vencimientos.Importe_iva], T1.[cartera_vencimientos.Fk_codigo_iva");
            builder.Append("], T1.[cartera_vencimientos.Fk_tipo_documentacion], T1.[cartera_vencimientos.Gru");
            builder.Append("po_vencimientos], T1.[cartera_vencimientos.Fk_serie_pago_cuenta], T1.[cartera_ve");
            builder.Append("ncimientos.Fk_numero_pago_cuenta], T1.[cartera_vencimientos.Fecha_scredit], T1.[");
            builder.Append("cartera_vencimientos.Importe_ret_despues_imp], T1.[cartera_vencimientos.Fk_repre");
            builder.Append("sentante3], T1.[cartera_vencimientos.Fk_representante4], T1.[cartera_vencimiento");
            // The closing parenthesis after Fk_representante5 ends the constructor call, and the
            // derived table begins. Its first alias, [cartera_vencimientos.id], is the column that
            // the first argument, T1.[cartera_vencimientos.id], reads.
            builder.Append("s.Fk_representante5])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [cartera");
            builder.Append("_vencimientos.id], \r\n            T.cobro_pago AS [cartera_vencimientos.cobro_pag");
            builder.Append("o], \r\n            T.SerieTipoDoc AS [cartera_vencimientos.SerieTipoDoc], \r\n     ");
            builder.Append("       T.serie_documento AS [cartera_vencimientos.serie_documento], \r\n          ");
            builder.Append("  T.numero_documento AS [cartera_vencimientos.numero_documento], \r\n            T");
            builder.Append(".fecha_documento AS [cartera_vencimientos.fecha_documento], \r\n            T.fech");
            builder.Append("a_vencimiento AS [cartera_vencimientos.fecha_vencimiento], \r\n            T.fk_pe");
            builder.Append("rsona AS [cartera_vencimientos.fk_persona], \r\n            T.Importe_original AS ");
            builder.Append("[cartera_vencimientos.Importe_original], \r\n            T.importe_cobrado AS [car");
            builder.Append("tera_vencimientos.importe_cobrado], \r\n            T.importe_vencimiento AS [cart");
            builder.Append("era_vencimientos.importe_vencimiento], \r\n            T.fk_divisa AS [cartera_ven");
            builder.Append("cimientos.fk_divisa], \r\n            T.fk_forma_pago AS [cartera_vencimientos.fk_");
            builder.Append("forma_pago], \r\n            T.fk_pago AS [cartera_vencimientos.fk_pago], \r\n      ");
            builder.Append("      T.observaciones AS [cartera_vencimientos.observaciones], \r\n            T.F");
            // Fk_cuenta_banco_empresa also appears in the Alb_venta view, but each alias is
            // prefixed with its own type name. As a result, the two views never share an alias
            // even where their store column names match.
            builder.Append("k_cuenta_banco_empresa AS [cartera_vencimientos.Fk_cuenta_banco_empresa], \r\n    ");
            builder.Append("        T.Cerrado AS [cartera_vencimientos.Cerrado], \r\n            T.Fk_sepa_cab");
            builder.Append("ecera AS [cartera_vencimientos.Fk_sepa_cabecera], \r\n            T.Concepto AS [c");
            builder.Append("artera_vencimientos.Concepto], \r\n            T.Fk_cuenta_cliente AS [cartera_ven");
            builder.Append("cimientos.Fk_cuenta_cliente], \r\n            T.Fecha_integracion_contable AS [car");
            builder.Append("tera_vencimientos.Fecha_integracion_contable], \r\n            T.Numero_asiento AS");
            builder.Append(" [cartera_vencimientos.Numero_asiento], \r\n            T.Fk_cuenta_contable_gasto");
            builder.Append("s AS [cartera_vencimientos.Fk_cuenta_contable_gastos], \r\n            T.Importe_g");
            builder.Append("astos AS [cartera_vencimientos.Importe_gastos], \r\n            T.No_contabilizar ");
            builder.Append("AS [cartera_vencimientos.No_contabilizar], \r\n            T.Fecha_cobro_pago AS [");
            builder.Append("cartera_vencimientos.Fecha_cobro_pago], \r\n            T.Fk_cc_contrapartida AS [");
            builder.Append("cartera_vencimientos.Fk_cc_contrapartida], \r\n            T.Fk_cc_cliente AS [car");
            builder.Append("tera_vencimientos.Fk_cc_cliente], \r\n            T.Num_registro_caja AS [cartera_");
            builder.Append("vencimientos.Num_registro_caja], \r\n            T.Fk_asiento_linea AS [cartera_ve");
            builder.Append("ncimientos.Fk_asiento_linea], \r\n            T.Serie_fac_proveedor AS [cartera_ve");
            builder.Append("ncimientos.Serie_fac_proveedor], \r\n            T.Numero_fac_proveedor AS [carter");
            builder.Append("a_vencimientos.Numero_fac_proveedor], \r\n            T.Fk_representante AS [carte");
            builder.Append("ra_vencimientos.Fk_representante], \r\n            T.Fk_representante2 AS [cartera");
            builder.Append("_vencimientos.Fk_representante2], \r\n            T.Fk_venc_origen AS [cartera_ven");
            builder.Append("cimientos.Fk_venc_origen], \r\n            T.Importe_irpf AS [cartera_vencimientos");
            builder.Append(".Importe_irpf], \r\n            T.Importe_base AS [cartera_vencimientos.Importe_ba");
            builder.Append("se], \r\n            T.Importe_iva AS [cartera_vencimientos.Importe_iva], \r\n      ");
            builder.Append("      T.Fk_codigo_iva AS [cartera_vencimientos.Fk_codigo_iva], \r\n            T.F");
            builder.Append("k_tipo_documentacion AS [cartera_vencimientos.Fk_tipo_documentacion], \r\n        ");
            builder.Append("    T.Grupo_vencimientos AS [cartera_vencimientos.Grupo_vencimientos], \r\n       ");
            builder.Append("     T.Fk_serie_pago_cuenta AS [cartera_vencimientos.Fk_serie_pago_cuenta], \r\n  ");
            builder.Append("          T.Fk_numero_pago_cuenta AS [cartera_vencimientos.Fk_numero_pago_cuenta");
            // Fecha_scredit keeps its spelling exactly. The alias here and the argument that reads
            // it must be spelled alike, or the outer reference finds no column.
            builder.Append("], \r\n            T.Fecha_scredit AS [cartera_vencimientos.Fecha_scredit], \r\n    ");
            builder.Append("        T.Importe_ret_despues_imp AS [cartera_vencimientos.Importe_ret_despues_i");
            builder.Append("mp], \r\n            T.Fk_representante3 AS [cartera_vencimientos.Fk_representante");
            builder.Append("3], \r\n            T.Fk_representante4 AS [cartera_vencimientos.Fk_representante4");
            // Unlike the Alb_venta view, the last alias here ends without its trailing comma, and
            // that comma arrives at the start of the next chunk. Deleting that leading ", " would
            // run the alias straight into True and produce a syntax error.
            builder.Append("], \r\n            T.Fk_representante5 AS [cartera_vencimientos.Fk_representante5]");
            // _from0 is a constant the constructor never reads. The FROM clause reads the store
            // set SolrelorModelStoreContainer.cartera_vencimientos.
            builder.Append(", \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.cartera");
            // Here ") AS T1" sits in one chunk, where the Alb_venta view splits it across two. The
            // joined text has the same shape and ends with the derived-table alias that every
            // argument reads through.
            builder.Append("_vencimientos AS T\r\n    ) AS T1");
            // Returns the pair keyed by Entities.cartera_vencimientos. The value is the full view
            // text, built anew on each call with nothing cached.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.cartera_vencimientos", builder.ToString());
        }
    }
}
