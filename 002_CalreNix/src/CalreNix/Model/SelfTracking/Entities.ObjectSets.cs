/*
 * Extends the Entities object context with a group of entity sets that callers query through
 * properties. Each property builds its ObjectSet on first read by passing the entity set name to
 * CreateObjectSet. It then stores the set in a private field and hands back that stored instance
 * on later reads from the same context. Nothing here loads data: an ObjectSet is a queryable
 * source that only reaches the store when it is enumerated or composed with LINQ.
 */
using System.Data.Objects;

namespace CalreNix
{
    /// <summary>
    /// Entity sets the repositories read that the other parts of Entities do not declare.
    /// </summary>
    public partial class Entities : ObjectContext
    {
        /// <summary>
        /// The ?? operator both tests and fills the cache. When the field is null the assignment
        /// runs and its result is returned; otherwise the stored set comes back. The string must
        /// match an entity set name in the model's container, or CreateObjectSet fails on the first
        /// read.
        /// </summary>
        public ObjectSet<ContratosCompraLinea> ContratosCompraLineas
        {
            get { return _contratosCompraLineas ?? (_contratosCompraLineas = CreateObjectSet<ContratosCompraLinea>("ContratosCompraLineas")); }
        }
        /// <summary>
        /// Stays null until the property is first read. The field belongs to one context instance,
        /// so two Entities objects each build their own set.
        /// </summary>
        private ObjectSet<ContratosCompraLinea> _contratosCompraLineas;

        public ObjectSet<ContratosCompraLineasDiario> ContratosCompraLineasDiarios
        {
            get { return _contratosCompraLineasDiarios ?? (_contratosCompraLineasDiarios = CreateObjectSet<ContratosCompraLineasDiario>("ContratosCompraLineasDiarios")); }
        }
        private ObjectSet<ContratosCompraLineasDiario> _contratosCompraLineasDiarios;

        public ObjectSet<ContratosCompraLineasImpuesto> ContratosCompraLineasImpuestos
        {
            get { return _contratosCompraLineasImpuestos ?? (_contratosCompraLineasImpuestos = CreateObjectSet<ContratosCompraLineasImpuesto>("ContratosCompraLineasImpuestos")); }
        }
        private ObjectSet<ContratosCompraLineasImpuesto> _contratosCompraLineasImpuestos;

        /// <summary>
        /// The lookup uses only the string, not the property name. Renaming a set in the model
        /// means changing the string passed to CreateObjectSet, whatever the property is called.
        /// </summary>
        public ObjectSet<Contratos_compra> Contratos_compra
        {
            get { return _contratos_compra ?? (_contratos_compra = CreateObjectSet<Contratos_compra>("Contratos_compra")); }
        }
        private ObjectSet<Contratos_compra> _contratos_compra;

        public ObjectSet<Contratos_compra_impuestos> Contratos_compra_impuestos
        {
            get { return _contratos_compra_impuestos ?? (_contratos_compra_impuestos = CreateObjectSet<Contratos_compra_impuestos>("Contratos_compra_impuestos")); }
        }
        private ObjectSet<Contratos_compra_impuestos> _contratos_compra_impuestos;

        public ObjectSet<Contratos_compra_ivas> Contratos_compra_ivas
        {
            get { return _contratos_compra_ivas ?? (_contratos_compra_ivas = CreateObjectSet<Contratos_compra_ivas>("Contratos_compra_ivas")); }
        }
        private ObjectSet<Contratos_compra_ivas> _contratos_compra_ivas;

        public ObjectSet<Contratos_compra_lineas> Contratos_compra_lineas
        {
            get { return _contratos_compra_lineas ?? (_contratos_compra_lineas = CreateObjectSet<Contratos_compra_lineas>("Contratos_compra_lineas")); }
        }
        private ObjectSet<Contratos_compra_lineas> _contratos_compra_lineas;

        public ObjectSet<Contratos_compra_lineas_impuestos> Contratos_compra_lineas_impuestos
        {
            get { return _contratos_compra_lineas_impuestos ?? (_contratos_compra_lineas_impuestos = CreateObjectSet<Contratos_compra_lineas_impuestos>("Contratos_compra_lineas_impuestos")); }
        }
        private ObjectSet<Contratos_compra_lineas_impuestos> _contratos_compra_lineas_impuestos;

