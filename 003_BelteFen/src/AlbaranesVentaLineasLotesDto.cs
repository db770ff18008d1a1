using System;

namespace BelteFen
{
    /// <summary>
    /// Lotes de Albaranes de Venta
    /// </summary>
    public class AlbaranesVentaLineasLotesDto
    {

        /// <summary>
        /// Identifies this batch record. Nothing in this type generates it, so whoever creates a
        /// new instance has to assign it.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Links this batch record to its sales delivery note line. Because it is a non-nullable
        /// Guid, the record can never be left without a parent line, but nothing here checks that
        /// the line exists.
        /// </summary>
        public Guid fk_Id_linea { get; set; }

        /// <summary>
        /// Almacén
        /// </summary>
        public string Almacen { get; set; }

        /// <summary>
        /// Lote
        /// </summary>
        public string Lote { get; set; }

        /// <summary>
        /// Etiqueta de Lote
        /// </summary>
        public string Lote_etiqueta { get; set; }

        /// <summary>
        /// Precio de coste del lote
        /// </summary>
        public Decimal? Precio_coste_lote { get; set; }

        /// <summary>
        /// Cantidad
        /// </summary>
        public Decimal Cantidad { get; set; }

        /// <summary>
        /// Descripción del Almacén
        /// </summary>
        public String Desc_almacen { get; set; }


        /// <summary>
        /// Serie
        /// </summary>
        public string Serie { get; set; }
        /// <summary>
        /// Núero
        /// </summary>
        public long? Numero { get; set; }

        /// <summary>
        /// Añada
        /// </summary>
        public int? Añada { get; set; }

        /// <summary>
        /// Fecha de caducidad
        /// </summary>
        public DateTime? Fecha_caducidad { get; set; }

        /// <summary>
        /// Fecha de consumo preferente
        /// </summary>
        public DateTime? Fecha_consumo_preferente { get; set; }

        /// <summary>
        /// Grado
        /// </summary>
        public Decimal? Grado { get; set; }

        /// <summary>
        /// Grado oficial
        /// </summary>
        public Decimal? Grado_oficial { get; set; }

        /// <summary>
        /// Fecha de Alta
        /// </summary>
        public DateTime? Fecha_alta { get; set; }


        /// <summary>
        /// Producto Km0
        /// </summary>
        public bool? Km0 { get; set; }
    }
}
