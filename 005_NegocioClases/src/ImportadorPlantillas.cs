/*
 * Imports a saved grid template from a JSON file that the user picks, and stores it in the
 * database. ImportarPlantilla shows an open-file dialog and deserializes the file into
 * PlantillaDTO with Json.NET. It renames the template if its name is already taken, then inserts a
 * FiltroDeBusqueda row followed by a Listado_NombreDePlantilla row with its fields, all inside one
 * TransactionScope. ListadoDTO and CampoDeListadoDTO describe a second file layout that this
 * method does not read. Outcomes are reported only through message boxes; nothing is returned or
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using Newtonsoft.Json;

namespace Negocio.Clases
{
    public static class ImportadorPlantillas
    {
        /// <summary>
        /// entidad is used only to build the dialog filter: for "lst" the first option is "Archivos
        /// de plantilla (*.lst)|*.lst", followed by an all-files option.
        /// </summary>
        public static void ImportarPlantilla(string entidad)
        {
            // Holds the final, possibly numbered, template name so the success message can show
            // what was actually stored.
            string nombrePlantilla = "";
            // Both SaveChanges calls below run in this ambient transaction. Unless Complete is
            // reached, disposing the scope rolls back the filter and the template together, so a
            // failure after the first save leaves no lone filter row.
            using (var transaction = new System.Transactions.TransactionScope())
            {
                // Any exception from reading, parsing or saving lands in the catch. The catch
                // skips Complete, which discards both inserts.
                try
                {
                    int nuevonumero = 0;

                    // Crear el cuadro de diálogo para seleccionar el archivo
                    System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();

                    // Configurar las propiedades del cuadro de diálogo
                    openFileDialog.Filter = "Archivos de plantilla (*." + entidad + ")|*." + entidad + "|Todos los archivos (*.*)|*.*";
                    openFileDialog.Title = "Seleccione un archivo de plantilla";
                    // With CheckFileExists set, the dialog itself rejects a typed path to a file
                    // that does not exist.
                    openFileDialog.CheckFileExists = true;

                    // Mostrar el cuadro de diálogo y obtener el resultado
                    System.Windows.Forms.DialogResult result = openFileDialog.ShowDialog();

                    // Every result other than OK, including closing the dialog, is handled as a
                    // cancellation.
                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        // Obtener la ruta completa del archivo seleccionado
                        string filePath = openFileDialog.FileName;

                        // Leer el contenido del archivo
                        string json = File.ReadAllText(filePath);

                        // Deserializar la plantilla
                        PlantillaDTO nuevaPlantilla = JsonConvert.DeserializeObject<PlantillaDTO>(json);

                        // One context serves both saves, so the filter instance saved first is the
                        // same instance linked to the template.
                        using (var dataContext = ConexionActual.CrearDbContext())
                        {
                            // Only names exactly equal to the imported one match. ToList runs the
                            // query once, so the Count calls below work on the in-memory list.
                            var plantillasConMismoNombre = dataContext.Listado_NombresDePlantilla.Where(p => p.NombreDePlantilla == nuevaPlantilla.NombreDePlantilla).ToList();

                            if (plantillasConMismoNombre.Count() > 0)
                            {
                                // The suffix is the match count plus one: with one existing
                                // "Ventas" the import becomes "Ventas2", and with two matches it
                                // becomes "Ventas3".
                                nuevonumero = plantillasConMismoNombre.Count() + 1;
                                nuevaPlantilla.NombreDePlantilla += nuevonumero.ToString();

                            }
                            // Crear el filtro
                            var filtro = new FiltroDeBusqueda
                            {
                                Nombre = nuevaPlantilla.Filtro.Nombre,
                                ClassNameEntidadDeDatos = nuevaPlantilla.Filtro.ClassNameEntidadDeDatos,
                                ClassNameFiltro = nuevaPlantilla.Filtro.ClassNameFiltro,
                                AssemblyQualifiedNameFiltro = nuevaPlantilla.Filtro.AssemblyQualifiedNameFiltro,
                                Snapshot = nuevaPlantilla.Filtro.Snapshot
                            };

                            // The file's FiltroId is not copied; the key used for the template is
                            // the value filtro holds after SaveChanges. A file without a Filtro
                            // object throws when the filter is built above, which aborts the
                            // import.
                            dataContext.FiltrosDeBusqueda.Add(filtro);
                            dataContext.SaveChanges(); // Guardar el filtro para obtener su FiltroId

                            // Crear la nueva plantilla
                            var nuevaPlantillaEntidad = new Listado_NombreDePlantilla
                            {
                                VMId = nuevaPlantilla.VMId,
                                NombreDePlantilla = nuevaPlantilla.NombreDePlantilla,
                                EntidadAsociada = nuevaPlantilla.EntidadAsociada,
                                FiltroId = filtro.FiltroId,
                                Filtro = filtro,
                                CamposDePlantilla = nuevaPlantilla.CamposDePlantilla.Select(c => new Listado_CampoDePlantilla
                                {
                                    VMId = c.VMId,
                                    NombreDeCampoId = c.NombreDeCampoId,
                                    CampoDeVMId = c.CampoDeVMId,
                                    NombreDeCampo = c.NombreDeCampo,
                                    VisibleIndex = c.VisibleIndex,
                                    HeaderBackColor = c.HeaderBackColor,
                                    HeaderForeColor = c.HeaderForeColor,
                                    HeaderFontSize = c.HeaderFontSize,
                                    HeaderFontBold = c.HeaderFontBold,
                                    HeaderFontItalic = c.HeaderFontItalic,
                                    HeaderFontUnderline = c.HeaderFontUnderline,
                                    CellBackColor = c.CellBackColor,
                                    CellBackColor2 = c.CellBackColor2,
                                    CellForeColor = c.CellForeColor,
                                    CellFontSize = c.CellFontSize,
                                    CellFontBold = c.CellFontBold,
                                    CellFontItalic = c.CellFontItalic,
                                    CellFontUnderline = c.CellFontUnderline,
                                    ColumnWidth = c.ColumnWidth,
                                    ColumnHeigh = c.ColumnHeigh
                                }).ToList()
                            };

                            // Each CampoDePlantillaDTO was mapped one-to-one onto a
                            // Listado_CampoDePlantilla, so the fields are inserted together with
                            // the template. A file with no CamposDePlantilla list throws in Select
                            // and aborts the import.
                            dataContext.Listado_NombresDePlantilla.Add(nuevaPlantillaEntidad);
                            // Captured after any numeric suffix was appended, so the message names
                            // the stored template.
                            nombrePlantilla = nuevaPlantilla.NombreDePlantilla;
                            // Guardar la plantilla con el FiltroId asignado
                            dataContext.SaveChanges();
                        }
                    }
                    else
                    {
                        // Operación cancelada por el usuario
                        System.Windows.Forms.MessageBox.Show("Operación cancelada por el usuario.", "Importar Plantilla", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                        // Returning here disposes the scope without calling Complete; nothing has
                        // been written, so there is nothing to undo.
                        return;
                    }

                    //complete the transaction
                    transaction.Complete();
                    // Shown after Complete has been called; the commit itself happens when the
                    // scope is disposed at the end of the using block.
                    System.Windows.Forms.MessageBox.Show("Plantilla " +nombrePlantilla+" Importada Exitosamente. Ya puede acceder a la misma con la Opcion Seleccionar Plantilla. ", "Importar Plantilla", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            catch (System.Exception ex)
                {
                    // Mostrar un mensaje al usuario con información sobre el error
                    System.Windows.Forms.MessageBox.Show("Error al importar la plantilla: " + ex.Message, "Importar Plantilla", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Shape of the JSON file that ImportarPlantilla reads. Json.NET fills each property from
        /// the file key of the same name.
        /// </summary>
        public class PlantillaDTO
        {
            public int VMId { get; set; }
            public string NombreDePlantilla { get; set; }
            public string EntidadAsociada { get; set; }
            /// <summary>
            /// Required: its values are copied into a new FiltroDeBusqueda.
            /// </summary>
            public FiltroDTO Filtro { get; set; }
            public List<CampoDePlantillaDTO> CamposDePlantilla { get; set; }
        }

        public class FiltroDTO
        {
            /// <summary>
            /// Read from the file but never used, because the stored filter receives a new key on
            /// save.
            /// </summary>
            public int FiltroId { get; set; }
            public string Nombre { get; set; }
            public string ClassNameEntidadDeDatos { get; set; }
            public string ClassNameFiltro { get; set; }
            public string AssemblyQualifiedNameFiltro { get; set; }
            /// <summary>
            /// Json.NET reads a byte array from a base64 string in the file.
            /// </summary>
            public byte[] Snapshot { get; set; }
        }

        /// <summary>
        /// Each instance becomes one Listado_CampoDePlantilla, with every property copied to the
        /// field of the same name.
        /// </summary>
        public class CampoDePlantillaDTO
        {
            public int VMId { get; set; }
            public int NombreDeCampoId { get; set; }
            public int CampoDeVMId { get; set; }
            public string NombreDeCampo { get; set; }
            public int VisibleIndex { get; set; }
            /// <summary>
            /// Colors are nullable ints and are copied as they are, so a null in the file stays
            /// null in the stored field.
            /// </summary>
            public int? HeaderBackColor { get; set; }
            public int? HeaderForeColor { get; set; }
            public float? HeaderFontSize { get; set; }
            public bool HeaderFontBold { get; set; }
            public bool HeaderFontItalic { get; set; }
            public bool HeaderFontUnderline { get; set; }
            public int? CellBackColor { get; set; }
            public int? CellBackColor2 { get; set; }
            public int? CellForeColor { get; set; }
            public float? CellFontSize { get; set; }
            public bool CellFontBold { get; set; }
            public bool CellFontItalic { get; set; }
            public bool CellFontUnderline { get; set; }
            public float? ColumnWidth { get; set; }
            public float? ColumnHeigh { get; set; }
        }

        // Clases para el objeto ListadoDTO
        public class ListadoDTO
        {
            /// <summary>
            /// Per-establishment list layout. Its CamposDePlantilla property holds
            /// CampoDeListadoDTO items rather than CampoDePlantillaDTO.
            /// </summary>
            public int ListadoId { get; set; }
            public string NombreListadoEstablecimiento { get; set; }
            public int EstablecimientoId { get; set; }
            public FiltroDTO Filtro { get; set; }
            public List<CampoDeListadoDTO> CamposDePlantilla { get; set; }
        }

        public class CampoDeListadoDTO
        {
            public int ListadoEstablecimientoId { get; set; }
            public int CampoId { get; set; }
            public int ListadoId { get; set; }
            public string NombreDeCampo { get; set; }
            public string NombreDelCampoParaMostrar { get; set; }
            public int VisibleIndex { get; set; }
            public int? HeaderBackColor { get; set; }
            public int? HeaderForeColor { get; set; }
            public float? HeaderFontSize { get; set; }
            public bool HeaderFontBold { get; set; }
            public bool HeaderFontItalic { get; set; }
            public bool HeaderFontUnderline { get; set; }
            public int? CellBackColor { get; set; }
            public int? CellBackColor2 { get; set; }
            public int? CellForeColor { get; set; }
            public float? CellFontSize { get; set; }
            public bool CellFontBold { get; set; }
            public bool CellFontItalic { get; set; }
            public bool CellFontUnderline { get; set; }
            public float? ColumnWidth { get; set; }
            public float? ColumnHeigh { get; set; }
        }
    }
}
