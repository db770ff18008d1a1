/*
 * Generic REST controller that exposes one database table. Reads go through Dapper on the EF
 * context's own connection, with SQL built by the Querys helpers from the table name and the
 * request's query-string parameters. Writes map the DTO to the entity with AutoMapper and save it
 * through EF Core's change tracker. The constructor fetches the column names and primary keys once
 * and runs Comprovacions, so a missing table, missing context property or missing mapping surfaces
 * as an exception during construction. Each filtering action first calls SetParamsQuery, which
 * overwrites the parametres and tipus_comparacio fields before the SQL is built.
 */
using ZaldeVel.DataContext;
using ZaldeVel.Funcions;
using AutoMapper;
using Dapper;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using System.Data.Common;
using System.Reflection;
using System.Text;
using static ZaldeVel.Funcions.Querys;
using BelteFen;
using ZaldeVel.BeldeDexDataContext;

namespace ZaldeVel.bases;

public class BasesControladors<entity_dto, entity> : ControllerBaseBasics
    where entity_dto : class
    where entity : class
{
    /// <summary>
    /// This is the context's own DbConnection, so the Dapper queries and EF Core share one
    /// connection.
    /// </summary>
    protected readonly DbConnection feq;
    protected readonly AgrocoopDbContext context;
    /// <summary>
    /// The name must match both the SQL table and a property on the context, because GetTaula and
    /// Comprovacions look it up by this exact name.
    /// </summary>
    protected readonly string nom_taula;
    protected readonly IMapper fer;
    private bool _correct;
    public bool correct
    {
        get { return _correct; }
        private set { _correct = value; }
    }
    /// <summary>
    /// Loaded once in the constructor and used for key checks in Update and for ORDER BY in
    /// GetPaginated.
    /// </summary>
    protected readonly string[] pks;
    protected readonly string[] columns;
    /// <summary>
    /// These are rewritten by SetParamsQuery at the start of each filtering action, so they only
    /// reflect the current request after that call.
    /// </summary>
    protected Dictionary<string, string> parametres;
    protected Dictionary<string, TipusComparacio> tipus_comparacio;



    public BasesControladors
        (
            AgrocoopDbContext context,
            IMapper mapper,
            string nom_taula
        )
    {
        this.context = context;
        this.feq = context.Database.GetDbConnection();
        this.nom_taula = nom_taula;
        this.fer = mapper;
        // The constructor blocks on each lookup, so pks and columns are filled before
        // Comprovacions runs and before any action is invoked.
        Task<string[]> gc = GetColumnNames(nom_taula, feq);
        gc.Wait();
        columns = gc.Result;
        gc = GetPrimaryKeys(nom_taula, feq);
        gc.Wait();
        pks = gc.Result;
        Comprovacions().Wait();
    }

    #region comprovacions
    [NonAction]
    public virtual async Task<bool> Comprovacions(StringBuilder? errors = null)
    {
        // Messages are collected, and one exception is thrown that lists all failures together.
        if (errors == null) errors = new();
        if (feq == null | feq == null || context == null | context == null) { errors.AppendLine("Dapper no esta definido."); throw new Exception(errors.ToString()); }

        // comprovar que la tabla existe
        IEnumerable<object> taules = await feq.QueryAsync(@"select * from sys.all_objects where type like 'U' and name like @nom_taula;", new { nom_taula }, commandTimeout: 300);
        // Requires exactly one user table (type 'U') whose name matches nom_taula.
        if (taules.Count() != 1) errors.AppendLine($"La tabla {nom_taula} no existe en la base de datos.");

        // comprovar que la tabla existeix en el contexto de la bbdd
        if (context.GetType().GetProperties().Where(e => e.Name == nom_taula).Count() != 1) errors.AppendLine($"La tabla {nom_taula} no esta incluida en el agrocoopdbcontext, por favor añadela antes de continuar.");

        // comprovar que el automapper pot convertir de una a altre
        try
        {
            // Activator.CreateInstance runs inside the try, so a type without a parameterless
            // constructor is also reported as a missing mapping.
            fer.Map<entity_dto>(Activator.CreateInstance(typeof(entity)));
        }
        catch (Exception)
        {
            errors.AppendLine($"Falta declarar la conversion de {typeof(entity).Name} a {typeof(entity_dto).Name} en el mapperconfig.");
        }

        try
        {
            fer.Map<entity>(Activator.CreateInstance(typeof(entity_dto)));
        }
        catch (Exception)
        {
            errors.AppendLine($"Falta declarar la conversion de {typeof(entity_dto).Name} a {typeof(entity).Name} en el mapperconfig.");
        }

        // If any check adds a message, this throws, so correct is only set to true when every
        // check passes.
        if (errors.Length != 0) throw new Exception(errors.ToString());
        correct = true;
        return true;
    }
    #endregion

    #region Metodos rest
    /// <summary>
    /// Get de la tabla.
    /// </summary>
    [HttpGet]
    public virtual async Task<ActionResult<IEnumerable<entity_dto>>> Get()
    {
        SetParamsQuery(ref parametres, ref tipus_comparacio, GetParamsQuery(), columns);
        IEnumerable<entity_dto> query = [];
        string query_string = await GetQuery(nom_taula, parametres, tipus_comparacio);
        // GetQueryParameters supplies the values from parametres as Dapper parameters for the SQL
        // that GetQuery built.
        query = await feq.QueryAsync<entity_dto>(query_string, GetQueryParameters(parametres), commandTimeout: 300);

        if (query is null) return BadRequest();
        return Ok(query);

    }

    /// <summary>
    /// Post request para crear una entidad en la base de datos.
    /// </summary>
    [HttpPost]
    public virtual async Task<ActionResult<entity_dto>> Create([FromBody] entity_dto entitat)
    {
        if (!correct) return BadRequest("No se cumplen los requisitos para utilizar esta clase");
        try
        {
            DbSet<entity> taula = GetTaula();
            entity entitat_later = fer.Map<entity>(entitat);

            // The DbSet comes from the context property with the same name as the table, and the
            // DTO that is returned is mapped back from the tracked entity after saving.
            EntityEntry<entity> inserted = await taula.AddAsync(entitat_later);
            await context.SaveChangesAsync();
            return Created("", fer.Map<entity_dto>(inserted.Entity));
        }
        catch (Exception e)
        {
            return BadRequest(e.Message);
        }

    }

    /// <summary>
    /// Metodo para actualziar una entidad de la base de datos.
    /// </summary>
    [HttpPut]
    public virtual async Task<ActionResult> Update([FromBody] entity_dto entitat)
    {
        SetParamsQuery(ref parametres, ref tipus_comparacio, GetParamsQuery(), columns);
        // Each key in parametres embeds a column name between percent signs, so every primary key
        // must appear in the query string as a filter.
        if (!pks.All(e => parametres.Keys.Any(x => x.Contains("%" + e + "%")))) return BadRequest("Para actualizar se tienen que enviar todas las claves primarias para comprovar la entidad.");

        entity entitat_later = fer.Map<entity>(entitat);

        //comprovacion de que la primary key es la misma que la de la entidad actualizada
        int i = 0; bool comp = true;
        while (i < pks.Count() & comp)
        {
            // This compares the mapped entity's key value, as a string, with the query value whose
            // name regex_names_values captures in group 1. For example, pks {"Id_usuario"} with
            // entity value "u1" and query value "u1" gives true. The loop stops at the first
            // mismatch.
            comp = typeof(entity).GetProperty(pks[i]).GetValue(entitat_later).ToString() == parametres.First(e => regex_names_values.Matches(e.Key).First().Groups[1].Value == pks[i]).Value;
            i++;
        }
        if (!comp) return BadRequest("Las primary keys no concuerdan");

        try
        {
            // context.Update attaches the entity and marks all of its properties as modified, so
            // every column is written.
            context.Update(entitat_later);
            await context.SaveChangesAsync();
            return Ok();
        }
        catch (Exception e)
        {
            return BadRequest(e.Message);
        }
    }

    /// <summary>
    /// Metodo para borrar una entidad en la base de datos.
    /// </summary>
    [HttpDelete]
    public virtual async Task<ActionResult> Delete([FromBody] entity_dto entitat)
    {
        if (!correct) return BadRequest("No se cumplen los requisitos para utilizar esta clase");
        entity entitat_later = fer.Map<entity>(entitat);
        DbSet<entity> taula = GetTaula();
        // Remove attaches the mapped entity in the Deleted state, so SaveChanges deletes the row
        // by its key values.
        taula.Remove(entitat_later);
        try
        {
            await context.SaveChangesAsync();
            return Ok();
        }
        catch (Exception e)
        {
            return BadRequest(e.Message ?? "");
        }
    }

    /// <summary>
    /// Obtener una pagina de la query de la tabla.
    /// </summary>
    /// <param name="size"></param>
    /// <param name="n_pag"></param>
    [HttpGet("{size}/{n_pag}")]
    public async Task<ActionResult<IEnumerable<entity_dto>>> GetPaginated(int size, int n_pag)
    {
        SetParamsQuery(ref parametres, ref tipus_comparacio, GetParamsQuery(), columns);
        StringBuilder query = new();
        query.AppendLine(await GetQuery(nom_taula, parametres, tipus_comparacio));

        // OFFSET/FETCH in SQL Server needs an ORDER BY, and ordering by the primary keys keeps the
        // page boundaries consistent between calls.
        query.AppendLine($"order by {String.Join(", ", pks)}");
        // n_pag is 1-based: with size 10 and n_pag 3, this skips 20 rows and returns rows 21 to
        // 30.
        query.AppendLine($"offset {(n_pag - 1) * size} rows fetch next {(size)} rows only");
        IEnumerable<entity_dto> entitats = await feq.QueryAsync<entity_dto>(query.ToString(), GetQueryParameters(parametres), commandTimeout: 300);
        return Ok(entitats);
    }

    /// <summary>
    /// obtener el numero de paginas para poder hacer funcionar el anterior metodo.
    /// </summary>
    /// <param name="size"></param>
    [HttpGet("{size}")]
    public async Task<ActionResult<int>> GetNPages(int size)
    {
        // Counts every row in the table and ignores query-string filters. A ] in the name is
        // doubled so that it stays inside the bracketed identifier.
        int n_elements = (await feq.QueryAsync<int>(@"select count(*) from [" + nom_taula.Replace("]", "]]") + "];", commandTimeout: 300)).First();
        // Rounds up so a partial last page counts: 25 rows with size 10 gives 3 pages.
        return (int)Math.Ceiling(n_elements / (double)size);
    }

    [HttpGet("exist")]
    public async Task<ActionResult<bool>> Exist()
    {
        SetParamsQuery(ref parametres, ref tipus_comparacio, GetParamsQuery(), columns);
        // The final true argument makes GetQuery produce SQL whose first value is read as an
        // integer count.
        string query = await GetQuery(nom_taula, parametres, tipus_comparacio, true);
        int n_items = await feq.QueryFirstAsync<int>(query, GetQueryParameters(parametres), commandTimeout: 300);
        return Ok(n_items > 0);
    }

    [HttpGet("count")]
    public async Task<ActionResult<int>> Count()
    {
        SetParamsQuery(ref parametres, ref tipus_comparacio, GetParamsQuery(), columns);
        string query = await GetQuery(nom_taula, parametres, tipus_comparacio, true);
        int n_items = await feq.QueryFirstAsync<int>(query, GetQueryParameters(parametres), commandTimeout: 300);
        return n_items;
    }

    #endregion

    #region Funciones auxiliares

    protected Dictionary<string, string> GetParamsQuery()
    {
        IQueryCollection parametros = Request.Query;
        Dictionary<string, string> a = new();
        foreach (var item in parametros)
        {
            // StringValues.ToString joins a repeated query key's values with commas into one
            // string.
            a.Add(item.Key, item.Value.ToString());
        }
        return a;
    }

    /// <summary>
    /// Función a la que llamar para saber las primary keys de la tabla que estas consultando.
    /// </summary>
    [HttpGet("pks")]
    public async Task<ActionResult<string[]>> GetPKS() => await GetPrimaryKeys(nom_taula, feq);

    [HttpGet("columns")]
    public async Task<ActionResult<string[]>> GetColumns() => await GetColumnNames(nom_taula, feq);

    [HttpGet("requiredColumns")]
    public async Task<ActionResult<string[]>> GetRequiredColumns() => await Querys.GetRequiredColumns(nom_taula, feq);

    /// <summary>
    /// Returns true when every given name is a column of the table, and also for an empty array.
    /// </summary>
    [NonAction]
    public bool ComprovarColumnes(string[] columns_input) => columns_input.All(e => columns.Contains(e));

    /// <summary>
    /// funcion que devuelve la tabla generica en formato DbSet<entity>
    /// </summary>
    private DbSet<entity>? GetTaula()
    {
        // Reflection finds the context property named nom_taula. The as cast yields null when that
        // property is missing or is not a DbSet of entity.
        return context.GetType().GetProperty(nom_taula)?.GetValue(context) as DbSet<entity>;
    }
    #endregion
}
