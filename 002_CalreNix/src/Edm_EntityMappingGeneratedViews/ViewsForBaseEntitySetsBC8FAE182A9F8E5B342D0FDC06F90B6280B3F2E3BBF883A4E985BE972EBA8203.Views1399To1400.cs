/*
 * Supplies two mapping views as Entity SQL text for a System.Data.Mapping.EntityViewContainer,
 * each paired with the name of the extent it defines. GetView1399 reads the store view
 * SolrelorModelStoreContainer.V_FacCompraLineasLotes and builds
 * SolrelorModel.V_FacCompraLineasLotes entities. GetView1400 runs the other way: it reads the
 * conceptual set Entities.ContratosVentas and builds SolrelorModel.Store.ContratosVenta rows. The
 * two methods share no state, because each fills a local StringBuilder and returns a new
 * KeyValuePair, so they can be called in any order and any number of times with the same result.
 * Both strings have one shape: an inner SELECT renames each source column to an alias, and an
 * outer SELECT VALUE passes those aliases to a type constructor.
 */
namespace Edm_EntityMappingGeneratedViews {
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer {
        /// <summary>
        /// This method returns the query view for extent [Entities.V_FacCompraLineasLotes].
        /// </summary>
        /// <returns>The key-value pair containing the query view for extent [Entities.V_FacCompraLineasLotes].</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1399() {
            // 2842 is only the builder's starting capacity, and the builder grows on its own if
            // the appended text is longer. Editing the query therefore never requires changing
            // this number; the number only affects how many times the buffer is reallocated while
            // appending.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2842);
            // The outer constructor takes its 24 arguments by position, so their order must follow
            // the property order of SolrelorModel.V_FacCompraLineasLotes. Swapping two aliases of
            // the same type would put values into the wrong properties without raising an error.
            // Each inner alias is used again in the outer list: T.Fecha AS
            // [V_FacCompraLineasLotes.Fecha] is read back as T1.[V_FacCompraLineasLotes.Fecha].
            // Renaming a column therefore means changing both its AS clause and its T1 reference.
            // The dotted aliases sit in brackets because an unbracketed dot would be parsed as
            // member access. There is no WHERE clause, so each store row yields one entity.
            builder.Append(@"
    SELECT VALUE -- Constructing V_FacCompraLineasLotes
        [SolrelorModel.V_FacCompraLineasLotes](T1.[V_FacCompraLineasLotes.Id_lote_o_linea], T1.[V_FacCompraLineasLotes.Serie], T1.[V_FacCompraLineasLotes.Numero], T1.[V_FacCompraLineasLotes.Fecha], T1.[V_FacCompraLineasLotes.Desc_color], T1.[V_FacCompraLineasLotes.Capacidad], T1.[V_FacCompraLineasLotes.Añada], T1.[V_FacCompraLineasLotes.Lote], T1.[V_FacCompraLineasLotes.Cantidad], T1.[V_FacCompraLineasLotes.Desc_unidad], T1.[V_FacCompraLineasLotes.Desc_marca], T1.[V_FacCompraLineasLotes.Fk_articulo], T1.[V_FacCompraLineasLotes.Desc_articulo], T1.[V_FacCompraLineasLotes.Id_lote], T1.[V_FacCompraLineasLotes.Id_linea], T1.[V_FacCompraLineasLotes.Almacen], T1.[V_FacCompraLineasLotes.Lote_etiqueta], T1.[V_FacCompraLineasLotes.Desc_almacen], T1.[V_FacCompraLineasLotes.Codigo_persona], T1.[V_FacCompraLineasLotes.NombreCompleto], T1.[V_FacCompraLineasLotes.Tipo_identificacion], T1.[V_FacCompraLineasLotes.Identificacion], T1.[V_FacCompraLineasLotes.Representante1], T1.[V_FacCompraLineasLotes.Fecha_recepcion])
    FROM (
        SELECT 
            T.Id_lote_o_linea AS [V_FacCompraLineasLotes.Id_lote_o_linea], 
            T.Serie AS [V_FacCompraLineasLotes.Serie], 
            T.Numero AS [V_FacCompraLineasLotes.Numero], 
            T.Fecha AS [V_FacCompraLineasLotes.Fecha], 
            T.Desc_color AS [V_FacCompraLineasLotes.Desc_color], 
            T.Capacidad AS [V_FacCompraLineasLotes.Capacidad], 
            T.[Añada] AS [V_FacCompraLineasLotes.Añada], 
            T.Lote AS [V_FacCompraLineasLotes.Lote], 
            T.Cantidad AS [V_FacCompraLineasLotes.Cantidad], 
            T.Desc_unidad AS [V_FacCompraLineasLotes.Desc_unidad], 
            T.Desc_marca AS [V_FacCompraLineasLotes.Desc_marca], 
            T.Fk_articulo AS [V_FacCompraLineasLotes.Fk_articulo], 
            T.Desc_articulo AS [V_FacCompraLineasLotes.Desc_articulo], 
            T.Id_lote AS [V_FacCompraLineasLotes.Id_lote], 
            T.Id_linea AS [V_FacCompraLineasLotes.Id_linea], 
            T.Almacen AS [V_FacCompraLineasLotes.Almacen], 
            T.Lote_etiqueta AS [V_FacCompraLineasLotes.Lote_etiqueta], 
            T.Desc_almacen AS [V_FacCompraLineasLotes.Desc_almacen], 
            T.Codigo_persona AS [V_FacCompraLineasLotes.Codigo_persona], 
            T.NombreCompleto AS [V_FacCompraLineasLotes.NombreCompleto], 
            T.Tipo_identificacion AS [V_FacCompraLineasLotes.Tipo_identificacion], 
            T.Identificacion AS [V_FacCompraLineasLotes.Identificacion], 
            T.Representante1 AS [V_FacCompraLineasLotes.Representante1], 
            T.Fecha_recepcion AS [V_FacCompraLineasLotes.Fecha_recepcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_FacCompraLineasLotes AS T
    ) AS T1");
            // The key names the conceptual extent Entities.V_FacCompraLineasLotes, which is the
            // side the query builds, not the store view it reads from. The value is the full query
            // text, which ToString copies out of the local builder into a new string. For example,
            // a request for entities of Entities.V_FacCompraLineasLotes is answered by this text:
            // it selects 24 columns from the store view and turns each row into one entity.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_FacCompraLineasLotes", builder.ToString());
        }
        
        /// <summary>
        /// This method returns the update view for extent [SolrelorModelStoreContainer.ContratosVenta].
        /// </summary>
        /// <returns>The key-value pair containing the update view for extent [SolrelorModelStoreContainer.ContratosVenta].</returns>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1400() {
            // The starting capacity of 11980, against 2842 above, reflects the size of the text:
            // this query lists 113 columns where GetView1399 lists 24, and again the number is
            // only a start size. Twelve aliases use the underscore form ContratosVenta_X: Serie,
            // Numero, Divisa, the five Representante columns, Bloqueo, Matricula, Valorado and
            // Cantidad. The other 101 use the bracketed dotted form. Either form works, provided
            // the inner AS and the outer T1 reference spell the alias the same way. The
            // constructor arguments are positional, so adding a column means inserting it at the
            // matching place in both lists.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11980);
            // This is the update view: it runs the other way from a query view, building the store
            // row SolrelorModel.Store.ContratosVenta out of the conceptual set
            // Entities.ContratosVentas, so the row a save writes holds exactly the columns listed
            // here.
            builder.Append(@"
    SELECT VALUE -- Constructing ContratosVenta
        [SolrelorModel.Store.ContratosVenta](T1.ContratosVenta_Serie, T1.ContratosVenta_Numero, T1.[ContratosVenta.Fecha_hora], T1.[ContratosVenta.Fecha_hora_real], T1.[ContratosVenta.Codigo_persona], T1.ContratosVenta_Divisa, T1.[ContratosVenta.Forma_pago], T1.[ContratosVenta.Forma_envio], T1.[ContratosVenta.Dia_pago1], T1.[ContratosVenta.Dia_pago2], T1.[ContratosVenta.Dia_pago3], T1.[ContratosVenta.Codigo_direccion_fiscal], T1.[ContratosVenta.Codigo_direccion_envio], T1.[ContratosVenta.Codigo_transportista], T1.ContratosVenta_Representante1, T1.ContratosVenta_Representante2, T1.ContratosVenta_Representante3, T1.ContratosVenta_Representante4, T1.ContratosVenta_Representante5, T1.[ContratosVenta.Dto_pp], T1.[ContratosVenta.Dto_esp], T1.[ContratosVenta.Su_referencia], T1.[ContratosVenta.Notas_internas], T1.[ContratosVenta.Notas_factura], T1.ContratosVenta_Bloqueo, T1.[ContratosVenta.Dir_fiscal_desc], T1.[ContratosVenta.Dir_fiscal_via], T1.[ContratosVenta.Dir_fiscal_direccion], T1.[ContratosVenta.Dir_fiscal_numero], T1.[ContratosVenta.Dir_fiscal_piso], T1.[ContratosVenta.Dir_fiscal_puerta], T1.[ContratosVenta.Dir_fiscal_municipio], T1.[ContratosVenta.Dir_fiscal_cp], T1.[ContratosVenta.Dir_fiscal_comarca], T1.[ContratosVenta.Dir_fiscal_provincia], T1.[ContratosVenta.Dir_fiscal_pais], T1.[ContratosVenta.Desc_forma_pago], T1.[ContratosVenta.Desc_divisa], T1.[ContratosVenta.Decimales_precio], T1.[ContratosVenta.Desc_forma_envio], T1.ContratosVenta_Matricula, T1.[ContratosVenta.Nombre_cliente], T1.[ContratosVenta.Nombre_transportista], T1.[ContratosVenta.Nombre_representante1], T1.[ContratosVenta.Nombre_representante2], T1.[ContratosVenta.Nombre_representante3], T1.[ContratosVenta.Nombre_representante4], T1.[ContratosVenta.Nombre_representante5], T1.[ContratosVenta.Total_factura], T1.[ContratosVenta.Identificacion_cliente], T1.[ContratosVenta.Dir_envio_desc], T1.[ContratosVenta.Dir_envio_via], T1.[ContratosVenta.Direccion_envio], T1.[ContratosVenta.Dir_envio_numero], T1.[ContratosVenta.Dir_envio_piso], T1.[ContratosVenta.Dir_envio_puerta], T1.[ContratosVenta.Dir_envio_cp], T1.[ContratosVenta.Dir_envio_municipio], T1.[ContratosVenta.Dir_envio_comarca], T1.[ContratosVenta.Dir_envio_provincia], T1.[ContratosVenta.Dir_envio_pais], T1.[ContratosVenta.Dir_envio_warehouse], T1.[ContratosVenta.Dir_envio_rc], T1.[ContratosVenta.Dir_envio_cae], T1.[ContratosVenta.Nuestro_cod_cliente], T1.[ContratosVenta.Tags_cliente], T1.[ContratosVenta.Desc_centro], T1.[ContratosVenta.Desc_serie], T1.[ContratosVenta.Fk_centro], T1.[ContratosVenta.Centros_via_publica], T1.[ContratosVenta.Centros_direccion], T1.[ContratosVenta.Centro_direccion_numero], T1.[ContratosVenta.Centros_puerta], T1.[ContratosVenta.Centro_municipio], T1.[ContratosVenta.Centro_codigo_postal], T1.[ContratosVenta.Centro_provincia], T1.[ContratosVenta.Centro_pais], T1.[ContratosVenta.Centro_telefono1], T1.[ContratosVenta.Centro_telefono2], T1.[ContratosVenta.Centro_movil], T1.[ContratosVenta.Centro_email1], T1.[ContratosVenta.Centro_email2], T1.[ContratosVenta.Centro_piso], T1.[ContratosVenta.Fecha_prevista_entrega], T1.ContratosVenta_Valorado, T1.ContratosVenta_Cantidad, T1.[ContratosVenta.Precio_medio], T1.[ContratosVenta.Numero_lineas], T1.[ContratosVenta.Importe_bruto], T1.[ContratosVenta.Importe_dto1], T1.[ContratosVenta.Importe_dto2], T1.[ContratosVenta.Importe_comision1], T1.[ContratosVenta.Importe_comision2], T1.[ContratosVenta.Importe_comision3], T1.[ContratosVenta.Importe_comision4], T1.[ContratosVenta.Importe_comision5], T1.[ContratosVenta.Importe_base], T1.[ContratosVenta.Importe_iva], T1.[ContratosVenta.Importe_recargo], T1.[ContratosVenta.Importe_irpf], T1.[ContratosVenta.Estado_asociado], T1.[ContratosVenta.Fecha_inicio], T1.[ContratosVenta.Fecha_fin], T1.[ContratosVenta.Persona_contacto], T1.[ContratosVenta.Fecha_modificacion], T1.[ContratosVenta.Usuario_creacion], T1.[ContratosVenta.Usuario_modificacion], T1.[ContratosVenta.Fecha_creacion], T1.[ContratosVenta.Fk_empresa], T1.[ContratosVenta.Desc_incoterm_extension], T1.[ContratosVenta.Fk_incoterm], T1.[ContratosVenta.Desc_incoterm], T1.[ContratosVenta.Idioma_reportes])
    FROM (
        SELECT 
            T.Serie AS ContratosVenta_Serie, 
            T.Numero AS ContratosVenta_Numero, 
            T.Fecha_hora AS [ContratosVenta.Fecha_hora], 
            T.Fecha_hora_real AS [ContratosVenta.Fecha_hora_real], 
            T.Codigo_persona AS [ContratosVenta.Codigo_persona], 
            T.Divisa AS ContratosVenta_Divisa, 
            T.Forma_pago AS [ContratosVenta.Forma_pago], 
            T.Forma_envio AS [ContratosVenta.Forma_envio], 
            T.Dia_pago1 AS [ContratosVenta.Dia_pago1], 
            T.Dia_pago2 AS [ContratosVenta.Dia_pago2], 
            T.Dia_pago3 AS [ContratosVenta.Dia_pago3], 
            T.Codigo_direccion_fiscal AS [ContratosVenta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [ContratosVenta.Codigo_direccion_envio], 
            T.Codigo_transportista AS [ContratosVenta.Codigo_transportista], 
            T.Representante1 AS ContratosVenta_Representante1, 
            T.Representante2 AS ContratosVenta_Representante2, 
            T.Representante3 AS ContratosVenta_Representante3, 
            T.Representante4 AS ContratosVenta_Representante4, 
            T.Representante5 AS ContratosVenta_Representante5, 
            T.Dto_pp AS [ContratosVenta.Dto_pp], 
            T.Dto_esp AS [ContratosVenta.Dto_esp], 
            T.Su_referencia AS [ContratosVenta.Su_referencia], 
            T.Notas_internas AS [ContratosVenta.Notas_internas], 
            T.Notas_factura AS [ContratosVenta.Notas_factura], 
            T.Bloqueo AS ContratosVenta_Bloqueo, 
            T.Dir_fiscal_desc AS [ContratosVenta.Dir_fiscal_desc], 
            T.Dir_fiscal_via AS [ContratosVenta.Dir_fiscal_via], 
            T.Dir_fiscal_direccion AS [ContratosVenta.Dir_fiscal_direccion], 
            T.Dir_fiscal_numero AS [ContratosVenta.Dir_fiscal_numero], 
            T.Dir_fiscal_piso AS [ContratosVenta.Dir_fiscal_piso], 
            T.Dir_fiscal_puerta AS [ContratosVenta.Dir_fiscal_puerta], 
            T.Dir_fiscal_municipio AS [ContratosVenta.Dir_fiscal_municipio], 
            T.Dir_fiscal_cp AS [ContratosVenta.Dir_fiscal_cp], 
            T.Dir_fiscal_comarca AS [ContratosVenta.Dir_fiscal_comarca], 
            T.Dir_fiscal_provincia AS [ContratosVenta.Dir_fiscal_provincia], 
            T.Dir_fiscal_pais AS [ContratosVenta.Dir_fiscal_pais], 
            T.Desc_forma_pago AS [ContratosVenta.Desc_forma_pago], 
            T.Desc_divisa AS [ContratosVenta.Desc_divisa], 
            T.Decimales_precio AS [ContratosVenta.Decimales_precio], 
            T.Desc_forma_envio AS [ContratosVenta.Desc_forma_envio], 
            T.Matricula AS ContratosVenta_Matricula, 
            T.Nombre_cliente AS [ContratosVenta.Nombre_cliente], 
            T.Nombre_transportista AS [ContratosVenta.Nombre_transportista], 
            T.Nombre_representante1 AS [ContratosVenta.Nombre_representante1], 
            T.Nombre_representante2 AS [ContratosVenta.Nombre_representante2], 
            T.Nombre_representante3 AS [ContratosVenta.Nombre_representante3], 
            T.Nombre_representante4 AS [ContratosVenta.Nombre_representante4], 
            T.Nombre_representante5 AS [ContratosVenta.Nombre_representante5], 
            T.Total_factura AS [ContratosVenta.Total_factura], 
            T.Identificacion_cliente AS [ContratosVenta.Identificacion_cliente], 
            T.Dir_envio_desc AS [ContratosVenta.Dir_envio_desc], 
            T.Dir_envio_via AS [ContratosVenta.Dir_envio_via], 
            T.Direccion_envio AS [ContratosVenta.Direccion_envio], 
            T.Dir_envio_numero AS [ContratosVenta.Dir_envio_numero], 
            T.Dir_envio_piso AS [ContratosVenta.Dir_envio_piso], 
            T.Dir_envio_puerta AS [ContratosVenta.Dir_envio_puerta], 
            T.Dir_envio_cp AS [ContratosVenta.Dir_envio_cp], 
            T.Dir_envio_municipio AS [ContratosVenta.Dir_envio_municipio], 
            T.Dir_envio_comarca AS [ContratosVenta.Dir_envio_comarca], 
            T.Dir_envio_provincia AS [ContratosVenta.Dir_envio_provincia], 
            T.Dir_envio_pais AS [ContratosVenta.Dir_envio_pais], 
            T.Dir_envio_warehouse AS [ContratosVenta.Dir_envio_warehouse], 
            T.Dir_envio_rc AS [ContratosVenta.Dir_envio_rc], 
            T.Dir_envio_cae AS [ContratosVenta.Dir_envio_cae], 
            T.Nuestro_cod_cliente AS [ContratosVenta.Nuestro_cod_cliente], 
            T.Tags_cliente AS [ContratosVenta.Tags_cliente], 
            T.Desc_centro AS [ContratosVenta.Desc_centro], 
            T.Desc_serie AS [ContratosVenta.Desc_serie], 
            T.Fk_centro AS [ContratosVenta.Fk_centro], 
            T.Centros_via_publica AS [ContratosVenta.Centros_via_publica], 
            T.Centros_direccion AS [ContratosVenta.Centros_direccion], 
            T.Centro_direccion_numero AS [ContratosVenta.Centro_direccion_numero], 
            T.Centros_puerta AS [ContratosVenta.Centros_puerta], 
            T.Centro_municipio AS [ContratosVenta.Centro_municipio], 
            T.Centro_codigo_postal AS [ContratosVenta.Centro_codigo_postal], 
            T.Centro_provincia AS [ContratosVenta.Centro_provincia], 
            T.Centro_pais AS [ContratosVenta.Centro_pais], 
            T.Centro_telefono1 AS [ContratosVenta.Centro_telefono1], 
            T.Centro_telefono2 AS [ContratosVenta.Centro_telefono2], 
            T.Centro_movil AS [ContratosVenta.Centro_movil], 
            T.Centro_email1 AS [ContratosVenta.Centro_email1], 
            T.Centro_email2 AS [ContratosVenta.Centro_email2], 
            T.Centro_piso AS [ContratosVenta.Centro_piso], 
            T.Fecha_prevista_entrega AS [ContratosVenta.Fecha_prevista_entrega], 
            T.Valorado AS ContratosVenta_Valorado, 
            T.Cantidad AS ContratosVenta_Cantidad, 
            T.Precio_medio AS [ContratosVenta.Precio_medio], 
            T.Numero_lineas AS [ContratosVenta.Numero_lineas], 
            T.Importe_bruto AS [ContratosVenta.Importe_bruto], 
            T.Importe_dto1 AS [ContratosVenta.Importe_dto1], 
            T.Importe_dto2 AS [ContratosVenta.Importe_dto2], 
            T.Importe_comision1 AS [ContratosVenta.Importe_comision1], 
            T.Importe_comision2 AS [ContratosVenta.Importe_comision2], 
            T.Importe_comision3 AS [ContratosVenta.Importe_comision3], 
            T.Importe_comision4 AS [ContratosVenta.Importe_comision4], 
            T.Importe_comision5 AS [ContratosVenta.Importe_comision5], 
            T.Importe_base AS [ContratosVenta.Importe_base], 
            T.Importe_iva AS [ContratosVenta.Importe_iva], 
            T.Importe_recargo AS [ContratosVenta.Importe_recargo], 
            T.Importe_irpf AS [ContratosVenta.Importe_irpf], 
            T.Estado_asociado AS [ContratosVenta.Estado_asociado], 
            T.Fecha_inicio AS [ContratosVenta.Fecha_inicio], 
            T.Fecha_fin AS [ContratosVenta.Fecha_fin], 
            T.Persona_contacto AS [ContratosVenta.Persona_contacto], 
            T.Fecha_modificacion AS [ContratosVenta.Fecha_modificacion], 
            T.Usuario_creacion AS [ContratosVenta.Usuario_creacion], 
            T.Usuario_modificacion AS [ContratosVenta.Usuario_modificacion], 
            T.Fecha_creacion AS [ContratosVenta.Fecha_creacion], 
            T.Fk_empresa AS [ContratosVenta.Fk_empresa], 
            T.Desc_incoterm_extension AS [ContratosVenta.Desc_incoterm_extension], 
            T.Fk_incoterm AS [ContratosVenta.Fk_incoterm], 
            T.Desc_incoterm AS [ContratosVenta.Desc_incoterm], 
            T.Idioma_reportes AS [ContratosVenta.Idioma_reportes], 
            True AS _from0
        FROM Entities.ContratosVentas AS T
    ) AS T1");
            // Here the key is the store extent SolrelorModelStoreContainer.ContratosVenta, the
            // reverse of GetView1399, where the key is the conceptual side. In both methods, then,
            // the key is the extent being built and the FROM clause names the extent being read.
            // Trace for one entity: its Serie value is read as T.Serie and renamed to
            // ContratosVenta_Serie. It then becomes the first constructor argument, which fills
            // the Serie column of the store row. With no WHERE clause, each entity in
            // Entities.ContratosVentas maps to one ContratosVenta row.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosVenta", builder.ToString());
        }
    }
}
