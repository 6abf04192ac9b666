/*
 * Tab form for entering animals into a pending batch. The constructor first binds empty lists to
 * the search editors, then CargarCombos replaces them with sorted parameter data and the active
 * lots of the current establishment. It then subscribes every child control's KeyDown, applies
 * date masks, keeps the caller's binding list by reference and records its row count in sec.
 * Pressing the numeric keypad multiply key in any wired control raises TeclaMasPresionada, whose
 * handler calls Agregar behind a re-entrancy flag. The remaining handlers reformat partially typed
 * dates, toggle the entry-date field and clear search editors with Delete.
 */
using CDatos;
using CDatos.DataModel;
using DXApp.Forms.GestionAnimales;
using DXApp.Razas;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Entity;


namespace DXApp.Forms.GestionCargas
{
    public partial class FrmCargaCaravanaAnimal : DevExpress.XtraBars.TabForm
    {

        #region Propiedades

        private CDatos.DataModel.Animal bovino { get; set; }

        #endregion

        #region Listas

        /// <summary>
        /// Filled by CargarLotes with only active lots of the current establishment, with TipoLote
        /// loaded for the "Tipo" column.
        /// </summary>
        private List<Lote> listaLotes { get; set; }

        /// <summary>
        /// The three breed lists are separate List instances built from the same ordered query, so
        /// each breed editor gets its own BindingSource.
        /// </summary>
        private List<Raza> listaRazasN1 { get; set; }

        private List<Raza> listaRazasN2 { get; set; }

        private List<Raza> listaRazasN3 { get; set; }

        private List<PropietarioExterno> listaPropietariosExternos { get; set; }

        private List<Origen> listaOrigen { get; set; }

        private List<OrigenBiologico> listaOrigenBiologico { get; set; }

        /// <summary>
        /// Each proportion list holds sixteen entries, Id 1 to 16, built by
        /// InicializarProporcionesDeRaza.
        /// </summary>
        private List<VM_ProporciónDeRaza> proporcionesDeRazaN1 { get; set; }

        private List<VM_ProporciónDeRaza> proporcionesDeRazaN2 { get; set; }

        private List<VM_ProporciónDeRaza> proporcionesDeRazaN3 { get; set; }

        /// <summary>
        /// Each open instance of this form keeps its own pending batch, set by the constructor
        /// to the list that was passed in.
        /// </summary>
        private BindingList<VM_AltaMasiva> _listalistaEntidades { get; set; }

        #endregion

        /// <summary>
        /// Raised by Control_KeyDown on the numeric keypad multiply key; the constructor subscribes
        /// TuControlUsuario_TeclaMasPresionada to it.
        /// </summary>
        public event EventHandler TeclaMasPresionada;

        /// <summary>
        /// True only while Agregar runs from the key event, so a second raise during that call does
        /// not run Agregar again.
        /// </summary>
        private bool eventoManejado = false;

