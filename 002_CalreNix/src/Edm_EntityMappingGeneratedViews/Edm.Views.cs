/*
 * Holds Entity Framework mapping views as Entity SQL text, each returned by a private method as a
 * pair of an extent name and the statement that produces that extent. GetView1029 and GetView1031
 * are query views: they read a store table from SolrelorModelStoreContainer and build conceptual
 * SolrelorModel entities for the Entities container. GetView1030 runs the other way, reading
 * Entities.Expedientes_pliegos_condiciones and building the store type. Every view has the same
 * shape: an inner SELECT renames each source column to an alias, and an outer SELECT VALUE passes
 * those aliases by position to a type constructor. The methods take no arguments and share no
 * state, so each returns the same text on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data.Mapping;

    #pragma warning disable 1591

    /// <summary>
    /// Implementation of view cache for SolrelorModelStoreContainer.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        /// <summary>
        /// Builds the one view whose text is long enough to be assembled in slices. The capacity
        /// given to StringBuilder is only a starting size; if the appended text is longer, the
        /// builder grows, so changing the columns needs no change to that number. Each Append adds
        /// one slice of a single Entity SQL statement, and slices break lists in the middle, so
        /// each slice must end exactly where the next one continues. The '-- Constructing
        /// PedidosCompras' text in the first slice is an Entity SQL line comment that ends at the
        /// \r\n after it; dropping that line break would comment out the constructor call.
        /// </summary>
        private KeyValuePair<string, string> GetView1029()
        {
            // Constructing PedidosCompras
            System.Text.StringBuilder builder = new System.Text.StringBuilder(14797);
            // The outer SELECT VALUE calls the SolrelorModel.PedidosCompra constructor with
            // positional arguments. Their order must follow the order of the entity type's
            // properties. Adding, removing or reordering a column here without doing the same in
            // the model shifts every later value into the wrong property.
            builder.Append("\r\n" +
"    SELECT VALUE -- Constructing PedidosCompras\r\n" +
"        [SolrelorModel.PedidosCompra](T1.PedidosCompra_Serie, T1.PedidosCompra_Numero, " +
"T1.[PedidosCompra.Fecha_hora], T1.[PedidosCompra.Fecha_hora_real], T1.[PedidosCompra.Codigo_persona], " +
"T1.PedidosCompra_Divisa, T1.[PedidosCompra.Forma_pago], T1.[PedidosCompra.Forma_envio], " +
"T1.[PedidosCompra.Dia_pago1], T1.[PedidosCompra.Dia_pago2], T1.[PedidosCompra.Dia_pago3], " +
"T1.[PedidosCompra.Codigo_direccion_fiscal], T1.[PedidosCompra.Codigo_direccion_envio], " +
"T1.[PedidosCompra.Codigo_transportista], T1.PedidosCompra_Representante1, T1.PedidosCompra_Representante2, " +
"T1.[PedidosCompra.Dto_pp], T1.[PedidosCompra.Dto_esp], T1.[PedidosCompra.Su_referencia], " +
"T1.[PedidosCompra.Notas_internas], T1.[PedidosCompra.Notas_factura], T1.PedidosCompra_Bloqueo, " +
"T1.[PedidosCompra.Dir_fiscal_desc], ");
            // Continues the constructor arguments from the fiscal address fields onward. The
            // previous slice ended with ', ', so this one starts directly with a column. A slice
            // that lost its trailing separator would fuse two arguments, for example
            // Dir_fiscal_desc and Dir_fiscal_via, into one invalid token.
            builder.Append("T1.[PedidosCompra.Dir_fiscal_via], T1.[PedidosCompra.Dir_fiscal_direccion], " +
"T1.[PedidosCompra.Dir_fiscal_numero], T1.[PedidosCompra.Dir_fiscal_piso], T1.[PedidosCompra.Dir_fiscal_puerta], " +
"T1.[PedidosCompra.Dir_fiscal_municipio], T1.[PedidosCompra.Dir_fiscal_cp], " +
"T1.[PedidosCompra.Dir_fiscal_comarca], T1.[PedidosCompra.Dir_fiscal_provincia], " +
"T1.[PedidosCompra.Dir_fiscal_pais], T1.[PedidosCompra.Desc_forma_pago], T1.[PedidosCompra.Desc_divisa], " +
"T1.[PedidosCompra.Desc_forma_envio], T1.PedidosCompra_Matricula, T1.[PedidosCompra.Nombre_cliente], " +
"T1.[PedidosCompra.Nombre_transportista], T1.[PedidosCompra.Nombre_representante1], " +
"T1.[PedidosCompra.Nombre_representante2], T1.[PedidosCompra.Total_factura], " +
"T1.[PedidosCompra.Identificacion_cliente], T1.[PedidosCompra.Dir_envio_desc], " +
"T1.[PedidosCompra.Dir_envio_via], T1.[PedidosCompra.Direccion_envio], T1.[PedidosCompra.Dir_envio_numero], ");
            // Two alias styles appear in the argument list. Some columns use an underscore form
            // such as T1.PedidosCompra_Matricula, and others use a bracketed dotted form such as
            // T1.[PedidosCompra.Dir_envio_cp]; the brackets make the dotted text a single
            // identifier. Whichever form an argument uses here must be the form the inner SELECT
            // gives that column's alias, or the reference will not resolve.
            builder.Append("T1.[PedidosCompra.Dir_envio_piso], T1.[PedidosCompra.Dir_envio_puerta], T1.[PedidosCompra.Dir_envio_cp], " +
"T1.[PedidosCompra.Dir_envio_municipio], T1.[PedidosCompra.Dir_envio_comarca], " +
"T1.[PedidosCompra.Dir_envio_provincia], T1.[PedidosCompra.Dir_envio_pais], " +
"T1.[PedidosCompra.Dir_envio_warehouse], T1.[PedidosCompra.Dir_envio_rc], T1.[PedidosCompra.Dir_envio_cae], " +
"T1.[PedidosCompra.Nuestro_cod_cliente], T1.[PedidosCompra.Tags_cliente], T1.[PedidosCompra.Desc_centro], " +
"T1.[PedidosCompra.Desc_serie], T1.[PedidosCompra.Fk_centro], T1.[PedidosCompra.Centros_via_publica], " +
"T1.[PedidosCompra.Centros_direccion], T1.[PedidosCompra.Centro_direccion_numero], " +
"T1.[PedidosCompra.Centros_puerta], T1.[PedidosCompra.Centro_municipio], " +
"T1.[PedidosCompra.Centro_codigo_postal], T1.[PedidosCompra.Centro_provincia], T1.[PedidosCompra.Centro_pais], " +
"T1.[PedidosCompra.Centro_telefono1], T1.[PedidosCompra.Centro_telefono2], T1.[PedidosCompra.Centro_movil], ");
            // Carries the amount arguments from Importe_bruto to Importe_irpf. The view does no
            // arithmetic and only passes each value as it is read, so every total the entity
            // exposes is whatever the store column already holds.
            builder.Append("T1.[PedidosCompra.Centro_email1], T1.[PedidosCompra.Centro_email2], T1.[PedidosCompra.Centro_piso], " +
"T1.[PedidosCompra.Fecha_prevista_entrega], T1.PedidosCompra_Valorado, T1.PedidosCompra_Cantidad, " +
"T1.[PedidosCompra.Precio_medio], T1.[PedidosCompra.Numero_lineas], T1.[PedidosCompra.Importe_bruto], " +
"T1.[PedidosCompra.Importe_dto1], T1.[PedidosCompra.Importe_dto2], T1.[PedidosCompra.Importe_comision1], " +
"T1.[PedidosCompra.Importe_comision2], T1.[PedidosCompra.Importe_base], T1.[PedidosCompra.Importe_iva], " +
"T1.[PedidosCompra.Importe_recargo], T1.[PedidosCompra.Importe_irpf], T1.[PedidosCompra.Estado_asociado], " +
"T1.[PedidosCompra.Codigo_persona_destino], T1.[PedidosCompra.Tipo_precio], " +
"T1.[PedidosCompra.Codigo_direccion_destino], T1.PedidosCompra_NombrePersonaDestino, " +
"T1.PedidosCompra_DescDirDestino, T1.PedidosCompra_ViaPublicaDestino, T1.PedidosCompra_DireccionDestino, " +
"T1.PedidosCompra_NumeroDestino, ");
            // Includes the destination address arguments, which use the underscore alias form
            // throughout, such as T1.PedidosCompra_PisoDestino. Their inner aliases are built from
            // store columns named without underscores, such as PisoDestino. A renamed store column
            // therefore changes only the left side of its AS clause, not the alias the constructor
            // uses.
            builder.Append("T1.PedidosCompra_PisoDestino, T1.PedidosCompra_PuertaDestino, T1.PedidosCompra_MunicipioDestino, " +
"T1.PedidosCompra_CPDestino, T1.PedidosCompra_ComarcaDestino, T1.PedidosCompra_PaisDestino, " +
"T1.PedidosCompra_CaeDestino, T1.[PedidosCompra.desc_portes], T1.[PedidosCompra.Desc_incoterm_extension], " +
"T1.[PedidosCompra.Fk_incoterm], T1.[PedidosCompra.Desc_incoterm], " +
"T1.[PedidosCompra.Persona_telefono_particular], T1.[PedidosCompra.Persona_telefono_trabajo], " +
"T1.[PedidosCompra.Persona_movil], T1.PedidosCompra_Fax, T1.[PedidosCompra.Persona_email1], " +
"T1.[PedidosCompra.Persona_email2], T1.[PedidosCompra.Acta_m_observaciones], " +
"T1.[PedidosCompra.Acta_m_rep_vendedor], T1.[PedidosCompra.Acta_m_rep_comprador], " +
"T1.[PedidosCompra.Acta_m_fecha], T1.[PedidosCompra.Conductor_nombre], T1.[PedidosCompra.Conductor_dni], " +
"T1.[PedidosCompra.Tipo_precio_descripcion], T1.[PedidosCompra.Persona_contacto], ");
            // Ends the argument list with Nombre_representante5, closes the constructor call and
            // opens the FROM subquery that is aliased T1 at the end of the statement. After an
            // edit, count the arguments against the entity's properties. The constructor receives
            // one value per listed T1 column, so a wrong count makes the statement invalid, and a
            // wrong order assigns values to the wrong properties.
            builder.Append("T1.[PedidosCompra.Usuario_creacion], T1.[PedidosCompra.Usuario_modificacion], " +
"T1.[PedidosCompra.Fecha_creacion], T1.[PedidosCompra.Fecha_modificacion], " +
"T1.[PedidosCompra.Fecha_confirm_prov], T1.[PedidosCompra.Numero_EMCS], T1.[PedidosCompra.Fk_empresa], " +
"T1.[PedidosCompra.Decimales_precio], T1.[PedidosCompra.Idioma_reportes], T1.PedidosCompra_Representante3, " +
"T1.PedidosCompra_Representante4, T1.PedidosCompra_Representante5, T1.[PedidosCompra.Importe_comision3], " +
"T1.[PedidosCompra.Importe_comision4], T1.[PedidosCompra.Importe_comision5], " +
"T1.[PedidosCompra.Nombre_representante3], T1.[PedidosCompra.Nombre_representante4], " +
"T1.[PedidosCompra.Nombre_representante5])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Serie AS PedidosCompra_Serie, \r\n" +
"            T.Numero AS PedidosCompra_Numero, \r\n" +
"            T.Fecha_hora AS [PedidosCompra.Fecha_hora], \r\n" +
"            T.Fecha_hora_real AS [PedidosCompra.Fecha_hora_real], \r\n" +
"            T.Codigo_persona AS [PedidosCompra.Codigo_persona], \r\n" +
"            T.Divisa AS PedidosCompra_Divisa, \r\n");
            // Each row of the inner SELECT reads one store row T and renames its columns. Each AS
            // alias must be spelled exactly as the outer list refers to it; for example,
            // T.Forma_pago AS [PedidosCompra.Forma_pago] is what lets
            // T1.[PedidosCompra.Forma_pago] resolve. The order within this list does not feed the
            // constructor, because the outer SELECT names each alias explicitly.
            builder.Append("            T.Forma_pago AS [PedidosCompra.Forma_pago], \r\n" +
"            T.Forma_envio AS [PedidosCompra.Forma_envio], \r\n" +
"            T.Dia_pago1 AS [PedidosCompra.Dia_pago1], \r\n" +
"            T.Dia_pago2 AS [PedidosCompra.Dia_pago2], \r\n" +
"            T.Dia_pago3 AS [PedidosCompra.Dia_pago3], \r\n" +
"            T.Codigo_direccion_fiscal AS [PedidosCompra.Codigo_direccion_fiscal], \r\n" +
"            T.Codigo_direccion_envio AS [PedidosCompra.Codigo_direccion_envio], \r\n" +
"            T.Codigo_transportista AS [PedidosCompra.Codigo_transportista], \r\n" +
"            T.Representante1 AS PedidosCompra_Representante1, \r\n" +
"            T.Representante2 AS PedidosCompra_Representante2, \r\n" +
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
"            T.Dir_fiscal_puerta AS [PedidosCompra.Dir_fiscal_puerta], \r\n");
            // Fiscal address and descriptive columns are copied one to one. No column is computed
            // or filtered, and the statement has no WHERE clause, so every row of the store table
            // appears in the entity set.
            builder.Append("            T.Dir_fiscal_municipio AS [PedidosCompra.Dir_fiscal_municipio], \r\n" +
"            T.Dir_fiscal_cp AS [PedidosCompra.Dir_fiscal_cp], \r\n" +
"            T.Dir_fiscal_comarca AS [PedidosCompra.Dir_fiscal_comarca], \r\n" +
"            T.Dir_fiscal_provincia AS [PedidosCompra.Dir_fiscal_provincia], \r\n" +
"            T.Dir_fiscal_pais AS [PedidosCompra.Dir_fiscal_pais], \r\n" +
"            T.Desc_forma_pago AS [PedidosCompra.Desc_forma_pago], \r\n" +
"            T.Desc_divisa AS [PedidosCompra.Desc_divisa], \r\n" +
"            T.Desc_forma_envio AS [PedidosCompra.Desc_forma_envio], \r\n" +
"            T.Matricula AS PedidosCompra_Matricula, \r\n" +
"            T.Nombre_cliente AS [PedidosCompra.Nombre_cliente], \r\n" +
"            T.Nombre_transportista AS [PedidosCompra.Nombre_transportista], \r\n" +
"            T.Nombre_representante1 AS [PedidosCompra.Nombre_representante1], \r\n" +
"            T.Nombre_representante2 AS [PedidosCompra.Nombre_representante2], \r\n" +
"            T.Total_factura AS [PedidosCompra.Total_factura], \r\n" +
"            T.Identificacion_cliente AS [PedidosCompra.Identificacion_cliente], \r\n" +
"            T.Dir_envio_desc AS [PedidosCompra.Dir_envio_desc], \r\n" +
"            T.Dir_envio_via AS [PedidosCompra.Dir_envio_via], \r\n" +
"            T.Direccion_envio AS [PedidosCompra.Direccion_envio], \r\n" +
"            T.Dir_envio_numero AS [PedidosCompra.Dir_envio_numero], \r\n" +
"            T.Dir_envio_piso AS [PedidosCompra.Dir_envio_piso], \r\n" +
"            T.Dir_envio_puerta AS [PedidosCompra.Dir_envio_puerta], \r\n");
            // Shipping address and work-centre columns. Store names that mix the Centros_ and
            // Centro_ prefixes, such as Centros_via_publica beside Centro_municipio, must stay as
            // they are. Each alias repeats its store column name after the PedidosCompra prefix,
            // so the store column, the alias, the outer reference and the entity property have to
            // change together.
            builder.Append("            T.Dir_envio_cp AS [PedidosCompra.Dir_envio_cp], \r\n" +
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
"            T.Centro_pais AS [PedidosCompra.Centro_pais], \r\n");
            // Contact, quantity and amount columns for the inner list. They mirror the outer slice
            // that began with Centro_email1, and each alias here needs its T1 reference there.
            builder.Append("            T.Centro_telefono1 AS [PedidosCompra.Centro_telefono1], \r\n" +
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
"            T.Importe_base AS [PedidosCompra.Importe_base], \r\n" +
"            T.Importe_iva AS [PedidosCompra.Importe_iva], \r\n" +
"            T.Importe_recargo AS [PedidosCompra.Importe_recargo], \r\n" +
"            T.Importe_irpf AS [PedidosCompra.Importe_irpf], \r\n" +
"            T.Estado_asociado AS [PedidosCompra.Estado_asociado], \r\n" +
"            T.Codigo_persona_destino AS [PedidosCompra.Codigo_persona_destino], \r\n" +
"            T.Tipo_precio AS [PedidosCompra.Tipo_precio], \r\n");
            // Destination columns come from store names without underscores and get underscore
            // aliases, for example T.CPDestino AS PedidosCompra_CPDestino. T.desc_portes keeps its
            // lower-case store spelling in both the column and the alias.
            builder.Append("            T.Codigo_direccion_destino AS [PedidosCompra.Codigo_direccion_destino], \r\n" +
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
"            T.Persona_email2 AS [PedidosCompra.Persona_email2], \r\n");
            // Audit and reference columns, from the acta fields through Representante5. The
            // creation and modification users and dates are read like any other column, so the
            // view itself sets none of them.
            builder.Append("            T.Acta_m_observaciones AS [PedidosCompra.Acta_m_observaciones], \r\n" +
"            T.Acta_m_rep_vendedor AS [PedidosCompra.Acta_m_rep_vendedor], \r\n" +
"            T.Acta_m_rep_comprador AS [PedidosCompra.Acta_m_rep_comprador], \r\n" +
"            T.Acta_m_fecha AS [PedidosCompra.Acta_m_fecha], \r\n" +
"            T.Conductor_nombre AS [PedidosCompra.Conductor_nombre], \r\n" +
"            T.Conductor_dni AS [PedidosCompra.Conductor_dni], \r\n" +
"            T.Tipo_precio_descripcion AS [PedidosCompra.Tipo_precio_descripcion], \r\n" +
"            T.Persona_contacto AS [PedidosCompra.Persona_contacto], \r\n" +
"            T.Usuario_creacion AS [PedidosCompra.Usuario_creacion], \r\n" +
"            T.Usuario_modificacion AS [PedidosCompra.Usuario_modificacion], \r\n" +
"            T.Fecha_creacion AS [PedidosCompra.Fecha_creacion], \r\n" +
"            T.Fecha_modificacion AS [PedidosCompra.Fecha_modificacion], \r\n" +
"            T.Fecha_confirm_prov AS [PedidosCompra.Fecha_confirm_prov], \r\n" +
"            T.Numero_EMCS AS [PedidosCompra.Numero_EMCS], \r\n" +
"            T.Fk_empresa AS [PedidosCompra.Fk_empresa], \r\n" +
"            T.Decimales_precio AS [PedidosCompra.Decimales_precio], \r\n" +
"            T.Idioma_reportes AS [PedidosCompra.Idioma_reportes], \r\n" +
"            T.Representante3 AS PedidosCompra_Representante3, \r\n" +
"            T.Representante4 AS PedidosCompra_Representante4, \r\n" +
"            T.Representante5 AS PedidosCompra_Representante5, \r\n");
            // Finishes the inner list. Nombre_representante5 keeps its trailing comma because the
            // constant _from0 column follows as the last item, which has no comma before FROM. The
            // store extent name is split across two literals, and C# joins adjacent constant
            // strings at compile time, so the text reads
            // SolrelorModelStoreContainer.PedidosCompra. The statement ends at ') AS T1' with no
            // line break after it.
            builder.Append("            T.Importe_comision3 AS [PedidosCompra.Importe_comision3], \r\n" +
"            T.Importe_comision4 AS [PedidosCompra.Importe_comision4], \r\n" +
"            T.Importe_comision5 AS [PedidosCompra.Importe_comision5], \r\n" +
"            T.Nombre_representante3 AS [PedidosCompra.Nombre_representante3], \r\n" +
"            T.Nombre_representante4 AS [PedidosCompra.Nombre_representante4], \r\n" +
"            T.Nombre_representante5 AS [PedidosCompra.Nombre_representante5], \r\n" +
"            True AS _from0\r\n" +
"        FROM SolrelorModelStoreC" +
"ontainer.PedidosCompra AS T\r\n" +
"    ) AS T1");
            // The key is the conceptual entity set this view produces, written as container.set.
            // It is the plural PedidosCompras while the store table is the singular PedidosCompra,
            // and the key must name the set exactly. ToString joins all the slices into the one
            // statement that is returned.
            return new KeyValuePair<string, string>("Entities.PedidosCompras", builder.ToString());
        }
        /// <summary>
        /// Runs in the update direction: it reads the conceptual set
        /// Entities.Expedientes_pliegos_condiciones and constructs the store type
        /// SolrelorModel.Store.Expedientes_pliegos_condiciones, so its key is the store extent
        /// rather than the entity set. The whole text is made of literals joined with +, which
        /// makes it a compile-time constant that needs no StringBuilder. The four arguments, Id,
        /// Fk_DO, Fecha_inicio and Texto, must follow the store type's column order. The same four
        /// appear in GetView1031 for the opposite direction.
        /// </summary>
        private KeyValuePair<string, string> GetView1030()
        {
            // Constructing Expedientes_pliegos_condiciones
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Expedientes_pliegos_condiciones", "\r\n" +
                "    SELECT VALUE -- Constructing Expedientes_pliegos_condiciones\r\n" +
                "        [SolrelorModel.Store.Expedientes_pliegos_condiciones](T1.[Expedientes_pliegos_condiciones.Id], T1.[Expedientes_pliegos_condiciones.Fk_DO], T1.[Expedientes_pliegos_condiciones.Fecha_inicio], T1.[Expedientes_pliegos_condiciones.Texto]" +
                ")\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Expedientes_pliegos_condiciones.Id], \r\n" +
                "            T.Fk_DO AS [Expedientes_pliegos_condiciones.Fk_DO], \r\n" +
                "            T.Fecha_inicio AS [Expedientes_pliegos_condiciones.Fecha_inicio], \r\n" +
                "            T.Texto AS [Expedientes_pliegos_condiciones.Texto], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM Entities.Expedientes_pliegos_condiciones AS T\r\n" +
                "    ) AS T1");
        }
        /// <summary>
        /// This is the query direction for the same records. It reads the store table and builds
        /// SolrelorModel.Expedientes_pliegos_condiciones. Any column added to one of the pliegos
        /// views needs the matching change in the other and in the model.
        /// </summary>
        private KeyValuePair<string, string> GetView1031()
        {
            // Constructing Expedientes_pliegos_condiciones
            return new KeyValuePair<string, string>("Entities.Expedientes_pliegos_condiciones", "\r\n" +
                "    SELECT VALUE -- Constructing Expedientes_pliegos_condiciones\r\n" +
                "        [SolrelorModel.Expedientes_pliegos_condiciones](T1.[Expedientes_pliegos_condiciones.Id], T1.[Expedientes_pliegos_condiciones.Fk_DO], T1.[Expedientes_pliegos_condiciones.Fecha_inicio], T1.[Expedientes_pliegos_condiciones.Texto])\r\n" +
                "    FROM (\r\n" +
                "        SELECT \r\n" +
                "            T.Id AS [Expedientes_pliegos_condiciones.Id], \r\n" +
                "            T.Fk_DO AS [Expedientes_pliegos_condiciones.Fk_DO], \r\n" +
                "            T.Fecha_inicio AS [Expedientes_pliegos_condiciones.Fecha_inicio], \r\n" +
                "            T.Texto AS [Expedientes_pliegos_condiciones.Texto], \r\n" +
                "            True AS _from0\r\n" +
                "        FROM SolrelorModelStoreContainer.Expedientes_pliegos_condiciones AS T\r\n" +
                "    ) AS T1");
        }
    }
}
