/*
 * Holds the header values of one record that carries two int centro fields, a series string with a
 * long Numero, a byte Estado, several nullable dates, two weights and transport strings. Every
 * property reads its private field and writes it through SetField from DtoBase. No property
 * touches another, so pairings such as Usuario_envio with Fecha_interna_envio, or origen with
 * destino, are kept by the code that fills the object, not here.
 */
using SolrelorUIComponents;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class TraspasosDto : DtoBase
    {
        private System.Guid _Id;
        private string _Fk_serie;
        /// <summary>
        /// Numero is a long, so it can go beyond the int range and is never null. Fk_serie beside
        /// it is a separate string with no format check.
        /// </summary>
        private long _Numero;
        private Nullable<System.DateTime> _Fecha;
        private Nullable<System.DateTime> _Fecha_salida;
        private Nullable<System.DateTime> _Fecha_llegada;
        private string _Observaciones;
        /// <summary>
        /// Both centro fields are plain int, so every instance carries an origen and a destino
        /// value, and nothing here stops the two from being equal.
        /// </summary>
        private int _Fk_centro_origen;
        private int _Fk_centro_destino;
        /// <summary>
        /// Estado is a non-nullable byte limited to 0 to 255, and this class gives no meaning to
        /// any particular value.
        /// </summary>
        private byte _Estado;
        private Nullable<System.DateTime> _Fecha_interna_envio;
        private Nullable<System.DateTime> _Fecha_interna_recepcion;
        private string _Usuario_envio;
        private string _Usuario_recepcion;
        /// <summary>
        /// Peso_bruto and Peso_neto are independent nullable decimals, and no check compares one
        /// with the other.
        /// </summary>
        private Nullable<decimal> _Peso_bruto;
        private Nullable<decimal> _Peso_neto;
        private string _Usuario_creacion;
        private Nullable<System.DateTime> _Fecha_creacion;
        private string _Numero_EMCS;
        private Nullable<System.DateTime> _Fecha_presentacion_EMCS;
        private string _Matricula1;
        private string _Matricula2;
        private string _Fk_transportista;

        public System.Guid Id { get => _Id; set => this.SetField(ref _Id, value); }
        public string Fk_serie { get => _Fk_serie; set => this.SetField(ref _Fk_serie, value); }
        public long Numero { get => _Numero; set => this.SetField(ref _Numero, value); }
        /// <summary>
        /// Fecha_llegada may hold an earlier value than Fecha_salida, because no ordering among
        /// these dates is checked.
        /// </summary>
        public Nullable<System.DateTime> Fecha { get => _Fecha; set => this.SetField(ref _Fecha, value); }
        public Nullable<System.DateTime> Fecha_salida { get => _Fecha_salida; set => this.SetField(ref _Fecha_salida, value); }
        public Nullable<System.DateTime> Fecha_llegada { get => _Fecha_llegada; set => this.SetField(ref _Fecha_llegada, value); }
        public string Observaciones { get => _Observaciones; set => this.SetField(ref _Observaciones, value); }
        public int Fk_centro_origen { get => _Fk_centro_origen; set => this.SetField(ref _Fk_centro_origen, value); }
        public int Fk_centro_destino { get => _Fk_centro_destino; set => this.SetField(ref _Fk_centro_destino, value); }
        public byte Estado { get => _Estado; set => this.SetField(ref _Estado, value); }
        public Nullable<System.DateTime> Fecha_interna_envio { get => _Fecha_interna_envio; set => this.SetField(ref _Fecha_interna_envio, value); }
        public Nullable<System.DateTime> Fecha_interna_recepcion { get => _Fecha_interna_recepcion; set => this.SetField(ref _Fecha_interna_recepcion, value); }
        public string Usuario_envio { get => _Usuario_envio; set => this.SetField(ref _Usuario_envio, value); }
        public string Usuario_recepcion { get => _Usuario_recepcion; set => this.SetField(ref _Usuario_recepcion, value); }
        public Nullable<decimal> Peso_bruto { get => _Peso_bruto; set => this.SetField(ref _Peso_bruto, value); }
        public Nullable<decimal> Peso_neto { get => _Peso_neto; set => this.SetField(ref _Peso_neto, value); }
        public string Usuario_creacion { get => _Usuario_creacion; set => this.SetField(ref _Usuario_creacion, value); }
        public Nullable<System.DateTime> Fecha_creacion { get => _Fecha_creacion; set => this.SetField(ref _Fecha_creacion, value); }
        public string Numero_EMCS { get => _Numero_EMCS; set => this.SetField(ref _Numero_EMCS, value); }
        public Nullable<System.DateTime> Fecha_presentacion_EMCS { get => _Fecha_presentacion_EMCS; set => this.SetField(ref _Fecha_presentacion_EMCS, value); }
        /// <summary>
        /// Matricula1 and Matricula2 are two separate strings with no rule between them, so either
        /// may be set without the other.
        /// </summary>
        public string Matricula1 { get => _Matricula1; set => this.SetField(ref _Matricula1, value); }
        public string Matricula2 { get => _Matricula2; set => this.SetField(ref _Matricula2, value); }
        public string Fk_transportista { get => _Fk_transportista; set => this.SetField(ref _Fk_transportista, value); }
    }
}
