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
            Formas_de_pagoDto fp = dto.FormaPagoEty;
            List<decimal> importes = VencimientosFormaPago.Importes(dto.Total_cobrar_pagar ?? 0, fp);
            byte?[] diasPago = dto.PersonaEty == null ? null : dto.IsCliente
                ? new[] { dto.PersonaEty.Dia_pago1, dto.PersonaEty.Dia_pago2, dto.PersonaEty.Dia_pago3 }
                : new[] { dto.PersonaEty.Dia_pago_prov1, dto.PersonaEty.Dia_pago_prov2, dto.PersonaEty.Dia_pago_prov3 };

            for (byte i = 1; i <= importes.Count; i++)
            {
                decimal importe = importes[i - 1];
                res.Add(new Doc_vencimientosDto
                {
                    id = Guid.NewGuid(),
                    SerieTipoDoc = dto.SerieTipoDoc,
                    serie_documento = dto.Serie_documento,
                    numero_documento = dto.Numero_documento,
                    fecha_documento = dto.Fecha_hora,
                    fecha_vencimiento = VencimientosFormaPago.Fecha(dto.Fecha_hora, fp, diasPago, i),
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
    }
}
