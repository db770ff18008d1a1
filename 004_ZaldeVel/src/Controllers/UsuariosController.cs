/*
 * Exposes an authenticated REST API for user accounts and their per-application settings. Users
 * live in Usuarios, and each user has App_Usuarios rows per application. Each App_Usuarios row
 * owns company links (App_Empresas), which in turn own menu permission rows (App_Us_Empresas);
 * users also have Grupos_usuarios membership rows. Endpoints scoped to this application work on
 * the App_Usuarios row whose Aplicacion equals NomAplicacio. Deletions queue removals from the
 * permission rows upward and commit them in one SaveChanges. Passwords pass through
 * Encrypter.EncodeTo64 before storage and are blanked in the user listings and lookups other than
 * GetLoginTarjeta.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.AspNetCore.Authorization;
using ZaldeVel.DataContext;
using ZaldeVel.BeldeDexDataContext;
using ZaldeVel.BeldeDexDataModels;
using ZaldeVel.AppFunciones;
using AutoMapper;
using BelteFen;

namespace ZaldeVel.Controllers;

/// <summary>
/// Every action requires an authenticated caller, and routes resolve under api/Usuarios. Of the two
/// injected contexts, the user database serves all actions, while the second context is used only
/// by GetTodasEmpresas for server-wide database queries.
/// </summary>
[ApiController]
[Authorize]
[Route("api/[controller]")]
public class UsuariosController : Controller
{
    private BeldeDexDbContext _context;
    private AgrocoopDbContext _agrocoopContext;
    private IMapper mapper;

    /// <summary>
    /// Matched against App_Usuarios.Aplicacion. GetUsuariosPorEmpresa repeats the same value as a
    /// literal inside its SQL text, so both must change together.
    /// </summary>
    private const string NomAplicacio = "Agrocoop";

    public UsuariosController(BeldeDexDbContext context, AgrocoopDbContext agrocoopContext, IMapper mapper)
    {
        _context = context;
        _agrocoopContext = agrocoopContext;
        this.mapper = mapper;
    }

    /// <summary>
    /// Creates a user in up to three separate saves: the user with its App_Usuarios rows, then
    /// default company rows for groups, then group memberships. Any exception returns 409 if the
    /// Id_usuario now exists, otherwise 400 with the message. Saves that already succeeded stay
    /// committed.
    /// </summary>
    [HttpPost]
    public async Task<ActionResult<UsuariosDto>> PostUsuario(UsuariosDto usuario)
    {
        // Encoding happens on the DTO before mapping, so the entity gets the encoded value, and
        // the DTO returned in the 201 response carries it too.
        usuario.Password = Encrypter.EncodeTo64(usuario.Password);
        var user = mapper.Map<Usuarios>(usuario);
        // Incoming App_Usuarios keys are reset to 0 so EF treats them as new rows and lets the
        // database generate the keys, instead of inserting the client's values.
        var AppUsuarios = user.App_Usuarios.ToList();
        user.App_Usuarios.Clear();
        for (int i = 0; i < AppUsuarios.Count; i++)
        {
            AppUsuarios[i].Id_App_Usuario = 0;
        }
        user.App_Usuarios = AppUsuarios;
        // El Id_App_Usuario se asigna tras el primer SaveChanges
        user.Grupos_usuariosId_usuarioNavigation?.Clear();

        try
        {
            await _context.Usuarios.AddAsync(user);
            await _context.SaveChangesAsync();

            // A group account gets a placeholder company "00" on each of its App_Usuarios rows
            // that has no company yet. This needs the Ids produced by the first save, which is why
            // it runs after it.
            if (user.Es_grupo && user.App_Usuarios != null)
            {
                foreach (var au in user.App_Usuarios)
                {
                    if (!await _context.App_Empresas.AnyAsync(ae => ae.Id_App_Usuario == au.Id_App_Usuario))
                    {
                        _context.App_Empresas.Add(new App_Empresas
                        {
                            Id_App_Usuario = au.Id_App_Usuario,
                            Codigo_empresa = "00"
                        });
                    }
                }
                await _context.SaveChangesAsync();
            }

            // Crear grupos indicados en el DTO (sin duplicados)
            if (usuario.Grupos_usuarios != null && usuario.Grupos_usuarios.Count > 0)
            {
                // Blank ids are dropped and duplicates merged case-insensitively, keeping the
                // first spelling: ["ADM", "adm", " "] yields one row for "ADM".
                var grupos = usuario.Grupos_usuarios
                    .Where(g => !string.IsNullOrWhiteSpace(g?.Id_grupo))
                    .Select(g => g.Id_grupo)
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToList();

                foreach (var grupo in grupos)
                {
                    _context.Grupos_usuarios.Add(new Grupos_usuarios
                    {
                        Id_usuario = usuario.Id_usuario,
                        Id_grupo = grupo
                    });
                }

                // Skips the save when every supplied id was blank.
                if (grupos.Count > 0)
                {
                    await _context.SaveChangesAsync();
                }
            }
        }
        catch (Exception ex)
        {
            // The existence check decides between 409 and 400. It also returns 409 when a later
            // save failed after the user row was already committed.
            var exist = await _context.Usuarios.AnyAsync(e => e.Id_usuario == usuario.Id_usuario);
            if (exist)
            {
                return Conflict();
            }
            else
            {
                return BadRequest(ex.Message);
            }
        }
        // The Location header points to GetUsuario. Because that action has no id route segment,
        // id is emitted as a query string value.
        return CreatedAtAction("GetUsuario", new { id = usuario.Id_usuario }, usuario);
    }

    /// <summary>
    /// Returns the users visible to the caller, who may only ask about themselves (case-insensitive
    /// name match, else 403). An Agrocoop administrator or usuario_soporte sees all users, and a
    /// supervisor sees the other users sharing a license with them. Anyone else gets 404.
    /// </summary>
    [HttpGet("AppUsuarios")]
    public async Task<ActionResult<IEnumerable<UsuariosDto>>> GetAppUsuarios([FromQuery] string id_usuario)
    {
        if (!string.Equals(id_usuario, User.Identity?.Name, StringComparison.OrdinalIgnoreCase))
        {
            return Forbid();
        }
        var user = await _context.Usuarios.AsNoTracking().FirstOrDefaultAsync(e => e.Id_usuario == id_usuario);
        // usuario_soporte passes even without a Usuarios row.
        if (user == null && id_usuario != "usuario_soporte")
        {
            return NotFound();
        }
        var miAppUsuario = await _context.App_Usuarios.AsNoTracking().FirstOrDefaultAsync(au => au.Id_usuario == id_usuario && au.Aplicacion == NomAplicacio);
        List<Usuarios> listaUsuairos = null;
        // The support account takes this branch even when it has no App_Usuarios row, because the
        // id comparison does not depend on miAppUsuario.
        if (miAppUsuario?.Administrador == true || id_usuario == "usuario_soporte")
        {
            var ll = await _context.Usuarios.AsNoTracking().ToListAsync();
            listaUsuairos = ll;
        }
        else if (miAppUsuario?.Supervisor == true)
        {
            try
            {
                // FromSqlInterpolated sends the interpolated ids as parameters. The subquery
                // gathers every Licencia_cliente of the caller across all applications and selects
                // other users holding any of them. For example, a caller with licenses L1 and L2
                // sees each user with an App_Usuarios row on L1 or L2, excluding the caller.
                FormattableString Sql = $"select * from Usuarios where Id_usuario in (select Id_usuario from App_Usuarios where Licencia_cliente in (select Licencia_cliente from App_Usuarios where Id_usuario = {user.Id_usuario}) and Id_usuario <> {user.Id_usuario})";
                listaUsuairos = await _context.Usuarios.FromSqlInterpolated(Sql).AsNoTracking().ToListAsync();
                for (int i = 0; i < listaUsuairos.Count; i++)
                {
                    // Loads all App_Usuarios rows of each user, one query per user.
                    listaUsuairos[i].App_Usuarios = await _context.App_Usuarios.AsNoTracking().Where(e => e.Id_usuario == listaUsuairos[i].Id_usuario).ToListAsync();
                }
            }
            catch (Exception ex)
            {

            }
        }
        // Null here means the caller is neither administrator, support nor supervisor, or the
        // supervisor query threw.
        if (listaUsuairos == null)
        {
            return NotFound();
        }
        // Attaches the App_Usuarios rows of every listed user, for all applications, with one
        // query per user, replacing any list already set.
        for (int i = 0; i < listaUsuairos.Count; i++)
        {
            var au = listaUsuairos[i];
            var pp = await _context.App_Usuarios.AsNoTracking().Where(e => e.Id_usuario == listaUsuairos[i].Id_usuario).ToListAsync();
            au.App_Usuarios = pp;
        }
        // Passwords are cleared on the untracked entities before mapping, so every DTO carries an
        // empty password.
        listaUsuairos = listaUsuairos.Select(e =>
        {
            e.Password = "";
            return e;
        }).ToList();
        return Ok(mapper.Map<IEnumerable<UsuariosDto>>(listaUsuairos));
    }

    /// <summary>
    /// Returns 404 for an unknown id; the password is blanked before mapping.
    /// </summary>
    [HttpGet("Usuario")]
    public async Task<ActionResult<UsuariosDto>> GetUsuario([FromQuery] string id)
    {
        var usuario = await _context.Usuarios.AsNoTracking().FirstOrDefaultAsync(e => e.Id_usuario == id);
        if (usuario == null)
        {
            return NotFound();
        }
        usuario.Password = "";
        return Ok(mapper.Map<UsuariosDto>(usuario));
    }

    /// <summary>
    /// Looks up a user exactly as GetUsuario does, but maps the entity without clearing its stored
    /// password.
    /// </summary>
    [HttpGet("LoginTarjeta")]
    public async Task<ActionResult<UsuariosDto>> GetLoginTarjeta([FromQuery] string id)
    {
        var usuario = await _context.Usuarios.AsNoTracking().FirstOrDefaultAsync(e => e.Id_usuario == id);
        if (usuario == null)
        {
            return NotFound();
        }
        return Ok(mapper.Map<UsuariosDto>(usuario));
    }

    /// <summary>
    /// Returns every user in Usuarios, groups included, with passwords blanked.
    /// </summary>
    [HttpGet]
    public async Task<ActionResult<IEnumerable<UsuariosDto>>> GetAllUsuarios()
    {
        var usuarios = await _context.Usuarios.AsNoTracking().ToListAsync();
        foreach (var item in usuarios)
        {
            item.Password = "";
        }
        return Ok(mapper.Map<IEnumerable<UsuariosDto>>(usuarios));
    }

    /// <summary>
    /// Always returns 200 with true or false, never 404.
    /// </summary>
    [HttpGet("UsuarioExiste")]
    public async Task<ActionResult<bool>> ExistUsuario([FromQuery] string id)
    {
        var existe = await _context.Usuarios.AnyAsync(e => e.Id_usuario == id);
        return Ok(existe);
    }

    /// <summary>
    /// Writes the user's columns with one SQL UPDATE, then syncs App_Usuarios rows through EF in a
    /// single SaveChanges. A query id that differs from the body id yields 404. Group memberships
    /// are not changed.
    /// </summary>
    [HttpPut("ByCodigo")]
    public async Task<ActionResult> PutUsuario([FromQuery] string id, UsuariosDto usuario)
    {
        if (id != usuario.Id_usuario)
        {
            return NotFound();
        }

        // An empty password means keeping the current one. The stored, already encoded value is
        // read back so the UPDATE rewrites it unchanged. A missing user turns it into an empty
        // string.
        if (string.IsNullOrEmpty(usuario.Password))
        {
            usuario.Password = (await _context.Usuarios.FirstOrDefaultAsync(e => e.Id_usuario == usuario.Id_usuario))?.Password ?? "";
        }
        else
        {
            // A new password is accepted only when PuedeCambiarPassword allows the caller;
            // otherwise the action returns 403 before anything is written.
            if (!await PuedeCambiarPassword(id))
            {
                return Forbid();
            }
            usuario.Password = Encrypter.EncodeTo64(usuario.Password);
        }

        // The memberships are emptied before mapping.
        usuario.Grupos_usuarios = new List<Grupos_usuariosDto>(); // No actualizamos los grupos a los que pertenece el usuario
        var user = mapper.Map<Usuarios>(usuario);

        // Values are sent as parameters. The statement executes at once, outside the later
        // SaveChanges, so it stays applied even if that save fails.
        FormattableString sql = $"update Usuarios set Password = {usuario.Password}, Descripcion = {usuario.Descripcion}, Dias_caducidad = {usuario.Dias_caducidad}, Fecha_alta = {usuario.Fecha_alta}, Inicio_password = {usuario.Inicio_password}, Administrador = {usuario.Administrador}, Es_grupo = {usuario.Es_grupo}, Supervisor = {usuario.Supervisor}, Usuario_visita = {usuario.Usuario_visita} where Id_usuario = {usuario.Id_usuario};";
        await _context.Database.ExecuteSqlInterpolatedAsync(sql);
        // The tracked Agrocoop row takes the values of the incoming row with the same
        // Id_App_Usuario. Then its three role flags are overwritten from the user-level DTO
        // fields, so those flags win over the nested row.
        var appUsu = await _context.App_Usuarios.FirstOrDefaultAsync(au => au.Id_usuario == id && au.Aplicacion == NomAplicacio);
        if (appUsu != null)
        { // Actualizamos el registro de App_Usuarios correspondiente a Agrocoop
            var appUsuDto = user.App_Usuarios?.FirstOrDefault(au => au.Id_App_Usuario == appUsu.Id_App_Usuario);
            if (appUsuDto != null) _context.Entry(appUsu).CurrentValues.SetValues(appUsuDto);
            appUsu.Administrador = usuario.Administrador;
            appUsu.Supervisor = usuario.Supervisor;
            appUsu.Usuario_visita = usuario.Usuario_visita;
        }
        // The other incoming rows are attached as modified. The Agrocoop row is excluded because
        // an instance with that key is already tracked, and EF throws on a second one. When appUsu
        // is null, the comparison against null keeps every row.
        if (user.App_Usuarios?.Any() ?? false)
        {
            _context.App_Usuarios.UpdateRange(user.App_Usuarios.Where(au => au.Id_App_Usuario != appUsu?.Id_App_Usuario));
        }

        try
        {
            await _context.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            // On a failed save, returns 404 if the user row is gone, otherwise 400 without a
            // message.
            var exist = await _context.Usuarios.AnyAsync(e => e.Id_usuario == usuario.Id_usuario);
            if (!exist)
            {
                return NotFound();
            }
            else
            {
                return BadRequest();
            }
        }
        return Ok();
    }

    // Este método retorna los datos del usuario incluidas las empresas, por lo que el frontend puede actualizar el formulario del detalle
    // del usuario sin tener que volver a consultar la lista de usuarios
    [HttpGet("Full")]
    public async Task<ActionResult<UsuariosDto>> GetUsuarioFull([FromQuery] string id)
    {
        // Reads the chain from App_Usuarios to company links to permission rows, plus group
        // memberships, in one no-tracking query.
        var usuario = await _context.Usuarios.AsNoTracking()
            .Include(u => u.App_Usuarios)
                .ThenInclude(au => au.App_Empresas)
                    .ThenInclude(ae => ae.App_Us_Empresas)
            .Include(u => u.Grupos_usuariosId_usuarioNavigation)
            .FirstOrDefaultAsync(e => e.Id_usuario == id);

        if (usuario == null)
        {
            return NotFound();
        }
        usuario.Password = "";
        return Ok(mapper.Map<UsuariosDto>(usuario));
    }

    /// <summary>
    /// Deletes the user with its App_Usuarios rows, their company links and permission rows. All
    /// removals are committed by one SaveChanges, so a failure deletes nothing and returns 400 with
    /// the message.
    /// </summary>
    [HttpDelete("ByCodigo")]
    public async Task<ActionResult> DeleteUsuario([FromQuery] string id)
    {
        var usuario = await _context.Usuarios
            .Include(u => u.App_Usuarios)
                .ThenInclude(au => au.App_Empresas)
                    .ThenInclude(ae => ae.App_Us_Empresas)
            .FirstOrDefaultAsync(e => e.Id_usuario == id);
        if (usuario == null)
        {
            return NotFound();
        }
        foreach (var au in usuario.App_Usuarios)
        {
            foreach (var ae in au.App_Empresas)
            {
                _context.App_Us_Empresas.RemoveRange(ae.App_Us_Empresas);
            }
            _context.App_Empresas.RemoveRange(au.App_Empresas);
        }
        _context.App_Usuarios.RemoveRange(usuario.App_Usuarios);
        _context.Usuarios.Remove(usuario);
        try
        {
            await _context.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            return BadRequest(ex.Message);
        }
        return Ok();
    }

    /// <summary>
    /// Makes the user's Agrocoop company links match the codes in the body. A missing App_Usuarios
    /// row is created and saved first to obtain its Id. Links whose code is absent are removed with
    /// their permissions, and new codes are added. Kept links retain their permissions and
    /// Fk_centro. For example, existing {01, 02} and body {02, 03} removes 01, keeps 02 and adds
    /// 03.
    /// </summary>
    [HttpPut("Empresas")]
    public async Task<ActionResult> GuardarEmpresas([FromQuery] string id, [FromBody] List<App_EmpresasDto> empresasDto)
    {
        var appUsuario = await _context.App_Usuarios
            .Include(au => au.App_Empresas)
                .ThenInclude(ae => ae.App_Us_Empresas)
            .FirstOrDefaultAsync(au => au.Id_usuario == id && au.Aplicacion == NomAplicacio);
        if (appUsuario == null)
        {
            appUsuario = new App_Usuarios
            {
                Id_usuario = id,
                Aplicacion = NomAplicacio,
                Administrador = false,
                Hacer_copia = false,
                Restaurar_copia = false,
                Supervisor = false,
                Usuario_visita = false
            };
            _context.App_Usuarios.Add(appUsuario);
            await _context.SaveChangesAsync();
        }

        // Sets compare codes exactly, so "01" and "1" count as different companies.
        var codigosNuevos = empresasDto.Select(e => e.Codigo_empresa).ToHashSet();
        var codigosExistentes = appUsuario.App_Empresas.Select(e => e.Codigo_empresa).ToHashSet();

        var empresasQuitar = appUsuario.App_Empresas.Where(e => !codigosNuevos.Contains(e.Codigo_empresa)).ToList();
        foreach (var ae in empresasQuitar)
        {
            _context.App_Us_Empresas.RemoveRange(ae.App_Us_Empresas);
            _context.App_Empresas.Remove(ae);
        }

        foreach (var dto in empresasDto.Where(e => !codigosExistentes.Contains(e.Codigo_empresa)))
        {
            _context.App_Empresas.Add(new App_Empresas
            {
                Id_App_Usuario = appUsuario.Id_App_Usuario,
                Codigo_empresa = dto.Codigo_empresa,
                Fk_centro = dto.Fk_centro
            });
        }

        try
        {
            await _context.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            return BadRequest(ex.Message);
        }
        return Ok();
    }

    /// <summary>
    /// A blank or whitespace code stores null, clearing the initial company.
    /// </summary>
    [HttpPut("EmpresaInicial")]
    public async Task<ActionResult> GuardarEmpresaInicial([FromQuery] string id, [FromQuery] string codigoEmpresa)
    {
        var appUsuario = await _context.App_Usuarios.FirstOrDefaultAsync(au => au.Id_usuario == id && au.Aplicacion == NomAplicacio);
        if (appUsuario == null)
        {
            return NotFound("Usuario no tiene App_Usuarios para esta aplicación");
        }
        appUsuario.Codigo_empresa_inicial = string.IsNullOrWhiteSpace(codigoEmpresa) ? null : codigoEmpresa;
        try
        {
            await _context.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            return BadRequest(ex.Message);
        }
        return Ok();
    }

    /// <summary>
    /// Replaces all permission rows of one company link with the body list. For a group, the code
    /// selects nothing: the first existing link is used, or a new link is created with the given
    /// code (or "00") and saved first to get Id_App_Emp. For other users, a link with exactly that
    /// code must exist, otherwise the action returns 404.
    /// </summary>
    [HttpPut("Permisos")]
    public async Task<ActionResult> GuardarPermisos([FromQuery] string id, [FromQuery] string codigoEmpresa, [FromBody] List<App_Us_EmpresasDto> permisosDto)
    {
        var appUsuario = await _context.App_Usuarios
            .Include(au => au.App_Empresas)
                .ThenInclude(ae => ae.App_Us_Empresas)
            .FirstOrDefaultAsync(au => au.Id_usuario == id && au.Aplicacion == NomAplicacio);
        if (appUsuario == null)
        {
            return NotFound("Usuario no tiene App_Usuarios para esta aplicación");
        }

        // Projecting to bool? makes a missing user read as null, and GetValueOrDefault turns that
        // into false.
        var esGrupo = (await _context.Usuarios.AsNoTracking()
            .Where(u => u.Id_usuario == id)
            .Select(u => (bool?)u.Es_grupo)
            .FirstOrDefaultAsync()).GetValueOrDefault();

        App_Empresas empresa;
        if (esGrupo)
        {
            empresa = appUsuario.App_Empresas.FirstOrDefault();
            if (empresa == null)
            {
                empresa = new App_Empresas
                {
                    Id_App_Usuario = appUsuario.Id_App_Usuario,
                    Codigo_empresa = string.IsNullOrEmpty(codigoEmpresa) ? "00" : codigoEmpresa
                };
                _context.App_Empresas.Add(empresa);
                await _context.SaveChangesAsync();
            }
        }
        else
        {
            empresa = appUsuario.App_Empresas.FirstOrDefault(e => e.Codigo_empresa == codigoEmpresa);
            if (empresa == null)
            {
                return NotFound("El usuario no tiene asignada esta empresa");
            }
        }

        // Old rows are removed and new rows added in the same SaveChanges, so an empty list clears
        // the link's permissions, and on failure none change.
        _context.App_Us_Empresas.RemoveRange(empresa.App_Us_Empresas);
        foreach (var permiso in permisosDto)
        {
            _context.App_Us_Empresas.Add(new App_Us_Empresas
            {
                Id_App_Emp = empresa.Id_App_Emp,
                Menu = permiso.Menu,
                Estado = permiso.Estado,
                Añadir = permiso.Añadir,
                Modificar = permiso.Modificar,
                Eliminar = permiso.Eliminar,
                Imprimir = permiso.Imprimir,
                Exportar = permiso.Exportar
            });
        }

        try
        {
            await _context.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            return BadRequest(ex.Message);
        }
        return Ok();
    }

    /// <summary>
    /// Returns group accounts ordered by id. Passwords are cleared on the mapped DTOs.
    /// </summary>
    [HttpGet("Grupos")]
    public async Task<ActionResult<IEnumerable<UsuariosDto>>> GetGrupos()
    {
        var grupos = await _context.Usuarios.AsNoTracking()
            .Where(u => u.Es_grupo == true)
            .OrderBy(u => u.Id_usuario)
            .ToListAsync();
        var gruposDto = mapper.Map<IEnumerable<UsuariosDto>>(grupos);
        foreach (var item in gruposDto)
        {
            item.Password = "";
        }
        return Ok(gruposDto);
    }

    /// <summary>
    /// Replaces the user's group memberships with the given list: null counts as empty, blanks are
    /// dropped, and duplicates are merged case-insensitively. When at least one group remains, all
    /// permission rows under the user's Agrocoop company links are removed, while the links
    /// themselves stay. An empty list removes only the memberships.
    /// </summary>
    [HttpPut("Grupos")]
    public async Task<ActionResult> AsignarGrupos([FromQuery] string id, [FromBody] List<string> idGrupos)
    {
        var usuario = await _context.Usuarios.FirstOrDefaultAsync(u => u.Id_usuario == id);
        if (usuario == null)
        {
            return NotFound();
        }

        var nuevosGrupos = (idGrupos ?? new List<string>())
            .Where(g => !string.IsNullOrWhiteSpace(g))
            .Distinct(StringComparer.OrdinalIgnoreCase)
            .ToList();

        var gruposActuales = await _context.Grupos_usuarios.Where(g => g.Id_usuario == id).ToListAsync();
        _context.Grupos_usuarios.RemoveRange(gruposActuales);

        foreach (var grupo in nuevosGrupos)
        {
            _context.Grupos_usuarios.Add(new Grupos_usuarios
            {
                Id_usuario = id,
                Id_grupo = grupo
            });
        }

        if (nuevosGrupos.Count > 0)
        {
            var appUsuario = await _context.App_Usuarios
                .Include(au => au.App_Empresas)
                    .ThenInclude(ae => ae.App_Us_Empresas)
                .FirstOrDefaultAsync(au => au.Id_usuario == id && au.Aplicacion == NomAplicacio);
            if (appUsuario != null)
            {
                foreach (var ae in appUsuario.App_Empresas)
                {
                    _context.App_Us_Empresas.RemoveRange(ae.App_Us_Empresas);
                }
            }
        }

        try
        {
            await _context.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            return BadRequest(ex.Message);
        }
        return Ok();
    }

    // Devuelve el número de usuarios asignados a cada empresa (Codigo_empresa), haciendo los cálculos en SQL:
    [HttpGet("UsuariosPorEmpresa")]
    public ActionResult<Dictionary<string, int>> GetUsuariosPorEmpresa()
    {
        try
        {
            // COUNT(DISTINCT) counts a user once per code. For example, two links to 01 from one
            // user and one link to 01 from another user give 01 = 2.
            string sql = @"SELECT ae.Codigo_empresa, COUNT(DISTINCT au.Id_usuario) as Cnt
                           FROM App_Empresas ae
                           JOIN App_Usuarios au ON ae.Id_App_Usuario = au.Id_App_Usuario
                           WHERE au.Aplicacion = 'Agrocoop'
                           GROUP BY ae.Codigo_empresa";
            var ds = _context.TornaDataSetConsulta(sql);
            var result = new Dictionary<string, int>();
            // A null result or one without tables yields an empty dictionary.
            if (ds?.Tables.Count > 0)
            {
                foreach (System.Data.DataRow row in ds.Tables[0].Rows)
                {
                    result[row["Codigo_empresa"].ToString()] = Convert.ToInt32(row["Cnt"]);
                }
            }
            return Ok(result);
        }
        catch (Exception ex)
        {
            return BadRequest(ex.Message);
        }
    }

    /// <summary>
    /// Unlike the other App_Usuarios endpoints, the application name comes from the query, so any
    /// application can be read.
    /// </summary>
    [HttpGet("AppUsuario")]
    public async Task<ActionResult<App_UsuariosDto>> GetAppUsuario([FromQuery] string id, [FromQuery] string aplicacion)
    {
        var appUsuario = await _context.App_Usuarios.AsNoTracking()
            .Include(au => au.App_Empresas)
                .ThenInclude(ae => ae.App_Us_Empresas)
            .FirstOrDefaultAsync(au => au.Id_usuario == id && au.Aplicacion == aplicacion);
        if (appUsuario == null)
        {
            return NotFound();
        }
        return Ok(mapper.Map<App_UsuariosDto>(appUsuario));
    }

    // Eliminar una relación Usuario-Empresa (App_Empresas) cuando ya no hay ningún permiso asociado
    [HttpDelete("AppEmpresas/{idAppEmp}")]
    public async Task<ActionResult> BorrarAppEmpresa(int idAppEmp)
    {
        // The link's permission rows are loaded and removed with it in one SaveChanges, whether or
        // not any exist.
        var ae = await _context.App_Empresas
            .Include(ae => ae.App_Us_Empresas)
            .FirstOrDefaultAsync(ae => ae.Id_App_Emp == idAppEmp);
        if (ae == null)
        {
            return NotFound();
        }
        _context.App_Us_Empresas.RemoveRange(ae.App_Us_Empresas);
        _context.App_Empresas.Remove(ae);
        try
        {
            await _context.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            return BadRequest(ex.Message);
        }
        return Ok();
    }

    // Cambia la contraseña de acceso del usuario indicado
    [HttpPut("password")]
    public async Task<ActionResult> CambiaPassword([FromQuery] string id, [FromBody] CambioPasswordRequest req)
    {
        if (req == null || string.IsNullOrEmpty(req.Password))
        {
            return BadRequest("Password requerida");
        }
        if (!await PuedeCambiarPassword(id))
        {
            return Forbid();
        }
        var usuario = await _context.Usuarios.FirstOrDefaultAsync(u => u.Id_usuario == id);
        if (usuario == null)
        {
            return NotFound();
        }
        usuario.Password    = Encrypter.EncodeTo64(req.Password);
        usuario.Inicio_password = DateTime.Now;
        try
        {
            await _context.SaveChangesAsync();
        }
        catch (Exception ex)
        {
            return BadRequest(ex.Message);
        }
        return Ok();
    }

    // La contraseña de un usuario la cambia él mismo, el usuario de soporte o un administrador de la aplicación
    private async Task<bool> PuedeCambiarPassword(string id)
    {
        // The caller comes from the authenticated identity. The self match ignores case, while the
        // support name must match exactly. The administrator check needs Administrador set on the
        // caller's Agrocoop row.
        var llamante = User.Identity?.Name;
        return string.Equals(id, llamante, StringComparison.OrdinalIgnoreCase) || llamante == "usuario_soporte"
            || await _context.App_Usuarios.AnyAsync(au => au.Id_usuario == llamante && au.Aplicacion == NomAplicacio && au.Administrador);
    }

    /// <summary>
    /// Lists the server's databases whose names start with Agrocoop and reads name and description
    /// from each one's Parametros table, one query per database. Codigo comes from Funciones.Right
    /// applied to the database name with 2. Any failure aborts the whole list with 400.
    /// </summary>
    [HttpGet("TodasEmpresas")]
    public ActionResult<IEnumerable<BasesDeDatosDto>> GetTodasEmpresas()
    {
        try
        {
            var ds = _agrocoopContext.TornaDataSetConsulta("SELECT name FROM sysDatabases WHERE name LIKE 'Agrocoop%' ORDER BY name");
            var result = new List<BasesDeDatosDto>();
            foreach (System.Data.DataRow row in ds.Tables[0].Rows)
            {
                // A database name is an identifier and cannot be a parameter, so it is
                // bracket-quoted with each ] doubled before being spliced into the three-part
                // name.
                var dsEmp = _agrocoopContext.TornaDataSetConsulta($"SELECT TOP 1 Sel_empresa_nombre, sel_empresa_descripcion, Fecha_act_bd FROM [{((string)row["name"]).Replace("]", "]]")}].dbo.Parametros");
                var emp = new BasesDeDatosDto();
                emp.BaseDeDatos = (string)row["name"];
                emp.Codigo = Funciones.Right((string)row["name"], 2);
                // When Parametros has no row, Nombre and Descripcion keep their default values.
                if (dsEmp != null && dsEmp.Tables.Count > 0 && dsEmp.Tables[0].Rows.Count > 0)
                {
                    emp.Nombre = dsEmp.Tables[0].Rows[0]["Sel_empresa_nombre"]?.ToString() ?? "";
                    emp.Descripcion = dsEmp.Tables[0].Rows[0]["sel_empresa_descripcion"]?.ToString() ?? "";
                }
                result.Add(emp);
            }
            return Ok(result);
        }
        catch (Exception ex)
        {
            return BadRequest(ex.Message);
        }
    }
}
