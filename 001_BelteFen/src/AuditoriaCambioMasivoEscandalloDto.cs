using System;

namespace BelteFen
{
    /// <summary>
    /// One change a bulk edit made to a bill-of-materials line, as recorded in the audit: the kind,
    /// the line and bill, old and new component, quantity and order, notes and reason.
    /// </summary>
    public class AuditoriaCambioMasivoEscandalloDto
    {
        public string TipoCambio { get; set; }
        public Guid? IdLinea { get; set; }
        public Guid IdCabecera { get; set; }
        public string ArticuloEscandallo { get; set; }
        public string DescripcionEscandallo { get; set; }
        public string ArticuloComponenteAntiguo { get; set; }
        public string ArticuloComponenteNuevo { get; set; }
        public decimal? CantidadAntigua { get; set; }
        public decimal? CantidadNueva { get; set; }
        public short? OrdenAntiguo { get; set; }
        public short? OrdenNuevo { get; set; }
        public string Observaciones { get; set; }
        public string Motivo { get; set; }
    }
}
