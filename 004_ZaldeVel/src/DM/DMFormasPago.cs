/*
 * Looks up a person's sale payment method within a company, preferring the per-company setting and
 * otherwise the person's own client setting, using read-only queries.
 */
using ZaldeVel.DataContext;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DM;

public class DMFormasPago
{
    private readonly SolrelorDbContext _context;

    public DMFormasPago(SolrelorDbContext context)
    {
        _context = context;
    }

    public int? ResolverFormaPagoVenta(string fkPersona, int fkEmpresa)
    {
        int? FormaPagoEmpresa = _context.Personas_empresas.AsNoTracking().Where( x => x.Fk_persona == fkPersona && x.Fk_empresa == fkEmpresa)
                                .Select(x => x.Fk_forma_pago_venta).FirstOrDefault();
        // Only a result without a value falls through, so a company-level setting overrides the
        // person default.
        if (FormaPagoEmpresa.HasValue) { 
            return FormaPagoEmpresa;
        }
        else
        {
            // Falls back to the person whose code matches fkPersona.
            return _context.Personas.AsNoTracking().Where(x => x.Codigo == fkPersona).Select(x => x.Fk_forma_pago_cliente).FirstOrDefault();
        }
    }
}
