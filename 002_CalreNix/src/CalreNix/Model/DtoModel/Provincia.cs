namespace CalreNix.Model.DtoModel
{
    public partial class Provincia
    {
        #region Constructor

        /// <summary>
        ///	Constructor
        /// </summary>
        public Provincia() : base()
        {

        }

        #endregion

        #region Valores por defecto de la clase

        #endregion

    }
}
