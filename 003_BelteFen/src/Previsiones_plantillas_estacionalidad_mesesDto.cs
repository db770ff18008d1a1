/*
 * Holds one month row of a seasonality template: the template's short key, the month and its
 * Porcentaje, all non-nullable and written through SetField.
 */
namespace BelteFen
{
    public class Previsiones_plantillas_estacionalidad_mesesDto : DtoBase
    {
        public Previsiones_plantillas_estacionalidad_mesesDto()
        { }

        #region

        private short _Fk_plantilla;
         public short Fk_plantilla
         {
             get { return _Fk_plantilla; }
             set { SetField(ref _Fk_plantilla, value, "Fk_plantilla"); }
         }

        /// <summary>
        /// Mes is a byte, so it accepts 0 to 255; this class does not restrict it to twelve months.
        /// </summary>
        private byte _Mes;
         public byte Mes
         {
             get { return _Mes; }
             set { SetField(ref _Mes, value, "Mes"); }
         }

        private decimal _Porcentaje;
         public decimal Porcentaje
         {
             get { return _Porcentaje; }
             set { SetField(ref _Porcentaje, value, "Porcentaje"); }
         }
         #endregion

    }
}
