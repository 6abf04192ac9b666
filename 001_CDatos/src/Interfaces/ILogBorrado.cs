/*
 * Declares a deletion log entry: a required FechaBorrado plus NombreEvento, CuerpoCarga,
 * CuerpoEvento and Usuario, all stored as plain strings.
 */
using CDatos.DataModel;
using System;
using System.ComponentModel.DataAnnotations;

namespace CDatos.Interfaces
{
    internal interface ILogBorrado
    {
        [Required]
        DateTime FechaBorrado { get; set; }

        string NombreEvento { get; set; }
        string CuerpoCarga { get; set; }
        string CuerpoEvento { get; set; }
        string Usuario { get; set; }
    }
}
