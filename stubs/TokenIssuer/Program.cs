// STAND-IN for the sign-in service, which is not part of this code: it signs a bearer token for a
// user name with the key and issuer of program 1's settings (Jwt:Key, Jwt:Issuer), so that a user
// can call the API. Usage: dotnet run --project stubs/TokenIssuer -- USER [path/to/appsettings.json]
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using System.Text;
using Microsoft.Extensions.Configuration;
using Microsoft.IdentityModel.Tokens;

if (args.Length < 1)
{
    Console.Error.WriteLine("usage: TokenIssuer USER [appsettings.json]");
    return 2;
}
var settings = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine("004_ZaldeVel", "appsettings.json"));
var config = new ConfigurationBuilder().AddJsonFile(settings).Build();
var key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(config["Jwt:Key"]));
var token = new JwtSecurityToken(
    issuer: config["Jwt:Issuer"],
    claims: new[] { new Claim("name", args[0]) },
    expires: DateTime.UtcNow.AddHours(8),
    signingCredentials: new SigningCredentials(key, SecurityAlgorithms.HmacSha256));
Console.WriteLine(new JwtSecurityTokenHandler().WriteToken(token));
return 0;
