/*
 * Holds one row pairing a Guid fk_linea and a short fk_codigo_reparto with a non-nullable importe
 * and an optional Porcentaje; nothing here derives importe from Porcentaje or the reverse.
 */
using SolrelorUIComponents;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Previsiones_versiones_repartosDto : DtoBase
    {
        private System.Guid _id;
        private System.Guid _fk_linea;
        private short _fk_codigo_reparto;
        private decimal _importe;
        private Nullable<decimal> _Porcentaje;

        /// <summary>
        /// Property names here are lowercase except Porcentaje, unlike the other DTOs, so code that
        /// refers to them by name must use this exact spelling.
        /// </summary>
        public System.Guid id { get => _id; set => this.SetField(ref _id, value); }
        public System.Guid fk_linea { get => _fk_linea; set => this.SetField(ref _fk_linea, value); }
        public short fk_codigo_reparto { get => _fk_codigo_reparto; set => this.SetField(ref _fk_codigo_reparto, value); }
        public decimal importe { get => _importe; set => this.SetField(ref _importe, value); }
        public Nullable<decimal> Porcentaje { get => _Porcentaje; set => this.SetField(ref _Porcentaje, value); }
    }
}
