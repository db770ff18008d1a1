using System;

namespace BelteFen
{
    /// <summary>Incident type (Tipo_incidencia entity): its scalar columns, same names and types.</summary>
    public partial class TipoIncidenciaDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public bool? No_mostrar_en_calendario { get; set; }
        public byte? Clase_incidencia { get; set; }
        public byte? Inci_o_res { get; set; }
        public bool? No_incluir_en_calculo_horas_crm { get; set; }
        public bool? Enable_tiquets { get; set; }
    }
}
