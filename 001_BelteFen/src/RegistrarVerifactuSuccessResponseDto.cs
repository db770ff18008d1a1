namespace BelteFen
{
    /// <summary>
    /// Answer of the VeriFactu proxy to a registration (also built locally for failures): the
    /// AEAT state ("Correcto", "AceptadoConErrores", "Incorrecto"…), the CSV and the error, if any.
    /// </summary>
    public class RegistrarVerifactuSuccessResponseDto
    {
        public string Estado { get; set; }
        public string CSV { get; set; }
        public string CodigoError { get; set; }
        public string DescripcionError { get; set; }
        public string UrlValidacion { get; set; }
        public string QRBase64 { get; set; }
        /// <summary>Raw answer of the AEAT, as the proxy got it.</summary>
        public string Respuesta { get; set; }
    }
}
