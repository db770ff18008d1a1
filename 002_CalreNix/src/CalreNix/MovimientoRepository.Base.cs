using Globales;
using System;
using System.Linq;

namespace CalreNix
{
    /// <summary>Context, connection variables and data manager of the repository (as in the other repositories).</summary>
    public partial class MovimientoRepository
    {
        // _db and _dataManager are declared in MovimientoRepository.cs.
        public VariablesServicio variablesConexion = new VariablesServicio();

        public MovimientoRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
            _db = context as Entities;
        }

        public Entities db { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { this._db = value; } }

        /// <summary>The stored movement with the id; null when there is none.</summary>
        public Movimiento GetById(Guid id)
        {
            return db.Movimientos.FirstOrDefault(x => x.Id == id);
        }

        /// <summary>Saves the movement in the state its change tracker records.</summary>
        public void Update(Movimiento mov)
        {
            db.Movimientos.ApplyChanges(mov);
            db.SaveChanges();
        }

        /// <summary>A node of the traceability tree for the movement, under the parent node and at the depth given.</summary>
        private MovimientoIterativo CreateMovimientoIterativo(V_Movimientos mov, int idPadre, int nivel)
        {
            return new MovimientoIterativo
            {
                Id = mov.Id,
                Id_Report = Id_Movimiento_iteracion,
                Id_padre = idPadre,
                Nivel = nivel,
                Fecha = mov.Fecha_hora,
                Fk_centro = mov.Fk_centro,
                Fk_almacen = mov.Almacen,
                Fk_articulo = mov.Articulo,
                Lote = mov.Lote,
                Lote_etiqueta = mov.Lote_etiqueta,
                SerieTipoDoc = mov.SerieTipoDoc,
                Serie_tipo_mov = mov.Serie_tipo_mov,
                Num_movimiento = mov.Num_movimiento,
                Cantidad = mov.Cantidad,
                E_S_N = mov.E_S_N
            };
        }

        /// <summary>
        /// Entries made by the same document as the exit mov (what a production or transfer turned the
        /// lot into): each becomes a child node, and the exits of its lot are traced in turn.
        /// </summary>
        private void BuscaEntradasTopDown(Entities db, MovimientoIterativo mov, int maxNiveles)
        {
            var entradas = db.V_Movimientos.Where(x => x.Id != mov.Id && x.SerieTipoDoc == mov.SerieTipoDoc && x.Serie_tipo_mov == mov.Serie_tipo_mov
                    && x.Num_movimiento == mov.Num_movimiento && x.Cantidad > 0)
                .ToList();
            var ParentId = mov.Id_Report;
            foreach (var entrada in entradas.OrderBy(x => x.Fecha_hora).ThenBy(x => x.Linea))
            {
                Id_Movimiento_iteracion++;
                var nodo = CreateMovimientoIterativo(entrada, ParentId, mov.Nivel + 1);
                ListMovimientos.Add(nodo);
                if (nodo.Nivel >= maxNiveles)
                    continue;
                BuscaSalidasTopDown(db, nodo, maxNiveles);
            }
        }

        public DataManager dataManager
        {
            get { return _dataManager ?? (_dataManager = new DataManager(variablesConexion, db)); }
            set { _dataManager = value; }
        }
    }
}
