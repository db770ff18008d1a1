using System;

namespace BelteFen
{
    /// <summary>
    /// An action on a farm plot for the mobile app: an incident (Incidencia) of the app's type on a
    /// project (the plot, whose description is Finca), with its dates, notes, resolution and flags.
    /// </summary>
    public class AccionFincasDTO
    {
        public long Id { get; set; }
        public string Fk_cliente { get; set; }
        public string Fk_proyecto { get; set; }
        public string Finca { get; set; }
        public int? Fk_usuario { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public string Nota { get; set; }
        public string Nota_interna { get; set; }
        public string Resolucion { get; set; }
        public bool? Notificar { get; set; }
        public bool? Eliminada { get; set; }
        public string Fk_articulo { get; set; }
        public decimal? Cantidad { get; set; }
    }
}
