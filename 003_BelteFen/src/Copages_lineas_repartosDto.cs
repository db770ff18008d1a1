/*
 * Holds one reparto row for a Copages line: an id, the owning line's Guid in fk_linea, a short
 * reparto code, a non-nullable importe and an optional Porcentaje, each written through SetField
 * under its own name.
 */
using System;


namespace BelteFen
{
    public class Copages_lineas_repartosDto : DtoBase
    {
        public Copages_lineas_repartosDto()
        { }

        #region

        private System.Guid _id;
         public System.Guid id
         {
             get { return _id; }
             set { SetField(ref _id, value, "id"); }
         }

        private System.Guid _fk_linea;
         public System.Guid fk_linea
         {
             get { return _fk_linea; }
             set { SetField(ref _fk_linea, value, "fk_linea"); }
         }

        /// <summary>
        /// fk_codigo_reparto and importe are non-nullable, so a row that was never given them reads
        /// 0 for both rather than null, unlike Porcentaje.
        /// </summary>
        private short _fk_codigo_reparto;
         public short fk_codigo_reparto
         {
             get { return _fk_codigo_reparto; }
             set { SetField(ref _fk_codigo_reparto, value, "fk_codigo_reparto"); }
         }

        private decimal _importe;
         public decimal importe
         {
             get { return _importe; }
             set { SetField(ref _importe, value, "importe"); }
         }

        private System.Nullable<decimal> _Porcentaje;
         public System.Nullable<decimal> Porcentaje
         {
             get { return _Porcentaje; }
             set { SetField(ref _Porcentaje, value, "Porcentaje"); }
         }
         #endregion

    }
}
