/*
 * Adds a nullable entry date and time property to Users.
 */
using System;

namespace ZaldeVel.DataModels
{
    public partial class Users
    {
        public DateTime? FechaEntradaUsers { get; set; }
    }
}
