/*
 * Drives the campaign form through its three modes: view, create and modify. PrepararFormulario is
 * the entry point. It loads or creates the Campania, fills the controls, locks or unlocks them,
 * switches the ribbon buttons through CambiarEstado and then builds the title. The working entity
 * is kept in entidadPrincipal, which the load, clear, validation and delete methods read or
 * replace. The ribbon handlers check the current verb first, so the modify and both save buttons
 * only act in their own mode. Two column initializers set up the animal grid and the group grid.
 */
using CDatos;
using CDatos.DataModel;
using Conexion;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.UserControl;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmCRUDCampanias : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Prepares the animal results grid. It records which columns start visible, then hides key
        /// and internal columns and shades groups of related columns. It shares columnasCargadas
        /// with InicializarEstadoDeColumnasGrupos, and each of them replaces the list, so whichever
        /// runs last decides its contents.
        /// </summary>
        private void InicializarEstadoDeColumnasAnimales()
        {
            // Que columnas están a la vista inicialmente
            columnasCargadas = new List<string>();
            // The visible field names are captured before the loop below hides anything. The list
            // therefore keeps the columns as the designer left them, including those hidden just
            // after.
            string[] atributoNames = this.gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var itemNames in atributoNames)
            {
                columnasCargadas.Add(itemNames);
            }
            // The columns are copied to an array so the loop walks a fixed snapshot while it
            // changes visibility and appearance. Each rule below is an independent if, so one
            // column can match more than one rule.
            GridColumn[] atributos = this.gvResultadosDeBusqueda.Columns.ToArray();
            foreach (GridColumn columna in atributos)
            {
                // Matching here is on the column's control Name, such as colFDescarte, while
                // columnasCargadas above holds FieldName values.
                if (columna.Name == "colEntidadOrigen")
                    columna.Visible = false;
                // Eliminar las columnas de ID de entidad del datagridview de animales
                if (columna.Name.EndsWith("Id"))
                    columna.Visible = false;
                // Any name ending in "Id", for example colCampaniaId, is already hidden by the
                // rule above.
                if (columna.Name.EndsWith(" Id"))
                    columna.Visible = false;
                // The event columns from here to colGuardado are hidden outright, while the animal
                // data still carries them.
                if (columna.Name == "colEPServicio")
                    columna.Visible = false;
                if (columna.Name == "colESServicio")
                    columna.Visible = false;
                if (columna.Name == "colETServicio")
                    columna.Visible = false;
                if (columna.Name == "colECServicio")
                    columna.Visible = false;
                if (columna.Name == "colEQServicio")
                    columna.Visible = false;
                if (columna.Name == "colESextoServicio")
                    columna.Visible = false;
                if (columna.Name == "colESepServicio")
                    columna.Visible = false;
                if (columna.Name == "colEOtroServicio")
                    columna.Visible = false;
                if (columna.Name == "colFDescarte")
                    columna.Visible = false;
                if (columna.Name == "colFAborto1")
                    columna.Visible = false;
                if (columna.Name == "colFAborto2")
                    columna.Visible = false;
                if (columna.Name == "colFAborto3")
                    columna.Visible = false;
                if (columna.Name == "colFAborto4")
                    columna.Visible = false;
                if (columna.Name == "colFAborto5")
                    columna.Visible = false;
                if (columna.Name == "colFAborto6")
                    columna.Visible = false;
                if (columna.Name == "colFAborto7")
                    columna.Visible = false;
                if (columna.Name == "colFAborto8")
                    columna.Visible = false;
                if (columna.Name == "colGuardado")
                    columna.Visible = false;
                // Columns that share one background colour form a visual block. colUPartoFecha,
                // colDiasParida, colNroParto and colCCParto share the first shade.
                if (columna.Name == "colUPartoFecha")
                    columna.AppearanceCell.BackColor = Color.FromArgb(222, 218, 215);
                if (columna.Name == "colDiasParida")
                {
                    columna.AppearanceCell.BackColor = Color.FromArgb(222, 218, 215);
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (columna.Name == "colNroParto")
                {
                    columna.AppearanceCell.BackColor = Color.FromArgb(222, 218, 215);
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (columna.Name == "colCCParto")
                {
                    columna.AppearanceCell.BackColor = Color.FromArgb(222, 218, 215);
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                // colUTactoFecha, colResultado and colDiagnostico share a second shade.
                if (columna.Name == "colUTactoFecha")
                    columna.AppearanceCell.BackColor = Color.FromArgb(214, 204, 202);
                if (columna.Name == "colResultado")
                {
                    columna.AppearanceCell.BackColor = Color.FromArgb(214, 204, 202);
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (columna.Name == "colDiagnostico")
                    columna.AppearanceCell.BackColor = Color.FromArgb(214, 204, 202);
                // colNroServicios alone gets a dark background, so its text is switched to white
                // to stay readable, and it is also centred.
                if (columna.Name == "colNroServicios")
                {
                    columna.AppearanceCell.BackColor = Color.FromArgb(158, 142, 126);
                    columna.AppearanceCell.ForeColor = Color.White;
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                // Columns that count days per service are only centred and keep the default
                // background.
                if (columna.Name == "colDiasPServicio")
                {
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (columna.Name == "colDiasSServicio")
                {
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (columna.Name == "colDiasTServicio")
                {
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (columna.Name == "colDiasCServicio")
                {
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (columna.Name == "colDiasQServicio")
                {
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (columna.Name == "colDiasSextoServicio")
                {
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (columna.Name == "colDiasSepServicio")
                {
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
                if (columna.Name == "colDiasOtroServicio")
                {
                    columna.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }
        }

        /// <summary>
        /// Prepares the group grid the same way as the animal grid. It resets columnasCargadas to
        /// this grid's visible fields, hides key and internal columns and gives fixed widths to the
        /// short count columns.
        /// </summary>
        private void InicializarEstadoDeColumnasGrupos()
        {
            // Que columnas están a la vista inicialmente
            columnasCargadas = new List<string>();
            string[] atributoNames = this.gridViewGrupo.VisibleColumns.Select(c => c.FieldName).ToArray();
            foreach (var itemNames in atributoNames)
            {
                columnasCargadas.Add(itemNames);
            }
            GridColumn[] atributos = this.gridViewGrupo.Columns.ToArray();
            foreach (GridColumn columna in atributos)
            {
                if (columna.Name == "colEntidadOrigen")
                    columna.Visible = false;
                // Eliminar las columnas de ID de entidad del datagridview de grupos
                if (columna.Name.EndsWith("Id"))
                    columna.Visible = false;
                if (columna.Name.EndsWith(" Id"))
                    columna.Visible = false;
                // colPPreniez and colDiasIT are hidden here, while their data stays bound to the
                // grid.
                if (columna.Name == "colPPreniez")
                    columna.Visible = false;
                if (columna.Name == "colDiasIT")
                    columna.Visible = false;

                // Tamaño de las columnas
                if (columna.Name == "colV")
                    columna.Width = 50;
                if (columna.Name == "colP")
                    columna.Width = 50;

                if (columna.Name == "colTotal")
                    columna.Width = 100;
            }
        }

        /// <summary>
        /// Entidad principal: Campania
        /// Parámetros: No tiene
        /// </summary>
        /// <param name="estadoABMC"></param>
        /// <param name="entidad">Entidad Principal en la que se basa el Formulario</param>
        public void PrepararFormulario(Verbo estadoABMC, ref Campania entidad, object parametros = null)
        {
            // The parameters are stored before the switch so that any step below can read them.
            this.parametros = parametros;
            // The mode decides how the entity arrives. Consultar and Modificar reload the passed
            // entity and fill the controls, while Crear ignores entidad and starts from a new
            // Campania. The controls are only locked in Consultar.
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    break;
                case Verbo.Crear:
                    CargarNuevaEntidadEnPropiedad();
                    CambiarEstado(Verbo.Crear);
                    // Focus goes to the name field only when it can be edited, because focusing a
                    // read-only or disabled editor does nothing useful.
                    if (!teNombre.ReadOnly && teNombre.Enabled)
                        teNombre.Focus();
                    break;
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }

            // These steps run after the switch, so the title reads the verb that CambiarEstado has
            // just set.
            ConfigurarTituloDeFormulario();
            RegistrarEntidadesEnUso();
            EstablecerFoco();

        }

        /// <summary>
        /// Builds the header text from a resource prefix, the campaign description and the current
        /// establishment's name. For example, in Consultar mode with the description Otoño it
        /// yields the TituloEnConsulta text, then "Otoño", then the establishment name in
        /// parentheses.
        /// </summary>
        private void ConfigurarTituloDeFormulario()
        {
            string prefijo = string.Empty;

            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    prefijo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.Descripcion); ;
                    break;
                case Verbo.Crear:
                    // In Crear mode no description is shown, because the new Campania has not been
                    // saved yet.
                    prefijo = resxOwn.GetString("TituloEnCrear");
                    break;
                case Verbo.Modificar:
                    prefijo = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.Descripcion); ;
                    break;
            }
            // For any verb outside the three cases, prefijo stays empty and the title keeps only
            // the establishment part.
            lcTitulo.Text = prefijo + " (" + RepositorioParametros.EstablecimientoActual.Nombre + ")";
        }

        /// <summary>
        /// Records the id and makes the passed campaign the working entity, after checking it
        /// against the database.
        /// </summary>
        private void CargarEntidadEnPropiedad(Campania entidad)
        {
            idEntidadPrincipal = entidad.CampaniaId;

            // Asignar la entidad al atributo privado
            entidadPrincipal = entidad;

            // A short-lived context is used. The entity is attached first and then queried by key,
            // so Entity Framework resolves the result to the tracked instance. First throws if no
            // row with that CampaniaId exists.
            using (Model modelo = new Model())
            {
                // A la entidad le asignamos Modelo
                modelo.Campanias.Attach(entidad);

                entidadPrincipal = modelo.Campanias.Where(b => b.CampaniaId == entidad.CampaniaId).First();
            }
        }

        /// <summary>
        /// Copies the working entity into the editors, loads the groups and then recomputes the
        /// campaign's start and end dates. It writes those dates back to the database, so opening a
        /// campaign in Consultar or Modificar also saves it.
        /// </summary>
        private void CargarEntidadEnControles()
        {
            // A null description becomes an empty text box rather than a null Text.
            teNombre.Text = string.IsNullOrEmpty(entidadPrincipal.Descripcion) ? string.Empty : entidadPrincipal.Descripcion;

            if (entidadPrincipal.FechaInicio != null)
            {
                string d = entidadPrincipal.FechaInicio.ToString();
                DateTime rd = DateTime.Parse(d);
            }

            // ResponsableId is nullable. A null value clears the lookup editor so that it shows no
            // responsible person.
            if (entidadPrincipal.ResponsableId != null)
            {
                sleResponsable.EditValue = entidadPrincipal.ResponsableId.Value;
            }
            else
                sleResponsable.EditValue = null;

            // cboAnio shows the year as text. EstanTodosLosDatosRequeridos later treats a year of
            // 0 as missing.
            cboAnio.Text = entidadPrincipal.Anio.ToString();
            meNotas.Text = string.IsNullOrEmpty(entidadPrincipal.Notas) ? string.Empty : entidadPrincipal.Notas;
            cheActivo.IsOn = entidadPrincipal.Activo;
            CargarGrupos();

            // Both helpers return date strings or null. DateTime.Parse reads them with the current
            // culture.
            String inicio = MinInicioCampania();
            String fin = UltimoFinCampania();
            DateTime fechaInicio = DateTime.Now;
            if (inicio != null)
            {
                fechaInicio = DateTime.Parse(inicio);
                // The label is built in two steps. A start date alone gives "Duración (start", and
                // an end date adds "-end)". With only an end date, the end is appended to whatever
                // text the label already holds.
                slInicioFin.Text = "Duración (" + fechaInicio.ToShortDateString();
                entidadPrincipal.FechaInicio = fechaInicio;
            }

            if (fin != null)
            {
                DateTime fechaFin = DateTime.Parse(fin);
                slInicioFin.Text = slInicioFin.Text + "-" + fechaFin.ToShortDateString() + ")";
                entidadPrincipal.FechaFin = fechaFin;
            }
            // The entity is attached to a new context and marked Modified, so SaveChanges writes
            // every column of the Campania, not only the two dates.
            using (Model modelo = new Model())
            {
                modelo.Campanias.Attach(entidadPrincipal);
                modelo.Entry(entidadPrincipal).State = EntityState.Modified;
                modelo.SaveChanges();

            }
        }

        /// <summary>
        /// Resets the form for a new campaign. It clears the editors, drops the working entity,
        /// empties the group and animal lists and unlocks the editors.
        /// </summary>
        private void LimpiarControles()
        {
            teNombre.Text = "";
            sleResponsable.Text = "";
            meNotas.Text = "";
            // A new campaign starts as active.
            cheActivo.IsOn = true;
            entidadPrincipal = null;
            cboAnio.Text = "";
            grupos.Clear();
            listaAnimales.Clear();
            slInicioFin.Text = "Duración: ";
            ucServiciosCampanias.Limpiar();
            // The lists are cleared in place, so the grid views must be refreshed to show the
            // empty state. The results grid is also rebound to the emptied animal list.
            gridViewGrupo.RefreshData();
            gvResultadosDeBusqueda.RefreshData();
            gcResultadosDeBusqueda.DataSource = listaAnimales;
            EstablecerControlesEnSoloLectura(false);
            // Focus is only moved when the name editor is enabled, because Focus has no effect on
            // a disabled editor.
            if (teNombre.Enabled)
            {
                teNombre.Focus();
            }
        }

        /// <summary>
        /// Locks or unlocks the five campaign editors together. Consultar passes true, and clearing
        /// or opening for modification passes false.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                teNombre.ReadOnly = value;
                sleResponsable.ReadOnly = value;
                meNotas.ReadOnly = value;
                cheActivo.ReadOnly = value;
                cboAnio.ReadOnly = value;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Stores the new verb and sets which ribbon buttons show for it. The released-group ribbon
        /// group is disabled first and re-enabled only for Consultar and Modificar, so it stays off
        /// in Crear or for any other verb.
        /// </summary>
        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;
            rbpggrupoLiberadas.Enabled = false;

            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    // In Consultar mode the user can start a new campaign, switch to modify,
                    // delete or exit, but no save button is shown.
                    bbiAbrirNuevo.Visibility = BarItemVisibility.Always;
                    bbiAbrirModificar.Visibility = BarItemVisibility.Always;
                    bbiGuardarNuevo.Visibility = BarItemVisibility.Never;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Never;
                    bbiEliminar.Visibility = BarItemVisibility.Always;
                    bbNuevoSalir.Visibility = BarItemVisibility.Always;

                    rbpggrupoLiberadas.Enabled = true;
                    break;
                case Verbo.Crear:
                    // In Crear mode only the new-campaign save button is shown. Modify and delete
                    // are hidden because no saved entity exists yet.
                    bbiAbrirNuevo.Visibility = BarItemVisibility.Always;
                    bbiAbrirModificar.Visibility = BarItemVisibility.Never;
                    bbiGuardarNuevo.Visibility = BarItemVisibility.Always;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Never;
                    bbiEliminar.Visibility = BarItemVisibility.Never;
                    bbNuevoSalir.Visibility = BarItemVisibility.Always;
                    break;
                case Verbo.Modificar:
                    // In Modificar mode the save-changes button replaces the modify button, and
                    // delete stays available.
                    bbiAbrirNuevo.Visibility = BarItemVisibility.Always;
                    bbiAbrirModificar.Visibility = BarItemVisibility.Never;
                    bbiGuardarNuevo.Visibility = BarItemVisibility.Never;
                    bbiGuardarCambios.Visibility = BarItemVisibility.Always;
                    bbiEliminar.Visibility = BarItemVisibility.Always;
                    bbNuevoSalir.Visibility = BarItemVisibility.Always;

                    rbpggrupoLiberadas.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Supplies a blank Campania for Crear mode. Its CampaniaId stays unset until it is saved.
        /// </summary>
        private void CargarNuevaEntidadEnPropiedad()
        {
            entidadPrincipal = new Campania();
        }

        /// <summary>
        /// Checks every required field, without stopping at the first failure, so all missing-field
        /// errors show at once. Each field has its error either set or cleared with an empty
        /// string.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            bool estanTodosLosDatosRequeridos = true;

            // The values come from the view model returned by ObtenerVM, not directly from the
            // controls.
            VMUnico datos = ObtenerVM();

            // Controlar nombre
            if (datos.Descripcion == null)
            {
                dxErrorProvider.SetError(this.teNombre, resxOwn.GetString("RequeridoNombre"));
                estanTodosLosDatosRequeridos = false;
            }
            else
            {
                dxErrorProvider.SetError(this.teNombre, "");
            }
            // A year of 0 counts as not entered.
            if (datos.Anio == 0)
            {
                dxErrorProvider.SetError(this.cboAnio, resxOwn.GetString("RequeridoAnio"));
                estanTodosLosDatosRequeridos = false;
            }
            else
            {
                dxErrorProvider.SetError(this.cboAnio, "");
            }

            return estanTodosLosDatosRequeridos;
        }

        private bool EstanTodosLosDatosValidos()
        {
            bool todoValido = true;
            return todoValido;
        }

        /// <summary>
        /// Asks NPoblacion whether another campaign in the current establishment already uses this
        /// name. The campaign's own id is passed so that it is not counted against itself.
        /// </summary>
        private bool HayColision()
        {
            bool hayColision = false;



            VMUnico datos = ObtenerVM();



            // Controlar nombre
            NPoblacion refNPoblacion = new NPoblacion();
            if (refNPoblacion.ColisionNombre(datos.Descripcion, datos.CampaniaId, RepositorioParametros.EstablecimientoActual.EstablecimientoId))
            {
                hayColision = true;
                // This writes, or clears, the same teNombre error that
                // EstanTodosLosDatosRequeridos uses, so whichever runs last decides what the field
                // shows.
                dxErrorProvider.SetError(this.teNombre, resxOwn.GetString("ColisionNombre"));
            }
            else
                dxErrorProvider.SetError(this.teNombre, "");

            return hayColision;
        }

        /// <summary>
        /// Decides whether the form holds unsaved work. In Crear mode a non-null description counts
        /// as a change, and in Modificar mode any loaded entity counts as one. Consultar, or a null
        /// view model, returns false.
        /// </summary>
        private bool HayCambios()
        {
            bool hayCambios = false;

            VMUnico datos = ObtenerVM();

            if (datos != null)
            {
                switch (VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        if (datos.Descripcion != null)
                        {
                            hayCambios = true;
                        }
                        break;
                    case Verbo.Modificar:
                        if (entidadPrincipal != null && datos != null)
                        {
                            hayCambios = true;
                        }
                        break;
                }

                return hayCambios;
            }
            else
                return false;
        }

        private void bbiAbrirNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            AbrirNuevo();
        }

        /// <summary>
        /// Starts a new campaign only if LogicaBotonCerrar(false) allows leaving the current state.
        /// It then clears the form and re-enters PrepararFormulario in Crear mode.
        /// </summary>
        private void AbrirNuevo()
        {
            bool superoElControlDeBotonCerrar = LogicaBotonCerrar(false);

            if (superoElControlDeBotonCerrar)
            {
                LimpiarControles();
                // entidadPrincipal is null here, and Crear mode ignores the ref argument, so a
                // fresh Campania is created inside PrepararFormulario.
                entidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref entidadPrincipal);
            }
        }

        private void bbiEliminar_ItemClick(object sender, ItemClickEventArgs e)
        {
            LogicaBotonEliminar();
        }

        /// <summary>
        /// Deletion is only offered for a saved campaign, meaning Modificar or Consultar mode, and
        /// it needs a Yes answer. The form closes only after a successful delete, and a failure
        /// shows an error message instead.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool seEliminoLaEntidad = false;

            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DefaultBoolean.True);

                if (result == DialogResult.Yes)
                {
                    if (!EliminarEntidad())
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
                    }
                    else
                    {
                        seEliminoLaEntidad = true;
                    }
                }
            }

            if (seEliminoLaEntidad)
            {
                CerrarFormulario();
            }
        }

        /// <summary>
        /// Deletes the campaign and its dependent rows inside one database transaction, so either
        /// all of them go or none do. It returns false on any exception. A campaign that is no
        /// longer in the database leaves result true without deleting anything.
        /// </summary>
        private bool EliminarEntidad()
        {
            try
            {
                bool result = true;

                using (Model modelo = new Model())
                {
                    using (DbContextTransaction dbTran = modelo.Database.BeginTransaction())
                    {
                        try
                        {
                            Campania campania = modelo.Campanias.Where(mr => mr.CampaniaId == entidadPrincipal.CampaniaId).FirstOrDefault();
                            if (campania != null)
                            {
                                // Child rows are removed first: animal links, then group links,
                                // and the campaign last. Each step is saved in turn so that no
                                // campaign row is removed while rows still point to it.
                                List<CampaniaAnimal> animales = modelo.CampaniaAnimales.Where(c => c.CampaniaId == campania.CampaniaId).ToList();
                                modelo.CampaniaAnimales.RemoveRange(animales);
                                modelo.SaveChanges();
                                List<CampaniaGrupo> grupos = modelo.CampaniaGrupos.Where(c => c.CampaniaId == campania.CampaniaId).ToList();
                                modelo.CampaniaGrupos.RemoveRange(grupos);
                                modelo.SaveChanges();
                                modelo.Campanias.Remove(campania);
                                modelo.SaveChanges();

                                // The log entry is written only after the commit, and
                                // entidadPrincipal is cleared last because the log line still
                                // reads its description.
                                dbTran.Commit();
                                System.Diagnostics.Trace.TraceInformation("Campaña de Servicio Eliminado... " + entidadPrincipal.Descripcion + DateTime.Now.ToString() + " Usuario: " + RepositorioParametros.UsuarioActual.Login);

                                entidadPrincipal = null;
                            }

                        }
                        catch (Exception ex)
                        {
                            // Rolling back undoes the child deletions already saved in this
                            // transaction.
                            dbTran.Rollback();
                            result = false;
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                return false;
            }


        }

        private void bbiAbrirModificar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Switching to modify is only allowed from Consultar mode. Any other mode gets a "not
            // allowed" message.
            if (VerboActualDelFormulario == Verbo.Consultar)
            {
                EstablecerFoco();
                AbrirModificar();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Unlocks the editors and re-runs PrepararFormulario in Modificar mode. That reloads the
        /// current entity, refills the controls and switches the ribbon buttons.
        /// </summary>
        private void AbrirModificar()
        {
            bool paraModificarSuperoElControlDeBotonCerrar = LogicaBotonCerrar(false);
            EstablecerControlesEnSoloLectura(false);
            PrepararFormulario(Verbo.Modificar, ref entidadPrincipal);
        }

        /// <summary>
        /// Saving changes is only valid in Modificar mode. Both save buttons share
        /// LogicaBotonCrearYModificarEntidad, and this verb check keeps each button in its own
        /// mode.
        /// </summary>
        private void bbiGuardarCambios_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Modificar)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
            }
        }

        /// <summary>
        /// Saving a new campaign is only valid in Crear mode. Any other mode shows the same "not
        /// allowed" message as the other buttons.
        /// </summary>
        private void bbiGuardarNuevo_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (VerboActualDelFormulario == Verbo.Crear)
            {
                LogicaBotonCrearYModificarEntidad();
            }
            else
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAccionNoPermitida"), resxOwnD.GetString("TituloMensajeDeSistema"), MessageBoxButtons.OK, MessageBoxIcon.Error, DefaultBoolean.True);
            }
        }
    }

}
