using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.DataContext;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Cost allocation templates (Plantilla_repartos with their breakdown rows) that apply to a
    /// document line, turned into allocations of the line's base amount.
    /// </summary>
    public static class RepartosPlantillas
    {
        /// <summary>
        /// Templates 1 and 2 of the article's cost setup in force on the date at the centre
        /// (Articulos_costes_conf, newest Fecha_desde not after the date); when the article has none,
        /// those of the centre. Each breakdown row gives one allocation: its code, its percentage
        /// and that share of the line's base amount. No template gives an empty list.
        /// </summary>
        public static List<Doc_repartosDto> CompruebaPlantillaRepartos(AgrocoopDbContext context, Doc_lineasDto linea, int centro, DateTime fecha)
        {
            var conf = context.Articulos_costes_conf.AsNoTracking()
                .Where(x => x.Fk_articulo == linea.Fk_articulo && x.Fk_centro == centro && x.Fecha_desde <= fecha.Date)
                .OrderByDescending(x => x.Fecha_desde)
                .FirstOrDefault();
            short?[] plantillas;
            if (conf != null && (conf.Fk_plantilla_reparto_1.HasValue || conf.Fk_plantilla_reparto_2.HasValue))
                plantillas = new[] { conf.Fk_plantilla_reparto_1, conf.Fk_plantilla_reparto_2 };
            else
                plantillas = context.Centros.AsNoTracking().Where(x => x.Codigo == centro)
                    .Select(x => new[] { x.Fk_plantilla1, x.Fk_plantilla2 }).FirstOrDefault() ?? new short?[0];

            var codigos = plantillas.Where(p => p.HasValue).Select(p => p.Value).Distinct().ToList();
            if (codigos.Count == 0)
                return new List<Doc_repartosDto>();
            decimal importeBase = linea.Importe_base ?? 0;
            return context.Plantilla_repartos.AsNoTracking()
                .Where(p => codigos.Contains(p.Codigo))
                .SelectMany(p => p.Plantilla_repartos_desglose)
                .OrderBy(x => x.Fk_plantilla).ThenBy(x => x.Fk_reparto)
                .ToList()
                .Select(x => new Doc_repartosDto
                {
                    id = Guid.NewGuid(),
                    fk_linea = linea.Id,
                    fk_codigo_reparto = x.Fk_reparto,
                    Porcentaje = x.Porcentaje,
                    importe = Math.Round(importeBase * x.Porcentaje / 100m, 2)
                }).ToList();
        }
    }
}
