/*
 * Records one Lote entry of a document line, linked back to that line by fk_Id_linea. Cantidad is
 * the only amount that cannot be null, so it reads as zero until it is set. The dates, Añada,
 * Grado and Km0 can all stay null. Nothing here checks that the Cantidad values of a line's
 * entries add up to that line's own Cantidad.
 */
using System;


namespace BelteFen
{
    public class Doc_lineas_lotesDto
    {
        public virtual System.Guid Id { get; set; }
        public virtual System.Guid fk_Id_linea { get; set; }
        public virtual string Almacen { get; set; }
        public virtual string Lote { get; set; }
        public virtual string Lote_etiqueta { get; set; }
        public virtual Nullable<decimal> Precio_coste_lote { get; set; }
        public virtual decimal Cantidad { get; set; }
        public virtual Nullable<decimal> Pmp { get; set; }
        public virtual Nullable<decimal> Pmp_lote { get; set; }
        public virtual Nullable<int> Añada { get; set; }
        public virtual Nullable<decimal> Grado { get; set; }
        public virtual Nullable<System.DateTime> Fecha_caducidad { get; set; }
        public virtual Nullable<System.DateTime> Fecha_consumo_preferente { get; set; }
        public virtual Nullable<System.DateTime> Fecha_lote { get; set; }
        public virtual Nullable<decimal> Grado_oficial { get; set; }
        public virtual string Obs_lote { get; set; }
        public virtual Nullable<bool> Km0 { get; set; }

    }
}
