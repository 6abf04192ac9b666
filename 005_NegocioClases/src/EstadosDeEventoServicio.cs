/*
 * Names six service event states, numbered from 1 so none is zero.
 */
using CDatos;

namespace Negocio.Clases
{
    public enum EstadosDeEventoServicio
    {
        Efectivo = 1,
        DudosoReciente,
        DudosoRetenido,
        DudosoPendienteDeEvaluación,
        NoEfectivo,
        TerminoEnAborto
    }



}
