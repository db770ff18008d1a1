/*
 * Maps a keyless row to EF Core with identifiers, a current version, two status codes with their
 * texts, party and route text, load figures and upload bookkeeping. Instances are never tracked,
 * so EF Core uses them for reading only. Non-nullable value types such as Numero, Ejercicio,
 * Estado and Intentos_subida make materialization throw if their column is null.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;


namespace ZaldeVel.DataModels
{
    [Keyless]
    public partial class V_Deca
    {
        public Guid Id { get; set; }
        public int Empresa_deca { get; set; }
        public int Numero_deca { get; set; }
        [StringLength(2)]
        public string SerieTipoDoc { get; set; }
        [StringLength(10)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// Ejercicio is a short, so it is limited to 32767.
        /// </summary>
        public short Ejercicio { get; set; }
        [StringLength(22)]
        public string Tipo_documento { get; set; }
        [StringLength(200)]
        public string Contraparte { get; set; }
        /// <summary>
        /// Estado is a byte, limited to 0 through 255. It sits beside Estado_texto, which holds at
        /// most 7 non-Unicode characters.
        /// </summary>
        public byte Estado { get; set; }
        [StringLength(7)]
        [Unicode(false)]
        public string Estado_texto { get; set; }
        public int Version_actual { get; set; }
        /// <summary>
        /// Fecha_emision is the only non-nullable date in this class, so every row must carry one.
        /// All the other dates are DateTime?.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime Fecha_emision { get; set; }
        [StringLength(50)]
        public string Usuario_emision { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_anulacion { get; set; }
        /// <summary>
        /// Unicode(false) maps Token to non-Unicode text of at most 64 characters.
        /// </summary>
        [StringLength(64)]
        [Unicode(false)]
        public string Token { get; set; }
        [StringLength(200)]
        public string Url { get; set; }
        [StringLength(200)]
        public string Cargador_nombre { get; set; }
        [StringLength(20)]
        public string Cargador_nif { get; set; }
        [StringLength(20)]
        public string Transportista_codigo { get; set; }
        [StringLength(200)]
        public string Transportista_nombre { get; set; }
        [StringLength(20)]
        public string Transportista_nif { get; set; }
        [StringLength(300)]
        public string Origen { get; set; }
        [StringLength(300)]
        public string Destino { get; set; }
        [StringLength(1000)]
        public string Naturaleza { get; set; }
        /// <summary>
        /// decimal(18, 3) keeps 15 integer digits and 3 decimals.
        /// </summary>
        [Column(TypeName = "decimal(18, 3)")]
        public decimal? Peso_kg { get; set; }
        [StringLength(100)]
        public string Magnitud_alternativa { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_transporte { get; set; }
        [StringLength(15)]
        public string Matricula_vehiculo { get; set; }
        [StringLength(15)]
        public string Matricula_remolque { get; set; }
        /// <summary>
        /// Estado_subida follows the same pattern as Estado: a byte code paired with a non-Unicode
        /// text, here up to 9 characters.
        /// </summary>
        public byte Estado_subida { get; set; }
        [StringLength(9)]
        [Unicode(false)]
        public string Estado_subida_texto { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_pdf { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_subida { get; set; }
        /// <summary>
        /// Intentos_subida is non-nullable, so every row reports a count. Ultimo_error_subida
        /// beside it holds up to 500 characters.
        /// </summary>
        public int Intentos_subida { get; set; }
        [StringLength(500)]
        public string Ultimo_error_subida { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin_servicio { get; set; }
    }
}
