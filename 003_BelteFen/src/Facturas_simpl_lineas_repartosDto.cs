/*
 * Holds one reparto row for a Facturas_simpl line, with the same members and types as
 * Copages_lineas_repartosDto: id, fk_linea, a short code, a non-nullable importe and an optional
 * Porcentaje, each written through SetField.
 */
using System;


namespace BelteFen
{
    public class Facturas_simpl_lineas_repartosDto : DtoBase
    {
        public Facturas_simpl_lineas_repartosDto()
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

        private short _fk_codigo_reparto;
         public short fk_codigo_reparto
         {
             get { return _fk_codigo_reparto; }
             set { SetField(ref _fk_codigo_reparto, value, "fk_codigo_reparto"); }
         }

        /// <summary>
        /// importe cannot be null and defaults to 0, while Porcentaje is nullable, so a row can
        /// carry an amount without a percentage.
        /// </summary>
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
