using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    /// <summary>Kind of a message carried in a response.</summary>
    public enum TypeLiteralEnum
    {
        Info,
        Warning,
        Error,
        Question
    }

    /// <summary>One message of a response and its kind.</summary>
    public class Literal
    {
        public string LiteralMessage { get; set; }
        public TypeLiteralEnum Type { get; set; }
    }

    /// <summary>
    /// Answer of an API call: an error flag, the messages gathered on the way and, where a call
    /// returns an object, that object serialized in JsonObject.
    /// </summary>
    public class ApiResp
    {
        public ApiResp()
        {
        }

        /// <summary>
        /// A response flagged as error carries mensaje as an error message; otherwise as an
        /// information message. A null mensaje adds nothing.
        /// </summary>
        public ApiResp(bool error, string mensaje)
        {
            if (error)
                AddError(mensaje);
            else if (mensaje != null)
                AddInfo(mensaje);
        }

        public bool Error { get; set; }
        public string JsonObject { get; set; }
        public List<Literal> LiteralList { get; set; } = new List<Literal>();

        /// <summary>Adds an error message and flags the response as error.</summary>
        public void AddError(string mensaje)
        {
            Error = true;
            if (mensaje != null)
                LiteralList.Add(new Literal { LiteralMessage = mensaje, Type = TypeLiteralEnum.Error });
        }

        public void AddInfo(string mensaje)
            => LiteralList.Add(new Literal { LiteralMessage = mensaje, Type = TypeLiteralEnum.Info });

        /// <summary>True when the response is flagged as error or holds an error message.</summary>
        public bool HasErrors()
            => Error || (LiteralList != null && LiteralList.Any(x => x.Type == TypeLiteralEnum.Error));
    }

    /// <summary>Answer of an API call that also returns a typed object.</summary>
    public class ApiResp<T> : ApiResp
    {
        public T Data { get; set; }
    }
}
