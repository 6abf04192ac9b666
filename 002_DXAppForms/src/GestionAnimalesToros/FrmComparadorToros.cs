/*
 * Shows one bull's local record beside its web record and, on save, copies web values into the
 * local Animal before writing it through a context that is opened for the click and disposed after
 * it. The caller assigns Local and Remoto, and their setters fill the left and right columns of
 * text boxes. The save button then either overwrites every mapped field or only the non-empty
 * ones, depending on chkActualizar. Both buttons end by setting
 * RepositorioParametros.guardoToroWEB and disposing the form, and that static flag is how the
 * caller learns the outcome.
 */
using System;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.LookAndFeel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using DevExpress.XtraEditors.Repository;
using System.Net.Http;
using Newtonsoft.Json;
using System.Net.Http.Headers;



using CDatos;
using Negocio.Clases;

using CDatos.DataModel;

namespace DXApp.Forms.GestionAnimalesToros
{
  /// <summary>
  /// Side-by-side screen for one bull: the local Animal on the left and the web record on the
  /// right. Both Local and Remoto must be set before the save button is pressed, since the save
  /// handler reads them without null checks.
  /// </summary>
  public class FrmComparadorToros : DevExpress.XtraBars.TabForm
  {
    /// <summary>
    /// Setting Local only fills the left column and never reads the boxes back. Anything a user
    /// types into them is ignored, because the save handler works from the Animal object itself.
    /// </summary>
    public Animal Local
    {
      get => this.local;
      set
      {
        this.local = value;
        // A null value only clears the field. The text boxes keep whatever the previous animal
        // showed.
        if (this.local != null)
        {
          // The null checks are needed because ToUpper on null throws. Upper case applies only to
          // the display, never to the stored record.
          if (this.local.Nombre != null)
            this.teNombreLocal.Text = this.local.Nombre.ToUpper();
          this.teRegistroLocal.Text = this.local.Tor_NumeroRegistro;
          if (this.local.Apodo != null)
            this.teApodoLocal.Text = this.local.Apodo.ToUpper();
          this.teHBALocal.Text = this.local.HBA;
          // The local NAAB box shows NumeroHerdBook. On save, that same field receives the web
          // Tor_NAABPrimario.
          this.teNAABLocal.Text = this.local.NumeroHerdBook;
          if (this.local.RP != null)
            this.teRPLocal.Text = this.local.RP.ToUpper();

          // FechaNacimiento is a plain DateTime here, so a default value shows as 01/01/0001
          // rather than blank.
          DateTime fecha = this.local.FechaNacimiento;
          // Unlike the web side, this box is always rewritten, because a DateTime always has a
          // value.
          this.teNacimientoLocal.Text = fecha.ToShortDateString();
          if (this.local.Tor_NombreMadre != null)
            this.teMadreLocal.Text = this.local.Tor_NombreMadre.ToUpper();
          if (this.local.Tor_NombrePadre != null)
            this.tePadreLocal.Text = this.local.Tor_NombrePadre.ToUpper();
        }


      }
    }
    private Animal local;

    /// <summary>
    /// Mirrors Local for the right column, using the web field names. As with Local, a null value
    /// only replaces the field and leaves the boxes as they were.
    /// </summary>
    public VMToroWEB Remoto
    {
      get => this.remoto;
      set
      {
        this.remoto = value;
        if (this.remoto != null)
        {
          if (this.remoto.Tor_Nombre != null)
            this.teNombreRemoto.Text = this.remoto.Tor_Nombre.ToUpper();
          this.teRegistroRemoto.Text = this.remoto.Tor_NumeroRegistro;
          if (this.remoto.Tor_Apodo != null)
            this.teApodoRemoto.Text = this.remoto.Tor_Apodo.ToUpper();
          this.teHBARemoto.Text = this.remoto.Tor_HBA;
          // Tor_NAABPrimario sits in the NAAB row, level with NumeroHerdBook on the left, since
          // the two are the fields the save pairs up.
          this.teNAABRemoto.Text = this.remoto.Tor_NAABPrimario;
          if (this.remoto.Tor_RP != null)
            this.teRPRemoto.Text = this.remoto.Tor_RP.ToUpper();


          // With no web birth date, the box keeps its earlier text instead of being cleared.
          if (this.remoto.Tor_FechaNacimiento.HasValue)
          {
            DateTime fecha1 = this.remoto.Tor_FechaNacimiento.Value;
            this.teNacimientoRemoto.Text = fecha1.ToShortDateString();
          }


          if (this.remoto.Tor_NombreMadre != null)
            this.teMadreRemoto.Text = this.remoto.Tor_NombreMadre.ToUpper();
          if (this.remoto.Tor_NombrePadre != null)
            this.tePadreRemoto.Text = this.remoto.Tor_NombrePadre.ToUpper();
        }



      }
    }
    private VMToroWEB remoto;