        /// <summary>
        /// Resources read through this field come from the FrmCRUDAbortoResx type, not from this
        /// form's own resources.
        /// </summary>
        private System.ComponentModel.ComponentResourceManager resxOwn = new System.ComponentModel.ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));
        /// <summary>
        /// Starts at the number of rows already in the batch passed to the constructor; a list with
        /// 3 rows gives 3.
        /// </summary>
        private int sec = 0;
        /// <summary>
        /// Walks the whole control tree depth first and subscribes each descendant, but not the
        /// root passed in. Only controls that exist at call time are wired, and calling it twice
        /// would subscribe every control twice.
        /// </summary>
        void AsignarEventoKeyDown(Control control)
        {
            foreach (Control childControl in control.Controls)
            {
                childControl.KeyDown += new KeyEventHandler(Control_KeyDown); // Asigna el evento

                // Recursivamente asigna el evento a controles anidados
                if (childControl.HasChildren)
                {
                    AsignarEventoKeyDown(childControl);
                }
            }
        }
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting Handled and SuppressKeyPress keeps the '*' character out of the focused
            // editor, so the key acts only as a command.
            if (e.KeyCode == Keys.Multiply && !e.Handled) // Verifica si la tecla presionada es la multiplicación
            {
                e.Handled = true; // Marca la tecla como manejada
                e.SuppressKeyPress = true; // Evita que la tecla "Multiply" se procese como otra cosa

                // Llama al evento personalizado para desencadenar acciones en tu usuario control
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// The order matters: controls must exist (InitializeComponent) before lists are bound and
        /// KeyDown is wired, and the empty lists bound first are replaced by CargarCombos. The
        /// passed list is kept by reference, so rows added to it are visible to the caller.
        /// </summary>
        public FrmCargaCaravanaAnimal(BindingList<VM_AltaMasiva> listalistaEntidades)
        {
            InitializeComponent();
            InicializarListaDeEntidades();
            CargarCombos();

            // Birth date defaults to now and is capped at now, so the editor rejects future dates.
            deNacimiento.DateTime = DateTime.Now;
            deNacimiento.Properties.MaxValue = DateTime.Now;

            AsignarEventoKeyDown(this);
            deNacimiento.Properties.Mask.EditMask = "dd/MM/yyyy";
            deNacimiento.Properties.Mask.UseMaskAsDisplayFormat = true;
            // With an advancing caret the caret moves to the next date part once day or month is
            // complete.
            deNacimiento.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            // Entry date is capped at now like the birth date but gets no default value.
            deIngreso.Properties.MaxValue = DateTime.Now;
            deIngreso.Properties.Mask.EditMask = "dd/MM/yyyy";
            deIngreso.Properties.Mask.UseMaskAsDisplayFormat = true;
            deIngreso.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
            _listalistaEntidades = listalistaEntidades;

            // sec is read before the key event is subscribed, so it reflects the rows present when
            // the form opened.
            sec = _listalistaEntidades.Count();
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
        }
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
                // If Agregar raises the event again before returning, the flag is still true and
                // the nested call does nothing.
                if (!eventoManejado)
                {
                    eventoManejado = true;
                    // Tu código para ejecutar el botón de guardado
                    Agregar();
                    // Después de completar tu acción, restablece la bandera
                    eventoManejado = false;
                }
            
        }
        /// <summary>
        /// Gives each search editor a data source before CargarCombos runs; those first lists are
        /// discarded when CargarCombos binds new ones through BindingSource. The breed and
        /// proportion editors are not bound here.
        /// </summary>
        private void InicializarListaDeEntidades()
        {
            listaRazasN1 = new List<Raza>();
            listaRazasN2 = new List<Raza>();
            listaRazasN3 = new List<Raza>();

            proporcionesDeRazaN1 = new List<VM_ProporciónDeRaza>();
            proporcionesDeRazaN2 = new List<VM_ProporciónDeRaza>();
            proporcionesDeRazaN3 = new List<VM_ProporciónDeRaza>();

            listaPropietariosExternos = new List<PropietarioExterno>();
            sleCapitalizacion.Properties.DataSource = listaPropietariosExternos;
            listaOrigen = new List<Origen>();
            sleOrigen.Properties.DataSource = listaOrigen;
            listaOrigenBiologico = new List<OrigenBiologico>();
            sleOrigenBiologico.Properties.DataSource = listaOrigenBiologico;

            listaLotes = new List<Lote>();
            sleLotes.Properties.DataSource = listaLotes;
        }
        private void BuscarPropietarios()
        {
            // Clearing the view columns first keeps repeated calls from adding duplicate Numero
            // and Nombre columns.
            sleCapitalizacion.Properties.View.Columns.Clear();

            // Owners are sorted by name; the editor value is PropietarioExternoId while Nombre is
            // shown.
            listaPropietariosExternos = RepositorioParametros.PropietariosExternos.OrderBy(x => x.Nombre).ToList();
            BindingSource bsLote = new BindingSource { DataSource = listaPropietariosExternos };
            sleCapitalizacion.Properties.DataSource = bsLote;
            sleCapitalizacion.Properties.DisplayMember = "Nombre";
            sleCapitalizacion.Properties.ValueMember = "PropietarioExternoId";
            sleCapitalizacion.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
            sleCapitalizacion.Properties.View.Columns.AddVisible("Nombre").Caption = "Nombre";
        }
        /// <summary>
        /// Returns a new list on each call, so the three proportion editors never share entries.
        /// For numerador 4 the entry has Id 4 and Descripción "es-AR:4/16", and Id is the editor
        /// value.
        /// </summary>
        private List<VM_ProporciónDeRaza> InicializarProporcionesDeRaza()
        {
            List<VM_ProporciónDeRaza> listaProporciones = new List<VM_ProporciónDeRaza>();

            for (int numerador = 1; numerador <= 16; numerador++)
            {
                VM_ProporciónDeRaza proporcion = new VM_ProporciónDeRaza();
                proporcion.Id = numerador;
                proporcion.Descripción = $"es-AR:{numerador}/16";
                listaProporciones.Add(proporcion);
            }

            return listaProporciones;
        }

        /// <summary>
        /// Loads every lookup in a fixed order: owners, three breeds, three proportions, origin,
        /// biological origin, then lots. Each block clears its columns first, so calling it again
        /// does not duplicate columns.
        /// </summary>
        private void CargarCombos()
        {
            BuscarPropietarios();

            swLUE_RazaN1.Properties.Columns.Clear();
            listaRazasN1 = RepositorioParametros.Razas.OrderBy(x => x.Descripcion).ToList();
            BindingSource bsRaza1 = new BindingSource { DataSource = listaRazasN1 };
            swLUE_RazaN1.Properties.DataSource = bsRaza1;
            swLUE_RazaN1.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN1.Properties.ValueMember = "RazaId";
            // Breed editors use LookUpColumnInfo columns with widths 30 for code and 80 for
            // description; the value stored is RazaId.
            swLUE_RazaN1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", 30, "Código"));
            swLUE_RazaN1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));


            swLUE_RazaN2.Properties.Columns.Clear();
            listaRazasN2 = RepositorioParametros.Razas.OrderBy(x => x.Descripcion).ToList();
            BindingSource bsRaza2 = new BindingSource { DataSource = listaRazasN2 };
            swLUE_RazaN2.Properties.DataSource = bsRaza2;
            swLUE_RazaN2.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN2.Properties.ValueMember = "RazaId";
            swLUE_RazaN2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", 30, "Código"));
            swLUE_RazaN2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));

            swLUE_RazaN3.Properties.Columns.Clear();
            listaRazasN3 = RepositorioParametros.Razas.OrderBy(x => x.Descripcion).ToList();
            BindingSource bsRaza3 = new BindingSource { DataSource = listaRazasN3 };
            swLUE_RazaN3.Properties.DataSource = bsRaza3;
            swLUE_RazaN3.Properties.DisplayMember = "Descripcion";
            swLUE_RazaN3.Properties.ValueMember = "RazaId";
            swLUE_RazaN3.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo", 30, "Código"));
            swLUE_RazaN3.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripcion", 80, "Raza"));

            swLUE_ProporciónRaza1.Properties.Columns.Clear();
            proporcionesDeRazaN1 = InicializarProporcionesDeRaza();
            BindingSource bsProporciónRaza1 = new BindingSource { DataSource = proporcionesDeRazaN1 };
            swLUE_ProporciónRaza1.Properties.DataSource = bsProporciónRaza1;
            swLUE_ProporciónRaza1.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza1.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza1.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            swLUE_ProporciónRaza2.Properties.Columns.Clear();
            proporcionesDeRazaN2 = InicializarProporcionesDeRaza();
            BindingSource bsProporciónRaza2 = new BindingSource { DataSource = proporcionesDeRazaN2 };
            swLUE_ProporciónRaza2.Properties.DataSource = bsProporciónRaza2;
            swLUE_ProporciónRaza2.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza2.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza2.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Proporción Raza"));


            swLUE_ProporciónRaza3.Properties.Columns.Clear();
            proporcionesDeRazaN3 = InicializarProporcionesDeRaza();
            BindingSource bsProporciónRaza3 = new BindingSource { DataSource = proporcionesDeRazaN3 };
            swLUE_ProporciónRaza3.Properties.DataSource = bsProporciónRaza3;
            swLUE_ProporciónRaza3.Properties.DisplayMember = "Descripción";
            swLUE_ProporciónRaza3.Properties.ValueMember = "Id";
            swLUE_ProporciónRaza3.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descripción", 80, "Proporción Raza"));

            sleOrigen.Properties.View.Columns.Clear();
            // Origins and biological origins are sorted by Descripcion and stored by their Id;
            // each view shows only the description column.
            listaOrigen = RepositorioParametros.Origenes.OrderBy(x => x.Descripcion).ToList();
            BindingSource bsOrigen = new BindingSource { DataSource = listaOrigen };
            sleOrigen.Properties.DataSource = bsOrigen;
            sleOrigen.Properties.DisplayMember = "Descripcion";
            sleOrigen.Properties.ValueMember = "OrigenId";
            sleOrigen.Properties.View.Columns.AddVisible("Descripcion").Caption = "Origen";

            sleOrigenBiologico.Properties.View.Columns.Clear();
            listaOrigenBiologico = RepositorioParametros.OrigenesBiologicos.OrderBy(x => x.Descripcion).ToList();
            BindingSource bsOrigenBiologico = new BindingSource { DataSource = listaOrigenBiologico };
            sleOrigenBiologico.Properties.DataSource = bsOrigenBiologico;
            sleOrigenBiologico.Properties.DisplayMember = "Descripcion";
            sleOrigenBiologico.Properties.ValueMember = "OrigenBiologicoId";
            sleOrigenBiologico.Properties.View.Columns.AddVisible("Descripcion").Caption = "Origen Biológico";

            CargarLotes();
        }

        private void CargarLotes()
        {
            sleLotes.Properties.View.Columns.Clear();
            // A new context is opened for each call and disposed at the end of the using block.
            using (var ctx = ConexionActual.CrearDbContext())
            {
                // Include loads TipoLote eagerly because the "TipoLote.Descripcion" column is read
                // after the context has been disposed. Only lots of the current establishment with
                // Activo true are kept.
                listaLotes = ctx.Lotes.Include(t => t.TipoLote).Where(e => e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId && e.Activo == true).ToList();
                BindingSource bsLote = new BindingSource { DataSource = listaLotes };
                sleLotes.Properties.DataSource = bsLote;
                sleLotes.Properties.DisplayMember = "Descripcion";
                sleLotes.Properties.ValueMember = "LoteId";
                sleLotes.Properties.View.Columns.AddVisible("Numero").Caption = "Número";
                sleLotes.Properties.View.Columns.AddVisible("Descripcion").Caption = "Lote";
                sleLotes.Properties.View.Columns.AddVisible("TipoLote.Descripcion").Caption = "Tipo";
            }

        }

        /// <summary>
        /// Clears any error on the field, then completes partly typed text from the DateTime in
        /// EditValue. Two characters such as "05" become "dd/MM"; five such as "05/03" become
        /// "dd/MM/yyyy", with the year taken from EditValue. Other lengths are left as typed.
        /// </summary>
        private void deNacimiento_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deNacimiento, "");
            if (sender is DevExpress.XtraEditors.DateEdit dateEdit)
            {
                if (dateEdit.EditValue is DateTime dateTime)
                {
                    string formato = dateEdit.Text;

                    if (formato.Length == 2)
                    {
                        dateEdit.Text = dateTime.ToString("dd/MM");
                    }
                    else if (formato.Length == 5)
                    {
                        dateEdit.Text = dateTime.ToString("dd/MM/yyyy");
                    }
                }
            }
        }

        /// <summary>
        /// Same completion rule as deNacimiento_EditValueChanged, applied to the entry date.
        /// </summary>
        private void deIngreso_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deIngreso, "");
            if (sender is DevExpress.XtraEditors.DateEdit dateEdit)
            {
                if (dateEdit.EditValue is DateTime dateTime)
                {
                    string formato = dateEdit.Text;

                    if (formato.Length == 2)
                    {
                        dateEdit.Text = dateTime.ToString("dd/MM");
                    }
                    else if (formato.Length == 5)
                    {
                        dateEdit.Text = dateTime.ToString("dd/MM/yyyy");
                    }
                }
            }
        }

        /// <summary>
        /// When checked, the entry-date item is hidden and its value and text are cleared, so no
        /// stale date stays behind. When unchecked, the item is shown and focus moves to the date
        /// editor.
        /// </summary>
        private void cheIngreso_EditValueChanged(object sender, EventArgs e)
        {
            if (cheIngreso.Checked)
            {
                lciIngreso.Visibility = LayoutVisibility.Never;
                deIngreso.EditValue = null;
                deIngreso.Text = "";
            }
            else
            {
                lciIngreso.Visibility = LayoutVisibility.Always;
                deIngreso.Focus();
            }
        }

        /// <summary>
        /// Must only be wired to SearchLookUpEdit controls, because the cast gives null for any
        /// other sender. Delete closes the popup and then clears the selection.
        /// </summary>
        private void sleEstadoReproductivo_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;

                if (e.KeyCode == Keys.Delete)
                {
                    sle.ClosePopup();
                    sle.EditValue = null;
                }

        }

        /// <summary>
        /// Same Delete behaviour as sleEstadoReproductivo_KeyUp, clearing the responsible person
        /// selection.
        /// </summary>
        private void sleResponsable_KeyUp(object sender, KeyEventArgs e)
        {
            SearchLookUpEdit sle = sender as SearchLookUpEdit;

                if (e.KeyCode == Keys.Delete)
                {
                    sle.ClosePopup();
                    sle.EditValue = null;
                }
        }
    }
}
