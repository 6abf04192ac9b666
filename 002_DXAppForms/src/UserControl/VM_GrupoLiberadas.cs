/*
 * Holds data only, with auto-properties and no logic of its own. It carries one animal's values
 * for a row, and nullable types let a missing birth, service, palpation or abortion stay empty
 * instead of showing a default.
 */
using System;
using CDatos.DataModel;
using Negocio.Clases;

namespace DXApp.Forms.GestionCampanias
{
    /// <summary>
    /// A row of a campaign group's animals: identification, last birth, the services of the
    /// campaign in order (date, days from the start and state of each), the last palpation and
    /// its result, abortions and discard. EntidadOrigen is the animal it shows.
    /// </summary>
    public class VM_GrupoLiberadas
    {
        /// <summary>
        /// These three ids are not nullable, so an unset one reads 0, not null.
        /// </summary>
        public int AnimalId { get; set; }
        public int CampaniaGrupoId { get; set; }
        public int CampaniaId { get; set; }
        public string RP { get; set; }
        public string IdentificadorElectronico { get; set; }
        public string Trazabilidad { get; set; }
        public DateTime? UPartoFecha { get; set; }
        public int? DiasParida { get; set; }
        public string CCParto { get; set; }
        public int? NroParto { get; set; }
        public int? NroServicios { get; set; }
        /// <summary>
        /// Services come as triples of date, days and state, in the order P, S, T, C, Q, Sexto, Sep
        /// and then Otro. Nothing here keeps a triple's three properties in step, so whoever fills
        /// the row must set all three together.
        /// </summary>
        public DateTime? PServicio { get; set; }
        public int? DiasPServicio { get; set; }
        public EstadosDeEventoServicio? EPServicio { get; set; }
        public DateTime? SServicio { get; set; }
        public int? DiasSServicio { get; set; }
        public EstadosDeEventoServicio? ESServicio { get; set; }
        public DateTime? TServicio { get; set; }
        public int? DiasTServicio { get; set; }
        public EstadosDeEventoServicio? ETServicio { get; set; }
        public DateTime? CServicio { get; set; }
        public int? DiasCServicio { get; set; }
        public EstadosDeEventoServicio? ECServicio { get; set; }
        public DateTime? QServicio { get; set; }
        public int? DiasQServicio { get; set; }
        public EstadosDeEventoServicio? EQServicio { get; set; }
        public DateTime? SextoServicio { get; set; }
        public int? DiasSextoServicio { get; set; }
        public EstadosDeEventoServicio? ESextoServicio { get; set; }
        public DateTime? SepServicio { get; set; }
        public int? DiasSepServicio { get; set; }
        public EstadosDeEventoServicio? ESepServicio { get; set; }
        public DateTime? OtroServicio { get; set; }
        public int? DiasOtroServicio { get; set; }
        public EstadosDeEventoServicio? EOtroServicio { get; set; }
        public DateTime? UTactoFecha { get; set; }
        public string Diagnostico { get; set; }
        public string Resultado { get; set; }
        /// <summary>
        /// Abortions fill eight fixed slots rather than a collection, so a row can hold no more
        /// than eight dates.
        /// </summary>
        public DateTime? FAborto1 { get; set; }
        public DateTime? FAborto2 { get; set; }
        public DateTime? FAborto3 { get; set; }
        public DateTime? FAborto4 { get; set; }
        public DateTime? FAborto5 { get; set; }
        public DateTime? FAborto6 { get; set; }
        public DateTime? FAborto7 { get; set; }
        public DateTime? FAborto8 { get; set; }
        public DateTime? FDescarte { get; set; }
        /// <summary>
        /// Guardado is a plain int, so it reads 0 until it is set.
        /// </summary>
        public int Guardado { get; set; }
        public Animal EntidadOrigen { get; set; }
    }
}
