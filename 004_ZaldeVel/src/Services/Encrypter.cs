using System.Text;

namespace ZaldeVel
{
    /// <summary>Codificación de las contraseñas de usuario tal como se guardan en Usuarios.Password.</summary>
    public static class Encrypter
    {
        /// <summary>Base64 de los bytes UTF-8 del texto.</summary>
        public static string EncodeTo64(string toEncode)
            => Convert.ToBase64String(Encoding.UTF8.GetBytes(toEncode));
    }
}
