/*
 * Holds the data for one birth record in a flat nested class of the form. It stores the animal,
 * establishment and lactation references, three dates, a status, several lookup fields kept as id
 * and text pairs, and five numbered groups of offspring fields. The class has no logic: it does
 * not compute, validate or link any values. Offspring data sits in numbered properties, not in a
 * collection, so code that reads or writes offspring has to handle each suffix 1 to 5 on its own.
 */
using System;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using Negocio;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaEventosPartos : RibbonForm
    {
        #region Inicializacion

        /// <summary>
        /// Lookup fields come in pairs, such as ResponsableId and Responsable: a nullable id and a
        /// text. Both are set separately and nothing keeps them in step, so an id can change while
        /// the old text stays.
        /// </summary>
        public class VMUnico_Parto
        {
            /// <summary>
            /// The reference ids are nullable, so null marks a missing link. Zero stays a real
            /// value and is not the same as null.
            /// </summary>
            public int? AnimalId { get; set; }

            public int? EstablecimientoId { get; set; }

            public int? LactanciaId { get; set; }

            public string RP { get; set; }

            /// <summary>
            /// Fecha, FechaServicio and FechaActualizacion are non-nullable. If one is never set it
            /// holds DateTime.MinValue, and that value can't be told apart from a real date.
            /// </summary>
            public DateTime Fecha { get; set; }

            public DateTime FechaServicio { get; set; }

            public DateTime FechaActualizacion { get; set; }

            public string Obs { get; set; }

            /// <summary>
            /// Estado is a plain int and defaults to 0 when not set.
            /// </summary>
            public int Estado { get; set; }

            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }

            public int? ServicioId { get; set; }
            public string Servicio { get; set; }

            public int? AccionId { get; set; }
            public string Accion { get; set; }

            public int? RechazoId { get; set; }
            public string Rechazo { get; set; }

            public int? ToroId { get; set; }
            public string Toro { get; set; }

            public int? TipoId { get; set; }
            public string Tipo { get; set; }

            /// <summary>
            /// DG and CC are nullable, so an empty value stays null and does not become 0.
            /// </summary>
            public int? DG { get; set; }

            public double? CC { get; set; }

            /// <summary>
            /// First offspring group: 17 properties, with id and text pairs for estado, sexo,
            /// tamaño, raza and calostrado, plus identifiers, weight, the two flags and notes.
            /// Groups 2 to 5 repeat the same names with their own suffix.
            /// </summary>
            public int? EstadoCria1Id { get; set; }

            public string EstadoCria1 { get; set; }

            public int? SexoCria1Id { get; set; }

            public string SexoCria1 { get; set; }

            public string RPCria1 { get; set; }

            public string TrazabilidadCria1 { get; set; }

            public string IdentificadorElectronicoCria1 { get; set; }

            /// <summary>
            /// Weight is nullable, so an unweighed offspring keeps null rather than 0.
            /// </summary>
            public double? PesoCria1 { get; set; }

            /// <summary>
            /// BalanzaCria1 and CintaCria1 are plain bools and default to false. Nothing stops both
            /// from being true at the same time.
            /// </summary>
            public bool BalanzaCria1 { get; set; }

            public bool CintaCria1 { get; set; }

            public int? TamañoCria1Id { get; set; }

            public string TamañoCria1 { get; set; }

            public int? RazaCria1Id { get; set; }

            public string RazaCria1 { get; set; }

            public int? CalostradoCria1Id { get; set; }

            public string CalostradoCria1 { get; set; }

            public string ObsCria1 { get; set; }

            // ===== Cria 2 =====
            public int? EstadoCria2Id { get; set; }

            /// <summary>
            /// Same shape as the first group. Code that maps these fields by suffix has to match
            /// the names exactly, because a typo in one group is not caught here.
            /// </summary>
            public string EstadoCria2 { get; set; }

            public int? SexoCria2Id { get; set; }

            public string SexoCria2 { get; set; }

            public string RPCria2 { get; set; }

            public string TrazabilidadCria2 { get; set; }

            public string IdentificadorElectronicoCria2 { get; set; }

            public double? PesoCria2 { get; set; }

            public bool BalanzaCria2 { get; set; }

            public bool CintaCria2 { get; set; }

            public int? TamañoCria2Id { get; set; }

            public string TamañoCria2 { get; set; }

            public int? RazaCria2Id { get; set; }

            public string RazaCria2 { get; set; }

            public int? CalostradoCria2Id { get; set; }

            public string CalostradoCria2 { get; set; }

            public string ObsCria2 { get; set; }

            // ===== Cria 3 =====
            public int? EstadoCria3Id { get; set; }

            public string EstadoCria3 { get; set; }

            public int? SexoCria3Id { get; set; }

            public string SexoCria3 { get; set; }

            public string RPCria3 { get; set; }

            public string TrazabilidadCria3 { get; set; }

            public string IdentificadorElectronicoCria3 { get; set; }

            public double? PesoCria3 { get; set; }

            public bool BalanzaCria3 { get; set; }

            public bool CintaCria3 { get; set; }

            public int? TamañoCria3Id { get; set; }

            public string TamañoCria3 { get; set; }

            public int? RazaCria3Id { get; set; }

            public string RazaCria3 { get; set; }

            public int? CalostradoCria3Id { get; set; }

            public string CalostradoCria3 { get; set; }

            public string ObsCria3 { get; set; }

            // ===== Cria 4 =====
            public int? EstadoCria4Id { get; set; }

            public string EstadoCria4 { get; set; }

            public int? SexoCria4Id { get; set; }

            public string SexoCria4 { get; set; }

            public string RPCria4 { get; set; }

            public string TrazabilidadCria4 { get; set; }

            public string IdentificadorElectronicoCria4 { get; set; }

            public double? PesoCria4 { get; set; }

            public bool BalanzaCria4 { get; set; }

            public bool CintaCria4 { get; set; }

            public int? TamañoCria4Id { get; set; }

            public string TamañoCria4 { get; set; }

            public int? RazaCria4Id { get; set; }

            public string RazaCria4 { get; set; }

            public int? CalostradoCria4Id { get; set; }

            public string CalostradoCria4 { get; set; }

            public string ObsCria4 { get; set; }

            // ===== Cria 5 =====
            public int? EstadoCria5Id { get; set; }

            public string EstadoCria5 { get; set; }

            public int? SexoCria5Id { get; set; }

            public string SexoCria5 { get; set; }

            public string RPCria5 { get; set; }

            public string TrazabilidadCria5 { get; set; }

            public string IdentificadorElectronicoCria5 { get; set; }

            public double? PesoCria5 { get; set; }

            public bool BalanzaCria5 { get; set; }

            public bool CintaCria5 { get; set; }

            public int? TamañoCria5Id { get; set; }

            public string TamañoCria5 { get; set; }

            public int? RazaCria5Id { get; set; }

            public string RazaCria5 { get; set; }

            public int? CalostradoCria5Id { get; set; }

            public string CalostradoCria5 { get; set; }

            /// <summary>
            /// The last property of group 5. Five is the fixed limit on offspring per record; a
            /// sixth would need another full set of parallel properties.
            /// </summary>
            public string ObsCria5 { get; set; }
        }


        #endregion Inicializacion
    }
}
