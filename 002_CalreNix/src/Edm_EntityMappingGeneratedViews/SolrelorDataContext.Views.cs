/*
 * Supplies the mapping views that Entity Framework uses to read nine entity sets of SolrelorModel,
 * held in a class derived from EntityViewContainer. Each private GetViewNNN method returns a pair.
 * The key names the conceptual entity set as container-dot-set, and the value is an Entity SQL
 * query. The query copies every column of one store table in SolrelorModelStoreContainer into a
 * derived table T1 under aliases, then passes those aliases positionally to the entity type's
 * constructor. The methods share no state and need no call order, and each builds its string anew
 * on every call.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        
        /// <summary>
        /// Gets view for extent [Entities].[Expediente_tareas_generales] in model SolrelorModel.
        /// </summary>
        /// <returns>The view for the requested extent.</returns>
        private KeyValuePair<string, string> GetView618()
        {
            // Maps table Expediente_tareas_generales one-to-one onto the entity of the same name.
            // All eight columns, from Id to Orden_cuaderno_carga, are aliased as
            // Expediente_tareas_generales.Column and passed to the constructor in that order.
            // Because each alias contains a dot, it must stay bracketed both where the inner
            // SELECT declares it and where T1 reads it. The True AS _from0 column is produced for
            // every row but is not a constructor argument.
            return new KeyValuePair<string, string>(@"Entities.Expediente_tareas_generales", @"
    SELECT VALUE -- Constructing Expediente_tareas_generales
        [SolrelorModel.Expediente_tareas_generales](T1.[Expediente_tareas_generales.Id], T1.[Expediente_tareas_generales.Descripcion], T1.[Expediente_tareas_generales.Envio_correo], T1.[Expediente_tareas_generales.Conlleva_documento], T1.[Expediente_tareas_generales.Publico], T1.[Expediente_tareas_generales.Es_acta], T1.[Expediente_tareas_generales.Dias_limite_cierre], T1.[Expediente_tareas_generales.Orden_cuaderno_carga])
    FROM (
        SELECT 
            T.Id AS [Expediente_tareas_generales.Id], 
            T.Descripcion AS [Expediente_tareas_generales.Descripcion], 
            T.Envio_correo AS [Expediente_tareas_generales.Envio_correo], 
            T.Conlleva_documento AS [Expediente_tareas_generales.Conlleva_documento], 
            T.Publico AS [Expediente_tareas_generales.Publico], 
            T.Es_acta AS [Expediente_tareas_generales.Es_acta], 
            T.Dias_limite_cierre AS [Expediente_tareas_generales.Dias_limite_cierre], 
            T.Orden_cuaderno_carga AS [Expediente_tareas_generales.Orden_cuaderno_carga], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expediente_tareas_generales AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets view for extent [Entities].[Libros_tipo_producto] in model SolrelorModel.
        /// </summary>
        /// <returns>The view for the requested extent.</returns>
        private KeyValuePair<string, string> GetView619()
        {
            // This is the smallest view here: the two columns Codigo and Descripcion become the
            // two constructor arguments, in that order. The query has no WHERE clause, so every
            // row of store set Libros_tipo_producto yields one entity.
            return new KeyValuePair<string, string>(@"Entities.Libros_tipo_producto", @"
    SELECT VALUE -- Constructing Libros_tipo_producto
        [SolrelorModel.Libros_tipo_producto](T1.[Libros_tipo_producto.Codigo], T1.[Libros_tipo_producto.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Libros_tipo_producto.Codigo], 
            T.Descripcion AS [Libros_tipo_producto.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Libros_tipo_producto AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets view for extent [Entities].[Entidades_bancarias] in model SolrelorModel.
        /// </summary>
        /// <returns>The view for the requested extent.</returns>
        private KeyValuePair<string, string> GetView620()
        {
            // The constructor takes fourteen arguments, from Codigo to S_credito. The inner SELECT
            // must declare an alias for each one, and the arguments must come in the entity's
            // property order. A column added to only one of the two lists leaves the query and the
            // entity type out of step.
            return new KeyValuePair<string, string>(@"Entities.Entidades_bancarias", @"
    SELECT VALUE -- Constructing Entidades_bancarias
        [SolrelorModel.Entidades_bancarias](T1.[Entidades_bancarias.Codigo], T1.[Entidades_bancarias.Descripcion], T1.[Entidades_bancarias.Cif], T1.[Entidades_bancarias.Direccion1], T1.[Entidades_bancarias.Direccion2], T1.[Entidades_bancarias.C_postal], T1.[Entidades_bancarias.Poblacion], T1.[Entidades_bancarias.Provincia], T1.[Entidades_bancarias.Codigo_pais], T1.[Entidades_bancarias.Telefono], T1.[Entidades_bancarias.Fax], T1.[Entidades_bancarias.Web], T1.[Entidades_bancarias.Bic], T1.[Entidades_bancarias.S_credito])
    FROM (
        SELECT 
            T.Codigo AS [Entidades_bancarias.Codigo], 
            T.Descripcion AS [Entidades_bancarias.Descripcion], 
            T.Cif AS [Entidades_bancarias.Cif], 
            T.Direccion1 AS [Entidades_bancarias.Direccion1], 
            T.Direccion2 AS [Entidades_bancarias.Direccion2], 
            T.C_postal AS [Entidades_bancarias.C_postal], 
            T.Poblacion AS [Entidades_bancarias.Poblacion], 
            T.Provincia AS [Entidades_bancarias.Provincia], 
            T.Codigo_pais AS [Entidades_bancarias.Codigo_pais], 
            T.Telefono AS [Entidades_bancarias.Telefono], 
            T.Fax AS [Entidades_bancarias.Fax], 
            T.Web AS [Entidades_bancarias.Web], 
            T.Bic AS [Entidades_bancarias.Bic], 
            T.S_credito AS [Entidades_bancarias.S_credito], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Entidades_bancarias AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets view for extent [Entities].[Traspasos] in model SolrelorModel.
        /// </summary>
        /// <returns>The view for the requested extent.</returns>
        private KeyValuePair<string, string> GetView621()
        {
            // The Traspasos query is assembled from fixed fragments rather than one literal. The
            // value 2171 is only the builder's starting capacity, and the builder grows if the
            // text is longer, so editing fragments does not require changing it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2171);
            // Fragments are cut at a fixed width with no regard for tokens: the "T" ending this
            // fragment and the "1.Traspaso_Id" starting the next join into T1.Traspaso_Id, since
            // Append adds no separator. The \r\n after "-- Constructing Traspasos" ends that
            // Entity SQL line comment; without it the constructor call would be commented out. The
            // key uses the set name Traspasos while the constructor names the type
            // SolrelorModel.Traspaso.
            builder.Append("\r\n    SELECT VALUE -- Constructing Traspasos\r\n        [SolrelorModel.Traspaso](T");
            // Aliases come in two forms: plain ones such as Traspaso_Id, Traspaso_Numero and
            // Traspaso_Estado, and bracketed dotted ones such as [Traspaso.Fk_serie]. Each
            // reference to T1 must use exactly the form declared in the inner SELECT. For example,
            // T1.Traspaso_Id matches T.Id AS Traspaso_Id further down.
            builder.Append("1.Traspaso_Id, T1.[Traspaso.Fk_serie], T1.Traspaso_Numero, T1.Traspaso_Fecha, T1");
            builder.Append(".[Traspaso.Fecha_salida], T1.[Traspaso.Fecha_llegada], T1.Traspaso_Observaciones");
            builder.Append(", T1.[Traspaso.Fk_centro_origen], T1.[Traspaso.Fk_centro_destino], T1.Traspaso_E");
            builder.Append("stado, T1.[Traspaso.Fecha_interna_envio], T1.[Traspaso.Fecha_interna_recepcion],");
            builder.Append(" T1.[Traspaso.Usuario_envio], T1.[Traspaso.Usuario_recepcion], T1.[Traspaso.Peso");
            builder.Append("_bruto], T1.[Traspaso.Peso_neto], T1.[Traspaso.Usuario_creacion], T1.[Traspaso.F");
            builder.Append("echa_creacion], T1.[Traspaso.Numero_EMCS], T1.[Traspaso.Fecha_presentacion_EMCS]");
            // The arguments to the SolrelorModel.Traspaso constructor are positional, so their
            // order must follow the property order of that entity type; swapping two of them
            // assigns values to the wrong properties.
            builder.Append(", T1.Traspaso_Matricula1, T1.Traspaso_Matricula2, T1.[Traspaso.Fk_transportista]");
            // The constructor list closes here and the inner SELECT begins. It reads all
            // twenty-three columns of the Traspasos table, Id through Fk_transportista, in the
            // same order as the constructor arguments above.
            builder.Append(")\r\n    FROM (\r\n        SELECT \r\n            T.Id AS Traspaso_Id, \r\n            T");
            builder.Append(".Fk_serie AS [Traspaso.Fk_serie], \r\n            T.Numero AS Traspaso_Numero, \r\n ");
            builder.Append("           T.Fecha AS Traspaso_Fecha, \r\n            T.Fecha_salida AS [Traspaso.");
            builder.Append("Fecha_salida], \r\n            T.Fecha_llegada AS [Traspaso.Fecha_llegada], \r\n    ");
            builder.Append("        T.Observaciones AS Traspaso_Observaciones, \r\n            T.Fk_centro_ori");
            builder.Append("gen AS [Traspaso.Fk_centro_origen], \r\n            T.Fk_centro_destino AS [Traspa");
            builder.Append("so.Fk_centro_destino], \r\n            T.Estado AS Traspaso_Estado, \r\n            ");
            // Fecha_interna_envio and Fecha_interna_recepcion are split across fragments here, as
            // "Fecha_i" plus "nterna_recepcion". A search for a full column name may therefore
            // miss it in this method.
            builder.Append("T.Fecha_interna_envio AS [Traspaso.Fecha_interna_envio], \r\n            T.Fecha_i");
            builder.Append("nterna_recepcion AS [Traspaso.Fecha_interna_recepcion], \r\n            T.Usuario_");
            builder.Append("envio AS [Traspaso.Usuario_envio], \r\n            T.Usuario_recepcion AS [Traspas");
            builder.Append("o.Usuario_recepcion], \r\n            T.Peso_bruto AS [Traspaso.Peso_bruto], \r\n   ");
            builder.Append("         T.Peso_neto AS [Traspaso.Peso_neto], \r\n            T.Usuario_creacion A");
            builder.Append("S [Traspaso.Usuario_creacion], \r\n            T.Fecha_creacion AS [Traspaso.Fecha");
            builder.Append("_creacion], \r\n            T.Numero_EMCS AS [Traspaso.Numero_EMCS], \r\n           ");
            builder.Append(" T.Fecha_presentacion_EMCS AS [Traspaso.Fecha_presentacion_EMCS], \r\n            ");
            builder.Append("T.Matricula1 AS Traspaso_Matricula1, \r\n            T.Matricula2 AS Traspaso_Matr");
            builder.Append("icula2, \r\n            T.Fk_transportista AS [Traspaso.Fk_transportista], \r\n     ");
            // With no WHERE clause, every row of store set Traspasos becomes one Traspaso entity.
            // The closing ") AS T1" on the next fragment names the derived table that the outer
            // constructor call reads from.
            builder.Append("       True AS _from0\r\n        FROM SolrelorModelStoreContainer.Traspasos AS T\r\n");
            builder.Append("    ) AS T1");
            // ToString runs once, after all fragments are appended, so the pair holds the complete
            // query text rather than a partial one.
            return new KeyValuePair<string, string>(@"Entities.Traspasos", builder.ToString());
        }
        
        /// <summary>
        /// Gets view for extent [Entities].[Previsiones] in model SolrelorModel.
        /// </summary>
        /// <returns>The view for the requested extent.</returns>
        private KeyValuePair<string, string> GetView622()
        {
            // The SolrelorModel.Previsione constructor takes Serie and Numero first and Id near the
            // end; that follows the declared property order of the entity, not the column order of
            // the table.
            return new KeyValuePair<string, string>(@"Entities.Previsiones", @"
    SELECT VALUE -- Constructing Previsiones
        [SolrelorModel.Previsione](T1.Previsione_Serie, T1.Previsione_Numero, T1.[Previsione.Fecha_hora], T1.[Previsione.Fecha_hora_real], T1.[Previsione.Codigo_cliente], T1.Previsione_Representante1, T1.Previsione_Representante2, T1.Previsione_Bloqueo, T1.[Previsione.Total_factura], T1.[Previsione.Compra_venta], T1.[Previsione.Fk_centro], T1.Previsione_Id, T1.[Previsione.Usuario_creacion], T1.[Previsione.Usuario_modificacion], T1.[Previsione.Fecha_creacion], T1.[Previsione.Notas_factura], T1.[Previsione.Campo_filtro])
    FROM (
        SELECT 
            T.Serie AS Previsione_Serie, 
            T.Numero AS Previsione_Numero, 
            T.Fecha_hora AS [Previsione.Fecha_hora], 
            T.Fecha_hora_real AS [Previsione.Fecha_hora_real], 
            T.Codigo_cliente AS [Previsione.Codigo_cliente], 
            T.Representante1 AS Previsione_Representante1, 
            T.Representante2 AS Previsione_Representante2, 
            T.Bloqueo AS Previsione_Bloqueo, 
            T.Total_factura AS [Previsione.Total_factura], 
            T.Compra_venta AS [Previsione.Compra_venta], 
            T.Fk_centro AS [Previsione.Fk_centro], 
            T.Id AS Previsione_Id, 
            T.Usuario_creacion AS [Previsione.Usuario_creacion], 
            T.Usuario_modificacion AS [Previsione.Usuario_modificacion], 
            T.Fecha_creacion AS [Previsione.Fecha_creacion], 
            T.Notas_factura AS [Previsione.Notas_factura], 
            T.Campo_filtro AS [Previsione.Campo_filtro], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Previsiones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets view for extent [Entities].[Previsiones_lineas] in model SolrelorModel.
        /// </summary>
        /// <returns>The view for the requested extent.</returns>
        private KeyValuePair<string, string> GetView623()
        {
            // The Previsiones_lineas view uses the same fragment scheme with a starting capacity
            // of 2209. Twenty columns, Id through Fk_persona, map to the constructor in table
            // order, each under a bracketed alias of the form Previsiones_lineas.Column.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2209);
            builder.Append("\r\n    SELECT VALUE -- Constructing Previsiones_lineas\r\n        [SolrelorModel.Pr");
            builder.Append("evisiones_lineas](T1.[Previsiones_lineas.Id], T1.[Previsiones_lineas.Serie], T1.");
            builder.Append("[Previsiones_lineas.Numero], T1.[Previsiones_lineas.Linea], T1.[Previsiones_line");
            builder.Append("as.Fk_articulo], T1.[Previsiones_lineas.Articulo_descripcion], T1.[Previsiones_l");
            builder.Append("ineas.Precio_coste_articulo], T1.[Previsiones_lineas.Precio_bruto], T1.[Previsio");
            builder.Append("nes_lineas.Precio_neto], T1.[Previsiones_lineas.Bultos], T1.[Previsiones_lineas.");
            builder.Append("Cantidad], T1.[Previsiones_lineas.Importe_bruto], T1.[Previsiones_lineas.Importe");
            builder.Append("_base], T1.[Previsiones_lineas.Observaciones], T1.[Previsiones_lineas.Orden], T1");
            builder.Append(".[Previsiones_lineas.PVP], T1.[Previsiones_lineas.Importe_neto], T1.[Previsiones");
            // The property name Añada contains a ñ that must match the entity's property exactly.
            // That character has to survive any re-encoding of this source file, or the
            // constructor argument will no longer resolve.
            builder.Append("_lineas.Fk_cuenta_contable], T1.[Previsiones_lineas.Añada], T1.[Previsiones_line");
            builder.Append("as.Fk_persona])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Previsiones_l");
            builder.Append("ineas.Id], \r\n            T.Serie AS [Previsiones_lineas.Serie], \r\n            T.");
            builder.Append("Numero AS [Previsiones_lineas.Numero], \r\n            T.Linea AS [Previsiones_lin");
            builder.Append("eas.Linea], \r\n            T.Fk_articulo AS [Previsiones_lineas.Fk_articulo], \r\n ");
            builder.Append("           T.Articulo_descripcion AS [Previsiones_lineas.Articulo_descripcion], ");
            builder.Append("\r\n            T.Precio_coste_articulo AS [Previsiones_lineas.Precio_coste_articu");
            builder.Append("lo], \r\n            T.Precio_bruto AS [Previsiones_lineas.Precio_bruto], \r\n      ");
            builder.Append("      T.Precio_neto AS [Previsiones_lineas.Precio_neto], \r\n            T.Bultos ");
            builder.Append("AS [Previsiones_lineas.Bultos], \r\n            T.Cantidad AS [Previsiones_lineas.");
            builder.Append("Cantidad], \r\n            T.Importe_bruto AS [Previsiones_lineas.Importe_bruto], ");
            builder.Append("\r\n            T.Importe_base AS [Previsiones_lineas.Importe_base], \r\n           ");
            builder.Append(" T.Observaciones AS [Previsiones_lineas.Observaciones], \r\n            T.Orden AS");
            builder.Append(" [Previsiones_lineas.Orden], \r\n            T.PVP AS [Previsiones_lineas.PVP], \r\n");
            builder.Append("            T.Importe_neto AS [Previsiones_lineas.Importe_neto], \r\n            T");
            builder.Append(".Fk_cuenta_contable AS [Previsiones_lineas.Fk_cuenta_contable], \r\n            T.");
            // Only this store column is written in brackets, T.[Añada], while the others are bare
            // names such as T.Fk_persona. Keep the brackets and the exact characters when editing
            // this fragment.
            builder.Append("[Añada] AS [Previsiones_lineas.Añada], \r\n            T.Fk_persona AS [Previsione");
            builder.Append("s_lineas.Fk_persona], \r\n            True AS _from0\r\n        FROM SolrelorModelSt");
            builder.Append("oreContainer.Previsiones_lineas AS T\r\n    ) AS T1");
            // The key, the constructor type and the store set all use the name Previsiones_lineas.
            // This differs from the Traspasos view, where the type name drops the final s.
            return new KeyValuePair<string, string>(@"Entities.Previsiones_lineas", builder.ToString());
        }
        
        /// <summary>
        /// Gets view for extent [Entities].[Previsiones_repartos] in model SolrelorModel.
        /// </summary>
        /// <returns>The view for the requested extent.</returns>
        private KeyValuePair<string, string> GetView624()
        {
            // The five columns are id, fk_codigo_reparto, importe, fk_linea and Porcentaje, and
            // their mixed casing is copied unchanged into the aliases and the constructor
            // references. Each alias must be spelled identically in both places. The column
            // fk_linea is read as a plain value; this view joins no other table.
            return new KeyValuePair<string, string>(@"Entities.Previsiones_repartos", @"
    SELECT VALUE -- Constructing Previsiones_repartos
        [SolrelorModel.Previsiones_repartos](T1.[Previsiones_repartos.id], T1.[Previsiones_repartos.fk_codigo_reparto], T1.[Previsiones_repartos.importe], T1.[Previsiones_repartos.fk_linea], T1.[Previsiones_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Previsiones_repartos.id], 
            T.fk_codigo_reparto AS [Previsiones_repartos.fk_codigo_reparto], 
            T.importe AS [Previsiones_repartos.importe], 
            T.fk_linea AS [Previsiones_repartos.fk_linea], 
            T.Porcentaje AS [Previsiones_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Previsiones_repartos AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets view for extent [Entities].[Series_previsiones] in model SolrelorModel.
        /// </summary>
        /// <returns>The view for the requested extent.</returns>
        private KeyValuePair<string, string> GetView625()
        {
            // The three columns Serie, Descripcion and Cerrada are passed to the constructor in
            // that order. Every row of store set Series_previsiones yields one entity, since the
            // query does not filter.
            return new KeyValuePair<string, string>(@"Entities.Series_previsiones", @"
    SELECT VALUE -- Constructing Series_previsiones
        [SolrelorModel.Series_previsiones](T1.[Series_previsiones.Serie], T1.[Series_previsiones.Descripcion], T1.[Series_previsiones.Cerrada])
    FROM (
        SELECT 
            T.Serie AS [Series_previsiones.Serie], 
            T.Descripcion AS [Series_previsiones.Descripcion], 
            T.Cerrada AS [Series_previsiones.Cerrada], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Series_previsiones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Gets view for extent [Entities].[Expediente_tarea_general_plantilla] in model SolrelorModel.
        /// </summary>
        /// <returns>The view for the requested extent.</returns>
        private KeyValuePair<string, string> GetView626()
        {
            // Expediente_tarea_general_plantilla is a different table from
            // Expediente_tareas_generales in GetView618, despite the similar name. Its four
            // columns, Id, Fk_expediente_tarea_general, Tipo_documento and Ruta_documento, are
            // read as plain values, and no join to the tareas table is made here.
            return new KeyValuePair<string, string>(@"Entities.Expediente_tarea_general_plantilla", @"
    SELECT VALUE -- Constructing Expediente_tarea_general_plantilla
        [SolrelorModel.Expediente_tarea_general_plantilla](T1.[Expediente_tarea_general_plantilla.Id], T1.[Expediente_tarea_general_plantilla.Fk_expediente_tarea_general], T1.[Expediente_tarea_general_plantilla.Tipo_documento], T1.[Expediente_tarea_general_plantilla.Ruta_documento])
    FROM (
        SELECT 
            T.Id AS [Expediente_tarea_general_plantilla.Id], 
            T.Fk_expediente_tarea_general AS [Expediente_tarea_general_plantilla.Fk_expediente_tarea_general], 
            T.Tipo_documento AS [Expediente_tarea_general_plantilla.Tipo_documento], 
            T.Ruta_documento AS [Expediente_tarea_general_plantilla.Ruta_documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expediente_tarea_general_plantilla AS T
    ) AS T1");
        }
    }
}
