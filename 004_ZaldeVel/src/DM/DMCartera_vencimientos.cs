using System;
using System.Collections.Generic;
using AutoMapper;
using BelteFen;
using ZaldeVel.DataContext;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Due dates (cartera_vencimientos) of documents, built in the program itself from the payment
    /// method: how many due dates, the days (or months) to each, the share of each, the month-end
    /// rule and the party's payment days.
    /// </summary>
    public class DMCartera_vencimientos
    {
        private readonly AgrocoopDbContext _context;
        private readonly IMapper _mapper;

        public DMCartera_vencimientos(AgrocoopDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        /// <summary>
        /// Due dates of dto.Total_cobrar_pagar. The last one takes the rounding remainder, so they
        /// always add up to the total. The bank account and contra account given override those of
        /// the payment method. A zero total gives none.
        /// </summary>
        public List<Doc_vencimientosDto> GetVencimientosFromDTOSinServicio(VencimientoGenerarNetCoreDto dto, string fk_cuenta_banco_empresa, string fk_cc_contrapartida)
        {
            var res = new List<Doc_vencimientosDto>();
            decimal total = dto.Total_cobrar_pagar ?? 0;
            if (total == 0)
                return res;

            Formas_de_pagoDto fp = dto.FormaPagoEty;
            byte numero = fp?.Numero_vencimientos > 0 ? fp.Numero_vencimientos.Value : (byte)1;
            decimal sumaPc = 0;
            for (byte i = 1; i <= numero; i++)
                sumaPc += fp == null ? 0 : GetPorcentajePago(fp, i);
            bool repartoIgual = fp == null || fp.Importes_proporcionales == true || sumaPc == 0;

            decimal acumulado = 0;
            for (byte i = 1; i <= numero; i++)
            {
                decimal importe = i == numero
                    ? total - acumulado
                    : Math.Round(repartoIgual ? total / numero : total * GetPorcentajePago(fp, i) / 100m, 2);
                acumulado += importe;

                res.Add(new Doc_vencimientosDto
                {
                    id = Guid.NewGuid(),
                    SerieTipoDoc = dto.SerieTipoDoc,
                    serie_documento = dto.Serie_documento,
                    numero_documento = dto.Numero_documento,
                    fecha_documento = dto.Fecha_hora,
                    fecha_vencimiento = GetFechaVencimiento(dto, fp, i),
                    fk_persona = dto.Fk_persona,
                    Importe_original = importe,
                    importe_vencimiento = importe,
                    importe_cobrado = fp != null && fp.Cobrado ? importe : 0,
                    Cerrado = fp != null && fp.Cobrado,
                    Fecha_cobro_pago = fp != null && fp.Cobrado ? dto.Fecha_hora : (DateTime?)null,
                    fk_divisa = dto.Fk_divisa,
                    fk_forma_pago = dto.Fk_forma_pago,
                    Fk_cuenta_banco_empresa = !string.IsNullOrEmpty(fk_cuenta_banco_empresa) ? fk_cuenta_banco_empresa : dto.CuentaBancoEmpresaEty?.Codigo,
                    Fk_cuenta_cliente = dto.Fk_cuenta_banco_cliente,
                    Fk_cc_contrapartida = !string.IsNullOrEmpty(fk_cc_contrapartida) ? fk_cc_contrapartida : (dto.IsCliente ? fp?.Contrapartida_cobros : fp?.Contrapartida_pagos),
                    Serie_fac_proveedor = dto.Serie_fac_proveedor,
                    Numero_fac_proveedor = dto.Numero_fac_proveedor,
                    Fk_representante = dto.Fk_representante,
                    Fk_representante2 = dto.Fk_representante2,
                });
            }
            return res;
        }

        /// <summary>
        /// Document date plus the days of due date numero (Venc1..Venc12; when one is missing, the
        /// first one plus the cadence for each further due date), in months when Dias_meses is 1;
        /// then the end of the month when the method says so; then, unless No_dias_cli_prov, the
        /// next payment day of the customer (or of the supplier).
        /// </summary>
        private static DateTime GetFechaVencimiento(VencimientoGenerarNetCoreDto dto, Formas_de_pagoDto fp, byte numero)
        {
            DateTime fecha = dto.Fecha_hora.Date;
            if (fp == null)
                return fecha;
            int dias = GetDiasFormaPago(fp, numero)
                ?? (fp.Venc1 ?? 0) + (int)Math.Round((fp.Cadencia_vencimientos ?? 0) * (numero - 1));
            fecha = fp.Dias_meses == 1 ? fecha.AddMonths(dias) : fecha.AddDays(dias);
            if (fp.Vencimientos_final_mes == true || (numero == 1 && fp.Venc_1_final_mes == true))
                fecha = new DateTime(fecha.Year, fecha.Month, DateTime.DaysInMonth(fecha.Year, fecha.Month));
            if (fp.No_dias_cli_prov != true && dto.PersonaEty != null)
            {
                var diasPago = dto.IsCliente
                    ? new[] { dto.PersonaEty.Dia_pago1, dto.PersonaEty.Dia_pago2, dto.PersonaEty.Dia_pago3 }
                    : new[] { dto.PersonaEty.Dia_pago_prov1, dto.PersonaEty.Dia_pago_prov2, dto.PersonaEty.Dia_pago_prov3 };
                fecha = SiguienteDiaPago(fecha, diasPago);
            }
            return fecha;
        }

        /// <summary>
        /// First date on or after fecha that falls on one of the payment days (1..31; a day past the
        /// end of a month counts as its last day). Without payment days, fecha itself.
        /// </summary>
        private static DateTime SiguienteDiaPago(DateTime fecha, byte?[] diasPago)
        {
            var dias = new List<int>();
            foreach (byte? d in diasPago)
                if (d >= 1 && d <= 31) dias.Add(d.Value);
            if (dias.Count == 0)
                return fecha;
            for (int mes = 0; mes < 2; mes++)
            {
                DateTime primero = new DateTime(fecha.Year, fecha.Month, 1).AddMonths(mes);
                int ultimo = DateTime.DaysInMonth(primero.Year, primero.Month);
                DateTime? mejor = null;
                foreach (int d in dias)
                {
                    DateTime candidato = primero.AddDays(Math.Min(d, ultimo) - 1);
                    if (candidato >= fecha && (mejor == null || candidato < mejor))
                        mejor = candidato;
                }
                if (mejor != null)
                    return mejor.Value;
            }
            return fecha;
        }

        private static short? GetDiasFormaPago(Formas_de_pagoDto fp, byte numVenc) => numVenc switch
        {
            1 => fp.Venc1, 2 => fp.Venc2, 3 => fp.Venc3, 4 => fp.Venc4, 5 => fp.Venc5, 6 => fp.Venc6,
            7 => fp.Venc7, 8 => fp.Venc8, 9 => fp.Venc9, 10 => fp.Venc10, 11 => fp.Venc11, 12 => fp.Venc12,
            _ => null
        };

        private static decimal GetPorcentajePago(Formas_de_pagoDto fp, byte numVenc) => (numVenc switch
        {
            1 => fp.Venc1_pc, 2 => fp.Venc2_pc, 3 => fp.Venc3_pc, 4 => fp.Venc4_pc, 5 => fp.Venc5_pc, 6 => fp.Venc6_pc,
            7 => fp.Venc7_pc, 8 => fp.Venc8_pc, 9 => fp.Venc9_pc, 10 => fp.Venc10_pc, 11 => fp.Venc11_pc, 12 => fp.Venc12_pc,
            _ => null
        }) ?? 0;
    }
}
