/*
 * Declares VM_FiltrosListado as an internal class with no members.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;

namespace CDatos.DataModel
{
   internal class VM_FiltrosListado
    {
    }
}
