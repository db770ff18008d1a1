namespace BelteFen
{
    /// <summary>
    /// Parameters of the installation (read by ZaldeVel.Configurations.ConfigReader from a flat
    /// JSON file), injected as one instance and served to the clients by
    /// OperacionesEspeciales/GetZalteLixParam.
    /// </summary>
    public class ZalteLixParam
    {
        /// <summary>
        /// Databases that send their invoices to VeriFactu, by the last two characters of their
        /// name (for example "01,07").
        /// </summary>
        public string BD_VERI_FACTU { get; set; } = "";
    }
}
