/*
 * Supplies document-building code with article, tax, VAT-group, VAT-cross and currency data read
 * from the database, and keeps each answer in per-instance dictionaries so a repeated lookup on
 * the same instance is served from memory. The batch methods GetArticulos and
 * GetImpuestosArticulos query only the codes not yet cached, in one round trip, and then answer
 * from the cache; the single-code methods delegate to them. Article-tax loading fills the tax
 * cache through PrecargaImpuestos before attaching each tax, so the per-row GetImpuesto calls find
 * it there. No cache is ever cleared, so rows changed in the database after their first read are
 * not seen again by the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using Dapper;
using Microsoft.EntityFrameworkCore;
using BelteFen;
using ZaldeVel.DataContext;

namespace ZaldeVel.DM
{
    /// <summary>
    /// Implementacion de IDocDatos en el servidor.
    /// Consulta los datos directamente a las tablas, cacheando por codigo.
    /// </summary>
    public class DocDatosServidor : IDocDatos
    {
        private readonly AgrocoopDbContext _context;
        private readonly IMapper _mapper;
        /// <summary>
        /// Stays null until the first GetDivisa call with a code; that call then loads every
        /// currency at once.
        /// </summary>
        private Dictionary<short, DivisasDto> _divisas;
        private readonly Dictionary<string, ArticuloDocDto> _articulos =
            new Dictionary<string, ArticuloDocDto>();
        private readonly Dictionary<string, IReadOnlyList<ArticuloImpuestoDocDto>> _impuestosArticulo =
            new Dictionary<string, IReadOnlyList<ArticuloImpuestoDocDto>>();
        private readonly Dictionary<short, ImpuestoDocDto> _impuestos =
            new Dictionary<short, ImpuestoDocDto>();
        private readonly Dictionary<short, RepartoDocDto> _repartos =
            new Dictionary<short, RepartoDocDto>();
        /// <summary>
        /// Keyed by "C|" or "V|" plus the person code, so a person's purchase and sale groups are
        /// cached separately; null values are cached too.
        /// </summary>
        private readonly Dictionary<string, short?> _gruposPersona =
            new Dictionary<string, short?>();
        private readonly Dictionary<(short, short), IvasDto> _ivasCruce =
            new Dictionary<(short, short), IvasDto>();

        public DocDatosServidor(AgrocoopDbContext context, IMapper mapper)
        {
            _context = context;
            _mapper = mapper;
        }

        public ArticuloDocDto GetArticulo(string codigo)
        {
            // A null code skips the query; a code with no matching article comes back as null,
            // because the batch result leaves it out.
            return codigo != null && GetArticulos(new[] { codigo }).TryGetValue(codigo, out var a) ? a : null;
        }

        public IDictionary<string, ArticuloDocDto> GetArticulos(IReadOnlyCollection<string> codigos)
        {
            // Empty and null codes are dropped and duplicates removed, so the IN query holds only
            // distinct codes that are still unknown.
            var faltan = codigos.Where(c => !string.IsNullOrEmpty(c) && !_articulos.ContainsKey(c))
                .Distinct().ToList();
            if (faltan.Count > 0)
            {
                var lista = _context.Articulos.AsNoTracking()
                    .Where(a => faltan.Contains(a.Codigo))
                    .Select(a => new ArticuloDocDto
                    {
                        Codigo = a.Codigo,
                        Descripcion = a.Descripcion,
                        Cantidad_por_bulto = a.Cantidad_por_bulto,
                        Peso_bruto = a.Peso_bruto,
                        Peso_neto = a.Peso_neto,
                        Fk_cuenta_ventas = a.Fk_cuenta_ventas,
                        Fk_cuenta_compras = a.Fk_cuenta_compras,
                        Sistema_Control_Lotes = a.Sistema_Control_Lotes,
                        Articulo_kit = a.Articulo_kit,
                        Estado = a.Estado,
                        Estado_inventario = a.Estado_inventario,
                        Emcs_epigrafe = a.Emcs_epigrafe
                    }).ToList();
                // Only codes that exist in the table are stored; a code with no row stays out of
                // the cache and is queried again on a later call.
                foreach (var a in lista) _articulos[a.Codigo] = a;
            }
            // The result keeps only codes found in the cache. For the input ["A", "A", "X"] where
            // only A exists, it holds the single entry A.
            return codigos.Where(c => !string.IsNullOrEmpty(c) && _articulos.ContainsKey(c))
                .Distinct().ToDictionary(c => c, c => _articulos[c]);
        }

        public IReadOnlyList<ArticuloImpuestoDocDto> GetImpuestosArticulo(string codigo)
        {
            return codigo != null && GetImpuestosArticulos(new[] { codigo })
                .TryGetValue(codigo, out var l) ? l : new List<ArticuloImpuestoDocDto>();
        }

        public IDictionary<string, IReadOnlyList<ArticuloImpuestoDocDto>> GetImpuestosArticulos(
            IReadOnlyCollection<string> codigos)
        {
            var faltan = codigos.Where(c => !string.IsNullOrEmpty(c) && !_impuestosArticulo.ContainsKey(c))
                .Distinct().ToList();
            if (faltan.Count > 0)
            {
                // Dapper runs on the context's own connection and expands @codigos from the list
                // into the IN clause.
                var lista = _context.Database.GetDbConnection().Query<ArticuloImpuestoDocDto>(
                    "SELECT Codigo_articulo, Codigo_impuesto, Unidades " +
                    "FROM Articulos_impuestos WHERE Codigo_articulo IN @codigos",
                    new { codigos = faltan }).ToList();
                // Loads every tax referenced by these rows in one query, so the GetImpuesto call
                // on the next line is answered from the cache instead of querying row by row.
                PrecargaImpuestos(lista.Select(x => x.Codigo_impuesto).Distinct().ToList());
                foreach (var a in lista) a.ImpuestoEty = GetImpuesto(a.Codigo_impuesto);
                // Each requested code gets an entry, an empty list when it has no taxes, so a code
                // is never queried twice.
                foreach (var codigo in faltan)
                    _impuestosArticulo[codigo] = lista.Where(x => x.Codigo_articulo == codigo).ToList();
            }
            return codigos.Where(c => !string.IsNullOrEmpty(c) && _impuestosArticulo.ContainsKey(c))
                .Distinct().ToDictionary(c => c, c => _impuestosArticulo[c]);
        }

        public ImpuestoDocDto GetImpuesto(short codigo)
        {
            // Because PrecargaImpuestos stores null for codes it cannot find, a missing tax is
            // queried once and afterwards returns null straight from the cache.
            if (!_impuestos.ContainsKey(codigo)) PrecargaImpuestos(new List<short> { codigo });
            return _impuestos.TryGetValue(codigo, out var i) ? i : null;
        }

        private void PrecargaImpuestos(List<short> codigos)
        {
            var faltan = codigos.Where(c => !_impuestos.ContainsKey(c)).Distinct().ToList();
            if (faltan.Count == 0) return;
            var lista = _context.Impuestos.AsNoTracking()
                .Where(i => faltan.Contains(i.Codigo))
                .Select(i => new ImpuestoDocDto
                {
                    Codigo = i.Codigo,
                    Descripcion = i.Descripcion,
                    Tipo_impuesto = i.Tipo_impuesto,
                    Tipo_valor = i.Tipo_valor,
                    Valor_impuesto = i.Valor_impuesto,
                    Repercutir_total_documento = i.Repercutir_total_documento,
                    Id_ecoembes = i.Id_ecoembes,
                    No_imprimir_en_documentos = i.No_imprimir_en_documentos,
                    Fk_grupo_iva_compras = i.Fk_grupo_iva_compras,
                    Fk_grupo_iva_ventas = i.Fk_grupo_iva_ventas,
                    Fk_cuenta_compras = i.Fk_cuenta_compras,
                    Fk_cuenta_ventas = i.Fk_cuenta_ventas
                }).ToList();
            foreach (var i in lista) _impuestos[i.Codigo] = i;
            // Records unknown codes as null so that ContainsKey treats them as already loaded.
            foreach (var c in faltan.Where(c => !_impuestos.ContainsKey(c))) _impuestos[c] = null;
        }

        public short? GetGrupoIvaPersona(string codigoPersona, bool compra)
        {
            var key = (compra ? "C|" : "V|") + codigoPersona;
            if (!_gruposPersona.TryGetValue(key, out short? v))
            {
                // When no person has this code, FirstOrDefault yields null, and that null is
                // cached under the key like any other value.
                var personas = _context.Personas.AsNoTracking().Where(p => p.Codigo == codigoPersona);
                v = compra
                    ? personas.Select(p => p.Grupo_iva_recibido).FirstOrDefault()
                    : personas.Select(p => p.Grupo_iva_emitido).FirstOrDefault();
                _gruposPersona[key] = v;
            }
            return v;
        }

        public IvasDto GetIvaByGrupos(short grupoPersona, short grupoArticulo)
        {
            var key = (grupoPersona, grupoArticulo);
            if (!_ivasCruce.TryGetValue(key, out IvasDto v))
            {
                var iva = _context.GetIvaByGruposPersonaArticulo(grupoPersona, grupoArticulo);
                // A null result is cached as well, so a group pair with no VAT row does not reach
                // the database again.
                v = iva == null ? null : _mapper.Map<IvasDto>(iva);
                _ivasCruce[key] = v;
            }
            return v;
        }

        public DivisasDto GetDivisa(short? codigo)
        {
            // A null code returns null without loading the currency table.
            if (!codigo.HasValue) return null;
            if (_divisas == null)
                _divisas = _context.Divisas.AsNoTracking().Select(d => new DivisasDto
                {
                    Codigo = d.Codigo,
                    Descripcion = d.Descripcion,
                    Decimales_precio = d.Decimales_precio,
                    Decimales_importes = d.Decimales_importes,
                    Decimales_total_doc = d.Decimales_total_doc,
                    Decimales_pvp = d.Decimales_pvp
                }).ToDictionary(d => d.Codigo);
            return _divisas.TryGetValue(codigo.Value, out var divisa) ? divisa : null;
        }
    }
}
