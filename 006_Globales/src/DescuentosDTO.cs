/*
 * Serializable record of up to two discounts, keyed by a Guid Id. Each discount has a type code,
 * value, amount and description. Only the second discount has an application code,
 * Aplicacion_dto2. Every field except Id is nullable, so an unused discount is simply left null.
 */
using System;

namespace Globales
{
    [Serializable]
    public class DescuentosDTO
    {
        public Guid Id
        {
            get;
            set;
        }

        public byte ? Tipo_dto1
        {
            get;
            set;
        }

        public decimal? Valor_dto1
        {
            get;
            set;
        }

        public decimal? Importe_dto1
        {
            get;
            set;
        }

        public byte ? Aplicacion_dto2
        {
            get;
            set;
        }

        public byte ? Tipo_dto2
        {
            get;
            set;
        }

        public decimal? Valor_dto2
        {
            get;
            set;
        }

        public decimal? Importe_dto2
        {
            get;
            set;
        }

        public string ? Descripcion_dto1
        {
            get;
            set;
        }

        public string ? Descripcion_dto2
        {
            get;
            set;
        }
    }
}
