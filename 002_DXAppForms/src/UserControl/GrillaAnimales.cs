/*
 * Lists animals in a DevExpress grid, filled by one of several loader methods that either query
 * the database using the public filter properties or copy rows from a list the caller passes in.
 * Each loader builds VM rows, hides the columns its view does not use by matching column names,
 * binds the rows, sets an ascending custom sort on Identificacion and calls PonerTotales to add a
 * count footer. Callers set the filter properties before calling CompletarGrilla or
 * CompletarGrillaVacas; those two uppercase whatever text labelControl5 already holds. Sorting on
 * Identificacion goes through gridView_CustomColumnSort and ExtraerPartes, and a double click
 * opens the focused animal's record form.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DXApp.Forms.GestionAnimales;
using DXApp.Forms.Reportes.ListadosPredefinidos;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;



namespace DXApp.Forms.UserControl
{
    public partial class GrillaAnimales : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Filter values for the database loaders. The default -1, like any value below 1, adds no
        /// filter, because the loaders only filter on values above zero; the lot is the exception,
        /// where 0 has its own meaning (see CompletarGrilla).
        /// </summary>
        private int lote = -1;
        private int tipoAnimalId = -1;
        private int estadorReproductivoId = -1;
        private int establecimientoId = -1;
        private int sexoId = -1;

        /// <summary>
        /// Field names of the columns that were visible when a loader started. Every loader
        /// rebuilds this list before it changes column visibility.
        /// </summary>
        private List<string> columnasCargadas;
        /// <summary>
        /// Bound in the constructor and appended to by the three loaders that take a list.
        /// CompletarGrilla and CompletarGrillaVacas build their own local list instead and leave
        /// this one unchanged.
        /// </summary>
        private List<VM> listaAnimales;

        public GrillaAnimales()
        {
            InitializeComponent();
            // Removes the designer's columns so the grid's columns come from the bound VM rows.
            // The loaders later find those columns by names such as "colSexo" and by the field
            // name "Identificacion".
            gridView.Columns.Clear();
            listaAnimales = new List<VM>();

            gridControl.DataSource = listaAnimales;
        }
        public int TipoAnimalId
        {
            get { return tipoAnimalId; }
            set { tipoAnimalId = value; }
        }
        public int EstadoReproductivoId
        {
            get { return estadorReproductivoId; }
            set { estadorReproductivoId = value; }
        }

        public int LoteAnimal
        {
            get { return lote; }
            set { lote = value; }
        }

        


        public int EstablecimientoId
        {
            get { return establecimientoId; }
            set { establecimientoId = value; }
        }

        public int SexoId
        {
            get { return sexoId; }
            set { sexoId = value; }
        }

        

        /// <summary>
        /// Loads animals from the database into the grid. A filter is added only when its property
        /// is set, so with every property at its default the query returns all animals whose
        /// EstadoAnimalId is 1. The query runs once, at ToList, and Descartes is loaded with each
        /// animal for the age calculation.
        /// </summary>
        public void CompletarGrilla()
        {
            labelControl5.Text = labelControl5.Text.ToUpper();

            using (var db = ConexionActual.CrearDbContext())
            {
                var resultado = db.Animales.AsQueryable().Include(x => x.Descartes);

                if (EstablecimientoId > 0)
                {
                    resultado = resultado.Where(x => x.EstablecimientoId == EstablecimientoId);

                }


                // LoteAnimal 5 keeps only lot 5. LoteAnimal 0 keeps animals whose LoteActualId is
                // -1 or null. A negative value keeps animals from every lot.
                if (LoteAnimal > 0)
                {
                    resultado = resultado.Where(x => x.LoteActualId == LoteAnimal);
                }
                else if (LoteAnimal == 0)
                {
                    resultado = resultado.Where(x => x.LoteActualId == -1 || x.LoteActualId == null);
                }

                if (TipoAnimalId > 0)
                {
                    resultado = resultado.Where(x => x.TipoAnimalId == TipoAnimalId);
                }

                if (EstadoReproductivoId > 0)
                {
                    resultado = resultado.Where(x => x.EstadoReproductivoId == EstadoReproductivoId);
                }

                if (SexoId > 0)
                {
                    resultado = resultado.Where(x => x.Sexo == SexoId);
                }
                // Applied whatever the properties hold.
                resultado = resultado.Where(x => x.EstadoAnimalId == 1);

                var listaResultados = resultado.ToList();

                List<VM> listaAnimales = new List<VM>();

                foreach (var animal in listaResultados)
                {

                    // Age is measured up to now or, for an animal with a discard record, up to the
                    // date of the first record in Descartes.
                    DateTime fechaDeReferencia = DateTime.Now;
                    if (animal.Descartes.Count > 0)
                        fechaDeReferencia = animal.Descartes.First().Fecha;



                    VM item = new VM();
                    item.AnimalID = animal.AnimalId;
                    // The three checks run in order and each later non-empty value overwrites the
                    // earlier one, so the electronic identifier wins over traceability, which wins
                    // over RP. Example: RP "A12", Trazabilidad "" and IdentificadorElectronico
                    // "E7" show "E7". RP is copied even when it is empty.
                    if (animal.RP != null)
                        item.Identificacion = animal.RP;
                    if (animal.Trazabilidad != null && animal.Trazabilidad != "")
                        item.Identificacion = animal.Trazabilidad;
                    if (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico != "")
                        item.Identificacion = animal.IdentificadorElectronico;

                    item.FechaNacimiento = animal.FechaNacimiento;
                    item.Edad = Helpers.AtributosHelpers.ObtenerEdadMovil(animal.FechaNacimiento, fechaDeReferencia);



                    listaAnimales.Add(item);
                }





                columnasCargadas = new List<string>();
                string[] columnas = gridView.VisibleColumns.Select(c => c.FieldName).ToArray();
                foreach (var column in columnas)
                {
                    columnasCargadas.Add(column);
                }

                var columns = gridView.Columns.ToArray();
                // Hides the columns this view does not fill. EndsWith("ID") matches names ending
                // in upper-case "ID", which hides a column named after AnimalID but leaves the one
                // for Identificacion visible.
                foreach (var column in columns)
                {
                    if (column.Name == "colFechaProbableParto")
                        column.Visible = false;

                    if (column.Name == "colTipoAnimal")
                        column.Visible = false;
                    if (column.Name == "colSexo")
                        column.Visible = false;
                    if (column.Name == "colFecha")
                        column.Visible = false;
                    if (column.Name.EndsWith("ID"))
                        column.Visible = false;
                }



                // An empty result binds null rather than an empty list.
                gridControl.DataSource = listaAnimales.Count > 0 ? listaAnimales : null;
                gridControl.DataSource = listaAnimales.Count > 0 ? listaAnimales : null;
                // Re-applies the ascending custom sort, which routes Identificacion comparisons to
                // gridView_CustomColumnSort.
                gridView.Columns["Identificacion"].SortMode = ColumnSortMode.Custom;
                gridView.Columns["Identificacion"].SortOrder = ColumnSortOrder.Ascending;
                PonerTotales();



            }
        }


        /// <summary>
        /// Shows a row count in the footer under the first visible column and widens that column to
        /// 200. That column's existing summaries are cleared first, so repeated loader calls do not
        /// stack counts there. Each call also subscribes another CustomDrawFooterCell handler,
        /// which left-aligns that column's footer text.
        /// </summary>
        private void PonerTotales()
        {
            

            if (gridView.VisibleColumns.Count > 0)
            {
                var firstColumn = gridView.VisibleColumns[0];
                var summaryItem = new DevExpress.XtraGrid.GridColumnSummaryItem();


                // Limpiar los totales existentes si los hay
                gridView.Columns[firstColumn.AbsoluteIndex].Summary.Clear();
                gridView.Columns[firstColumn.AbsoluteIndex].Width = 200;

                // Configurar el total de la primera columna
                summaryItem.SummaryType = SummaryItemType.Count;
                summaryItem.DisplayFormat = "<p style='text-align:left'>Total: {0}</p>";
                gridView.Columns[firstColumn.AbsoluteIndex].Summary.Add(summaryItem);

                // Alinear el texto del total
                gridView.CustomDrawFooterCell += (sender, e) =>
                {
                    if (e.Column == gridView.Columns[firstColumn.AbsoluteIndex])
                    {
                        e.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                        e.Appearance.Options.UseTextOptions = true;
                    }
                };

                // Mostrar el pie de página
                gridView.OptionsView.ShowFooter = true;
            }
        }

        /// <summary>
        /// Follows the same steps as CompletarGrilla, except that the TipoAnimalId property is
        /// ignored. The query keeps only animals with TipoAnimalId 1 or 2.
        /// </summary>
        public void CompletarGrillaVacas()
        {
            labelControl5.Text = labelControl5.Text.ToUpper();

            using (var db = ConexionActual.CrearDbContext())
            {
                var resultado = db.Animales.AsQueryable().Include(x => x.Descartes);

                if (EstablecimientoId > 0)
                {
                    resultado = resultado.Where(x => x.EstablecimientoId == EstablecimientoId);

                }


                if (LoteAnimal > 0)
                {
                    resultado = resultado.Where(x => x.LoteActualId == LoteAnimal);
                }
                else if (LoteAnimal == 0)
                {
                    resultado = resultado.Where(x => x.LoteActualId == -1 || x.LoteActualId == null);
                }
                resultado = resultado.Where(x => x.TipoAnimalId == 1 || x.TipoAnimalId == 2);
                if (EstadoReproductivoId > 0)
                {
                    resultado = resultado.Where(x => x.EstadoReproductivoId == EstadoReproductivoId);
                }

                if (SexoId > 0)
                {
                    resultado = resultado.Where(x => x.Sexo == SexoId);
                }
                resultado = resultado.Where(x => x.EstadoAnimalId == 1);

                var listaResultados = resultado.ToList();

                List<VM> listaAnimales = new List<VM>();

                foreach (var animal in listaResultados)
                {

                    DateTime fechaDeReferencia = DateTime.Now;
                    if (animal.Descartes.Count > 0)
                        fechaDeReferencia = animal.Descartes.First().Fecha;


                    VM item = new VM();
                    item.AnimalID = animal.AnimalId;
                    // Same precedence as in CompletarGrilla: the last non-empty identifier wins.
                    if (animal.RP != null)
                        item.Identificacion = animal.RP;
                    if (animal.Trazabilidad != null && animal.Trazabilidad != "")
                        item.Identificacion = animal.Trazabilidad;
                    if (animal.IdentificadorElectronico != null && animal.IdentificadorElectronico != "")
                        item.Identificacion = animal.IdentificadorElectronico;
                    item.FechaNacimiento = animal.FechaNacimiento;
                    item.Edad = Helpers.AtributosHelpers.ObtenerEdadMovil(animal.FechaNacimiento, fechaDeReferencia);


                    listaAnimales.Add(item);
                }


                columnasCargadas = new List<string>();
                string[] columnas = gridView.VisibleColumns.Select(c => c.FieldName).ToArray();
                foreach (var column in columnas)
                {
                    columnasCargadas.Add(column);
                }



                var columns = gridView.Columns.ToArray();
                foreach (var column in columns)
                {
                    // Hides the probable-calving, type, sex, date and id columns, which this
                    // view doesn't fill.
                    if (column.Name == "colFechaProbableParto")
                        column.Visible = false;
                    if (column.Name == "colTipoAnimal")
                        column.Visible = false;
                    if (column.Name == "colSexo")
                        column.Visible = false;
                    if (column.Name == "colFecha")
                        column.Visible = false;
                    if (column.Name.EndsWith("ID"))
                        column.Visible = false;
                }



                gridControl.DataSource = listaAnimales.Count > 0 ? listaAnimales : null;

                gridView.Columns["Identificacion"].SortMode = ColumnSortMode.Custom;
                gridView.Columns["Identificacion"].SortOrder = ColumnSortOrder.Ascending;

                PonerTotales();
            }
        }

        /// <summary>
        /// Opens the record form for the focused row and does nothing when no row is focused. The
        /// animal is reloaded by AnimalID in a new context before the form is shown.
        /// </summary>
        private void gridControl_DoubleClick(object sender, EventArgs e)
        {
            object row = null;


            if (gridControl.MainView is DevExpress.XtraGrid.Views.Grid.GridView)
            {
                row = (VM)gridView.GetFocusedRow();

            }

            if (row != null)
            {
                var item = (VM)row;
                using (var db = ConexionActual.CrearDbContext())
                {
                    var animal = db.Animales.FirstOrDefault(x => x.AnimalId == item.AnimalID);


                    ConsultarRegistro(animal);
                }
            }

        }

        /// <summary>
        /// Opens FrmFichaAnimalNEW in Consultar mode for the given animal. The form is shown
        /// non-modally, owned by the main form, and receives the current establishment from
        /// RepositorioParametros rather than this control's EstablecimientoId.
        /// </summary>
        private void ConsultarRegistro(Animal entidad)
        {
            FrmFichaAnimalNEW frmConsultaElementos = new FrmFichaAnimalNEW(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
            frmConsultaElementos.PrepararFormulario(FrmFichaAnimalNEW.Verbo.Consultar, ref entidad);
            frmConsultaElementos.Owner = CPrimario.MainForm;
            frmConsultaElementos.Show();
        }

        /// <summary>
        /// Appends one row per EventoTacto with its probable calving date and shows the list under
        /// a fixed title. Each item needs AnimalId set and Animal loaded, because AnimalId.Value
        /// throws on null and item.Animal is read for the identification. Rows go into the
        /// listaAnimales field, so rows added by earlier calls of the list-based loaders stay in
        /// the grid.
        /// </summary>
        public void CompletarGrillaProyectado(List<EventoTacto> lista)
        {

            labelControl5.Text = "PARTOS DEMORADOS...";

            foreach (EventoTacto item in lista)
            {
                VM itemGrilla = new VM();
                itemGrilla.AnimalID = item.AnimalId.Value;
                // Unlike the database loaders, the first match wins here. A non-null RP, even an
                // empty one, is used before Trazabilidad or the electronic identifier.
                if (item.Animal.RP != null)
                    itemGrilla.Identificacion = item.Animal.RP;
                else if (item.Animal.Trazabilidad != null && item.Animal.Trazabilidad != "")
                    itemGrilla.Identificacion = item.Animal.Trazabilidad;
                else if (item.Animal.IdentificadorElectronico != null && item.Animal.IdentificadorElectronico != "")
                    itemGrilla.Identificacion = item.Animal.IdentificadorElectronico;
                itemGrilla.FechaProbableParto = item.FechaProbableParto;

                listaAnimales.Add(itemGrilla);


            }

            columnasCargadas = new List<string>();
            string[] columnas = gridView.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var column in columnas)
            {
                columnasCargadas.Add(column);
            }

            // FechaProbableParto is not hidden here, so it stays visible unless an earlier loader
            // hid it.
            var columns = gridView.Columns.ToArray();
            foreach (var column in columns)
            {
                if (column.Name.EndsWith("ID"))
                    column.Visible = false;
                if (column.Name == "colFechaNacimiento")
                    column.Visible = false;
                if (column.Name == "colEdad")
                    column.Visible = false;
                if (column.Name == "colFecha")
                    column.Visible = false;
                if (column.Name == "colTipoAnimal")
                    column.Visible = false;
                if (column.Name == "colSexo")
                    column.Visible = false;
            }



            gridControl.DataSource = listaAnimales.Count > 0 ? listaAnimales : null;

            gridView.Columns["Identificacion"].SortMode = ColumnSortMode.Custom;
            gridView.Columns["Identificacion"].SortOrder = ColumnSortOrder.Ascending;
            PonerTotales();
        }


        /// <summary>
        /// Follows the same flow as CompletarGrillaProyectado for VM_ListadoTactos items. These
        /// carry AnimalId and RP directly, so RP is the only identification used.
        /// </summary>
        public void CompletarGrillaProyectadoMensual(List<VM_ListadoTactos> lista)
        {

            labelControl5.Text = "PARTOS PROYECTADOS...";

            foreach (VM_ListadoTactos item in lista)
            {
                VM itemGrilla = new VM();
                itemGrilla.AnimalID = item.AnimalId;
                itemGrilla.Identificacion = item.RP;
                itemGrilla.FechaProbableParto = item.FechaProbableParto;

                listaAnimales.Add(itemGrilla);


            }

            columnasCargadas = new List<string>();
            string[] columnas = gridView.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var column in columnas)
            {
                columnasCargadas.Add(column);
            }

            var columns = gridView.Columns.ToArray();
            foreach (var column in columns)
            {
                if (column.Name.EndsWith("ID"))
                    column.Visible = false;
                if (column.Name == "colFechaNacimiento")
                    column.Visible = false;
                if (column.Name == "colEdad")
                    column.Visible = false;
                if (column.Name == "colFecha")
                    column.Visible = false;
                if (column.Name == "colTipoAnimal")
                    column.Visible = false;
                if (column.Name == "colSexo")
                    column.Visible = false;
            }



            gridControl.DataSource = listaAnimales.Count > 0 ? listaAnimales : null;

            gridView.Columns["Identificacion"].SortMode = ColumnSortMode.Custom;
            gridView.Columns["Identificacion"].SortOrder = ColumnSortOrder.Ascending;
            PonerTotales();
        }



        /// <summary>
        /// Formats any DateTime cell as day/month/year. A set DateTime? such as FechaProbableParto
        /// also matches, since a boxed nullable holds a plain DateTime. A null value is left to the
        /// grid's default text.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Verificamos si el valor no es null y es de tipo DateTime
            if (e.Value is DateTime fecha)
            {
                // Cambiar el formato de la fecha aquí
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// Appends delivery rows with the animal type and the date, and makes those two columns
        /// visible next to the identification. Identificacion stays null when RP is null. The
        /// FechaProbableParto column's visibility is not changed here.
        /// </summary>
        public void CompletarGrillaPartoProyectado(List<VM_ListadoPartos> lista)
        {
            labelControl5.Text = "PARTOS...";

            foreach (VM_ListadoPartos item in lista)
            {
                VM itemGrilla = new VM();
                itemGrilla.AnimalID = item.AnimalId;
                if (item.RP != null)
                    itemGrilla.Identificacion = item.RP;
                itemGrilla.TipoAnimal = item.TipoAnimal;
                itemGrilla.Fecha = item.Fecha;

                listaAnimales.Add(itemGrilla);


            }

            columnasCargadas = new List<string>();
            string[] columnas = gridView.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var column in columnas)
            {
                columnasCargadas.Add(column);
            }

            var columns = gridView.Columns.ToArray();
            foreach (var column in columns)
            {
                if (column.Name.EndsWith("ID"))
                    column.Visible = false;
                if (column.Name == "colFechaNacimiento")
                    column.Visible = false;
                if (column.Name == "colEdad")
                    column.Visible = false;
                if (column.Name == "colFecha")
                    column.Visible = true;
                if (column.Name == "colTipoAnimal")
                    column.Visible = true;
                if (column.Name == "colSexo")
                    column.Visible = false;
            }



            gridControl.DataSource = listaAnimales.Count > 0 ? listaAnimales : null;

            gridView.Columns["Identificacion"].SortMode = ColumnSortMode.Custom;
            gridView.Columns["Identificacion"].SortOrder = ColumnSortOrder.Ascending;
            PonerTotales();
        }

        /// <summary>
        /// Orders Identificacion values by their numeric part first, then by the leading letters,
        /// then by the trailing text; the last two comparisons ignore case. Example: "B2" and "A10"
        /// give numbers 2 and 10, so "B2" comes first. "A5" and "b5" tie on the number and then
        /// compare "A" with "b", so "A5" comes first. Other columns keep the grid's default
        /// comparison because Handled stays false for them.
        /// </summary>
        private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "Identificacion")
            {
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar primero por el número
                int comparison = parts1.Item2.CompareTo(parts2.Item2);
                if (comparison != 0)
                {
                    e.Result = comparison;
                }
                else
                {
                    // Comparar por el texto inicial
                    comparison = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (comparison != 0)
                    {
                        e.Result = comparison;
                    }
                    else
                    {
                        // Comparar por el texto final
                        e.Result = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                e.Handled = true;


                // Runs for each compared pair, so selection is cleared and focus reset to row 0
                // while the sort is in progress.
                gridView.ClearSelection(); // Limpia cualquier selección
                gridView.FocusedRowHandle = 0;


            }
        }

        /// <summary>
        /// Splits an identification into the leading letters, the digits right after them, and the
        /// text from the first character that is neither a letter nor a digit. Example: "AB12C-3"
        /// gives "AB", 12 and "-3", and the "C" falls in none of the parts. Null or empty input,
        /// input with no digits after the leading letters, and digit runs too long for decimal all
        /// get decimal.MaxValue, so they sort after every numbered value.
        /// </summary>
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input))
                return Tuple.Create("", decimal.MaxValue, "");

            // Extraer la parte inicial de letras
            var initialLetters = new string(input
                .TakeWhile(char.IsLetter)
                .ToArray());

            // Extraer el número
            var numericPart = new string(input
                .SkipWhile(char.IsLetter)
                .TakeWhile(char.IsDigit)
                .ToArray());

            // Extraer la parte final
            var finalPart = new string(input
                .SkipWhile(c => char.IsLetterOrDigit(c))
                .ToArray());

            // Convertir el número a decimal si es posible
            decimal numValue = decimal.TryParse(numericPart, out decimal tempNum) ? tempNum : decimal.MaxValue;

            return Tuple.Create(initialLetters, numValue, finalPart);
        }



        /// <summary>
        /// Puts focus on the first row after each sort, when the view has rows.
        /// </summary>
        private void gridView_EndSorting(object sender, System.EventArgs e)
        {
            var view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Row model bound to the grid, whose properties supply the grid's columns. Each loader
        /// fills only some properties. An unset FechaNacimiento or Fecha keeps DateTime's default
        /// value, and the loaders that leave them unset hide those columns.
        /// </summary>
        public class VM
        {
            public int AnimalID { get; set; }
            public string Identificacion { get; set; }
            public DateTime FechaNacimiento { get; set; }
            public DateTime? FechaProbableParto { get; set; }
            public string Edad { get; set; }
            public string Sexo { get; set; }
            public DateTime Fecha { get; set; }
            public string TipoAnimal { get; set; }

            public VM()
            {

            }
        }


    }
}
