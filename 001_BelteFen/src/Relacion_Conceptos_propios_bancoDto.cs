namespace BelteFen
{
    /// <summary>
    /// Row of Relacion_Conceptos_propios_banco: a bank's own concept code related to a concept of
    /// the program.
    /// </summary>
    public class Relacion_Conceptos_propios_bancoDto
    {
        public long Codigo { get; set; }
        public string Fk_Entidad { get; set; }
        public string Id_Concepto_banco { get; set; }
        public short? Fk_concepto_agrocoop { get; set; }
        public string Descripcion_concepto_banco { get; set; }
        public string Amp_reg22_hasta { get; set; }
        public string Amp_reg22_desde { get; set; }
        public string Amp_reg23_hasta { get; set; }
        public string Amp_reg23_desde { get; set; }
        public string Nif_reg23_desde { get; set; }
        public string Nif_reg23_hasta { get; set; }
        public int? Busquedas_dias_atras { get; set; }
        public int? Busquedas_dias_adelante { get; set; }
    }
}
