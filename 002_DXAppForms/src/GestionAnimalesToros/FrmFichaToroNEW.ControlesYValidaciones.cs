/*
 * Shows one bull record in the form's editors and decides whether the form may be left, reset or
 * deleted. CargarEntidadEnControles copies entidadPrincipal into text boxes, lookups, the picture
 * and the status captions, and ObtenerVM reads the editors back into a new VMUnico. The
 * required-data, date, collision and change checks each build that VMUnico again from the editors.
 * They write their messages to dxErrorProvider against the editor concerned. LogicaBotonCerrar
 * guards closing and AbrirNuevo, and LogicaBotonEliminar deletes the animal and closes the form
 * only when the animal has no events.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Negocio;
using Negocio.Clases;
using System;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;

namespace DXApp.Forms.GestionAnimalesToros
{
    public partial class FrmFichaToroNEW : DevExpress.XtraBars.TabForm
    {
        /// <summary>
        /// Needs a non-null entidadPrincipal. It opens its own short-lived database contexts for
        /// the picture and the latest rejection, so it can run before or after other data loads.
        /// </summary>
        private void CargarEntidadEnControles()
        {

            //Variable que guarda la fecha actual.
            DateTime todayDate = DateTime.Now;

            this.teRP.Text = string.IsNullOrEmpty(entidadPrincipal.RP) ? string.Empty : entidadPrincipal.RP;
            // Caravana holds the RP exactly as shown in the editor, so a missing RP becomes an
            // empty string rather than null.
            Caravana = this.teRP.Text;

            // Se valida que la fecha sea valida
            if (entidadPrincipal.FechaNacimiento != null)
            {
                // The date is formatted and parsed back with the current culture. A stored
                // DateTime.MinValue formats as "01/01/0001" and is treated as "no date", so the
                // editor stays empty and no age is computed.
                var date = entidadPrincipal.FechaNacimiento.ToString();
                DateTime dateValue = DateTime.Parse(date);

                if (dateValue.ToString("dd/MM/yyyy") == "01/01/0001")
                {
                    this.deNacimiento.EditValue = null;
                }
                else
                {
                    this.deNacimiento.DateTime = dateValue;
                    // The age is calculated only after a real birth date is in the editor, so it
                    // never works from a cleared value.
                    this.CalcularEdad();
                }
            }
            else
            {
                this.deNacimiento.EditValue = null;
            }

            this.teNombre.Text = string.IsNullOrEmpty(entidadPrincipal.Nombre) ? string.Empty : entidadPrincipal.Nombre;
            this.teApodo.Text = string.IsNullOrEmpty(entidadPrincipal.Apodo) ? string.Empty : entidadPrincipal.Apodo;
            this.teHBA.Text = string.IsNullOrEmpty(entidadPrincipal.HBA) ? string.Empty : entidadPrincipal.HBA;
            this.teHerdBook.Text = string.IsNullOrEmpty(entidadPrincipal.NumeroHerdBook) ? string.Empty : entidadPrincipal.NumeroHerdBook;
            this.teComercializa.Text = string.IsNullOrEmpty(entidadPrincipal.Comercializa) ? string.Empty : entidadPrincipal.Comercializa;
            this.teRP.Text = string.IsNullOrEmpty(entidadPrincipal.RP) ? string.Empty : entidadPrincipal.RP;
            this.teIdElectronico.Text = string.IsNullOrEmpty(entidadPrincipal.IdentificadorElectronico) ? string.Empty : entidadPrincipal.IdentificadorElectronico;
            this.teTrazabilidad.Text = string.IsNullOrEmpty(entidadPrincipal.Trazabilidad) ? string.Empty : entidadPrincipal.Trazabilidad;
            this.teRegistroInternacional.Text = string.IsNullOrEmpty(entidadPrincipal.Tor_NumeroRegistro) ? string.Empty : entidadPrincipal.Tor_NumeroRegistro;
            Caravana = this.teRP.Text;
            // Notes are copied as stored, so a null Observaciones leaves the memo empty.
            this.meNotas.Text = entidadPrincipal.Observaciones;

            // A missing id sets the lookup to an empty string. ObtenerVM treats both null and ""
            // as no selection.
            if (entidadPrincipal.PropietarioId != null)
                this.slePropietario.EditValue = entidadPrincipal.PropietarioId.Value;
            else
                this.slePropietario.EditValue = "";

            if (entidadPrincipal.Raza1Id != null)
                this.sleRaza.EditValue = entidadPrincipal.Raza1Id.Value;
            else
                this.sleRaza.EditValue = "";

            // The picture is read by ImagenId in a separate context. If no row matches, peImagen
            // keeps whatever image it already showed.
            if (entidadPrincipal.ImagenId != null)
            {
                using (Model ent = ConexionActual.CrearDbContext())
                {
                    var imagenAnimal = ent.ImagenesAnimales.Where(x => x.ImagenId == entidadPrincipal.ImagenId).FirstOrDefault();
                    if (imagenAnimal != null)
                    {
                        byte[] dato = imagenAnimal.Cuerpo;
                        // ImageConverter turns the stored encoded bytes back into a Bitmap for the
                        // picture editor.
                        this.peImagen.Image = (Bitmap)new ImageConverter().ConvertFrom(dato);
                    }
                }
            }
            // The caption shows the last update as day/month/year inside the fixed label text.
            this.sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";
            this.teMadre.Text = string.IsNullOrEmpty(entidadPrincipal.MadreX) ? string.Empty : entidadPrincipal.MadreX;
            this.tePadre.Text = string.IsNullOrEmpty(entidadPrincipal.PadreX) ? string.Empty : entidadPrincipal.PadreX;
            // Reads the state id through its string form and keeps it in estadoAnimal, which
            // ObtenerVM writes back unchanged. A missing EstadoAnimalId would give an empty
            // string, and int.Parse would throw.
            estadoAnimal = int.Parse(entidadPrincipal.EstadoAnimalId.ToString());


            this.ucGenealogia.Animal = entidadPrincipal;

            EventoAccionRechazo eventoAccionRechazo = new EventoAccionRechazo();
            // Takes the animal's most recent rejection action by date. Include loads Rechazo with
            // it, so Rechazo.Detalle can still be read after the context is disposed.
            using (Model ent = ConexionActual.CrearDbContext())

                eventoAccionRechazo = ent.AccionesRechazos.Include(p => p.Rechazo).Where(p => p.AnimalId == entidadPrincipal.AnimalId).OrderByDescending(t => t.Fecha).FirstOrDefault();

            if (eventoAccionRechazo != null)
            {
                // Caption format is "CUT/RECHAZO: <short date> / MOTIVO: <detail>". With no
                // rejection it is just "CUT/RECHAZO: -".
                this.slCUT.Caption = "CUT/RECHAZO: " + eventoAccionRechazo.Fecha.ToShortDateString() + " / MOTIVO: " + eventoAccionRechazo.Rechazo.Detalle;
            }
            else
            {
                this.slCUT.Caption = "CUT/RECHAZO: -";
            }

            // Only the first discard in the collection's order is shown. A discarded animal gets a
            // red caption, and any other animal gets "ACTIVO" in black.
            if (entidadPrincipal.Descartes != null && entidadPrincipal.Descartes.Count > 0)
            {
                EventoDescarte descarte = entidadPrincipal.Descartes.First();
                if (descarte != null)
                {
                    // Type and reason come from the cached parameter lists, and each is appended
                    // only when found. For example, a found type "X" with no reason gives "ESTADO:
                    // DESCARTADO <date> / TIPO X".
                    TipoDescarte Tipo = RepositorioParametros.TiposDescarte.FirstOrDefault(x => x.TipoDescarteId == descarte.TipoDescarteId);
                    MotivoDescarte Motivo = RepositorioParametros.MotivoDescarte.FirstOrDefault(x => x.MotivoDescarteId == descarte.MotivoDescarteId);

                    this.slEstado.Caption = "ESTADO: DESCARTADO " + descarte.Fecha.ToShortDateString();
                    if (Tipo != null)
                    {
                        this.slEstado.Caption = slEstado.Caption + " / TIPO " + Tipo.Descripcion;
                    }
                    if (Motivo != null)
                    {
                        this.slEstado.Caption = slEstado.Caption + " / MOTIVO " + Motivo.Descripcion;
                    }

                    this.slEstado.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
                }
            }
            else
            {

                this.slEstado.Caption = "ESTADO: ACTIVO ";

                this.slEstado.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            }

            // The lot caption defaults to "-" and is replaced only when a current lot is loaded.
            this.slLote.Text = "-";
            if (entidadPrincipal.LoteActual != null)
            {
                this.slLote.Text = entidadPrincipal.LoteActual.Descripcion;
            }

            this.slTipoAnimal.Text = "-";
            // Any non-null TipoAnimalId shows the same fixed label, whatever its value.
            if (entidadPrincipal.TipoAnimalId != null)
            {
                this.slTipoAnimal.Text = "TORO REPRODUCTOR (GENERAL)";
            }
        }

        /// <summary>
        /// Resets every editor for a blank entry and sets entidadPrincipal to null. Until a new
        /// entity is assigned, ObtenerVM and HayCambioEnImagen cannot run, which is why AbrirNuevo
        /// calls PrepararFormulario straight after this.
        /// </summary>
        private void LimpiarControles()
        {

            this.pictureBox1.Image = null;
            this.teNombre.Text = "";
            this.teRP.Text = "";
            this.teApodo.Text = "";
            this.teHBA.Text = "";
            this.teHerdBook.Text = "";
            this.teRegistroInternacional.Text = "";
            this.teTrazabilidad.Text = "";
            this.teIdElectronico.Text = "";
            // Race, father and mother are cleared only when their editors are enabled, so a
            // disabled lookup keeps its value. The birth date's EditValue is cleared in every
            // case, but its Text is cleared only when the editor is enabled.
            if (this.sleRaza.Enabled)
            {
                this.sleRaza.EditValue = null;
                this.sleRaza.Text = "";
            }
            if (this.deNacimiento.Enabled)
                this.deNacimiento.Text = "";
            this.deNacimiento.EditValue = null;
            if (this.tePadre.Enabled)
            {
                this.tePadre.EditValue = null;
                this.tePadre.Text = "";
            }
            if (this.teMadre.Enabled)
            {
                this.teMadre.EditValue = null;
                this.teMadre.Text = "";
            }
            this.slePropietario.EditValue = null;
            this.slePropietario.Text = "";

            this.entidadPrincipal = null;
            this.peImagen.Image = null;
            slLote.Text = null;
            slEdad.Text = null;
            meNotas.Text = "";
            teComercializa.Text = "";
            // A blank record shows today's date as its update date.
            this.sliActualizacion.Text = "F.Ult. Actualización (" + DateTime.Now.ToString("dd/MM/yyyy") + ")";


            ucGenealogia.Animal = null;
            this.ucFichaTecnicaToro.Toro = null;


            // Unlocks the editors so the new record can be typed in.
            EstablecerControlesEnSoloLectura(false);

            // Focus goes to the international registration box only when it is editable; focusing
            // a read-only box would be pointless.
            if (!this.teRegistroInternacional.ReadOnly)
            {
                this.teRegistroInternacional.Focus();
            }
        }
        /// <summary>
        /// true locks the data editors and disables the add/remove picture buttons, and false does
        /// the opposite. Any exception while setting them is swallowed, so a failure leaves some
        /// controls changed and others not.
        /// </summary>
        private void EstablecerControlesEnSoloLectura(bool value)
        {
            try
            {
                this.teNombre.ReadOnly = value;
                this.teHBA.ReadOnly = value;
                this.teApodo.ReadOnly = value;
                this.teRP.ReadOnly = value;
                this.teHerdBook.ReadOnly = value;
                this.peImagen.ReadOnly = value;
                this.slePropietario.ReadOnly = value;
                this.sleRaza.ReadOnly = value;
                this.deNacimiento.ReadOnly = value;
                this.teMadre.ReadOnly = value;
                this.tePadre.ReadOnly = value;
                this.meNotas.ReadOnly = value;
                this.teRegistroInternacional.ReadOnly = value;
                this.teTrazabilidad.ReadOnly = value;
                this.teIdElectronico.ReadOnly = value;
                this.sbMasImagen.Enabled = !value;
                this.sbMenosImagen.Enabled = !value;
            }
            catch (Exception e1)
            {

            }
        }
        /// <summary>
        /// Disposing the form also closes it. Callers run their own discard-changes check first.
        /// </summary>
        private void CerrarFormulario()
        {
            this.Dispose();
        }
        /// <summary>
        /// Does nothing while the current verb has the value 0. Otherwise it disposes the shown
        /// image before dropping the reference, which releases its GDI+ resources.
        /// </summary>
        private void MenosImagen()
        {
            if (verboActualDelFormulario != 0)
            {
                this.peImagen.Image?.Dispose();
                this.peImagen.Image = null;
            }
        }
        /// <summary>
        /// Works only when the verb is not 0. The dialog lists only .jpg files and starts in the
        /// folder of the running executable, and a cancelled dialog leaves the picture unchanged.
        /// </summary>
        private void MasImagen()
        {
            if (verboActualDelFormulario != 0)
            {
                OpenFileDialog Imagen = new OpenFileDialog();
                Imagen.Filter = "Archivos de Imagen|*.jpg";
                Imagen.FileName = "";
                Imagen.Title = @"Cargar Imagen para Marca ";
                string ExecP = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
                Imagen.InitialDirectory = ExecP;
                if (Imagen.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    peImagen.Image = System.Drawing.Image.FromFile(Imagen.FileName);
                }
            }

        }


        /// <summary>
        /// Returns whether the form may be left, and stores the answer in puedeCerrarFormulario.
        /// The user is asked only in Crear or Modificar when HayCambios finds edits, and "No"
        /// blocks the close. With CerrarFrm false the method only answers, so AbrirNuevo can reuse
        /// the prompt without disposing the form.
        /// </summary>
        public bool LogicaBotonCerrar(bool CerrarFrm)
        {
            puedeCerrarFormulario = true;
            if (VerboActualDelFormulario == Verbo.Crear || VerboActualDelFormulario == Verbo.Modificar)
            {
                if (this.HayCambios())
                {
                    XtraMessageBox.SmartTextWrap = true;
                    DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaDesartarCambios"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.No)
                    {
                        puedeCerrarFormulario = false;
                    }
                    else
                    {
                        puedeCerrarFormulario = true;
                    }
                }
            }

            if (puedeCerrarFormulario && CerrarFrm)
            {
                this.CerrarFormulario();
            }

            return puedeCerrarFormulario;
        }

        private void bbNuevoSalir_ElementClick(object sender, NavElementEventArgs e)
        {
            this.LogicaBotonCerrar(true);
        }

        /// <summary>
        /// Builds a VMUnico from the current editor contents. Text fields are trimmed, and blank
        /// ones become null, so "  " in Nombre gives null. Lookup ids are parsed from the EditValue
        /// string. entidadPrincipal must be set, because AnimalId is read from it.
        /// </summary>
        private VMUnico ObtenerVM()
        {
            var vm = new VMUnico();
            vm.Nombre = string.IsNullOrEmpty(this.teNombre.Text.Trim()) ? null : this.teNombre.Text.Trim();
            vm.NumeroHerdBook = string.IsNullOrEmpty(this.teHerdBook.Text.Trim()) ? null : this.teHerdBook.Text.Trim();
            // A lookup with no selection holds null or "" (see CargarEntidadEnControles), and both
            // give a null PropietarioId. A selected id such as 12 arrives as an object, so it is
            // parsed through ToString.
            if (slePropietario.EditValue != null && this.slePropietario.EditValue.ToString() != "")
                vm.PropietarioId = int.Parse(this.slePropietario.EditValue.ToString());
            else
                vm.PropietarioId = null;
            vm.Apodo = string.IsNullOrEmpty(this.teApodo.Text.Trim()) ? null : this.teApodo.Text.Trim();
            vm.HBA = string.IsNullOrEmpty(this.teHBA.Text.Trim()) ? null : this.teHBA.Text.Trim();
            vm.RP = string.IsNullOrEmpty(this.teRP.Text.Trim()) ? null : this.teRP.Text.Trim();
            vm.MadreX = string.IsNullOrEmpty(this.teMadre.Text.Trim()) ? null : this.teMadre.Text.Trim();
            vm.PadreX = string.IsNullOrEmpty(this.tePadre.Text.Trim()) ? null : this.tePadre.Text.Trim();
            vm.Trazabilidad = string.IsNullOrEmpty(this.teTrazabilidad.Text.Trim()) ? null : this.teTrazabilidad.Text.Trim();
            vm.IDElectronico = string.IsNullOrEmpty(this.teIdElectronico.Text.Trim()) ? null : this.teIdElectronico.Text.Trim();
            vm.RegistroInternacional = string.IsNullOrEmpty(this.teRegistroInternacional.Text.Trim()) ? null : this.teRegistroInternacional.Text.Trim();
            // Notes are tested before trimming. Whitespace-only notes such as "  " pass the test
            // and become "" rather than null.
            vm.Notas = string.IsNullOrEmpty(this.meNotas.Text) ? null : this.meNotas.Text.Trim();
            vm.FechaActualizacion = DateTime.Now;
            if (deNacimiento.EditValue != null)
            {
                // An empty date editor falls back to a fixed 1950 date. "01/01/1950" parses to 1
                // January 1950 under both day-first and month-first cultures.
                if (deNacimiento.EditValue.ToString() != "" && deNacimiento.Text != "")
                    vm.FechaNacimiento = this.deNacimiento.DateTime;
                else
                    vm.FechaNacimiento = DateTime.Parse("01/01/1950");
            }
            else
            {
                vm.FechaNacimiento = DateTime.Parse("01/01/1950");
            }
            // The entry date is always set equal to the birth date, including the 1950 fallback,
            // and the date is never marked approximate.
            vm.FechaIngreso = vm.FechaNacimiento;
            vm.EsAproximada = false;
            if (sleRaza.EditValue != null && sleRaza.EditValue.ToString() != "")
                vm.RazaId = int.Parse(sleRaza.EditValue.ToString());
            else
                vm.RazaId = null;
            vm.AnimalId = entidadPrincipal.AnimalId;
            vm.EstadoAnimalId = this.estadoAnimal;
            // Comercializa is taken untrimmed, and an empty box gives "" instead of null.
            vm.Comercializa = this.teComercializa.Text;
            return vm;
        }

        /// <summary>
        /// At least one of the eight identifiers (name, nickname, HBA, herd book, RP, electronic
        /// id, traceability, international registration) must be non-blank. The error is always
        /// shown on teNombre. For example, a record holding only an RP passes and clears that
        /// error.
        /// </summary>
        private bool EstanTodosLosDatosRequeridos()
        {
            bool toReturn = true;
            var vm = this.ObtenerVM();
            if (vm.Nombre == null && vm.Apodo == null && vm.HBA == null && vm.NumeroHerdBook == null && vm.RP == null && vm.IDElectronico == null && vm.Trazabilidad == null && vm.RegistroInternacional == null)
            {
                this.dxErrorProvider.SetError(this.teNombre, resxOwn.GetString("RequeridoNombre"));
                toReturn = false;
            }
            else
            {
                this.dxErrorProvider.SetError(this.teNombre, "");
            }

            return toReturn;
        }

        /// <summary>
        /// The date error is cleared first, so a previously flagged date stops showing once it is
        /// fixed. The 1950 fallback means an empty date is validated as that date.
        /// </summary>
        private bool EstanTodosLosDatosValidos()
        {
            bool toReturn = true;
            var vm = this.ObtenerVM();
            this.dxErrorProvider.SetError(this.deNacimiento, "");
            DateTime fechavalida = (DateTime)vm.FechaNacimiento;
            if (!Validaciones.ValidarFecha(vm.FechaNacimiento))
            {
                this.dxErrorProvider.SetError(this.deNacimiento, "La fecha de nacimiento no puede ser superior a hoy.");
                toReturn = false;
            }
            return toReturn;
        }

        /// <summary>
        /// For each non-blank identifier, the NAnimal collision check receives the value and this
        /// animal's id, so the animal's own record should not count against itself. The method
        /// returns true if any identifier collides. Blank identifiers are skipped and keep whatever
        /// error they last showed.
        /// </summary>
        private bool HayColision(VMUnico vm)
        {
            bool toReturn = false;

            if (vm.HBA != null && vm.HBA != "")
            {
                if (NAnimal.ColisionHBA(vm.HBA, vm.AnimalId))
                {
                    toReturn = true;
                    this.dxErrorProvider.SetError(this.teHBA, resxOwn.GetString("ColisionHBA"));
                }
                else
                { this.dxErrorProvider.SetError(this.teHBA, ""); }
            }

            if (vm.NumeroHerdBook != null && vm.NumeroHerdBook != "")
            {
                if (NAnimal.ColisionHerbBook(vm.NumeroHerdBook, vm.AnimalId))
                {
                    toReturn = true;
                    this.dxErrorProvider.SetError(this.teHerdBook, resxOwn.GetString("ColisionHerdBook"));
                }
                else
                { this.dxErrorProvider.SetError(this.teHerdBook, ""); }
            }

            if (vm.RP != null && vm.RP != "")
            {
                if (NAnimal.ColisionCaravana(vm.RP, vm.AnimalId, -1))
                {
                    toReturn = true;
                    this.dxErrorProvider.SetError(this.teRP, resxOwn.GetString("ColisionCaravana"));
                }
                else
                { this.dxErrorProvider.SetError(this.teRP, ""); }
            }

            if (vm.Apodo != null && vm.Apodo != "")
            {
                if (NAnimal.ColisionApodo(vm.Apodo, vm.AnimalId, -1))
                {
                    toReturn = true;
                    this.dxErrorProvider.SetError(this.teApodo, resxOwn.GetString("ColisionApodo"));
                }
                else
                { this.dxErrorProvider.SetError(this.teApodo, ""); }
            }

            if (vm.Trazabilidad != null && vm.Trazabilidad != "")
            {
                if (NAnimal.ColisionTrazabilidad(vm.Trazabilidad, vm.AnimalId))
                {
                    toReturn = true;
                    this.dxErrorProvider.SetError(this.teTrazabilidad, resxOwn.GetString("ColisionTrazabilidad"));
                }
                else
                { this.dxErrorProvider.SetError(this.teTrazabilidad, ""); }
            }
            if (vm.IDElectronico != null && vm.IDElectronico != "")
            {
                if (NAnimal.ColisionIdentificadorElectronico(vm.IDElectronico, vm.AnimalId))
                {
                    toReturn = true;
                    this.dxErrorProvider.SetError(this.teIdElectronico, resxOwn.GetString("ColisionIDELEctronico"));
                }
                else
                { this.dxErrorProvider.SetError(this.teIdElectronico, ""); }
            }
            if (vm.RegistroInternacional != null && vm.RegistroInternacional != "")
            {
                if (NAnimal.ColisionRegistroInternacional(vm.RegistroInternacional, vm.AnimalId))
                {
                    toReturn = true;
                    this.dxErrorProvider.SetError(this.teRegistroInternacional, resxOwn.GetString("ColisionRegistroInternacional"));
                }
                else
                { this.dxErrorProvider.SetError(this.teRegistroInternacional, ""); }
            }
            return toReturn;
        }

        /// <summary>
        /// In Crear, any filled value counts as a change. In Modificar, fifteen stored values,
        /// including the picture, are compared with the editors, using the same trimming and null
        /// rules as ObtenerVM.
        /// </summary>
        private bool HayCambios()
        {
            bool toReturn = false;
            var vm = this.ObtenerVM();
            if (vm != null)
            {
                switch (VerboActualDelFormulario)
                {
                    case Verbo.Crear:
                        if ((vm.Nombre != null || vm.HBA != null || vm.PropietarioId != null || vm.RP != null || vm.Trazabilidad != null || vm.IDElectronico != null || vm.RegistroInternacional != null || vm.Comercializa != null || vm.Apodo != null || vm.Notas != null || vm.NumeroHerdBook != null || vm.FechaNacimiento != null))
                        {
                            toReturn = true;
                        }
                        break;
                    case Verbo.Modificar:
                        if (entidadPrincipal != null && vm != null)
                        {
                            // Comparison is exact after ObtenerVM's trimming. A stored RP "A1"
                            // against a typed "A1 " matches, but a stored empty Nombre "" against
                            // the VM's null counts as a change.
                            if (entidadPrincipal.Nombre != vm.Nombre || entidadPrincipal.RP != vm.RP || entidadPrincipal.HBA != vm.HBA || entidadPrincipal.PropietarioId != vm.PropietarioId || entidadPrincipal.Apodo != vm.Apodo || entidadPrincipal.NumeroHerdBook != vm.NumeroHerdBook || this.HayCambioEnImagen() || entidadPrincipal.FechaNacimiento != vm.FechaNacimiento || entidadPrincipal.Raza1Id != vm.RazaId || entidadPrincipal.MadreX != vm.MadreX || entidadPrincipal.Trazabilidad != vm.Trazabilidad || entidadPrincipal.IdentificadorElectronico != vm.IDElectronico || entidadPrincipal.Tor_NumeroRegistro != vm.RegistroInternacional || entidadPrincipal.Comercializa != vm.Comercializa || entidadPrincipal.PadreX != vm.PadreX)
                            {
                                toReturn = true;
                            }


                        }
                        break;
                }
                return toReturn;
            }
            return false;
        }

        /// <summary>
        /// A picture present on one side only counts as a change. When both exist, the shown image
        /// is re-encoded with ImageConverter and compared byte by byte with the stored body, which
        /// requires entidadPrincipal.Imagen to be loaded. Any difference in the re-encoded bytes
        /// counts as a change.
        /// </summary>
        private bool HayCambioEnImagen()
        {
            bool toReturn = false;

            if ((entidadPrincipal.ImagenId != null && this.peImagen.Image == null) || (entidadPrincipal.ImagenId == null && this.peImagen.Image != null))
            {
                return true;
            }
            else
            {
                if (entidadPrincipal.ImagenId != null && this.peImagen.Image != null)
                {
                    ImageConverter converter = new ImageConverter();
                    var imagenGuardada = entidadPrincipal.Imagen.Cuerpo;
                    var imagenActual = (byte[])converter.ConvertTo(this.peImagen.Image, typeof(byte[]));

                    return !imagenGuardada.SequenceEqual(imagenActual);

                }
            }
            return toReturn;
        }

        private void bbiAbrirNuevo_ElementClick(object sender, NavElementEventArgs e)
        {
            this.AbrirNuevo();
        }

        /// <summary>
        /// Prompts about unsaved changes without closing. Only after that does it clear the editors
        /// and prepare the form to create a new animal through the referenced entidadPrincipal.
        /// </summary>
        private void AbrirNuevo()
        {
            bool AbrirNuevoForm = this.LogicaBotonCerrar(false);
            if (AbrirNuevoForm)
            {
                this.LimpiarControles();
                this.entidadPrincipal = null;
                PrepararFormulario(Verbo.Crear, ref this.entidadPrincipal);
            }
        }

        private void bbiEliminar_ElementClick(object sender, NavElementEventArgs e)
        {
            this.LogicaBotonEliminar();
        }

        /// <summary>
        /// Deletion is offered only in Modificar or Consultar and needs the user's "Yes". The
        /// animal must also have no events according to Validaciones.TieneEventosAnimal; otherwise
        /// a "cannot delete" message is shown. The form closes only after EliminarEntidad reports
        /// success.
        /// </summary>
        private void LogicaBotonEliminar()
        {
            bool SeEliminoElFormulario = false;
            if (verboActualDelFormulario == Verbo.Modificar || verboActualDelFormulario == Verbo.Consultar)
            {
                XtraMessageBox.SmartTextWrap = true;
                DialogResult result = XtraMessageBox.Show(resxOwnD.GetString("PreguntaDeseaEliminar"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    if (Validaciones.TieneEventosAnimal(entidadPrincipal) == false)
                    {
                        using (Model ent = ConexionActual.CrearDbContext())
                        {
                            // The animal is reloaded in a separate context, and
                            // SacarReferenciaBovino is applied to that copy before EliminarEntidad
                            // runs. If no row matches, that step is skipped.
                            var animal = ent.Animales.Where(x => x.AnimalId == entidadPrincipal.AnimalId).FirstOrDefault();
                            if (animal != null)
                            {
                                animal = Operatoria.SacarReferenciaBovino(animal);
                            }
                        }

                        if (!this.EliminarEntidad())
                        {
                            XtraMessageBox.SmartTextWrap = true;
                            XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            SeEliminoElFormulario = true;
                        }
                    }
                    else
                    {
                        XtraMessageBox.SmartTextWrap = true;
                        XtraMessageBox.Show(resxOwnD.GetString("NoSePuedeEliminar"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            if (SeEliminoElFormulario)
            {
                this.CerrarFormulario();
            }
        }
    }
}
