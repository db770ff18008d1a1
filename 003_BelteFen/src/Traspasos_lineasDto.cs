/*
 * Holds one line of values in which Fk_almacen, Fk_lote and Lote_etiqueta each have a _destino
 * counterpart and Precio_origen pairs with Precio_destino, alongside Cantidad, two weights and two
 * Aux_ dates. All properties read their private field and set it through SetField from DtoBase.
 * None of them reads another, so the class neither links origen values to destino values nor
 * derives any amount.
 */
using SolrelorUIComponents;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Traspasos_lineasDto : DtoBase
    {
        private System.Guid _Id;
        /// <summary>
        /// Fk_traspaso is a nullable Guid, the same underlying type as TraspasosDto.Id, so a line
        /// can exist with no value here. Nothing in this class checks that a set value matches any
        /// TraspasosDto.
        /// </summary>
        private Nullable<System.Guid> _Fk_traspaso;
        private string _Fk_articulo;
        private string _Fk_almacen;
        private string _Fk_lote;
        private Nullable<decimal> _Cantidad;
        private string _Observaciones;
        /// <summary>
        /// Linea is a nullable short, so it stays null until set and cannot exceed 32767.
        /// </summary>
        private Nullable<short> _Linea;
        private Nullable<System.Guid> _Fk_movimiento;
        private string _Fk_almacen_destino;
        private string _Lote_etiqueta;
        private Nullable<decimal> _Peso_bruto;
        private Nullable<decimal> _Peso_neto;
        /// <summary>
        /// Precio_origen and Precio_destino are stored separately. Setting one does not copy or
        /// adjust the other, and neither is combined with Cantidad.
        /// </summary>
        private Nullable<decimal> _Precio_origen;
        private Nullable<decimal> _Precio_destino;
        private string _Lote_destino;
        private string _Lote_etiqueta_destino;
        private string _Fk_cc;
        /// <summary>
        /// Fk_codigo_reparto is a nullable short here, while Previsiones_versiones_repartosDto
        /// stores fk_codigo_reparto as a plain short, so a value taken from this line needs its
        /// null case handled before it can go there.
        /// </summary>
        private Nullable<short> _Fk_codigo_reparto;
        /// <summary>
        /// The two Aux_ dates are nullable and are not checked against each other or against any
        /// other date on the line.
        /// </summary>
        private Nullable<System.DateTime> _Aux_fecha_caducidad;
        private Nullable<System.DateTime> _Aux_fecha_consumo_preferente;

        public System.Guid Id { get => _Id; set => this.SetField(ref _Id, value); }
        public Nullable<System.Guid> Fk_traspaso { get => _Fk_traspaso; set => this.SetField(ref _Fk_traspaso, value); }
        public string Fk_articulo { get => _Fk_articulo; set => this.SetField(ref _Fk_articulo, value); }
        public string Fk_almacen { get => _Fk_almacen; set => this.SetField(ref _Fk_almacen, value); }
        public string Fk_lote { get => _Fk_lote; set => this.SetField(ref _Fk_lote, value); }
        /// <summary>
        /// Cantidad is a nullable decimal with no sign or range check, so zero and negative
        /// quantities are kept as given.
        /// </summary>
        public Nullable<decimal> Cantidad { get => _Cantidad; set => this.SetField(ref _Cantidad, value); }
        public string Observaciones { get => _Observaciones; set => this.SetField(ref _Observaciones, value); }
        public Nullable<short> Linea { get => _Linea; set => this.SetField(ref _Linea, value); }
        public Nullable<System.Guid> Fk_movimiento { get => _Fk_movimiento; set => this.SetField(ref _Fk_movimiento, value); }
        public string Fk_almacen_destino { get => _Fk_almacen_destino; set => this.SetField(ref _Fk_almacen_destino, value); }
        public string Lote_etiqueta { get => _Lote_etiqueta; set => this.SetField(ref _Lote_etiqueta, value); }
        public Nullable<decimal> Peso_bruto { get => _Peso_bruto; set => this.SetField(ref _Peso_bruto, value); }
        public Nullable<decimal> Peso_neto { get => _Peso_neto; set => this.SetField(ref _Peso_neto, value); }
        public Nullable<decimal> Precio_origen { get => _Precio_origen; set => this.SetField(ref _Precio_origen, value); }
        public Nullable<decimal> Precio_destino { get => _Precio_destino; set => this.SetField(ref _Precio_destino, value); }
        public string Lote_destino { get => _Lote_destino; set => this.SetField(ref _Lote_destino, value); }
        public string Lote_etiqueta_destino { get => _Lote_etiqueta_destino; set => this.SetField(ref _Lote_etiqueta_destino, value); }
        public string Fk_cc { get => _Fk_cc; set => this.SetField(ref _Fk_cc, value); }
        public Nullable<short> Fk_codigo_reparto { get => _Fk_codigo_reparto; set => this.SetField(ref _Fk_codigo_reparto, value); }
        public Nullable<System.DateTime> Aux_fecha_caducidad { get => _Aux_fecha_caducidad; set => this.SetField(ref _Aux_fecha_caducidad, value); }
        public Nullable<System.DateTime> Aux_fecha_consumo_preferente { get => _Aux_fecha_consumo_preferente; set => this.SetField(ref _Aux_fecha_consumo_preferente, value); }
    }
}
