using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Libros_grupo_movRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Libros_grupo_movRepository
    {
        /// <summary>
        /// The group of book movements that the book movement of the id belongs to (same Movimiento and centre) in the
        /// main slot, and the movements of the group, by line, in the auxiliary one; Estado false when there is none.
        /// </summary>
        public ObjGlobal GetLibroGrupoMovByIdMovimientoIncludesGlobal(Guid idMovimiento)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Entities contexto = (Entities)Context;
                var movimiento = contexto.Libros_movimientos.Where(x => x.Id == idMovimiento)
                    .Select(x => new { x.Movimiento, x.Fk_centro }).FirstOrDefault();
                Libros_grupo_mov grupo = movimiento == null ? null
                    : ObjectSet.FirstOrDefault(x => x.Movimiento == movimiento.Movimiento && x.Fk_centro == movimiento.Fk_centro);
                if (grupo == null)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "No existe el grupo de movimientos del movimiento " + idMovimiento;
                    return resultado;
                }
                resultado.Serializa(grupo);
                resultado.SerializaAux(contexto.Libros_movimientos
                    .Where(x => x.Movimiento == grupo.Movimiento && x.Fk_centro == grupo.Fk_centro)
                    .OrderBy(x => x.Linea).ThenBy(x => x.Orden).ToList());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                MovimientoRepository.ErrorH24(resultado, ex);
            }
            return resultado;
        }
    }
}
