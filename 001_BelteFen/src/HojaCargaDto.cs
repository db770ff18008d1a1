/*
 * Holds a load sheet header and its lines as two partial classes with only settable properties.
 * The header carries its lines in Hoja_carga_linea, which starts as an empty List on construction.
 * Each line also has a Fk_cabecera of the same Guid type as the header Id. Nothing in these
 * classes keeps that field and the collection in step, so code that builds a sheet sets both
 * itself.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// A load sheet (or courier-service sheet, by Servicio_repartidor) with its lines: the scalar
    /// columns of Hoja_carga_cabecera, same names and types. MODIFICACION marks a sheet read back
    /// from the database, so a save of it is an edit.
    /// </summary>
    public partial class HojaCargaDto
    {
        public Guid Id { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// Fk_centro is a non-nullable int, unlike most keys here, so an unset header reads centre
        /// 0.
        /// </summary>
        public int Fk_centro { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public DateTime? Fecha_carga { get; set; }
        public string Fk_transportista { get; set; }
        public string Matricula1 { get; set; }
        public string Matricula2 { get; set; }
        public int? Fk_forma_envio { get; set; }
        public string Notas { get; set; }
        public string Notas_internas { get; set; }
        /// <summary>
        /// Estado and Estado_control_carga are raw byte? codes; nothing here limits them beyond 0
        /// to 255.
        /// </summary>
        public byte? Estado { get; set; }
        /// <summary>
        /// Total_palets (decimal?) and Total_pales (int?) are separate fields, and neither is
        /// computed here from the lines' Num_palets.
        /// </summary>
        public decimal? Total_palets { get; set; }
        public decimal? Cantidad_total { get; set; }
        public decimal? Peso_total { get; set; }
        public string Fk_portes { get; set; }
        public string Fk_incoterm { get; set; }
        public decimal? Peso_bruto { get; set; }
        public decimal? Peso_neto { get; set; }
        public int? Prioridad { get; set; }
        public bool? Impreso { get; set; }
        public DateTime? Fecha_hora_carga_fin { get; set; }
        public string Usuario_fin { get; set; }
        public string Emcs_aduana { get; set; }
        public string Emcs_precintos { get; set; }
        public string Pais_emcs { get; set; }
        public string Fk_destinatario { get; set; }
        public Guid? Fk_direccion_destinatario { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public byte? Estado_control_carga { get; set; }
        public string Notas_para_albaran { get; set; }
        public int? Total_pales { get; set; }
        public string Fk_perfil_jornada { get; set; }
        public bool? Servicio_repartidor { get; set; }
        /// <summary>
        /// MODIFICACION is plain bool, so a sheet built in code starts as false, meaning not read
        /// back, until it is set.
        /// </summary>
        public bool MODIFICACION { get; set; }
        /// <summary>
        /// The empty List is set once at construction; assigning a new collection or null through
        /// the setter replaces it.
        /// </summary>
        public ICollection<Hoja_carga_lineaDto> Hoja_carga_linea { get; set; } = new List<Hoja_carga_lineaDto>();
    }

    /// <summary>Transfer copy of the Hoja_carga_linea entity: its scalar columns, same names and types.</summary>
    public partial class Hoja_carga_lineaDto
    {
        public Guid Id { get; set; }
        /// <summary>
        /// Fk_cabecera is nullable while the header Id is not, so a line can exist with no header
        /// key set.
        /// </summary>
        public Guid? Fk_cabecera { get; set; }
        public string Serie { get; set; }
        public long? Numero { get; set; }
        public Guid? Fk_linea_ped_asociado { get; set; }
        public string Fk_cliente { get; set; }
        public string Fk_articulo { get; set; }
        public decimal? Cantidad { get; set; }
        public string Fk_almacen { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// Cantidad, Bultos and Num_palets are decimal?, so fractional values such as 2.5 are held
        /// exactly; Bultos_recogida at the end is a short? and holds whole counts only.
        /// </summary>
        public decimal? Num_palets { get; set; }
        public string Serie_pedido { get; set; }
        public long? Numero_pedido { get; set; }
        public short? Linea_pedido { get; set; }
        /// <summary>
        /// Anular_restante is the only non-nullable bool on a line and reads false when unset.
        /// </summary>
        public bool Anular_restante { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Lote_etiqueta { get; set; }
        public decimal? Bultos { get; set; }
        public short? Orden { get; set; }
        public decimal? Peso_bruto { get; set; }
        public decimal? Peso_neto { get; set; }
        public string Observaciones { get; set; }
        public Guid? Fk_direccion_envio { get; set; }
        public int? Fk_empresa { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string Fk_persona_lote { get; set; }
        public string Fk_ficha_tecnica_lote { get; set; }
        public decimal? Cantidad_por_bulto { get; set; }
        /// <summary>
        /// Cantidad_cargada and Cantidad_preparada are stored next to Cantidad, not derived from it
        /// here, so all three can differ.
        /// </summary>
        public decimal? Cantidad_cargada { get; set; }
        public string Incidencia { get; set; }
        public string Lote_original { get; set; }
        public decimal? Bultos_cargados { get; set; }
        public string SSCC { get; set; }
        public decimal? Precio { get; set; }
        public decimal? Precio_original { get; set; }
        public string Observaciones_internas { get; set; }
        public string Fk_articulo_kit { get; set; }
        public short? Linea_kit { get; set; }
        /// <summary>
        /// SSCC and SSCCs are two separate strings; nothing here splits one into the other or joins
        /// them.
        /// </summary>
        public string SSCCs { get; set; }
        public decimal? Cantidad_preparada { get; set; }
        public Guid? Fk_direccion_destinatario { get; set; }
        public Guid? Fk_linea_fac_asociado { get; set; }
        public string Serie_factura { get; set; }
        public long? Numero_factura { get; set; }
        public short? Linea_factura { get; set; }
        public byte? Tramo { get; set; }
        public bool? Recogida { get; set; }
        public short? Bultos_recogida { get; set; }
    }
}
