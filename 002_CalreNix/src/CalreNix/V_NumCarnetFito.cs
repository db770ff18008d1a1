namespace CalreNix
{
    /// <remarks>
    /// Usado para trabajar con vistas
    /// </remarks>
    public class V_NumCarnetFito
    {
        /// <summary>
        /// Crea un nuevo objeto V_NumCarnetFito.
        /// </summary>
        public V_NumCarnetFito()
        {
        }
        /// <summary>
        /// Recibe y establece el valor de la columna de Num_carnet_aplicador
        /// </summary>
        public string Num_carnet_aplicador { get; set; }

        /// <summary>
        /// Recibe y establece el valor de la columna de Fecha_caducidad_carnet_aplicador
        /// </summary>
        public System.DateTime Fecha_caducidad_carnet_aplicador { get; set; }

    }
}
