/*
 * Builds the OData EDM model that ties each served entity set name to its DTO type and key.
 * GetEdmModel registers every set on one convention builder, which reads the DTOs' public
 * properties, and sets each key explicitly. It then returns the finished model, and each call
 * builds a new model from scratch. The set names are the ones OData URLs use, and MaxTop is a
 * shared limit kept beside the model.
 */
using BelteFen;
using Microsoft.OData.Edm;
using Microsoft.OData.ModelBuilder;

namespace ZaldeVel.bases
{
	/// <summary>
	/// EDM model of the "odata" route: one entity set for each set the OData controllers serve,
	/// named as their routes, over the DTO they return, keyed as the table behind it. Views have
	/// no key in the database: they take the column (or columns) that tell their rows apart.
	/// </summary>
	public static class ODataEdmModel
	{
		/// <summary>Largest MaxTop an OData action sets (V_VentasMesClienteArticulo).</summary>
		public const int MaxTop = 25000;

		public static IEdmModel GetEdmModel()
		{
			// By convention the builder guesses keys from names such as Id; the explicit HasKey
			// calls fix each key whatever its property is called.
			var builder = new ODataConventionModelBuilder();

			builder.EntitySet<AlmacenesDto>("Almacenes").EntityType.HasKey(e => e.Codigo);
			builder.EntitySet<CentrosDto>("Centros").EntityType.HasKey(e => e.Codigo);
			builder.EntitySet<ContactoDto>("Contacto").EntityType.HasKey(e => e.Codigo);
			builder.EntitySet<Contacto_InteresesDto>("Contacto_Intereses").EntityType.HasKey(e => e.Id);
			builder.EntitySet<Contacto_SectoresDto>("Contacto_Sectores").EntityType.HasKey(e => e.Id);
			builder.EntitySet<CRM_CualificacionesDto>("CRM_Cualificaciones").EntityType.HasKey(e => e.Id);
			builder.EntitySet<CRM_InteresesDto>("CRM_Intereses").EntityType.HasKey(e => e.Id);
			builder.EntitySet<CRM_Motivos_DescarteDto>("CRM_Motivos_Descarte").EntityType.HasKey(e => e.Id);
			builder.EntitySet<CRM_OportunidadesDto>("CRM_Oportunidades").EntityType.HasKey(e => e.Id);
			builder.EntitySet<CRM_Oportunidades_HistorialDto>("CRM_Oportunidades_Historial").EntityType.HasKey(e => e.Id);
			builder.EntitySet<CRM_Oportunidades_OfertasDto>("CRM_Oportunidades_Ofertas").EntityType.HasKey(e => e.Id);
			builder.EntitySet<CRM_OrigenesDto>("CRM_Origenes").EntityType.HasKey(e => e.Id);
			builder.EntitySet<CRM_PipelinesDto>("CRM_Pipelines").EntityType.HasKey(e => e.Id);
			builder.EntitySet<CRM_Pipelines_EtapasDto>("CRM_Pipelines_Etapas").EntityType.HasKey(e => e.Id);
			builder.EntitySet<IncidenciaDto>("Incidencia").EntityType.HasKey(e => e.Id);
			builder.EntitySet<MaquinasDto>("Maquinas").EntityType.HasKey(e => e.Codigo);
			builder.EntitySet<Motivos_devolucionDto>("Motivos_devolucion").EntityType.HasKey(e => e.Codigo);
			builder.EntitySet<OperacionesDto>("Operaciones").EntityType.HasKey(e => e.Codigo);
			builder.EntitySet<PersonasDto>("PersonasDynamic").EntityType.HasKey(e => e.Codigo);
			// A composite key: addressing one entity needs both Fk_persona and Fk_contacto.
			builder.EntitySet<Personas_contactosDto>("Personas_contactos").EntityType.HasKey(e => new { e.Fk_persona, e.Fk_contacto });
			builder.EntitySet<Personas_direccionesDto>("Personas_direcciones").EntityType.HasKey(e => e.Codigo);
			builder.EntitySet<UsersDto>("Users").EntityType.HasKey(e => e.Codigo);
			// Invoice lines are told apart only by series, number and line together.
			builder.EntitySet<FacturasVentaLineasDto>("FacturasVentaLineasDynamic").EntityType.HasKey(e => new { e.Serie, e.Numero, e.Linea });
			builder.EntitySet<DocConsultaCabeceraDto>("DocsCabeceras").EntityType.HasKey(e => e.Id);
			builder.EntitySet<DocConsultaLineaDto>("DocsLineas").EntityType.HasKey(e => e.Id);
			builder.EntitySet<DocConsultaLoteDto>("DocsLotes").EntityType.HasKey(e => e.Id);
			builder.EntitySet<DocConsultaRepartoDto>("DocsRepartos").EntityType.HasKey(e => e.Id);

			builder.EntitySet<V_CopagesDto>("V_Copages").EntityType.HasKey(e => e.Id);
			builder.EntitySet<V_CopagesLineasDto>("V_CopagesLineas").EntityType.HasKey(e => e.Id);
			builder.EntitySet<V_OportunidadesDescripcionesDto>("V_OportunidadesDescripciones").EntityType.HasKey(e => e.Id);
			builder.EntitySet<V_VentasFacVentaLineasDto>("V_VentasFacVentaLineas").EntityType.HasKey(e => e.Id);
			// Client, year and month together name one row of monthly sales per client.
			builder.EntitySet<V_VentasMesClienteDto>("V_VentasMesCliente").EntityType.HasKey(e => new { e.Codigo_cliente, e.Year, e.Month });
			// The same key as the set above, with the article as a fourth part.
			builder.EntitySet<V_VentasMesClienteArticuloDto>("V_VentasMesClienteArticulo").EntityType.HasKey(e => new { e.Codigo_cliente, e.Articulo, e.Year, e.Month });
			// The key property is the lowercase id declared on the DTO; HasKey takes it as
			// written.
			builder.EntitySet<V_VisitasDto>("V_Visitas").EntityType.HasKey(e => e.id);

			return builder.GetEdmModel();
		}
	}
}
