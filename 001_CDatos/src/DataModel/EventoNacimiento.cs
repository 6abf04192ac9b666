/*
 * Declares EventoNacimiento with no members and no Table attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using CDatos.Interfaces;

namespace CDatos.DataModel
{
    public class EventoNacimiento
    {
    }
    
}
