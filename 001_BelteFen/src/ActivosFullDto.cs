using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// An asset with all its sections: the asset itself, its shares by distribution code, its
    /// amortisation/quotation schedule and its images.
    /// </summary>
    public partial class ActivosFullDto : ActivosDto
    {
        public List<Activos_repartosDto> Activos_repartos { get; set; } = new List<Activos_repartosDto>();
        public List<Activos_amort_cotizDto> Activos_amort_cotiz { get; set; } = new List<Activos_amort_cotizDto>();
        public List<Activos_imagenesDto> Activos_imagenes { get; set; } = new List<Activos_imagenesDto>();
    }
}