        /// <summary>
        /// Read in exactly the same way as the sets above: one ObjectSet per name, created lazily
        /// and cached in its field.
        /// </summary>
        public ObjectSet<V_Activos> V_Activos
        {
            get { return _v_Activos ?? (_v_Activos = CreateObjectSet<V_Activos>("V_Activos")); }
        }
        private ObjectSet<V_Activos> _v_Activos;

        public ObjectSet<V_AlbCompraLineasLotes> V_AlbCompraLineasLotes
        {
            get { return _v_AlbCompraLineasLotes ?? (_v_AlbCompraLineasLotes = CreateObjectSet<V_AlbCompraLineasLotes>("V_AlbCompraLineasLotes")); }
        }
        private ObjectSet<V_AlbCompraLineasLotes> _v_AlbCompraLineasLotes;

        public ObjectSet<V_FacCompraLineasLotes> V_FacCompraLineasLotes
        {
            get { return _v_FacCompraLineasLotes ?? (_v_FacCompraLineasLotes = CreateObjectSet<V_FacCompraLineasLotes>("V_FacCompraLineasLotes")); }
        }
        private ObjectSet<V_FacCompraLineasLotes> _v_FacCompraLineasLotes;

        /// <summary>
        /// The type is Patron, while the property and the set name are both Patrons. Only the
        /// string "Patrons" decides which entity set is opened.
        /// </summary>
        public ObjectSet<Patron> Patrons
        {
            get { return _patrons ?? (_patrons = CreateObjectSet<Patron>("Patrons")); }
        }
        private ObjectSet<Patron> _patrons;

        public ObjectSet<Patron_lineas> Patron_lineas
        {
            get { return _patron_lineas ?? (_patron_lineas = CreateObjectSet<Patron_lineas>("Patron_lineas")); }
        }
        private ObjectSet<Patron_lineas> _patron_lineas;

        public ObjectSet<Patron_ivas> Patron_ivas
        {
            get { return _patron_ivas ?? (_patron_ivas = CreateObjectSet<Patron_ivas>("Patron_ivas")); }
        }
        private ObjectSet<Patron_ivas> _patron_ivas;

        public ObjectSet<Patron_impuestos> Patron_impuestos
        {
            get { return _patron_impuestos ?? (_patron_impuestos = CreateObjectSet<Patron_impuestos>("Patron_impuestos")); }
        }
        private ObjectSet<Patron_impuestos> _patron_impuestos;

        public ObjectSet<Patron_lineas_impuestos> Patron_lineas_impuestos
        {
            get { return _patron_lineas_impuestos ?? (_patron_lineas_impuestos = CreateObjectSet<Patron_lineas_impuestos>("Patron_lineas_impuestos")); }
        }
        private ObjectSet<Patron_lineas_impuestos> _patron_lineas_impuestos;

        public ObjectSet<Patron_lineas_lotes> Patron_lineas_lotes
        {
            get { return _patron_lineas_lotes ?? (_patron_lineas_lotes = CreateObjectSet<Patron_lineas_lotes>("Patron_lineas_lotes")); }
        }
        private ObjectSet<Patron_lineas_lotes> _patron_lineas_lotes;

        public ObjectSet<Patron_repartos> Patron_repartos
        {
            get { return _patron_repartos ?? (_patron_repartos = CreateObjectSet<Patron_repartos>("Patron_repartos")); }
        }
        private ObjectSet<Patron_repartos> _patron_repartos;

        /// <summary>
        /// Creation order does not follow declaration order. Each set is built only when its own
        /// property is first read.
        /// </summary>
        public ObjectSet<Contratos_compra_lineas_lotes> Contratos_compra_lineas_lotes
        {
            get { return _contratos_compra_lineas_lotes ?? (_contratos_compra_lineas_lotes = CreateObjectSet<Contratos_compra_lineas_lotes>("Contratos_compra_lineas_lotes")); }
        }
        private ObjectSet<Contratos_compra_lineas_lotes> _contratos_compra_lineas_lotes;
    }
}
