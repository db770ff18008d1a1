using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Globales
{
    /// <summary>Result of an operation that also returns a typed value in Tag.</summary>
    [DataContract]
    public class ClsEstado<T>
    {
        private bool _estado;

        /// <summary>Result flag. An error added to LiteralList makes it false.</summary>
        [DataMember]
        public bool Estado
        {
            get => _estado && !(LiteralList != null && LiteralList.HasErrors());
            set => _estado = value;
        }

        [DataMember] public string Mensaje { get; set; }
        [DataMember] public string SqlObs { get; set; }
        [DataMember] public T Tag { get; set; }
        [DataMember] public List<string> Excepciones { get; set; } = new List<string>();

        private LiteralList _literalList = new LiteralList();
        [DataMember]
        public LiteralList LiteralList
        {
            get => _literalList ?? (_literalList = new LiteralList());
            set => _literalList = value;
        }

        /// <summary>Marks the operation as failed and keeps the exception; the message is set when none was.</summary>
        public void AddException(Exception ex)
        {
            if (ex == null)
                return;
            Estado = false;
            if (string.IsNullOrEmpty(Mensaje))
                Mensaje = ex.Message;
            Excepciones.Add(ex.ToString());
        }
    }
}
