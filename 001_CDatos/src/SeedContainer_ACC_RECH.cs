/*
 * Seeds two lookup tables, actions and rejection reasons, into an Entity Framework context,
 * writing each row with a fixed primary key so that running the seed again updates the same rows
 * instead of adding duplicates. SeedNivel2 only stages the rows on the context it is given and
 * does not save them itself.
 */
using CDatos.DataModel;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Linq;

namespace CDatos
{
    static partial class SeedContainer
    {
        /// <summary>
        /// Fills the Acciones and Rechazos sets of the context it is given; the two lists are
        /// independent, so their order matters only for readability.
        /// </summary>
        internal static void SeedNivel2(Model context)
        {
            // IdMovil numbers continue from these actions (1 and 2) into the rejections (3 to 16),
            // so the values never repeat across the two tables.
            List<Accion> lAcciones = new List<Accion>()
            {
               new Accion(){ AccionId=1, IdMovil = 1, GrupoAccionId = 1,  Detalle = "NO LAS",   Codigo = 1000, Visualizar = true, Activo = true,  AplicableAHembra = true,  AplicableAMacho = false, RealizadaParto = false},
               new Accion(){ AccionId=2, IdMovil = 2, GrupoAccionId = 1, Detalle = "Revisar",  Codigo = 1000, Visualizar = true, Activo = true,  AplicableAHembra = true,  AplicableAMacho = true,  RealizadaParto = false},
            };
            // AddOrUpdate matches on AccionId: a row whose id already exists gets every listed
            // property overwritten, and a missing id is inserted. Changing an id here therefore
            // adds a new row rather than renaming the old one.
            context.Acciones.AddOrUpdate(e => e.AccionId, lAcciones.ToArray());

            // The AplicableAHembra and AplicableAMacho flags mark which sex each reason applies
            // to; all are applicable to females here.
            List<Rechazo> lRechazos = new List<Rechazo>()
            {
               new Rechazo(){ RechazoId=1,  IdMovil = 3, Detalle = "Ubre",                Codigo =  1, Activo = true,  AplicableAHembra = true,  AplicableAMacho = false},
               new Rechazo(){ RechazoId=2,  IdMovil = 4, Detalle = "Pata",                Codigo =  2, Activo = true,  AplicableAHembra = true,  AplicableAMacho = true },
               new Rechazo(){ RechazoId=3,  IdMovil = 5, Detalle = "Vieja",               Codigo =  3, Activo = true,  AplicableAHembra = true,  AplicableAMacho = true },
               new Rechazo(){ RechazoId=4,  IdMovil = 6, Detalle = "Leucosis",            Codigo =  4, Activo = true,  AplicableAHembra = true,  AplicableAMacho = false},
               new Rechazo(){ RechazoId=5,  IdMovil = 7, Detalle = "Brucelosis",          Codigo =  5, Activo = true,  AplicableAHembra = true,  AplicableAMacho = true },
               new Rechazo(){ RechazoId=6,  IdMovil = 8, Detalle = "Tuberculosis",        Codigo =  6, Activo = true,  AplicableAHembra = true,  AplicableAMacho = true },
               new Rechazo(){ RechazoId=7,  IdMovil = 9, Detalle = "Aborto",              Codigo =  7, Activo = true,  AplicableAHembra = true,  AplicableAMacho = false},
               new Rechazo(){ RechazoId=8,  IdMovil = 10, Detalle = "Indosilidad",        Codigo =  9, Activo = true,  AplicableAHembra = true,  AplicableAMacho = true },
               new Rechazo(){ RechazoId=9,  IdMovil = 11, Detalle = "Tipo",               Codigo = 10, Activo = true,  AplicableAHembra = true,  AplicableAMacho = false},
               new Rechazo(){ RechazoId=10, IdMovil = 12, Detalle = "Tumor",              Codigo = 11, Activo = true,  AplicableAHembra = true,  AplicableAMacho = true },
               new Rechazo(){ RechazoId=11, IdMovil = 13, Detalle = "Problemas al Parto", Codigo = 12, Activo = true,  AplicableAHembra = true,  AplicableAMacho = false},
               new Rechazo(){ RechazoId=12, IdMovil = 14, Detalle = "Free Marti",         Codigo = 13, Activo = true,  AplicableAHembra = true,  AplicableAMacho = false},
               new Rechazo(){ RechazoId=13, IdMovil = 15, Detalle = "Reproducción",       Codigo = 14, Activo = true,  AplicableAHembra = true,  AplicableAMacho = false},
               new Rechazo(){ RechazoId=14, IdMovil = 16, Detalle = "Otros",              Codigo = 99, Activo = true,  AplicableAHembra = true,  AplicableAMacho = true },
            };
            // Same upsert rule as for actions, keyed on RechazoId.
            context.Rechazos.AddOrUpdate(e => e.RechazoId, lRechazos.ToArray());
        }


    }
}