    /// <summary>
    /// Only builds the controls. Local and Remoto stay null until the caller assigns them, so the
    /// boxes start with the empty EditValue set by the designer.
    /// </summary>
    public FrmComparadorToros()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// First changes the in-memory Local field by field from Remoto, then attaches it and saves.
    /// Example: with the box checked and Remoto.Tor_Apodo equal to "", Local.Apodo keeps its old
    /// value; unchecked, Local.Apodo becomes "".
    /// </summary>
    private void bbiGuardarNuevo_ElementClick(
      object sender,
      DevExpress.XtraBars.Navigation.NavElementEventArgs e)
    {
      // This context lives only for this click. It tracks nothing until the Attach below, so the
      // field changes before that point are plain object edits.
      using (Model model = ConexionActual.CrearDbContext())
      {

        // Unchecked means a full overwrite: every mapped field takes the web value, even null or
        // empty, so blank web data erases local data. Checked means only non-empty web strings
        // replace local ones.
        if (!this.chkActualizar.Checked)
        {
          this.Local.Nombre = Remoto.Tor_Nombre;
          this.Local.Apodo = Remoto.Tor_Apodo;
          this.Local.HBA = Remoto.Tor_HBA;
          this.Local.RP = Remoto.Tor_RP;
          this.Local.NumeroHerdBook = Remoto.Tor_NAABPrimario;

          if (Remoto.Tor_FechaNacimiento.HasValue)
          {
            DateTime fecha = Remoto.Tor_FechaNacimiento.Value;
            this.Local.FechaNacimiento = fecha;
          }


          // In this mode MadreX and PadreX take the web names directly, and Tor_NombreMadre and
          // Tor_NombrePadre get the same values further down, so both pairs end up equal.
          this.Local.MadreX = Remoto.Tor_NombreMadre;
          this.Local.PadreX = Remoto.Tor_NombrePadre;



          // If several Razas share the code, the first one returned is used.
          if (Remoto.Tor_CodigoRaza != null)
          {
            // An unknown or unmatched race code leaves Raza1Id as it was, rather than clearing it.
            Raza raza = RepositorioParametros.Razas
                .FirstOrDefault(x => (x.Codigo == Remoto.Tor_CodigoRaza));

            if (raza != null)
              this.Local.Raza1Id = raza.RazaId;
          }
          // Only the date is stored, so 14:35 on a given day is saved as 00:00 of that day.
          this.Local.FechaActualizacion = DateTime.Now.Date;
          // This replaces any earlier notes in Observaciones instead of appending to them.
          this.Local.Observaciones = "Modificado desde la WEB de Genetica Ejemplo";
          // This needs a logged-in user; a null UsuarioActual throws here, before anything is
          // saved.
          this.Local.UsuarioId = new int?(RepositorioParametros.UsuarioActual.UsuarioId);

          // Here Comercializa and ESe_ID are overwritten together even when the web values are
          // null, whereas the checked branch copies them only when Comercializa has text.
          this.Local.Comercializa = Remoto.Comercializa;
          this.Local.ESe_ID = Remoto.ESe_ID;
          this.Local.Tor_NumeroRegistro = Remoto.Tor_NumeroRegistro;
          this.Local.IdToroSW = Remoto.Tor_IdToroSW;

          this.Local.Tor_NumeroRegistroMadre = Remoto.Tor_NumeroRegistroMadre;
          this.Local.Tor_NumeroRegistroPadre = Remoto.Tor_NumeroRegistroPadre;
          this.Local.Tor_NombreMadre = Remoto.Tor_NombreMadre;
          this.Local.Tor_NombrePadre = Remoto.Tor_NombrePadre;
          this.Local.Tor_NombreAbuelaMaterna = Remoto.Tor_NombreAbuelaMaterna;
          this.Local.Tor_NumeroRegistroAbuelaMaterna = Remoto.Tor_NumeroRegistroAbuelaMaterna;
          this.Local.Tor_NombreAbueloMaterno = Remoto.Tor_NombreAbueloMaterno;
          this.Local.Tor_NumeroRegistroAbueloMaterno = Remoto.Tor_NumeroRegistroAbueloMaterno;
          this.Local.Tor_ApodoAbueloMaterno = Remoto.Tor_ApodoAbueloMaterno;
          this.Local.Tor_ApodoPadre = Remoto.Tor_ApodoPadre;
        }

        else
        {
          // Every test below follows the same rule: null and "" both count as no data, but a
          // string of spaces has Length above zero and does overwrite the local value.
          if (Remoto.Tor_Nombre != null && Remoto.Tor_Nombre.Length > 0)
            this.Local.Nombre = Remoto.Tor_Nombre;
          if (Remoto.Tor_Apodo != null && Remoto.Tor_Apodo.Length > 0)
            this.Local.Apodo = Remoto.Tor_Apodo;
          if (Remoto.Tor_HBA != null && Remoto.Tor_HBA.Length > 0)
            this.Local.HBA = Remoto.Tor_HBA;
          if (Remoto.Tor_RP != null && Remoto.Tor_RP.Length > 0)
            this.Local.RP = Remoto.Tor_RP;
          if (Remoto.Tor_NAABPrimario != null && Remoto.Tor_NAABPrimario.Length > 0)
            this.Local.NumeroHerdBook = Remoto.Tor_NAABPrimario;

          // This is the same test as HasValue. A missing web birth date keeps the local one in
          // both modes.
          if (Remoto.Tor_FechaNacimiento.HasValue == !false)
          {
            DateTime fecha = Remoto.Tor_FechaNacimiento.Value;
            this.Local.FechaNacimiento = fecha;
          }

          // MadreX and Tor_NombreMadre are updated together so the two mother-name columns stay
          // equal. The same applies to the father below.
          if (Remoto.Tor_NombreMadre != null && Remoto.Tor_NombreMadre.Length > 0)
          {
            this.Local.MadreX = Remoto.Tor_NombreMadre;
            this.Local.Tor_NombreMadre = Remoto.Tor_NombreMadre;
          }


          if (Remoto.Tor_NombrePadre != null && Remoto.Tor_NombrePadre.Length > 0)
          {
            this.Local.PadreX = Remoto.Tor_NombrePadre;
            this.Local.Tor_NombrePadre = Remoto.Tor_NombrePadre;
          }

          if (Remoto.Tor_CodigoRaza != null)
          {
            Raza raza = RepositorioParametros.Razas
                .FirstOrDefault(x => (x.Codigo == Remoto.Tor_CodigoRaza));
            if (raza != null)
              this.Local.Raza1Id = raza.RazaId;
          }

          // Both modes stamp the same date, note and user. A save in which no web field had data
          // still changes FechaActualizacion, Observaciones and UsuarioId.
          this.Local.FechaActualizacion = DateTime.Now.Date;
          this.Local.Observaciones = "Modificado desde la WEB de Genetica Ejemplo";
          this.Local.UsuarioId = new int?(RepositorioParametros.UsuarioActual.UsuarioId);

          // ESe_ID is tied to Comercializa: it is copied only when Comercializa has text, whatever
          // ESe_ID holds.
          if (Remoto.Comercializa != null && Remoto.Comercializa.Length > 0)
          {

            this.Local.Comercializa = Remoto.Comercializa;
            this.Local.ESe_ID = Remoto.ESe_ID;
          }
          if (Remoto.Tor_NumeroRegistro != null && Remoto.Tor_NumeroRegistro.Length > 0)
            this.Local.Tor_NumeroRegistro = Remoto.Tor_NumeroRegistro;

          // Unlike the fields around it, IdToroSW is copied in both modes, even when the web value
          // is empty.
          this.Local.IdToroSW = Remoto.Tor_IdToroSW;

          // Registration numbers and names are checked one by one with no link between them. A web
          // record with a mother name but no mother registration changes the name and keeps the
          // local registration number.
          if (Remoto.Tor_NumeroRegistroMadre != null && Remoto.Tor_NumeroRegistroMadre.Length > 0)
            this.Local.Tor_NumeroRegistroMadre = Remoto.Tor_NumeroRegistroMadre;

          if (Remoto.Tor_NumeroRegistroPadre != null && Remoto.Tor_NumeroRegistroPadre.Length > 0)
            this.Local.Tor_NumeroRegistroPadre = Remoto.Tor_NumeroRegistroPadre;

          if (Remoto.Tor_NombreAbuelaMaterna != null && Remoto.Tor_NombreAbuelaMaterna.Length > 0)
            this.Local.Tor_NombreAbuelaMaterna = Remoto.Tor_NombreAbuelaMaterna;

          if (Remoto.Tor_NumeroRegistroAbuelaMaterna != null && Remoto.Tor_NumeroRegistroAbuelaMaterna.Length > 0)
            this.Local.Tor_NumeroRegistroAbuelaMaterna = Remoto.Tor_NumeroRegistroAbuelaMaterna;

          if (Remoto.Tor_NombreAbueloMaterno != null && Remoto.Tor_NombreAbueloMaterno.Length > 0)
            this.Local.Tor_NombreAbueloMaterno = Remoto.Tor_NombreAbueloMaterno;

          if (Remoto.Tor_NumeroRegistroAbueloMaterno != null && Remoto.Tor_NumeroRegistroAbueloMaterno.Length > 0)
            this.Local.Tor_NumeroRegistroAbueloMaterno = Remoto.Tor_NumeroRegistroAbueloMaterno;

          if (Remoto.Tor_ApodoAbueloMaterno != null && Remoto.Tor_ApodoAbueloMaterno.Length > 0)
            this.Local.Tor_ApodoAbueloMaterno = Remoto.Tor_ApodoAbueloMaterno;

          if (Remoto.Tor_ApodoPadre != null && Remoto.Tor_ApodoPadre.Length > 0)
            this.Local.Tor_ApodoPadre = Remoto.Tor_ApodoPadre;

        }


        // Local is attached to this new context and marked Modified, so Entity Framework writes
        // every column of the row, not just the ones changed above. Attach throws if an Animal
        // with the same key is already tracked by this context.
        model.Animales.Attach(this.Local);
        // Because the state is forced to Modified, an UPDATE is sent even when the checked mode
        // skipped every field.
        model.Entry<Animal>(this.Local).State = EntityState.Modified;
        // Local has already been changed in memory by this point. If SaveChanges throws, the
        // object keeps the web values, the flag below is not set, and the form stays open.
        model.SaveChanges();


        // The flag is set before Dispose so the caller can tell a save from a plain close once the
        // form is gone.
        RepositorioParametros.guardoToroWEB = true;
        // The form is disposed while still inside the using block. The context is disposed when
        // the block ends right after.
        this.Dispose();


      }
    }

