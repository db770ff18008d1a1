/*
 * Holds one month's row, with Año as a short and Mes as a byte. Desc_mes turns Mes and Año into a
 * label taken from a fixed twelve-name table.
 */
using SolrelorUIComponents;
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace BelteFen
{
    public class Previsiones_versiones_periodosDto : DtoBase
    {
        private System.Guid _Id;
        private System.Guid _Fk_linea;
        private short _Año;
        private byte _Mes;
        private decimal _Cantidad;
        private decimal _Importe;
        private bool _Manual;
        private static readonly string[] _meses = { "enero", "febrero", "marzo", "abril", "mayo", "junio", "julio", "agosto", "septiembre", "octubre", "noviembre", "diciembre" };

        public System.Guid Id { get => _Id; set => this.SetField(ref _Id, value); }
        public System.Guid Fk_linea { get => _Fk_linea; set => this.SetField(ref _Fk_linea, value); }
        public short Año { get => _Año; set => this.SetField(ref _Año, value); }
        public byte Mes { get => _Mes; set => this.SetField(ref _Mes, value); }
        public decimal Cantidad { get => _Cantidad; set => this.SetField(ref _Cantidad, value); }
        public decimal Importe { get => _Importe; set => this.SetField(ref _Importe, value); }
        public bool Manual { get => _Manual; set => this.SetField(ref _Manual, value); }

        /// <summary>
        /// Mes 3 gives index 2, which yields "marzo", a space and Año. Mes 0 or 13 is outside 1 to
        /// 12 and returns just "0" or "13", which keeps Mes - 1 inside the array. Desc_mes has no
        /// field and is recomputed on each read.
        /// </summary>
        public string Desc_mes => Mes < 1 || Mes > 12 ? Mes.ToString() : $"{_meses[Mes - 1]} {Año}";
    }
}
