/*
 * Condition for a homologation listing. It carries print parameters that start with default
 * values, a template name that starts empty, and a supplier list created empty on first read. It
 * also holds a filter id to exclude.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    [Serializable]
    public class HomologacionCondicion : Condicion
    {
        public ParametrosListado ParametrosListado { get; set; } = new();

        public string PlantillaHomologacion { get; set; } = "";

        private List<string>? _ListProveedores;

        public List<string> ListProveedores
        {
            get => _ListProveedores ?? (_ListProveedores = new List<string>());
            set => _ListProveedores = value;
        }
        /// <summary>
        /// Public field with no initializer, so it stays null until assigned.
        /// </summary>
        public string Id_filtro_a_exluir;
    }
}
