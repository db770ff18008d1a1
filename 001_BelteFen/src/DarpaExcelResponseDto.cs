/*
 * Pairs one campaign summary with the list of its per-country rows.
 */
using System.Collections.Generic;

namespace BelteFen
{
    public class DarpaExcelResponseDto
    {
        public DarpaExcelDatosCampanyaDto DatosCampanya { get; set; }
        /// <summary>
        /// Stays null until assigned; no empty list is created.
        /// </summary>
        public List<DarpaExcelDatosPaisDto> DatosPorPais { get; set; }
    }
}
