namespace BelteFen
{
    /// <summary>
    /// Answer of GET /verifactu/consultardocumento on the VeriFactu proxy: whether the document was
    /// found and, when it was, its registration state; otherwise a message.
    /// </summary>
    public class ConsultarVerifactuResponseDto
    {
        public bool Encontrado { get; set; }
        public string Mensaje { get; set; }
        public string Estado { get; set; }
        public string CSV { get; set; }
        public string CodigoError { get; set; }
        public string DescripcionError { get; set; }
        public string UrlValidacion { get; set; }
        public string QRBase64 { get; set; }
        public string Respuesta { get; set; }
    }
}
