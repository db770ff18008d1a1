/*
 * Serves opportunities as an OData resource whose read and CRUD routes delegate to the generic
 * base controller, and adds two business actions. Before creates and updates, the hooks fill the
 * weighted amount from the stage's probability and stamp the dates. MoverEtapa changes the stage,
 * recalculates the weighted amount, closes final stages and records a history row.
 * ReordenarPosiciones renumbers cards within one stage.
 */
using BelteFen;
using ZaldeVel.bases;
using ZaldeVel.DataContext;
using ZaldeVel.DataModels;
using AutoMapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.AspNetCore.OData.Routing.Attributes;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace ZaldeVel.Controllers
{
	[Authorize]
	[ODataAttributeRouting]
	[Route("odata")]

	public class CRM_OportunidadesODataController : BasesODataController<CRM_OportunidadesDto, CRM_Oportunidades>
	{
		public CRM_OportunidadesODataController(SolrelorDbContext context, IMapper mapper)
			: base(context, mapper, context.CRM_Oportunidades)
		{
		}

		[HttpGet("CRM_Oportunidades")]
		[EnableQuery(MaxTop = 15000)]
		public IQueryable<CRM_OportunidadesDto> Get() => ODataGet();

		[HttpPost("CRM_Oportunidades")]
		public Task<ActionResult<CRM_OportunidadesDto>> Create([FromBody] CRM_OportunidadesDto dto) => ODataCreate(dto);

		[HttpPut("CRM_Oportunidades")]
		public Task<ActionResult<CRM_OportunidadesDto>> Update([FromBody] CRM_OportunidadesDto dto) => ODataUpdate(dto);

		[HttpDelete("CRM_Oportunidades")]
		public Task<ActionResult> Delete([FromBody] CRM_OportunidadesDto dto) => ODataDelete(dto);

		protected override async Task OnBeforeCreate(CRM_OportunidadesDto dto)
		{
			// The weighted amount is recomputed first. Fecha_creacion is kept when the client sent
			// one and is filled only when left at DateTime's default.
			await CalcularImportePonderado(dto);
			if (dto.Fecha_creacion == default)
				dto.Fecha_creacion = DateTime.Now;
			dto.Fecha_modificacion = DateTime.Now;
		}

		protected override async Task OnBeforeUpdate(CRM_OportunidadesDto dto)
		{
			await CalcularImportePonderado(dto);
			dto.Fecha_modificacion = DateTime.Now;
		}

		/// <summary>Calcula Importe_ponderado = Importe × probabilidad_de_su_etapa / 100.</summary>
		private async Task CalcularImportePonderado(CRM_OportunidadesDto dto)
		{
			// Without an amount there is nothing to weight, so any value the client sent is
			// cleared.
			if (dto.Importe is null) { dto.Importe_ponderado = null; return; }
			// The cast to int? makes a missing stage come back as null instead of 0, so an unknown
			// Fk_etapa also clears the weighted amount.
			var probabilidad = await _context.CRM_Pipelines_Etapas.AsNoTracking()
				.Where(e => e.Id == dto.Fk_etapa).Select(e => (int?)e.Probabilidad).FirstOrDefaultAsync();
			if (probabilidad == null) { dto.Importe_ponderado = null; return; }
			// Example: an Importe of 1000 with a stage probability of 35 gives 1000 × 35 / 100 =
			// 350.00, rounded to two decimals.
			dto.Importe_ponderado = Math.Round(dto.Importe.Value * probabilidad.Value / 100m, 2);
		}

		#region Acciones de negocio

		/// <summary>Mueve una oportunidad a otra etapa: valida que exista la etapa destino, registra una fila
		/// en CRM_Oportunidades_Historial, recalcula Importe_ponderado y, si la etapa destino es final,
		/// fija Fecha_cierre_real si no estaba puesta.</summary>
		[HttpPost("CRM_Oportunidades/MoverEtapa")]
		public async Task<ActionResult<CRM_OportunidadesDto>> MoverEtapa([FromBody] MoverEtapaDto cmd)
		{
			// The entity is loaded with tracking, so the field changes below are written by
			// SaveChangesAsync.
			var op = await _context.CRM_Oportunidades.FirstOrDefaultAsync(o => o.Id == cmd.Id);
			if (op is null) return NotFound($"No existe la oportunidad {cmd.Id}");
			var etapaNueva = await _context.CRM_Pipelines_Etapas.AsNoTracking()
				.FirstOrDefaultAsync(e => e.Id == cmd.Fk_etapa_nueva);
			if (etapaNueva is null) return BadRequest($"No existe la etapa {cmd.Fk_etapa_nueva}");

			int? etapaAnterior = op.Fk_etapa;
			if (etapaAnterior == cmd.Fk_etapa_nueva)	// ya está ahí: no-op (evita historiales redundantes)
				return Ok(_mapper.Map<CRM_OportunidadesDto>(op));

			op.Fk_etapa = cmd.Fk_etapa_nueva;
			// With no amount, the weighted amount is left unchanged here, unlike the hooks, which
			// clear it.
			if (op.Importe.HasValue)
				op.Importe_ponderado = Math.Round(op.Importe.Value * etapaNueva.Probabilidad / 100m, 2);
			if (etapaNueva.Es_final)
			{
				// DateTime.Today stores the date without the time, and ??= keeps an existing close
				// date.
				op.Fecha_cierre_real ??= DateTime.Today;	// si la etapa destino es final, fija la fecha real si no estaba puesta
			}
			op.Fecha_modificacion = DateTime.Now;

			var historial = new CRM_Oportunidades_Historial
			{
				Fk_oportunidad = op.Id,
				Fk_etapa_anterior = etapaAnterior,
				Fk_etapa_nueva = cmd.Fk_etapa_nueva,
				Fecha = DateTime.Now,
				Fk_usuario = cmd.Fk_usuario,
				Notas = cmd.Notas
			};
			_context.CRM_Oportunidades_Historial.Add(historial);

			// A single save writes the stage change and the history row together.
			await _context.SaveChangesAsync();
			return Ok(_mapper.Map<CRM_OportunidadesDto>(op));
		}

		/// <summary>Asigna Posicion = (índice+1)*10 en el orden recibido, dentro de una misma etapa.
		/// Sólo guarda y cuenta los que han cambiado.</summary>
		[HttpPost("CRM_Oportunidades/ReordenarPosiciones")]
		public async Task<ActionResult> ReordenarPosiciones([FromBody] ReordenarPosicionesDto cmd)
		{
			if (cmd?.Ids == null || cmd.Ids.Count == 0) return BadRequest("Faltan Ids a reordenar");
			var ops = await _context.CRM_Oportunidades
				.Where(o => o.Fk_etapa == cmd.Fk_etapa && cmd.Ids.Contains(o.Id))
				.ToListAsync();
			var ahora = DateTime.Now;
			int actualizadas = 0;
			// Position comes from the index in the request, not among the matches. For Ids [7, 3,
			// 9] where 3 is in another stage, 7 gets 10 and 9 gets 30. A repeated id ends with its
			// last occurrence's position and may be counted more than once.
			for (int i = 0; i < cmd.Ids.Count; i++)
			{
				var op = ops.FirstOrDefault(o => o.Id == cmd.Ids[i]);
				if (op is null) continue;
				int nuevaPos = (i + 1) * 10;
				if (op.Posicion != nuevaPos)
				{
					op.Posicion = nuevaPos;
					op.Fecha_modificacion = ahora;
					actualizadas++;
				}
			}
			await _context.SaveChangesAsync();
			return Ok(actualizadas);
		}

		#endregion
	}
}
