using System;

namespace CalreNix.Model.DtoModel
{
    /// <summary>
    /// Plain record for a lock on a named resource. It carries who holds the lock (machine, user,
    /// program), when it was created and last changed, and how often it is checked again. Id stays
    /// null until the line has an identifier, and Fecha_modificacion stays null until the lock has
    /// been modified.
    /// </summary>
    public class LockedEntity
    {

        /// <summary>
        /// Identificador de la línea
        /// </summary>
        public int? Id { get; set; } = null;
        /// <summary>
        /// Nombre del recurso bloqueado
        /// </summary>
        public string Resource { get; set; }
        /// <summary>
        /// Maquina que posee el bloqueo
        /// </summary>
        public string Maquina { get; set; }
        /// <summary>
        /// Usuario que posee el bloqueo
        /// </summary>
        public string Usuario { get; set; }
        /// <summary>
        /// Programa que posee el bloqueo
        /// </summary>
        public string Programa { get; set; }
        /// <summary>
        /// Fecha en la que se ha creado el bloqueo
        /// </summary>
        public DateTime Fecha_creacion { get; set; }
        /// <summary>
        /// Fecha en la que se ha modificado el bloqueo
        /// </summary>
        public DateTime? Fecha_modificacion { get; set; }
        /// <summary>
        /// Intervalo de volver a comprobar el bloqueo
        /// </summary>
        public TimeSpan Interval_back_test { get; set; }
        /// <summary>
        /// Indica si el bloqueo es a nivel de máquina
        /// </summary>
        public bool For_machine { get; set; }
        /// <summary>
        /// Indica si el bloqueo es para mudtiples usuarios
        /// </summary>
        public bool Multiple_user { get; set; }
        /// <summary>
        /// Indica si el bloqueo es para múltiples programas
        /// </summary>
        public bool Multiple_program { get; set; }

    }
}
