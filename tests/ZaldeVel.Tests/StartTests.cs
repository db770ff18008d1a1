/*
 * Starts the whole app with WebApplicationFactory and checks JWT bearer validation. A token signed
 * with the configured Jwt:Key and issuer gets through, and a wrong issuer or a wrong signing key
 * gets 401. A second class lists the controller types behind routed endpoints. It requires every
 * constructor parameter without a default value to be a registered service.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Xunit;

namespace ZaldeVel.Tests;

// The start of program 1: bearer tokens signed with the settings' key and issuer are accepted.
public class StartTests
{
    /// <summary>
    /// Builds an HMAC-SHA256 token with one name claim and a five-minute expiry, no audience, using
    /// the UTF-8 bytes of the key string as the symmetric key.
    /// </summary>
    private static string Token(string key, string issuer) => new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(
        issuer: issuer, claims: new[] { new Claim("name", "alice") }, expires: DateTime.UtcNow.AddMinutes(5),
        signingCredentials: new SigningCredentials(new SymmetricSecurityKey(Encoding.UTF8.GetBytes(key)), SecurityAlgorithms.HmacSha256)));

    [Fact]
    public async Task A_token_signed_with_the_settings_passes_and_any_other_is_refused()
    {
        using var app = new WebApplicationFactory<Program>();
        var config = app.Services.GetRequiredService<IConfiguration>();
        var client = app.CreateClient();

        async Task<HttpStatusCode> Get(string token)
        {
            var peticion = new HttpRequestMessage(HttpMethod.Get, "/api/Accion/10");
            peticion.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            return (await client.SendAsync(peticion)).StatusCode;
        }

        // For the valid token only a 401 counts as failure, since the action may still answer with
        // another status.
        Assert.NotEqual(HttpStatusCode.Unauthorized, await Get(Token(config["Jwt:Key"], config["Jwt:Issuer"])));
        Assert.Equal(HttpStatusCode.Unauthorized, await Get(Token(config["Jwt:Key"], "otro")));
        // A different key of sufficient length for HMAC-SHA256 leaves the signature as the only
        // thing that fails.
        Assert.Equal(HttpStatusCode.Unauthorized, await Get(Token("otra-clave-de-firma-de-al-menos-32-bytes!!", config["Jwt:Issuer"])));
    }
}

public class ControllerActivationTests
{
    [Fact]
    public void Every_routed_controller_takes_only_registered_services()
    {
        using var app = new WebApplicationFactory<Program>();
        var controladores = app.Services.GetRequiredService<Microsoft.AspNetCore.Routing.EndpointDataSource>().Endpoints
            .Select(e => e.Metadata.GetMetadata<Microsoft.AspNetCore.Mvc.Controllers.ControllerActionDescriptor>())
            .Where(d => d != null).Select(d => d.ControllerTypeInfo.AsType()).Distinct().ToList();
        var registrados = app.Services.GetRequiredService<IServiceProviderIsService>();

        // Single() requires each controller to have exactly one public constructor. Parameters
        // with default values are skipped, because activation can fall back to the default.
        var faltan = controladores.SelectMany(c => c.GetConstructors().Single().GetParameters()
                .Where(p => !p.HasDefaultValue && !registrados.IsService(p.ParameterType))
                .Select(p => c.Name + "(" + p.ParameterType.Name + ")")).ToList();

        // The floor on the count keeps the check from passing over an empty or partial endpoint
        // list.
        Assert.True(controladores.Count > 200, controladores.Count.ToString());
        Assert.Empty(faltan);
    }
}