    /// <summary>
    /// Closes without touching Local or the database.
    /// </summary>
    private void bbNuevoSalir_ElementClick(
  object sender,
  DevExpress.XtraBars.Navigation.NavElementEventArgs e)
    {
      // False tells the caller nothing was written, even if the user changed the checkbox.
      RepositorioParametros.guardoToroWEB = false;
      Dispose();
    }
    private void tabFormControl1_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Load does no work. The boxes are filled only by the Local and Remoto setters, and the
    /// controls already exist once the constructor returns, so those can be set before or after the
    /// form is shown.
    /// </summary>
    private void FrmComparadorToros_Load(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Stays null because the designer code never creates a container. The Dispose override skips
    /// it, and the child controls are disposed through base.Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Reached from both buttons' Dispose() calls. disposing is false only on the finalizer path,
    /// where components must not be touched.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a two-column table: nav buttons across row 0, the two captions in row 1, the grey
    /// local layout on the left and the peach web layout on the right in row 2, the checkbox in row
    /// 3 and the status strip in row 4. Both layouts place their items at the same positions, so
    /// each local box lines up with its web counterpart.
    /// </summary>
    private void InitializeComponent()
    {
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
      DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
      DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
      DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
      DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
      DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
      this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
      this.chkActualizar = new System.Windows.Forms.CheckBox();
      this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
      this.teNombreRemoto = new DevExpress.XtraEditors.TextEdit();
      this.teRPRemoto = new DevExpress.XtraEditors.TextEdit();
      this.teRegistroRemoto = new DevExpress.XtraEditors.TextEdit();
      this.teHBARemoto = new DevExpress.XtraEditors.TextEdit();
      this.teApodoRemoto = new DevExpress.XtraEditors.TextEdit();
      this.teNAABRemoto = new DevExpress.XtraEditors.TextEdit();
      this.tePadreRemoto = new DevExpress.XtraEditors.TextEdit();
      this.teNacimientoRemoto = new DevExpress.XtraEditors.TextEdit();
      this.teMadreRemoto = new DevExpress.XtraEditors.TextEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.teRegistroLocal = new DevExpress.XtraEditors.TextEdit();
      this.teNombreLocal = new DevExpress.XtraEditors.TextEdit();
      this.teHBALocal = new DevExpress.XtraEditors.TextEdit();
      this.teApodoLocal = new DevExpress.XtraEditors.TextEdit();
      this.teNAABLocal = new DevExpress.XtraEditors.TextEdit();
      this.tePadreLocal = new DevExpress.XtraEditors.TextEdit();
      this.teNacimientoLocal = new DevExpress.XtraEditors.TextEdit();
      this.teMadreLocal = new DevExpress.XtraEditors.TextEdit();
      this.teRPLocal = new DevExpress.XtraEditors.TextEdit();
      this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.tileNavPane1 = new DevExpress.XtraBars.Navigation.TileNavPane();
      this.bbiGuardarNuevo = new DevExpress.XtraBars.Navigation.NavButton();
      this.bbNuevoSalir = new DevExpress.XtraBars.Navigation.NavButton();
      this.tileNavCategory3 = new DevExpress.XtraBars.Navigation.TileNavCategory();
      this.tileNavItem1 = new DevExpress.XtraBars.Navigation.TileNavItem();
      this.tileNavItem2 = new DevExpress.XtraBars.Navigation.TileNavItem();
      this.tileNavItem3 = new DevExpress.XtraBars.Navigation.TileNavItem();
      this.tileNavItem4 = new DevExpress.XtraBars.Navigation.TileNavItem();
      this.tileNavItem5 = new DevExpress.XtraBars.Navigation.TileNavItem();
      this.tabFormPage1 = new DevExpress.XtraBars.TabFormPage();
      this.tabFormContentContainer1 = new DevExpress.XtraBars.TabFormContentContainer();
      this.tabFormControl1 = new DevExpress.XtraBars.TabFormControl();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
      this.layoutControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.teNombreRemoto.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teRPRemoto.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teRegistroRemoto.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teHBARemoto.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teApodoRemoto.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teNAABRemoto.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tePadreRemoto.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teNacimientoRemoto.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teMadreRemoto.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.teRegistroLocal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teNombreLocal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teHBALocal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teApodoLocal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teNAABLocal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tePadreLocal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teNacimientoLocal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teMadreLocal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.teRPLocal.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).BeginInit();
      this.SuspendLayout();
      // 
      // barStaticItem2
      // 
      this.barStaticItem2.Caption = "Solo se Mostrarán los primeros 50 resultados...";
      this.barStaticItem2.Id = 14;
      this.barStaticItem2.ItemAppearance.Normal.Font = new System.Drawing.Font("Lato", 10F);
      this.barStaticItem2.ItemAppearance.Normal.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
      this.barStaticItem2.ItemAppearance.Normal.Options.UseFont = true;
      this.barStaticItem2.ItemAppearance.Normal.Options.UseForeColor = true;
      this.barStaticItem2.Name = "barStaticItem2";
      // 
      // chkActualizar
      // 
      this.chkActualizar.Font = new System.Drawing.Font("Roboto", 10F);
      this.chkActualizar.Location = new System.Drawing.Point(3, 410);
      this.chkActualizar.Name = "chkActualizar";
      this.chkActualizar.Size = new System.Drawing.Size(388, 20);
      this.chkActualizar.TabIndex = 25;
      this.chkActualizar.Text = "Actualizar solo los campos que vienen con datos...";
      this.chkActualizar.UseVisualStyleBackColor = true;
      // 
      // layoutControl2
      // 
      this.layoutControl2.Controls.Add(this.teNombreRemoto);
      this.layoutControl2.Controls.Add(this.teRPRemoto);
      this.layoutControl2.Controls.Add(this.teRegistroRemoto);
      this.layoutControl2.Controls.Add(this.teHBARemoto);
      this.layoutControl2.Controls.Add(this.teApodoRemoto);
      this.layoutControl2.Controls.Add(this.teNAABRemoto);
      this.layoutControl2.Controls.Add(this.tePadreRemoto);
      this.layoutControl2.Controls.Add(this.teNacimientoRemoto);
      this.layoutControl2.Controls.Add(this.teMadreRemoto);
      this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl2.Location = new System.Drawing.Point(397, 77);
      this.layoutControl2.Name = "layoutControl2";
      this.layoutControl2.Root = this.layoutControlGroup1;
      this.layoutControl2.Size = new System.Drawing.Size(388, 327);
      this.layoutControl2.TabIndex = 29;
      this.layoutControl2.Text = "layoutControl2";
      // 
      // teNombreRemoto
      // 
      this.teNombreRemoto.EditValue = "";
      this.teNombreRemoto.EnterMoveNextControl = true;
      this.teNombreRemoto.Location = new System.Drawing.Point(126, 15);
      this.teNombreRemoto.Name = "teNombreRemoto";
      this.teNombreRemoto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teNombreRemoto.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teNombreRemoto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
      this.teNombreRemoto.Properties.Appearance.Options.UseBackColor = true;
      this.teNombreRemoto.Properties.Appearance.Options.UseFont = true;
      this.teNombreRemoto.Properties.Appearance.Options.UseForeColor = true;
      this.teNombreRemoto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teNombreRemoto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
      this.teNombreRemoto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teNombreRemoto.Properties.AppearanceReadOnly.Options.UseFont = true;
      this.teNombreRemoto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teNombreRemoto.Properties.UseReadOnlyAppearance = false;
      this.teNombreRemoto.Size = new System.Drawing.Size(250, 22);
      this.teNombreRemoto.StyleController = this.layoutControl2;
      this.teNombreRemoto.TabIndex = 0;
      // 
      // teRPRemoto
      // 
      this.teRPRemoto.EditValue = "";
      this.teRPRemoto.Location = new System.Drawing.Point(126, 175);
      this.teRPRemoto.Name = "teRPRemoto";
      this.teRPRemoto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teRPRemoto.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teRPRemoto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
      this.teRPRemoto.Properties.Appearance.Options.UseBackColor = true;
      this.teRPRemoto.Properties.Appearance.Options.UseFont = true;
      this.teRPRemoto.Properties.Appearance.Options.UseForeColor = true;
      this.teRPRemoto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teRPRemoto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
      this.teRPRemoto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teRPRemoto.Properties.AppearanceReadOnly.Options.UseFont = true;
      this.teRPRemoto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teRPRemoto.Size = new System.Drawing.Size(250, 22);
      this.teRPRemoto.StyleController = this.layoutControl2;
      this.teRPRemoto.TabIndex = 3;
      // 
      // teRegistroRemoto
      // 
      this.teRegistroRemoto.EditValue = "";
      this.teRegistroRemoto.EnterMoveNextControl = true;
      this.teRegistroRemoto.Location = new System.Drawing.Point(126, 47);
      this.teRegistroRemoto.Name = "teRegistroRemoto";
      this.teRegistroRemoto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teRegistroRemoto.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teRegistroRemoto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
      this.teRegistroRemoto.Properties.Appearance.Options.UseBackColor = true;
      this.teRegistroRemoto.Properties.Appearance.Options.UseFont = true;
      this.teRegistroRemoto.Properties.Appearance.Options.UseForeColor = true;
      this.teRegistroRemoto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teRegistroRemoto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
      this.teRegistroRemoto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teRegistroRemoto.Properties.AppearanceReadOnly.Options.UseFont = true;
      this.teRegistroRemoto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teRegistroRemoto.Size = new System.Drawing.Size(250, 22);
      this.teRegistroRemoto.StyleController = this.layoutControl2;
      this.teRegistroRemoto.TabIndex = 2;
      // 
      // teHBARemoto
      // 
      this.teHBARemoto.EditValue = "";
      this.teHBARemoto.EnterMoveNextControl = true;
      this.teHBARemoto.Location = new System.Drawing.Point(126, 111);
      this.teHBARemoto.Name = "teHBARemoto";
      this.teHBARemoto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teHBARemoto.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teHBARemoto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
      this.teHBARemoto.Properties.Appearance.Options.UseBackColor = true;
      this.teHBARemoto.Properties.Appearance.Options.UseFont = true;
      this.teHBARemoto.Properties.Appearance.Options.UseForeColor = true;
      this.teHBARemoto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teHBARemoto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
      this.teHBARemoto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teHBARemoto.Properties.AppearanceReadOnly.Options.UseFont = true;
      this.teHBARemoto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teHBARemoto.Size = new System.Drawing.Size(250, 22);
      this.teHBARemoto.StyleController = this.layoutControl2;
      this.teHBARemoto.TabIndex = 2;
      // 
      // teApodoRemoto
      // 
      this.teApodoRemoto.EditValue = "";
      this.teApodoRemoto.EnterMoveNextControl = true;
      this.teApodoRemoto.Location = new System.Drawing.Point(126, 79);
      this.teApodoRemoto.Name = "teApodoRemoto";
      this.teApodoRemoto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teApodoRemoto.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teApodoRemoto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
      this.teApodoRemoto.Properties.Appearance.Options.UseBackColor = true;
      this.teApodoRemoto.Properties.Appearance.Options.UseFont = true;
      this.teApodoRemoto.Properties.Appearance.Options.UseForeColor = true;
      this.teApodoRemoto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teApodoRemoto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
      this.teApodoRemoto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teApodoRemoto.Properties.AppearanceReadOnly.Options.UseFont = true;
      this.teApodoRemoto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teApodoRemoto.Properties.UseReadOnlyAppearance = false;
      this.teApodoRemoto.Size = new System.Drawing.Size(250, 22);
      this.teApodoRemoto.StyleController = this.layoutControl2;
      this.teApodoRemoto.TabIndex = 0;
      // 
      // teNAABRemoto
      // 
      this.teNAABRemoto.EditValue = "";
      this.teNAABRemoto.Location = new System.Drawing.Point(126, 143);
      this.teNAABRemoto.Name = "teNAABRemoto";
      this.teNAABRemoto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teNAABRemoto.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teNAABRemoto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
      this.teNAABRemoto.Properties.Appearance.Options.UseBackColor = true;
      this.teNAABRemoto.Properties.Appearance.Options.UseFont = true;
      this.teNAABRemoto.Properties.Appearance.Options.UseForeColor = true;
      this.teNAABRemoto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teNAABRemoto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
      this.teNAABRemoto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teNAABRemoto.Properties.AppearanceReadOnly.Options.UseFont = true;
      this.teNAABRemoto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teNAABRemoto.Size = new System.Drawing.Size(250, 22);
      this.teNAABRemoto.StyleController = this.layoutControl2;
      this.teNAABRemoto.TabIndex = 3;
      // 
      // tePadreRemoto
      // 
      this.tePadreRemoto.EditValue = "";
      this.tePadreRemoto.EnterMoveNextControl = true;
      this.tePadreRemoto.Location = new System.Drawing.Point(126, 239);
      this.tePadreRemoto.Name = "tePadreRemoto";
      this.tePadreRemoto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.tePadreRemoto.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.tePadreRemoto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
      this.tePadreRemoto.Properties.Appearance.Options.UseBackColor = true;
      this.tePadreRemoto.Properties.Appearance.Options.UseFont = true;
      this.tePadreRemoto.Properties.Appearance.Options.UseForeColor = true;
      this.tePadreRemoto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.tePadreRemoto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
      this.tePadreRemoto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.tePadreRemoto.Properties.AppearanceReadOnly.Options.UseFont = true;
      this.tePadreRemoto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.tePadreRemoto.Size = new System.Drawing.Size(250, 22);
      this.tePadreRemoto.StyleController = this.layoutControl2;
      this.tePadreRemoto.TabIndex = 2;
      // 
      // teNacimientoRemoto
      // 
      this.teNacimientoRemoto.EditValue = "";
      this.teNacimientoRemoto.EnterMoveNextControl = true;
      this.teNacimientoRemoto.Location = new System.Drawing.Point(126, 207);
      this.teNacimientoRemoto.Name = "teNacimientoRemoto";
      this.teNacimientoRemoto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teNacimientoRemoto.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teNacimientoRemoto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
      this.teNacimientoRemoto.Properties.Appearance.Options.UseBackColor = true;
      this.teNacimientoRemoto.Properties.Appearance.Options.UseFont = true;
      this.teNacimientoRemoto.Properties.Appearance.Options.UseForeColor = true;
      this.teNacimientoRemoto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teNacimientoRemoto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
      this.teNacimientoRemoto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teNacimientoRemoto.Properties.AppearanceReadOnly.Options.UseFont = true;
      this.teNacimientoRemoto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teNacimientoRemoto.Properties.UseReadOnlyAppearance = false;
      this.teNacimientoRemoto.Size = new System.Drawing.Size(250, 22);
      this.teNacimientoRemoto.StyleController = this.layoutControl2;
      this.teNacimientoRemoto.TabIndex = 0;
      // 
      // teMadreRemoto
      // 
      this.teMadreRemoto.EditValue = "";
      this.teMadreRemoto.Location = new System.Drawing.Point(126, 271);
      this.teMadreRemoto.Name = "teMadreRemoto";
      this.teMadreRemoto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teMadreRemoto.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teMadreRemoto.Properties.Appearance.ForeColor = System.Drawing.Color.White;
      this.teMadreRemoto.Properties.Appearance.Options.UseBackColor = true;
      this.teMadreRemoto.Properties.Appearance.Options.UseFont = true;
      this.teMadreRemoto.Properties.Appearance.Options.UseForeColor = true;
      this.teMadreRemoto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.teMadreRemoto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Roboto", 11F);
      this.teMadreRemoto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teMadreRemoto.Properties.AppearanceReadOnly.Options.UseFont = true;
      this.teMadreRemoto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teMadreRemoto.Size = new System.Drawing.Size(250, 22);
      this.teMadreRemoto.StyleController = this.layoutControl2;
      this.teMadreRemoto.TabIndex = 3;
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.AppearanceGroup.BackColor = System.Drawing.Color.FromArgb(248, 216, 188);
      this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem5});
      this.layoutControlGroup1.Name = "Root";
      this.layoutControlGroup1.Size = new System.Drawing.Size(388, 327);
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem6
      // 
      this.layoutControlItem6.AllowHtmlStringInCaption = true;
      this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem6.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem6.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem6.Control = this.teRegistroRemoto;
      this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem6.CustomizationFormText = "NAAB:";
      this.layoutControlItem6.Location = new System.Drawing.Point(0, 32);
      this.layoutControlItem6.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem6.MinSize = new System.Drawing.Size(102, 32);
      this.layoutControlItem6.Name = "layoutControlItem6";
      this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem6.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem6.Text = "REG. INTERNAC.:";
      this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem6.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.AllowHtmlStringInCaption = true;
      this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem1.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem1.Control = this.teNombreRemoto;
      this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem1.CustomizationFormText = "teNombre";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem1.MinSize = new System.Drawing.Size(157, 32);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem1.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem1.Text = "NOMBRE:";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.AllowHtmlStringInCaption = true;
      this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem2.Control = this.teHBARemoto;
      this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem2.CustomizationFormText = "NAAB:";
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 96);
      this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem2.MinSize = new System.Drawing.Size(102, 32);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem2.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem2.Text = "H.B.A:";
      this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem2.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.AllowHtmlStringInCaption = true;
      this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem3.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem3.Control = this.teApodoRemoto;
      this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem3.CustomizationFormText = "teNombre";
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 64);
      this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem3.MinSize = new System.Drawing.Size(157, 32);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem3.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem3.Text = "APODO:";
      this.layoutControlItem3.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem4.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem4.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.layoutControlItem4.Control = this.teNAABRemoto;
      this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem4.CustomizationFormText = "Caravana:";
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 128);
      this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem4.MinSize = new System.Drawing.Size(199, 32);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem4.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem4.Text = "NAAB:";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem7
      // 
      this.layoutControlItem7.AllowHtmlStringInCaption = true;
      this.layoutControlItem7.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem7.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem7.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem7.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem7.Control = this.tePadreRemoto;
      this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem7.CustomizationFormText = "NAAB:";
      this.layoutControlItem7.Location = new System.Drawing.Point(0, 224);
      this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem7.MinSize = new System.Drawing.Size(102, 32);
      this.layoutControlItem7.Name = "layoutControlItem7";
      this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem7.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem7.Text = "PADRE:";
      this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem7.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem8
      // 
      this.layoutControlItem8.AllowHtmlStringInCaption = true;
      this.layoutControlItem8.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem8.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem8.Control = this.teNacimientoRemoto;
      this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem8.CustomizationFormText = "teNombre";
      this.layoutControlItem8.Location = new System.Drawing.Point(0, 192);
      this.layoutControlItem8.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem8.MinSize = new System.Drawing.Size(157, 32);
      this.layoutControlItem8.Name = "layoutControlItem8";
      this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem8.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem8.Text = "F. NAC:";
      this.layoutControlItem8.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem9
      // 
      this.layoutControlItem9.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem9.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem9.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem9.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem9.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.layoutControlItem9.Control = this.teMadreRemoto;
      this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem9.CustomizationFormText = "Caravana:";
      this.layoutControlItem9.Location = new System.Drawing.Point(0, 256);
      this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem9.MinSize = new System.Drawing.Size(199, 32);
      this.layoutControlItem9.Name = "layoutControlItem9";
      this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem9.Size = new System.Drawing.Size(368, 51);
      this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem9.Text = "MADRE:";
      this.layoutControlItem9.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem5.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem5.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem5.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.layoutControlItem5.Control = this.teRPRemoto;
      this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem5.CustomizationFormText = "Caravana:";
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 160);
      this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem5.MinSize = new System.Drawing.Size(199, 32);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem5.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem5.Text = "CARAVANA:";
      this.layoutControlItem5.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.teRegistroLocal);
      this.layoutControl1.Controls.Add(this.teNombreLocal);
      this.layoutControl1.Controls.Add(this.teHBALocal);
      this.layoutControl1.Controls.Add(this.teApodoLocal);
      this.layoutControl1.Controls.Add(this.teNAABLocal);
      this.layoutControl1.Controls.Add(this.tePadreLocal);
      this.layoutControl1.Controls.Add(this.teNacimientoLocal);
      this.layoutControl1.Controls.Add(this.teMadreLocal);
      this.layoutControl1.Controls.Add(this.teRPLocal);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(3, 77);
      this.layoutControl1.Name = "layoutControl1";
      this.layoutControl1.Root = this.Root;
      this.layoutControl1.Size = new System.Drawing.Size(388, 327);
      this.layoutControl1.TabIndex = 28;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // teRegistroLocal
      // 
      this.teRegistroLocal.EditValue = "";
      this.teRegistroLocal.EnterMoveNextControl = true;
      this.teRegistroLocal.Location = new System.Drawing.Point(126, 47);
      this.teRegistroLocal.Name = "teRegistroLocal";
      this.teRegistroLocal.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
      this.teRegistroLocal.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teRegistroLocal.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.teRegistroLocal.Properties.Appearance.Options.UseBackColor = true;
      this.teRegistroLocal.Properties.Appearance.Options.UseFont = true;
      this.teRegistroLocal.Properties.Appearance.Options.UseForeColor = true;
      this.teRegistroLocal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
      this.teRegistroLocal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teRegistroLocal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teRegistroLocal.Size = new System.Drawing.Size(250, 22);
      this.teRegistroLocal.StyleController = this.layoutControl1;
      this.teRegistroLocal.TabIndex = 2;
      // 
      // teNombreLocal
      // 
      this.teNombreLocal.EditValue = "";
      this.teNombreLocal.EnterMoveNextControl = true;
      this.teNombreLocal.Location = new System.Drawing.Point(126, 15);
      this.teNombreLocal.Margin = new System.Windows.Forms.Padding(2);
      this.teNombreLocal.Name = "teNombreLocal";
      this.teNombreLocal.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
      this.teNombreLocal.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teNombreLocal.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.teNombreLocal.Properties.Appearance.Options.UseBackColor = true;
      this.teNombreLocal.Properties.Appearance.Options.UseFont = true;
      this.teNombreLocal.Properties.Appearance.Options.UseForeColor = true;
      this.teNombreLocal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
      this.teNombreLocal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teNombreLocal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teNombreLocal.Properties.UseReadOnlyAppearance = false;
      this.teNombreLocal.Size = new System.Drawing.Size(250, 22);
      this.teNombreLocal.StyleController = this.layoutControl1;
      this.teNombreLocal.TabIndex = 0;
      // 
      // teHBALocal
      // 
      this.teHBALocal.EditValue = "";
      this.teHBALocal.EnterMoveNextControl = true;
      this.teHBALocal.Location = new System.Drawing.Point(126, 111);
      this.teHBALocal.Name = "teHBALocal";
      this.teHBALocal.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
      this.teHBALocal.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teHBALocal.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.teHBALocal.Properties.Appearance.Options.UseBackColor = true;
      this.teHBALocal.Properties.Appearance.Options.UseFont = true;
      this.teHBALocal.Properties.Appearance.Options.UseForeColor = true;
      this.teHBALocal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
      this.teHBALocal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teHBALocal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teHBALocal.Size = new System.Drawing.Size(250, 22);
      this.teHBALocal.StyleController = this.layoutControl1;
      this.teHBALocal.TabIndex = 2;
      // 
      // teApodoLocal
      // 
      this.teApodoLocal.EditValue = "";
      this.teApodoLocal.EnterMoveNextControl = true;
      this.teApodoLocal.Location = new System.Drawing.Point(126, 79);
      this.teApodoLocal.Name = "teApodoLocal";
      this.teApodoLocal.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
      this.teApodoLocal.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teApodoLocal.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.teApodoLocal.Properties.Appearance.Options.UseBackColor = true;
      this.teApodoLocal.Properties.Appearance.Options.UseFont = true;
      this.teApodoLocal.Properties.Appearance.Options.UseForeColor = true;
      this.teApodoLocal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
      this.teApodoLocal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teApodoLocal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teApodoLocal.Properties.UseReadOnlyAppearance = false;
      this.teApodoLocal.Size = new System.Drawing.Size(250, 22);
      this.teApodoLocal.StyleController = this.layoutControl1;
      this.teApodoLocal.TabIndex = 0;
      // 
      // teNAABLocal
      // 
      this.teNAABLocal.EditValue = "";
      this.teNAABLocal.Location = new System.Drawing.Point(126, 143);
      this.teNAABLocal.Name = "teNAABLocal";
      this.teNAABLocal.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
      this.teNAABLocal.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teNAABLocal.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.teNAABLocal.Properties.Appearance.Options.UseBackColor = true;
      this.teNAABLocal.Properties.Appearance.Options.UseFont = true;
      this.teNAABLocal.Properties.Appearance.Options.UseForeColor = true;
      this.teNAABLocal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
      this.teNAABLocal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teNAABLocal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teNAABLocal.Size = new System.Drawing.Size(250, 22);
      this.teNAABLocal.StyleController = this.layoutControl1;
      this.teNAABLocal.TabIndex = 3;
      // 
      // tePadreLocal
      // 
      this.tePadreLocal.EditValue = "";
      this.tePadreLocal.EnterMoveNextControl = true;
      this.tePadreLocal.Location = new System.Drawing.Point(126, 239);
      this.tePadreLocal.Name = "tePadreLocal";
      this.tePadreLocal.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
      this.tePadreLocal.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.tePadreLocal.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.tePadreLocal.Properties.Appearance.Options.UseBackColor = true;
      this.tePadreLocal.Properties.Appearance.Options.UseFont = true;
      this.tePadreLocal.Properties.Appearance.Options.UseForeColor = true;
      this.tePadreLocal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
      this.tePadreLocal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.tePadreLocal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.tePadreLocal.Size = new System.Drawing.Size(250, 22);
      this.tePadreLocal.StyleController = this.layoutControl1;
      this.tePadreLocal.TabIndex = 2;
      // 
      // teNacimientoLocal
      // 
      this.teNacimientoLocal.EditValue = "";
      this.teNacimientoLocal.EnterMoveNextControl = true;
      this.teNacimientoLocal.Location = new System.Drawing.Point(126, 207);
      this.teNacimientoLocal.Name = "teNacimientoLocal";
      this.teNacimientoLocal.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
      this.teNacimientoLocal.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teNacimientoLocal.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.teNacimientoLocal.Properties.Appearance.Options.UseBackColor = true;
      this.teNacimientoLocal.Properties.Appearance.Options.UseFont = true;
      this.teNacimientoLocal.Properties.Appearance.Options.UseForeColor = true;
      this.teNacimientoLocal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
      this.teNacimientoLocal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teNacimientoLocal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teNacimientoLocal.Properties.UseReadOnlyAppearance = false;
      this.teNacimientoLocal.Size = new System.Drawing.Size(250, 22);
      this.teNacimientoLocal.StyleController = this.layoutControl1;
      this.teNacimientoLocal.TabIndex = 0;
      // 
      // teMadreLocal
      // 
      this.teMadreLocal.EditValue = "";
      this.teMadreLocal.Location = new System.Drawing.Point(126, 271);
      this.teMadreLocal.Name = "teMadreLocal";
      this.teMadreLocal.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
      this.teMadreLocal.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teMadreLocal.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.teMadreLocal.Properties.Appearance.Options.UseBackColor = true;
      this.teMadreLocal.Properties.Appearance.Options.UseFont = true;
      this.teMadreLocal.Properties.Appearance.Options.UseForeColor = true;
      this.teMadreLocal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
      this.teMadreLocal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teMadreLocal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teMadreLocal.Size = new System.Drawing.Size(250, 22);
      this.teMadreLocal.StyleController = this.layoutControl1;
      this.teMadreLocal.TabIndex = 3;
      // 
      // teRPLocal
      // 
      this.teRPLocal.EditValue = "";
      this.teRPLocal.Location = new System.Drawing.Point(126, 175);
      this.teRPLocal.Name = "teRPLocal";
      this.teRPLocal.Properties.Appearance.BackColor = System.Drawing.Color.Gainsboro;
      this.teRPLocal.Properties.Appearance.Font = new System.Drawing.Font("Roboto", 11F);
      this.teRPLocal.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
      this.teRPLocal.Properties.Appearance.Options.UseBackColor = true;
      this.teRPLocal.Properties.Appearance.Options.UseFont = true;
      this.teRPLocal.Properties.Appearance.Options.UseForeColor = true;
      this.teRPLocal.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Gainsboro;
      this.teRPLocal.Properties.AppearanceReadOnly.Options.UseBackColor = true;
      this.teRPLocal.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.teRPLocal.Size = new System.Drawing.Size(250, 22);
      this.teRPLocal.StyleController = this.layoutControl1;
      this.teRPLocal.TabIndex = 3;
      // 
      // Root
      // 
      this.Root.AppearanceGroup.BackColor = System.Drawing.Color.Gainsboro;
      this.Root.AppearanceGroup.Options.UseBackColor = true;
      this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.Root.GroupBordersVisible = false;
      this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18});
      this.Root.Name = "Root";
      this.Root.Size = new System.Drawing.Size(388, 327);
      this.Root.TextVisible = false;
      // 
      // layoutControlItem10
      // 
      this.layoutControlItem10.AllowHtmlStringInCaption = true;
      this.layoutControlItem10.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem10.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem10.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem10.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem10.Control = this.teRegistroLocal;
      this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem10.CustomizationFormText = "NAAB:";
      this.layoutControlItem10.Location = new System.Drawing.Point(0, 32);
      this.layoutControlItem10.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem10.MinSize = new System.Drawing.Size(102, 32);
      this.layoutControlItem10.Name = "layoutControlItem10";
      this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem10.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem10.Text = "REG. INTERNAC.:";
      this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem10.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem11
      // 
      this.layoutControlItem11.AllowHtmlStringInCaption = true;
      this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem11.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem11.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem11.Control = this.teNombreLocal;
      this.layoutControlItem11.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem11.CustomizationFormText = "teNombre";
      this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem11.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem11.MinSize = new System.Drawing.Size(157, 32);
      this.layoutControlItem11.Name = "layoutControlItem11";
      this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem11.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem11.Text = "NOMBRE:";
      this.layoutControlItem11.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem12
      // 
      this.layoutControlItem12.AllowHtmlStringInCaption = true;
      this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem12.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem12.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem12.Control = this.teHBALocal;
      this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem12.CustomizationFormText = "NAAB:";
      this.layoutControlItem12.Location = new System.Drawing.Point(0, 96);
      this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem12.MinSize = new System.Drawing.Size(102, 32);
      this.layoutControlItem12.Name = "layoutControlItem12";
      this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem12.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem12.Text = "H.B.A:";
      this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem12.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem13
      // 
      this.layoutControlItem13.AllowHtmlStringInCaption = true;
      this.layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem13.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem13.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem13.Control = this.teApodoLocal;
      this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem13.CustomizationFormText = "teNombre";
      this.layoutControlItem13.Location = new System.Drawing.Point(0, 64);
      this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem13.MinSize = new System.Drawing.Size(157, 32);
      this.layoutControlItem13.Name = "layoutControlItem13";
      this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem13.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem13.Text = "APODO:";
      this.layoutControlItem13.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem14
      // 
      this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem14.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem14.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.layoutControlItem14.Control = this.teNAABLocal;
      this.layoutControlItem14.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem14.CustomizationFormText = "Caravana:";
      this.layoutControlItem14.Location = new System.Drawing.Point(0, 128);
      this.layoutControlItem14.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem14.MinSize = new System.Drawing.Size(199, 32);
      this.layoutControlItem14.Name = "layoutControlItem14";
      this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem14.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem14.Text = "NAAB:";
      this.layoutControlItem14.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem15
      // 
      this.layoutControlItem15.AllowHtmlStringInCaption = true;
      this.layoutControlItem15.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem15.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem15.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem15.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem15.Control = this.tePadreLocal;
      this.layoutControlItem15.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem15.CustomizationFormText = "NAAB:";
      this.layoutControlItem15.Location = new System.Drawing.Point(0, 224);
      this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem15.MinSize = new System.Drawing.Size(102, 32);
      this.layoutControlItem15.Name = "layoutControlItem15";
      this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem15.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem15.Text = "PADRE:";
      this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem15.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem16
      // 
      this.layoutControlItem16.AllowHtmlStringInCaption = true;
      this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem16.Control = this.teNacimientoLocal;
      this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem16.CustomizationFormText = "teNombre";
      this.layoutControlItem16.Location = new System.Drawing.Point(0, 192);
      this.layoutControlItem16.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem16.MinSize = new System.Drawing.Size(157, 32);
      this.layoutControlItem16.Name = "layoutControlItem16";
      this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem16.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem16.Text = "F. NAC:";
      this.layoutControlItem16.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem17
      // 
      this.layoutControlItem17.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem17.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem17.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem17.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem17.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.layoutControlItem17.Control = this.teMadreLocal;
      this.layoutControlItem17.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem17.CustomizationFormText = "Caravana:";
      this.layoutControlItem17.Location = new System.Drawing.Point(0, 256);
      this.layoutControlItem17.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem17.MinSize = new System.Drawing.Size(199, 32);
      this.layoutControlItem17.Name = "layoutControlItem17";
      this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem17.Size = new System.Drawing.Size(368, 51);
      this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem17.Text = "MADRE:";
      this.layoutControlItem17.TextSize = new System.Drawing.Size(102, 15);
      // 
      // layoutControlItem18
      // 
      this.layoutControlItem18.AppearanceItemCaption.Font = new System.Drawing.Font("Roboto", 10F, System.Drawing.FontStyle.Bold);
      this.layoutControlItem18.AppearanceItemCaption.Options.UseFont = true;
      this.layoutControlItem18.AppearanceItemCaption.Options.UseTextOptions = true;
      this.layoutControlItem18.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.layoutControlItem18.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.layoutControlItem18.Control = this.teRPLocal;
      this.layoutControlItem18.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
      this.layoutControlItem18.CustomizationFormText = "Caravana:";
      this.layoutControlItem18.Location = new System.Drawing.Point(0, 160);
      this.layoutControlItem18.MaxSize = new System.Drawing.Size(0, 32);
      this.layoutControlItem18.MinSize = new System.Drawing.Size(199, 32);
      this.layoutControlItem18.Name = "layoutControlItem18";
      this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 5);
      this.layoutControlItem18.Size = new System.Drawing.Size(368, 32);
      this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem18.Text = "CARAVANA:";
      this.layoutControlItem18.TextSize = new System.Drawing.Size(102, 15);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label1.Font = new System.Drawing.Font("Roboto", 12F);
      this.label1.Location = new System.Drawing.Point(3, 45);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(388, 29);
      this.label1.TabIndex = 26;
      this.label1.Text = "DATOS LOCALES";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label2.Font = new System.Drawing.Font("Roboto", 12F);
      this.label2.Location = new System.Drawing.Point(397, 45);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(388, 29);
      this.label2.TabIndex = 27;
      this.label2.Text = "DATOS EN LA WEB";
      this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 2;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Controls.Add(this.statusStrip1, 0, 4);
      this.tableLayoutPanel1.Controls.Add(this.tileNavPane1, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.label2, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.layoutControl1, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.layoutControl2, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.chkActualizar, 0, 3);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 86);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 5;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 458);
      this.tableLayoutPanel1.TabIndex = 4;
      // 
      // statusStrip1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.statusStrip1, 2);
      this.statusStrip1.Location = new System.Drawing.Point(0, 438);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(788, 20);
      this.statusStrip1.TabIndex = 0;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // tileNavPane1
      // 
      this.tileNavPane1.Appearance.BackColor = System.Drawing.Color.LightGray;
      this.tileNavPane1.Appearance.BorderColor = System.Drawing.Color.Transparent;
      this.tileNavPane1.Appearance.Options.UseBackColor = true;
      this.tileNavPane1.Appearance.Options.UseBorderColor = true;
      this.tileNavPane1.Buttons.Add(this.bbiGuardarNuevo);
      this.tileNavPane1.Buttons.Add(this.bbNuevoSalir);
      this.tileNavPane1.Categories.AddRange(new DevExpress.XtraBars.Navigation.TileNavCategory[] {
            this.tileNavCategory3});
      this.tableLayoutPanel1.SetColumnSpan(this.tileNavPane1, 2);
      this.tileNavPane1.DefaultCategory.Name = "tileNavCategory1";
      this.tileNavPane1.DefaultCategory.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
      this.tileNavPane1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tileNavPane1.Location = new System.Drawing.Point(0, 0);
      this.tileNavPane1.Margin = new System.Windows.Forms.Padding(0);
      this.tileNavPane1.Name = "tileNavPane1";
      this.tileNavPane1.Size = new System.Drawing.Size(788, 45);
      this.tileNavPane1.TabIndex = 67;
      // 
      // bbiGuardarNuevo
      // 
      this.bbiGuardarNuevo.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Left;
      this.bbiGuardarNuevo.Caption = null;
      this.bbiGuardarNuevo.ImageOptions.SvgImage = DXApp.Properties.Resources.SaveLocal;
      this.bbiGuardarNuevo.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      this.bbiGuardarNuevo.Name = "bbiGuardarNuevo";
      toolTipItem1.Text = "Pisar los datos locales con los de la WEB";
      superToolTip1.Items.Add(toolTipItem1);
      this.bbiGuardarNuevo.SuperTip = superToolTip1;
      this.bbiGuardarNuevo.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbiGuardarNuevo_ElementClick);
      // 
      // bbNuevoSalir
      // 
      this.bbNuevoSalir.Alignment = DevExpress.XtraBars.Navigation.NavButtonAlignment.Right;
      this.bbNuevoSalir.Caption = null;
      this.bbNuevoSalir.ImageOptions.SvgImage = DXApp.Properties.Resources.CalculatorMultiply;
      this.bbNuevoSalir.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
      this.bbNuevoSalir.Name = "bbNuevoSalir";
      toolTipItem2.Text = "Cerrar ";
      superToolTip2.Items.Add(toolTipItem2);
      this.bbNuevoSalir.SuperTip = superToolTip2;
      this.bbNuevoSalir.ElementClick += new DevExpress.XtraBars.Navigation.NavElementClickEventHandler(this.bbNuevoSalir_ElementClick);
      // 
      // tileNavCategory3
      // 
      this.tileNavCategory3.Caption = "tileNavCategory3";
      this.tileNavCategory3.Items.AddRange(new DevExpress.XtraBars.Navigation.TileNavItem[] {
            this.tileNavItem1,
            this.tileNavItem2,
            this.tileNavItem3,
            this.tileNavItem4,
            this.tileNavItem5});
      this.tileNavCategory3.Name = "tileNavCategory3";
      this.tileNavCategory3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
      tileItemElement1.Text = "tileNavCategory3";
      this.tileNavCategory3.Tile.Elements.Add(tileItemElement1);
      this.tileNavCategory3.Tile.Name = "tileBarItem2";
      // 
      // tileNavItem1
      // 
      this.tileNavItem1.Caption = "tileNavItem1";
      this.tileNavItem1.Name = "tileNavItem1";
      this.tileNavItem1.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
      tileItemElement2.Text = "tileNavItem1";
      this.tileNavItem1.Tile.Elements.Add(tileItemElement2);
      this.tileNavItem1.Tile.Name = "tileBarItem1";
      // 
      // tileNavItem2
      // 
      this.tileNavItem2.Caption = "tileNavItem2";
      this.tileNavItem2.Name = "tileNavItem2";
      this.tileNavItem2.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
      tileItemElement3.Text = "tileNavItem2";
      this.tileNavItem2.Tile.Elements.Add(tileItemElement3);
      this.tileNavItem2.Tile.Name = "tileBarItem3";
      // 
      // tileNavItem3
      // 
      this.tileNavItem3.Caption = "tileNavItem3";
      this.tileNavItem3.Name = "tileNavItem3";
      this.tileNavItem3.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
      tileItemElement4.Text = "tileNavItem3";
      this.tileNavItem3.Tile.Elements.Add(tileItemElement4);
      this.tileNavItem3.Tile.Name = "tileBarItem4";
      // 
      // tileNavItem4
      // 
      this.tileNavItem4.Caption = "tileNavItem4";
      this.tileNavItem4.Name = "tileNavItem4";
      this.tileNavItem4.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
      tileItemElement5.Text = "tileNavItem4";
      this.tileNavItem4.Tile.Elements.Add(tileItemElement5);
      this.tileNavItem4.Tile.Name = "tileBarItem5";
      // 
      // tileNavItem5
      // 
      this.tileNavItem5.Caption = "tileNavItem5";
      this.tileNavItem5.Name = "tileNavItem5";
      this.tileNavItem5.Tile.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
      tileItemElement6.Text = "tileNavItem5";
      this.tileNavItem5.Tile.Elements.Add(tileItemElement6);
      this.tileNavItem5.Tile.Name = "tileBarItem6";
      // 
      // tabFormPage1
      // 
      this.tabFormPage1.ContentContainer = this.tabFormContentContainer1;
      this.tabFormPage1.Name = "tabFormPage1";
      this.tabFormPage1.Text = "Inicio";
      // 
      // tabFormContentContainer1
      // 
      this.tabFormContentContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tabFormContentContainer1.Location = new System.Drawing.Point(5, 86);
      this.tabFormContentContainer1.Name = "tabFormContentContainer1";
      this.tabFormContentContainer1.Size = new System.Drawing.Size(788, 458);
      this.tabFormContentContainer1.TabIndex = 8;
      // 
      // tabFormControl1
      // 
      this.tabFormControl1.Location = new System.Drawing.Point(5, 15);
      this.tabFormControl1.Name = "tabFormControl1";
      this.tabFormControl1.Pages.Add(this.tabFormPage1);
      this.tabFormControl1.SelectedPage = this.tabFormPage1;
      this.tabFormControl1.ShowAddPageButton = false;
      this.tabFormControl1.ShowTabCloseButtons = false;
      this.tabFormControl1.Size = new System.Drawing.Size(788, 71);
      this.tabFormControl1.TabForm = this;
      this.tabFormControl1.TabIndex = 7;
      this.tabFormControl1.TabStop = false;
      this.tabFormControl1.Visible = false;
      this.tabFormControl1.Click += new System.EventHandler(this.tabFormControl1_Click);
      // 
      // FrmComparadorToros
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(798, 549);
      this.Controls.Add(this.tableLayoutPanel1);
      this.Controls.Add(this.tabFormContentContainer1);
      this.Controls.Add(this.tabFormControl1);
      this.IconOptions.SvgImage = DXApp.Properties.Resources.DuplexLandscapeOneSided;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmComparadorToros";
      this.Padding = new System.Windows.Forms.Padding(5, 15, 5, 5);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.TabFormControl = this.tabFormControl1;
      this.Text = "Comparador de datos del toro con el contenido de la WEB de Genetica Ejemplo ";
      this.Load += new System.EventHandler(this.FrmComparadorToros_Load);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
      this.layoutControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.teNombreRemoto.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teRPRemoto.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teRegistroRemoto.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teHBARemoto.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teApodoRemoto.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teNAABRemoto.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tePadreRemoto.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teNacimientoRemoto.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teMadreRemoto.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.teRegistroLocal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teNombreLocal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teHBALocal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teApodoLocal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teNAABLocal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tePadreLocal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teNacimientoLocal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teMadreLocal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.teRPLocal.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tileNavPane1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabFormControl1)).EndInit();
      this.ResumeLayout(false);
    }

    private DevExpress.XtraBars.BarStaticItem barStaticItem2;
    /// <summary>
    /// Its Checked state is read only inside the save handler. Toggling it changes nothing on
    /// screen, only which copy rule runs.
    /// </summary>
    private System.Windows.Forms.CheckBox chkActualizar;
    /// <summary>
    /// Right-hand layout holding the web boxes, docked in column 1, row 2 of tableLayoutPanel1.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraEditors.TextEdit teNombreRemoto;
    private DevExpress.XtraEditors.TextEdit teRPRemoto;
    private DevExpress.XtraEditors.TextEdit teRegistroRemoto;
    private DevExpress.XtraEditors.TextEdit teHBARemoto;
    private DevExpress.XtraEditors.TextEdit teApodoRemoto;
    private DevExpress.XtraEditors.TextEdit teNAABRemoto;
    private DevExpress.XtraEditors.TextEdit tePadreRemoto;
    private DevExpress.XtraEditors.TextEdit teNacimientoRemoto;
    private DevExpress.XtraEditors.TextEdit teMadreRemoto;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    /// <summary>
    /// Left-hand layout holding the local boxes, docked in column 0, row 2.
    /// </summary>
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.TextEdit teRegistroLocal;
    private DevExpress.XtraEditors.TextEdit teNombreLocal;
    private DevExpress.XtraEditors.TextEdit teHBALocal;
    private DevExpress.XtraEditors.TextEdit teApodoLocal;
    private DevExpress.XtraEditors.TextEdit teNAABLocal;
    private DevExpress.XtraEditors.TextEdit tePadreLocal;
    private DevExpress.XtraEditors.TextEdit teNacimientoLocal;
    private DevExpress.XtraEditors.TextEdit teMadreLocal;
    private DevExpress.XtraEditors.TextEdit teRPLocal;
    private DevExpress.XtraLayout.LayoutControlGroup Root;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private DevExpress.XtraBars.TabFormPage tabFormPage1;
    private DevExpress.XtraBars.TabFormContentContainer tabFormContentContainer1;
    /// <summary>
    /// Set to Visible false, so the single Inicio tab page is never shown as a tab.
    /// </summary>
    private DevExpress.XtraBars.TabFormControl tabFormControl1;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private DevExpress.XtraBars.Navigation.TileNavPane tileNavPane1;
    /// <summary>
    /// Save button. Its handler needs Local, Remoto and RepositorioParametros.UsuarioActual to be
    /// set.
    /// </summary>
    private DevExpress.XtraBars.Navigation.NavButton bbiGuardarNuevo;
    /// <summary>
    /// Close button. Sets guardoToroWEB to false and then disposes the form.
    /// </summary>
    private DevExpress.XtraBars.Navigation.NavButton bbNuevoSalir;
    private DevExpress.XtraBars.Navigation.TileNavCategory tileNavCategory3;
    private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem1;
    private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem2;
    private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem3;
    private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem4;
    private DevExpress.XtraBars.Navigation.TileNavItem tileNavItem5;
  }
}
