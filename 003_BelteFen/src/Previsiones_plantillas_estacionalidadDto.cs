/*
 * Holds a seasonality template header, a short Codigo and a Descripcion, both written through
 * SetField.
 */
namespace BelteFen
{
    public class Previsiones_plantillas_estacionalidadDto : DtoBase
    {
        public Previsiones_plantillas_estacionalidadDto()
        { }

        #region

        /// <summary>
        /// Codigo is a short, the same type as Fk_plantilla in the month rows and
        /// Fk_plantilla_estacionalidad in Previsiones_versionesDto.
        /// </summary>
        private short _Codigo;
         public short Codigo
         {
             get { return _Codigo; }
             set { SetField(ref _Codigo, value, "Codigo"); }
         }

        private string _Descripcion;
         public string Descripcion
         {
             get { return _Descripcion; }
             set { SetField(ref _Descripcion, value, "Descripcion"); }
         }
         #endregion

    }
}
