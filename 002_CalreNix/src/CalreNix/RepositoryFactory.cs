/*
 * Maps each TipoObjeto used by the generic operations to a new repository bound to the caller's
 * ObjectContext and service variables. Several enum values fall through to the same case, so
 * different spellings of one kind reach the same repository class. Every call builds a new
 * instance.
 */
using Globales;
using System;
using System.Data.Objects;

namespace CalreNix
{
    /// <summary>The repository that serves each kind of object of the generic operations.</summary>
    public static class RepositoryFactory
    {
        public static IRepository GetRepository(TipoObjeto tipoObjeto, ObjectContext context, VariablesServicio variables)
        {
            switch (tipoObjeto)
            {
                // Each group of case labels shares one return. For example, AlbaranVenta and
                // Albaran_de_venta both get an Alb_ventaRepository working on the same context the
                // caller passed in.
                case TipoObjeto.Alb_Venta:
                case TipoObjeto.AlbaranVenta:
                case TipoObjeto.Albaran_de_venta:
                case TipoObjeto.Albaran_venta:
                    return new Alb_ventaRepository(context, variables);
                case TipoObjeto.Fac_compra:
                    return new Fac_compraRepository(context, variables);
                case TipoObjeto.Fac_venta:
                case TipoObjeto.Factura_venta:
                case TipoObjeto.Facturas_Venta:
                    return new Facturas_ventaRepository(context, variables);
                case TipoObjeto.Fincas:
                    return new FincaRepository(context, variables);
                case TipoObjeto.Incidencia:
                    return new IncidenciaRepository(context, variables);
                case TipoObjeto.Liquidacione:
                    return new LiquidacioneRepository(context, variables);
                case TipoObjeto.Movs_inmovilizado:
                    return new Movs_inmovilizadoRepository(context, variables);
                case TipoObjeto.Op:
                    return new OpRepository(context, variables);
                case TipoObjeto.Op_cierres:
                case TipoObjeto.Cierre_Operacion:
                    return new Op_cierresRepository(context, variables);
                case TipoObjeto.Previsiones:
                case TipoObjeto.Prevision_de_recogida:
                    return new PrevisioneRepository(context, variables);
                // Any other TipoObjeto value fails here with an ArgumentOutOfRangeException that
                // carries the value, so callers never receive a null repository.
                default:
                    throw new ArgumentOutOfRangeException("tipoObjeto", tipoObjeto, "No hay repositorio para este tipo de objeto");
            }
        }
    }
}
