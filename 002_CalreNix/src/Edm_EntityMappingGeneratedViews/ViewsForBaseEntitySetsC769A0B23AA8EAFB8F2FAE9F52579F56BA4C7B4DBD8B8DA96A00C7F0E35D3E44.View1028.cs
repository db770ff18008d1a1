/*
 * Supplies one Entity Framework mapping view as text. The method builds an Entity SQL query that
 * reads every entity in the conceptual set Entities.PedidosCompras and turns each one into an
 * instance of the store type SolrelorModel.Store.PedidosCompra. It then pairs that query with the
 * name of the store entity set it fills. The class is partial and derives from
 * System.Data.Mapping.EntityViewContainer, and the method is private, so only code of the same
 * class can reach it. No state is kept between calls: each call builds the query string again and
 * returns a fresh pair.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Class representing the Views static view generation that will
    /// be passed to the runtime
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns a pair whose key names a store entity set and whose value is the Entity SQL text
        /// that produces that set's rows. The constructor in the query builds
        /// SolrelorModel.Store.PedidosCompra instances, and the key names the PedidosCompra set in
        /// SolrelorModelStoreContainer, so the two must describe the same set. Changing one without
        /// the other would leave a view whose text and key disagree. The query has no WHERE clause,
        /// so each entity in Entities.PedidosCompras yields exactly one constructed store row, and
        /// an empty entity set yields an empty result.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1028()
        {
            // 14784 is only the builder's starting capacity in characters. Longer text makes the
            // builder grow by itself, and shorter text leaves room unused, so the returned string
            // never depends on this number. The Append argument is a chain of string literals
            // joined with +, which C# folds into one constant at compile time, so the whole query
            // goes in with a single call. The line break after "-- Constructing PedidosCompra" is
            // required, because Entity SQL treats -- as a comment running to the end of the line.
            // Without that break the constructor that follows would be commented out. Other breaks
            // and indentation only aid reading.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14784);
            // The arguments to the SolrelorModel.Store.PedidosCompra constructor are matched by
            // position, not by name. They must follow the exact property order of the store type,
            // so adding, removing or reordering a column means editing both this list and the
            // inner SELECT in the same order. Each alias is written once in the inner SELECT and
            // read once in the constructor, and the two spellings must match character for
            // character. Some aliases use an underscore, such as PedidosCompra_Serie, and others a
            // bracketed dotted name, such as [PedidosCompra.Fecha_hora]. Both forms are valid
            // Entity SQL identifiers and must be kept as they stand. The column True AS _from0 is
            // produced by the inner query but never passed to the constructor, so it does not
            // change the shape of the result.
            builder.Append("\r\n" +
"    SELECT VALUE -- Constructing PedidosCompra\r\n" +
"        [SolrelorModel.Store.PedidosCompra](T1.PedidosCompra_Serie, T1.PedidosCompra_Numero, T1.[PedidosCompra.Fecha_hora], T1.[PedidosCompra.Fecha_hora_real], T1.[PedidosCompra.Codigo_persona], T1.PedidosCompra_Divisa, T1.[PedidosCompra.Forma_pago], T1.[PedidosCompra.Forma_envio], T1.[PedidosCompra.Dia_pago1], T1.[PedidosCompra.Dia_pago2], T1.[PedidosCompra.Dia_pago3], T1.[PedidosCompra.Codigo_direccion_fiscal], T1.[PedidosCompra.Codigo_direccion_envio], T1.[PedidosCompra.Codigo_transportista], T1.PedidosCompra_Representante1, T1.PedidosCompra_Representante2, T1.PedidosCompra_Representante3, T1.PedidosCompra_Representante4, T1.PedidosCompra_Representante5, T1.[PedidosCompra.Dto_pp], T1.[PedidosCompra.Dto_esp], T1.[PedidosCompra.Su_referencia], T1.[PedidosCompra.Notas_internas], T1.[PedidosCompra.Notas_factura], T1.PedidosCompra_Bloqueo, T1.[PedidosCompra.Dir_fiscal_desc], T1.[PedidosCompra.Dir_fiscal_via], T1.[PedidosCompra.Dir_fiscal_direccion], T1.[PedidosCompra.Dir_fiscal_numero], T1.[PedidosCompra.Dir_fiscal_piso], T1.[PedidosCompra.Dir_fiscal_puerta], T1.[PedidosCompra.Dir_fiscal_municipio], T1.[PedidosCompra.Dir_fiscal_cp], T1.[PedidosCompra.Dir_fiscal_comarca], T1.[PedidosCompra.Dir_fiscal_provincia], T1.[PedidosCompra.Dir_fiscal_pais], T1.[PedidosCompra.Desc_forma_pago], T1.[PedidosCompra.Desc_divisa], T1.[PedidosCompra.Decimales_precio], T1.[PedidosCompra.Desc_forma_envio], T1.PedidosCompra_Matricula, T1.[PedidosCompra.Nombre_cliente], T1.[PedidosCompra.Nombre_transportista], T1.[PedidosCompra.Nombre_representante1], T1.[PedidosCompra.Nombre_representante2], T1.[PedidosCompra.Nombre_representante3], T1.[PedidosCompra.Nombre_representante4], T1.[PedidosCompra.Nombre_representante5], T1.[PedidosCompra.Total_factura], T1.[PedidosCompra.Identificacion_cliente], T1.[PedidosCompra.Dir_envio_desc], T1.[PedidosCompra.Dir_envio_via], T1.[PedidosCompra.Direccion_envio], T1.[PedidosCompra.Dir_envio_numero], T1.[PedidosCompra.Dir_envio_piso], T1.[PedidosCompra.Dir_envio_puerta], T1.[PedidosCompra.Dir_envio_cp], T1.[PedidosCompra.Dir_envio_municipio], T1.[PedidosCompra.Dir_envio_comarca], T1.[PedidosCompra.Dir_envio_provincia], T1.[PedidosCompra.Dir_envio_pais], T1.[PedidosCompra.Dir_envio_warehouse], T1.[PedidosCompra.Dir_envio_rc], T1.[PedidosCompra.Dir_envio_cae], T1.[PedidosCompra.Nuestro_cod_cliente], T1.[PedidosCompra.Tags_cliente], T1.[PedidosCompra.Desc_centro], T1.[PedidosCompra.Desc_serie], T1.[PedidosCompra.Fk_centro], T1.[PedidosCompra.Centros_via_publica], T1.[PedidosCompra.Centros_direccion], T1.[PedidosCompra.Centro_direccion_numero], T1.[PedidosCompra.Centros_puerta], T1.[PedidosCompra.Centro_municipio], T1.[PedidosCompra.Centro_codigo_postal], T1.[PedidosCompra.Centro_provincia], T1.[PedidosCompra.Centro_pais], T1.[PedidosCompra.Centro_telefono1], T1.[PedidosCompra.Centro_telefono2], T1.[PedidosCompra.Centro_movil], T1.[PedidosCompra.Centro_email1], T1.[PedidosCompra.Centro_email2], T1.[PedidosCompra.Centro_piso], T1.[PedidosCompra.Fecha_prevista_entrega], T1.PedidosCompra_Valorado, T1.PedidosCompra_Cantidad, T1.[PedidosCompra.Precio_medio], T1.[PedidosCompra.Numero_lineas], T1.[PedidosCompra.Importe_bruto], T1.[PedidosCompra.Importe_dto1], T1.[PedidosCompra.Importe_dto2], T1.[PedidosCompra.Importe_comision1], T1.[PedidosCompra.Importe_comision2], T1.[PedidosCompra.Importe_comision3], T1.[PedidosCompra.Importe_comision4], T1.[PedidosCompra.Importe_comision5], T1.[PedidosCompra.Importe_base], T1.[PedidosCompra.Importe_iva], T1.[PedidosCompra.Importe_recargo], T1.[PedidosCompra.Importe_irpf], T1.[PedidosCompra.Estado_asociado], T1.[PedidosCompra.Codigo_persona_destino], T1.[PedidosCompra.Tipo_precio], T1.[PedidosCompra.Tipo_precio_descripcion], T1.[PedidosCompra.Codigo_direccion_destino], T1.PedidosCompra_NombrePersonaDestino, T1.PedidosCompra_DescDirDestino, T1.PedidosCompra_ViaPublicaDestino, T1.PedidosCompra_DireccionDestino, T1.PedidosCompra_NumeroDestino, T1.PedidosCompra_PisoDestino, T1.PedidosCompra_PuertaDestino, T1.PedidosCompra_MunicipioDestino, T1.PedidosCompra_CPDestino, T1.PedidosCompra_ComarcaDestino, T1.PedidosCompra_PaisDestino, T1.PedidosCompra_CaeDestino, T1.[PedidosCompra.desc_portes], T1.[PedidosCompra.Desc_incoterm_extension], T1.[PedidosCompra.Fk_incoterm], T1.[PedidosCompra.Desc_incoterm], T1.[PedidosCompra.Persona_telefono_particular], T1.[PedidosCompra.Persona_telefono_trabajo], T1.[PedidosCompra.Persona_movil], T1.PedidosCompra_Fax, T1.[PedidosCompra.Persona_email1], T1.[PedidosCompra.Persona_email2], T1.[PedidosCompra.Acta_m_observaciones], T1.[PedidosCompra.Acta_m_rep_vendedor], T1.[PedidosCompra.Acta_m_rep_comprador], T1.[PedidosCompra.Acta_m_fecha], T1.[PedidosCompra.Conductor_nombre], T1.[PedidosCompra.Conductor_dni], T1.[PedidosCompra.Persona_contacto], T1.[PedidosCompra.Usuario_creacion], T1.[PedidosCompra.Usuario_modificacion], T1.[PedidosCompra.Fecha_creacion], T1.[PedidosCompra.Fecha_modificacion], T1.[PedidosCompra.Fecha_confirm_prov], T1.[PedidosCompra.Numero_EMCS], T1.[PedidosCompra.Fk_empresa], T1.[PedidosCompra.Idioma_reportes])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Serie AS PedidosCompra_Serie, \r\n" +
"            T.Numero AS PedidosCompra_Numero, \r\n" +
"            T.Fecha_hora AS [PedidosCompra.Fecha_hora], \r\n" +
"            T.Fecha_hora_real AS [PedidosCompra.Fecha_hora_real], \r\n" +
"            T.Codigo_persona AS [PedidosCompra.Codigo_persona], \r\n" +
"            T.Divisa AS PedidosCompra_Divisa, \r\n" +
"            T.Forma_pago AS [PedidosCompra.Forma_pago], \r\n" +
"            T.Forma_envio AS [PedidosCompra.Forma_envio], \r\n" +
"            T.Dia_pago1 AS [PedidosCompra.Dia_pago1], \r\n" +
"            T.Dia_pago2 AS [PedidosCompra.Dia_pago2], \r\n" +
"            T.Dia_pago3 AS [PedidosCompra.Dia_pago3], \r\n" +
"            T.Codigo_direccion_fiscal AS [PedidosCompra.Codigo_direccion_fiscal], \r\n" +
"            T.Codigo_direccion_envio AS [PedidosCompra.Codigo_direccion_envio], \r\n" +
"            T.Codigo_transportista AS [PedidosCompra.Codigo_transportista], \r\n" +
"            T.Representante1 AS PedidosCompra_Representante1, \r\n" +
"            T.Representante2 AS PedidosCompra_Representante2, \r\n" +
"            T.Representante3 AS PedidosCompra_Representante3, \r\n" +
"            T.Representante4 AS PedidosCompra_Representante4, \r\n" +
"            T.Representante5 AS PedidosCompra_Representante5, \r\n" +
"            T.Dto_pp AS [PedidosCompra.Dto_pp], \r\n" +
"            T.Dto_esp AS [PedidosCompra.Dto_esp], \r\n" +
"            T.Su_referencia AS [PedidosCompra.Su_referencia], \r\n" +
"            T.Notas_internas AS [PedidosCompra.Notas_internas], \r\n" +
"            T.Notas_factura AS [PedidosCompra.Notas_factura], \r\n" +
"            T.Bloqueo AS PedidosCompra_Bloqueo, \r\n" +
"            T.Dir_fiscal_desc AS [PedidosCompra.Dir_fiscal_desc], \r\n" +
"            T.Dir_fiscal_via AS [PedidosCompra.Dir_fiscal_via], \r\n" +
"            T.Dir_fiscal_direccion AS [PedidosCompra.Dir_fiscal_direccion], \r\n" +
"            T.Dir_fiscal_numero AS [PedidosCompra.Dir_fiscal_numero], \r\n" +
"            T.Dir_fiscal_piso AS [PedidosCompra.Dir_fiscal_piso], \r\n" +
"            T.Dir_fiscal_puerta AS [PedidosCompra.Dir_fiscal_puerta], \r\n" +
"            T.Dir_fiscal_municipio AS [PedidosCompra.Dir_fiscal_municipio], \r\n" +
"            T.Dir_fiscal_cp AS [PedidosCompra.Dir_fiscal_cp], \r\n" +
"            T.Dir_fiscal_comarca AS [PedidosCompra.Dir_fiscal_comarca], \r\n" +
"            T.Dir_fiscal_provincia AS [PedidosCompra.Dir_fiscal_provincia], \r\n" +
"            T.Dir_fiscal_pais AS [PedidosCompra.Dir_fiscal_pais], \r\n" +
"            T.Desc_forma_pago AS [PedidosCompra.Desc_forma_pago], \r\n" +
"            T.Desc_divisa AS [PedidosCompra.Desc_divisa], \r\n" +
"            T.Decimales_precio AS [PedidosCompra.Decimales_precio], \r\n" +
"            T.Desc_forma_envio AS [PedidosCompra.Desc_forma_envio], \r\n" +
"            T.Matricula AS PedidosCompra_Matricula, \r\n" +
"            T.Nombre_cliente AS [PedidosCompra.Nombre_cliente], \r\n" +
"            T.Nombre_transportista AS [PedidosCompra.Nombre_transportista], \r\n" +
"            T.Nombre_representante1 AS [PedidosCompra.Nombre_representante1], \r\n" +
"            T.Nombre_representante2 AS [PedidosCompra.Nombre_representante2], \r\n" +
"            T.Nombre_representante3 AS [PedidosCompra.Nombre_representante3], \r\n" +
"            T.Nombre_representante4 AS [PedidosCompra.Nombre_representante4], \r\n" +
"            T.Nombre_representante5 AS [PedidosCompra.Nombre_representante5], \r\n" +
"            T.Total_factura AS [PedidosCompra.Total_factura], \r\n" +
"            T.Identificacion_cliente AS [PedidosCompra.Identificacion_cliente], \r\n" +
"            T.Dir_envio_desc AS [PedidosCompra.Dir_envio_desc], \r\n" +
"            T.Dir_envio_via AS [PedidosCompra.Dir_envio_via], \r\n" +
"            T.Direccion_envio AS [PedidosCompra.Direccion_envio], \r\n" +
"            T.Dir_envio_numero AS [PedidosCompra.Dir_envio_numero], \r\n" +
"            T.Dir_envio_piso AS [PedidosCompra.Dir_envio_piso], \r\n" +
"            T.Dir_envio_puerta AS [PedidosCompra.Dir_envio_puerta], \r\n" +
"            T.Dir_envio_cp AS [PedidosCompra.Dir_envio_cp], \r\n" +
"            T.Dir_envio_municipio AS [PedidosCompra.Dir_envio_municipio], \r\n" +
"            T.Dir_envio_comarca AS [PedidosCompra.Dir_envio_comarca], \r\n" +
"            T.Dir_envio_provincia AS [PedidosCompra.Dir_envio_provincia], \r\n" +
"            T.Dir_envio_pais AS [PedidosCompra.Dir_envio_pais], \r\n" +
"            T.Dir_envio_warehouse AS [PedidosCompra.Dir_envio_warehouse], \r\n" +
"            T.Dir_envio_rc AS [PedidosCompra.Dir_envio_rc], \r\n" +
"            T.Dir_envio_cae AS [PedidosCompra.Dir_envio_cae], \r\n" +
"            T.Nuestro_cod_cliente AS [PedidosCompra.Nuestro_cod_cliente], \r\n" +
"            T.Tags_cliente AS [PedidosCompra.Tags_cliente], \r\n" +
"            T.Desc_centro AS [PedidosCompra.Desc_centro], \r\n" +
"            T.Desc_serie AS [PedidosCompra.Desc_serie], \r\n" +
"            T.Fk_centro AS [PedidosCompra.Fk_centro], \r\n" +
"            T.Centros_via_publica AS [PedidosCompra.Centros_via_publica], \r\n" +
"            T.Centros_direccion AS [PedidosCompra.Centros_direccion], \r\n" +
"            T.Centro_direccion_numero AS [PedidosCompra.Centro_direccion_numero], \r\n" +
"            T.Centros_puerta AS [PedidosCompra.Centros_puerta], \r\n" +
"            T.Centro_municipio AS [PedidosCompra.Centro_municipio], \r\n" +
"            T.Centro_codigo_postal AS [PedidosCompra.Centro_codigo_postal], \r\n" +
"            T.Centro_provincia AS [PedidosCompra.Centro_provincia], \r\n" +
"            T.Centro_pais AS [PedidosCompra.Centro_pais], \r\n" +
"            T.Centro_telefono1 AS [PedidosCompra.Centro_telefono1], \r\n" +
"            T.Centro_telefono2 AS [PedidosCompra.Centro_telefono2], \r\n" +
"            T.Centro_movil AS [PedidosCompra.Centro_movil], \r\n" +
"            T.Centro_email1 AS [PedidosCompra.Centro_email1], \r\n" +
"            T.Centro_email2 AS [PedidosCompra.Centro_email2], \r\n" +
"            T.Centro_piso AS [PedidosCompra.Centro_piso], \r\n" +
"            T.Fecha_prevista_entrega AS [PedidosCompra.Fecha_prevista_entrega], \r\n" +
"            T.Valorado AS PedidosCompra_Valorado, \r\n" +
"            T.Cantidad AS PedidosCompra_Cantidad, \r\n" +
"            T.Precio_medio AS [PedidosCompra.Precio_medio], \r\n" +
"            T.Numero_lineas AS [PedidosCompra.Numero_lineas], \r\n" +
"            T.Importe_bruto AS [PedidosCompra.Importe_bruto], \r\n" +
"            T.Importe_dto1 AS [PedidosCompra.Importe_dto1], \r\n" +
"            T.Importe_dto2 AS [PedidosCompra.Importe_dto2], \r\n" +
"            T.Importe_comision1 AS [PedidosCompra.Importe_comision1], \r\n" +
"            T.Importe_comision2 AS [PedidosCompra.Importe_comision2], \r\n" +
"            T.Importe_comision3 AS [PedidosCompra.Importe_comision3], \r\n" +
"            T.Importe_comision4 AS [PedidosCompra.Importe_comision4], \r\n" +
"            T.Importe_comision5 AS [PedidosCompra.Importe_comision5], \r\n" +
"            T.Importe_base AS [PedidosCompra.Importe_base], \r\n" +
"            T.Importe_iva AS [PedidosCompra.Importe_iva], \r\n" +
"            T.Importe_recargo AS [PedidosCompra.Importe_recargo], \r\n" +
"            T.Importe_irpf AS [PedidosCompra.Importe_irpf], \r\n" +
"            T.Estado_asociado AS [PedidosCompra.Estado_asociado], \r\n" +
"            T.Codigo_persona_destino AS [PedidosCompra.Codigo_persona_destino], \r\n" +
"            T.Tipo_precio AS [PedidosCompra.Tipo_precio], \r\n" +
"            T.Tipo_precio_descripcion AS [PedidosCompra.Tipo_precio_descripcion], \r\n" +
"            T.Codigo_direccion_destino AS [PedidosCompra.Codigo_direccion_destino], \r\n" +
"            T.NombrePersonaDestino AS PedidosCompra_NombrePersonaDestino, \r\n" +
"            T.DescDirDestino AS PedidosCompra_DescDirDestino, \r\n" +
"            T.ViaPublicaDestino AS PedidosCompra_ViaPublicaDestino, \r\n" +
"            T.DireccionDestino AS PedidosCompra_DireccionDestino, \r\n" +
"            T.NumeroDestino AS PedidosCompra_NumeroDestino, \r\n" +
"            T.PisoDestino AS PedidosCompra_PisoDestino, \r\n" +
"            T.PuertaDestino AS PedidosCompra_PuertaDestino, \r\n" +
"            T.MunicipioDestino AS PedidosCompra_MunicipioDestino, \r\n" +
"            T.CPDestino AS PedidosCompra_CPDestino, \r\n" +
"            T.ComarcaDestino AS PedidosCompra_ComarcaDestino, \r\n" +
"            T.PaisDestino AS PedidosCompra_PaisDestino, \r\n" +
"            T.CaeDestino AS PedidosCompra_CaeDestino, \r\n" +
"            T.desc_portes AS [PedidosCompra.desc_portes], \r\n" +
"            T.Desc_incoterm_extension AS [PedidosCompra.Desc_incoterm_extension], \r\n" +
"            T.Fk_incoterm AS [PedidosCompra.Fk_incoterm], \r\n" +
"            T.Desc_incoterm AS [PedidosCompra.Desc_incoterm], \r\n" +
"            T.Persona_telefono_particular AS [PedidosCompra.Persona_telefono_particular], \r\n" +
"            T.Persona_telefono_trabajo AS [PedidosCompra.Persona_telefono_trabajo], \r\n" +
"            T.Persona_movil AS [PedidosCompra.Persona_movil], \r\n" +
"            T.Fax AS PedidosCompra_Fax, \r\n" +
"            T.Persona_email1 AS [PedidosCompra.Persona_email1], \r\n" +
"            T.Persona_email2 AS [PedidosCompra.Persona_email2], \r\n" +
"            T.Acta_m_observaciones AS [PedidosCompra.Acta_m_observaciones], \r\n" +
"            T.Acta_m_rep_vendedor AS [PedidosCompra.Acta_m_rep_vendedor], \r\n" +
"            T.Acta_m_rep_comprador AS [PedidosCompra.Acta_m_rep_comprador], \r\n" +
"            T.Acta_m_fecha AS [PedidosCompra.Acta_m_fecha], \r\n" +
"            T.Conductor_nombre AS [PedidosCompra.Conductor_nombre], \r\n" +
"            T.Conductor_dni AS [PedidosCompra.Conductor_dni], \r\n" +
"            T.Persona_contacto AS [PedidosCompra.Persona_contacto], \r\n" +
"            T.Usuario_creacion AS [PedidosCompra.Usuario_creacion], \r\n" +
"            T.Usuario_modificacion AS [PedidosCompra.Usuario_modificacion], \r\n" +
"            T.Fecha_creacion AS [PedidosCompra.Fecha_creacion], \r\n" +
"            T.Fecha_modificacion AS [PedidosCompra.Fecha_modificacion], \r\n" +
"            T.Fecha_confirm_prov AS [PedidosCompra.Fecha_confirm_prov], \r\n" +
"            T.Numero_EMCS AS [PedidosCompra.Numero_EMCS], \r\n" +
"            T.Fk_empresa AS [PedidosCompra.Fk_empresa], \r\n" +
"            T.Idioma_reportes AS [PedidosCompra.Idioma_reportes], \r\n" +
"            True AS _from0\r\n" +
"        FROM Entities.PedidosCompras AS T\r\n" +
"    ) AS T1");
            // The key is the container name, a dot, then the set name, as in
            // SolrelorModelStoreContainer followed by PedidosCompra. ToString copies the builder's
            // current contents into a new string, and the builder is dropped once the method
            // returns. Nothing is cached here, so every call allocates a new builder, a new string
            // and a new pair. A caller that needs the same view more than once pays that cost on
            // every call unless it keeps the returned pair itself.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosCompra", builder.ToString());
        }
    }
}
