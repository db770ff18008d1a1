using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using BelteFen;

namespace Globales
{
    /// <summary>
    /// Envelope of every service call: a result flag, a message, the messages gathered on the way and
    /// an object serialized in Datos (with up to four more in DatosAux..DatosAux4), so that any type can
    /// travel through one contract. The object is written with the DataContractSerializer as XML.
    /// </summary>
    [DataContract]
    public class ObjGlobal
    {
        private bool _estado;

        public ObjGlobal()
        {
        }

        /// <summary>A successful answer carrying valor.</summary>
        public ObjGlobal(object valor)
        {
            Estado = true;
            Serializa(valor);
        }

        /// <summary>
        /// Result flag. An error added to LiteralList makes it false; messages of other kinds don't.
        /// </summary>
        [DataMember]
        public bool Estado
        {
            get => _estado && !(LiteralList != null && LiteralList.HasErrors());
            set => _estado = value;
        }

        [DataMember] public string Mensaje { get; set; }
        [DataMember] public string SqlObs { get; set; }
        /// <summary>Operation the object belongs to, for the calls that route on it.</summary>
        [DataMember] public OperacionEspecial opEspecial { get; set; }
        /// <summary>The object carried (see Serializa).</summary>
        [DataMember] public byte[] MemStream { get; set; }
        [DataMember] public byte[] MemStreamAux { get; set; }
        [DataMember] public byte[] MemStreamAux2 { get; set; }
        [DataMember] public byte[] MemStreamAux3 { get; set; }
        [DataMember] public byte[] MemStreamAux4 { get; set; }
        [DataMember] public DateTime? Fecha { get; set; }
        [DataMember] public bool? auxBool { get; set; }
        [DataMember] public byte? campoByte { get; set; }
        [DataMember] public string string1 { get; set; }
        [DataMember] public string string2 { get; set; }
        [DataMember] public string string3 { get; set; }
        [DataMember] public string string4 { get; set; }
        /// <summary>Exceptions added with AddException, as text (type, message, stack and inner ones).</summary>
        [DataMember] public List<string> Excepciones { get; set; } = new List<string>();

        private LiteralList _literalList = new LiteralList();
        [DataMember]
        public LiteralList LiteralList
        {
            get => _literalList ?? (_literalList = new LiteralList());
            set => _literalList = value;
        }

        public void Serializa<T>(T obj) => MemStream = SerializaObjeto(obj);
        public T DeSerializa<T>() => DeSerializaObjeto<T>(MemStream);

        public void SerializaAux<T>(T obj) => MemStreamAux = SerializaObjeto(obj);
        public T DeSerializaAux<T>() => DeSerializaObjeto<T>(MemStreamAux);
        public void SerializaAux2<T>(T obj) => MemStreamAux2 = SerializaObjeto(obj);
        public T DeSerializaAux2<T>() => DeSerializaObjeto<T>(MemStreamAux2);
        public void SerializaAux3<T>(T obj) => MemStreamAux3 = SerializaObjeto(obj);
        public T DeSerializaAux3<T>() => DeSerializaObjeto<T>(MemStreamAux3);
        public void SerializaAux4<T>(T obj) => MemStreamAux4 = SerializaObjeto(obj);
        public T DeSerializaAux4<T>() => DeSerializaObjeto<T>(MemStreamAux4);

        /// <summary>As AddException(ex), with mensaje as the message when one is given.</summary>
        public void AddException(Exception ex, string mensaje)
        {
            if (!string.IsNullOrEmpty(mensaje))
                Mensaje = mensaje;
            AddException(ex);
        }

        /// <summary>Marks the call as failed and keeps the exception; the message is set when none was.</summary>
        public void AddException(Exception ex)
        {
            if (ex == null)
                return;
            Estado = false;
            if (string.IsNullOrEmpty(Mensaje))
                Mensaje = ex.Message;
            Excepciones.Add(ex.ToString());
        }

        /// <summary>The object as DataContract XML (UTF-8); null gives null.</summary>
        public static byte[] SerializaObjeto(object obj)
        {
            if (obj == null)
                return null;
            var serializer = new DataContractSerializer(obj.GetType());
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, obj);
                return stream.ToArray();
            }
        }

        /// <summary>The object read back as T; no data gives default(T).</summary>
        public static T DeSerializaObjeto<T>(byte[] datos)
        {
            if (datos == null || datos.Length == 0)
                return default(T);
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            var serializer = new DataContractSerializer(type);
            using (var stream = new MemoryStream(datos))
                return (T)serializer.ReadObject(stream);
        }
    }

    /// <summary>Messages of an answer, each with its kind.</summary>
    [CollectionDataContract]
    public class LiteralList : List<Literal>
    {
        public void Add(string mensaje, TypeLiteralEnum tipo = TypeLiteralEnum.Info)
            => Add(new Literal { LiteralMessage = mensaje, Type = tipo });

        public void AddError(string mensaje) => Add(mensaje, TypeLiteralEnum.Error);

        public void AddList(IEnumerable<Literal> literales)
        {
            if (literales != null)
                AddRange(literales);
        }

        public bool HasErrors() => this.Any(x => x.Type == TypeLiteralEnum.Error);
    }
}
