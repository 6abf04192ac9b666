/*
 * Declares the nested data types of the partial UCCargaParto control: a state enum, a flat record
 * of one calving's values and a record for a candidate service. VMUnico keeps the calving fields
 * first, then five identical blocks of calf fields, one per calf numbered 1 to 5, instead of a
 * collection. A new calf field therefore has to be added to all five blocks, each with its number
 * suffix. VMServicio holds only values and computes nothing itself.
 */
using System;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto
    {
        /// <summary>
        /// Estado del control: consulta, alta o modificación de un parto, o el estado inicial.
        /// </summary>
        public enum Verbo
        {
            /// <summary>
            /// No explicit values are assigned, so Consultar is 0 and Inicial is 3; default(Verbo),
            /// and so an unset field of this type, is Consultar, not Inicial.
            /// </summary>
            Consultar,
            Crear,
            Modificar,
            Inicial
        }

        /// <summary>
        /// Valores del parto tomados de los controles (ObtenerVM), con los de cada cría numerados del 1 al 5.
        /// </summary>
        public class VMUnico
        {
            /// <summary>
            /// PartoId and DG are the only non-nullable ints here, so an unset one reads as 0,
            /// while the other ids read as null.
            /// </summary>
            public int PartoId { get; set; }
            public DateTime? Fecha { get; set; }
            public int? ResponsableId { get; set; }
            public int? ServicioId { get; set; }
            /// <summary>
            /// Nullable double, so "no value" stays distinct from a score of 0.
            /// </summary>
            public double? CondicionCorporal { get; set; }
            public int? AccionId { get; set; }
            public int? RechazoId { get; set; }
            public int? TipoId { get; set; }
            public int DG { get; set; }
            public string Notas { get; set; }
            public int? EstablecimientoEventoId { get; set; }
            public int? DesparacitadoId { get; set; }
            public int? ProfilaxisId { get; set; }
            public int? SuplementoId { get; set; }
            /// <summary>
            /// Start of calf 1's block of fifteen properties, from AnimalCria1Id to errorCria1;
            /// blocks 2 to 5 repeat it in the same order.
            /// </summary>
            public int? AnimalCria1Id { get; set; }
            public int? EstadoCria1Id { get; set; }
            public int? SexoCria1 { get; set; }
            public string RPCria1 { get; set; }
            public string TrazabilidadCria1 { get; set; }
            public string IdentificadorElectronicoCria1 { get; set; }
            public double? PesoCria1 { get; set; }
            /// <summary>
            /// Balanza and Cinta are plain bools, both false when unset; nothing in this type stops
            /// both being true at once.
            /// </summary>
            public bool BalanzaCria1 { get; set; }
            public bool CintaCria1 { get; set; }
            public int? TamanioIdCria1 { get; set; }
            public int? RazaCria1Id { get; set; }
            public int? PorcentajeRazaCria1Id { get; set; }
            public int? CalostradoCria1Id { get; set; }
            public string NotasCria1 { get; set; }
            /// <summary>
            /// The name is lowercase as it stands; like the other strings it is null until
            /// assigned.
            /// </summary>
            public string errorCria1 { get; set; }
            /// <summary>
            /// Calf 2's block, same layout as calf 1.
            /// </summary>
            public int? AnimalCria2Id { get; set; }
            public int? EstadoCria2Id { get; set; }
            public int? SexoCria2 { get; set; }
            public string RPCria2 { get; set; }
            public string TrazabilidadCria2 { get; set; }
            public string IdentificadorElectronicoCria2 { get; set; }
            public double? PesoCria2 { get; set; }
            public bool BalanzaCria2 { get; set; }
            public bool CintaCria2 { get; set; }
            public int? TamanioIdCria2 { get; set; }
            public int? RazaCria2Id { get; set; }
            public int? PorcentajeRazaCria2Id { get; set; }
            public int? CalostradoCria2Id { get; set; }
            public string NotasCria2 { get; set; }
            public string errorCria2 { get; set; }
            /// <summary>
            /// Calf 3's block, same layout as calf 1.
            /// </summary>
            public int? AnimalCria3Id { get; set; }
            public int? EstadoCria3Id { get; set; }
            public int? SexoCria3 { get; set; }
            public string RPCria3 { get; set; }
            public string TrazabilidadCria3 { get; set; }
            public string IdentificadorElectronicoCria3 { get; set; }
            public double? PesoCria3 { get; set; }
            public bool BalanzaCria3 { get; set; }
            public bool CintaCria3 { get; set; }
            public int? TamanioIdCria3 { get; set; }
            public int? RazaCria3Id { get; set; }
            public int? PorcentajeRazaCria3Id { get; set; }
            public int? CalostradoCria3Id { get; set; }
            public string NotasCria3 { get; set; }
            public string errorCria3 { get; set; }
            /// <summary>
            /// Calf 4's block, same layout as calf 1.
            /// </summary>
            public int? AnimalCria4Id { get; set; }
            public int? EstadoCria4Id { get; set; }
            public int? SexoCria4 { get; set; }
            public string RPCria4 { get; set; }
            public string TrazabilidadCria4 { get; set; }
            public string IdentificadorElectronicoCria4 { get; set; }
            public double? PesoCria4 { get; set; }
            public bool BalanzaCria4 { get; set; }
            public bool CintaCria4 { get; set; }
            public int? TamanioIdCria4 { get; set; }
            public int? RazaCria4Id { get; set; }
            public int? PorcentajeRazaCria4Id { get; set; }
            public int? CalostradoCria4Id { get; set; }
            public string NotasCria4 { get; set; }
            public string errorCria4 { get; set; }
            /// <summary>
            /// Calf 5's block, the last one; there are no properties for a sixth calf.
            /// </summary>
            public int? AnimalCria5Id { get; set; }
            public int? EstadoCria5Id { get; set; }
            public int? SexoCria5 { get; set; }
            public string RPCria5 { get; set; }
            public string TrazabilidadCria5 { get; set; }
            public string IdentificadorElectronicoCria5 { get; set; }
            public double? PesoCria5 { get; set; }
            public bool BalanzaCria5 { get; set; }
            public bool CintaCria5 { get; set; }
            public int? TamanioIdCria5 { get; set; }
            public int? RazaCria5Id { get; set; }
            public int? PorcentajeRazaCria5Id { get; set; }
            public int? CalostradoCria5Id { get; set; }
            public string NotasCria5 { get; set; }
            public string errorCria5 { get; set; }
        }

        /// <summary>
        /// Servicio previo de la vaca que puede asociarse al parto, con los días hasta la fecha del parto.
        /// </summary>
        public class VMServicio
        {
            public int ServicioId { get; set; }
            /// <summary>
            /// Non-nullable, so an unset instance carries DateTime.MinValue rather than null.
            /// </summary>
            public DateTime Fecha { get; set; }
            public string Detalle { get; set; }
            /// <summary>
            /// Stored as given; this type does not derive it from Fecha or from any calving date.
            /// </summary>
            public int Dias { get; set; }
        }
    }
}
