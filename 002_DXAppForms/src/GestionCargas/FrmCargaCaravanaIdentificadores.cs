/*
 * Loads electronic ID and traceability values for animals into a batch list supplied by the
 * caller. The user types an identification in teRP, and BuscarAnimal looks the animal up in the
 * current establishment by the chosen search criterion. It then shows a summary line and an icon
 * and enables adding. sbAgregar_Click checks the typed ID and traceability against both the batch
 * list and the database. It then appends a VM_CargasIdentificador row, with a warning code when
 * the animal already holds different values, and clears the fields. Pressing the keypad asterisk
 * in any control raises TeclaMasPresionada, which clicks the add button, so search and add can be
 * chained from the keyboard.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using System.Data.Entity;
using System.Data.SqlClient;
using System.Net.Mail;


using DevExpress.XtraEditors.Repository;


using Negocio;
using CDatos;


using CDatos.DataModel;


using Negocio.Clases;
using DevExpress.XtraEditors.DXErrorProvider;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DXApp.Forms.GestionAnimales;




namespace DXApp.Forms.GestionCargas

{
    public partial class FrmCargaCaravanaIdentificadores : DevExpress.XtraBars.TabForm
    {
        String identificacion { get; set; }

        /// <summary>
        /// establecimientoID is static, so every open instance shares it. Each window keeps the
        /// list its constructor receives.
        /// </summary>
        static int establecimientoID { get; set; }
        /// <summary>
        /// Animal found by the last successful BuscarAnimal call, loaded with its related entities.
        /// It is set back to null whenever teRP changes or the fields are cleared. sbAgregar_Click
        /// reads its AnimalId and its current traceability and electronic ID.
        /// </summary>
        private Animal bovino { get; set; }
        /// <summary>
        /// The caller's list object itself, so rows appended by sbAgregar_Click show up in whatever
        /// the caller has bound to it. It is also the source for every in-batch duplicate check.
        /// </summary>
        private BindingList<VM_CargasIdentificador> _listalistaEntidades { get; set; }

        /// <summary>
        /// Wires the keyboard handlers after InitializeComponent, so every child control already
        /// exists when the tree is walked. It seeds the order counter from the list size. It fills
        /// the search-criterion lookup only when establishment parameters are loaded.
        /// </summary>
        public FrmCargaCaravanaIdentificadores(BindingList<VM_CargasIdentificador> listalistaEntidades)
        {
            resxOwn = new ComponentResourceManager(typeof(DXApp.Forms.Eventos.RexsFiles.FrmCRUDAbortoResx));
            InitializeComponent();
            AsignarEventoKeyDown(this);
            _listalistaEntidades = listalistaEntidades;
            // Orden continues the existing numbering: with 3 rows already in the list, the first
            // row added here gets Orden 4.
            sec = _listalistaEntidades.Count();
            TeclaMasPresionada += TuControlUsuario_TeclaMasPresionada;
            int pref = 0;
            if (RepositorioParametros.ParametrosEstablecimiento.Count() > 0)
            {
                // First throws InvalidOperationException if the parameter list has entries but
                // none with Referencia 18. The Valor found is cast to int and passed as the
                // preselected criterion.
                pref = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;
                Negocio.Clases.LlenarRepositorios.LlenarCriterioBusqueda(ref sleCriterio, pref);

            }
        }
        /// <summary>
        /// Reentrancy guard that stays set while the handler clicks the add button, so a nested
        /// raise of TeclaMasPresionada during that click does nothing.
        /// </summary>
        private bool eventoManejado = false;
        /// <summary>
        /// Set only by teRP_KeyPress when an asterisk character is typed. The KeyUp handlers check
        /// it, strip the trailing asterisk from their field, and clear it.
        /// </summary>
        private bool guardarEnProceso = false;
        /// <summary>
        /// Raised by the key handlers when the keypad asterisk goes down. The constructor
        /// subscribes the form's own handler, which clicks sbAgregar.
        /// </summary>
        public event EventHandler TeclaMasPresionada;
        /// <summary>
        /// Number of rows in the batch; each added row takes sec + 1 as its Orden before sec
        /// advances.
        /// </summary>
        private int sec = 0;
        private void TuControlUsuario_TeclaMasPresionada(object sender, EventArgs e)
        {
            if (!eventoManejado)
            {
                eventoManejado = true;
                // Lógica para el evento TeclaMasPresionada
                sbAgregar.PerformClick();
                eventoManejado = false;
            }
        }
        /// <summary>
        /// Walks the control tree depth-first and attaches Control_KeyDown to every descendant, so
        /// the asterisk shortcut works wherever focus is. A control the designer already wired,
        /// such as teIdentificador, ends up with the handler twice.
        /// </summary>
        private void AsignarEventoKeyDown(Control control)
        {
            foreach (Control c in control.Controls)
            {
                c.KeyDown += Control_KeyDown;
                if (c.HasChildren)
                {
                    AsignarEventoKeyDown(c);
                }
            }
        }
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // The Handled check makes the second handler attached to the same control a no-op, so
            // one key press raises the event once. SuppressKeyPress keeps the asterisk character
            // out of the text box.
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void bbiFicha_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            ConsultarRegistro();
        }
        /// <summary>
        /// Opens the animal record window for the current animal and passes it the animal's
        /// indicator row, read through a short-lived context. When no animal is loaded, a message
        /// box is shown instead.
        /// </summary>
        private void ConsultarRegistro()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bovino != null)
            {
                IndicadoresAnimal indica;
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    // Realizar operaciones con la instancia de Model aquí.
                    indica = ctx.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);

                }
                // Only one FrmFichaAnimalEventos child is used: if one is already open it is
                // brought forward as it is, without being given the current animal.
                var Ctl = MdiChildren.FirstOrDefault(x => x is FrmFichaAnimalEventos);
                if (Ctl != null)
                {
                    Ctl.BringToFront();
                    return;
                }
                else
                {
                    FrmFichaAnimalEventos frmConsultarFichaAnimalEventos = new FrmFichaAnimalEventos();
                    frmConsultarFichaAnimalEventos.VMAnimal = indica;
                    frmConsultarFichaAnimalEventos.Bovino = bovino;
                    frmConsultarFichaAnimalEventos.Show();
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogRes = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand, DevExpress.Utils.DefaultBoolean.True);
            }

            Cursor.Current = Cursors.Default;

        }
        /// <summary>
        /// Any edit drops the previous lookup, so the add button stays off until BuscarAnimal
        /// succeeds again on the new text.
        /// </summary>
        private void teRP_EditValueChanged(object sender, EventArgs e)
        {
            teRP.ForeColor = Color.Black;
            bovino = null;
            sbAgregar.Enabled = false;
        }
        /// <summary>
        /// Resolves the text in teRP to an animal. Empty text clears the error and the summary
        /// label but runs no query and changes nothing else.
        /// </summary>
        private void BuscarAnimal()
        {
            String rp = null ;
            dxErrorProvider.SetError(teRP, "");
            // sleCriterio is filled only when establishment parameters exist. 1 searches by RP, 2
            // by electronic ID, 3 by traceability, and anything else, or none, tries all three.
            int criterioId = sleCriterio.EditValue == null ? 0 : int.Parse(sleCriterio.EditValue.ToString());
            rp = teRP.Text;
            bsFichaReducida.Text = "";
            if (!string.IsNullOrEmpty(rp))
            {
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    if (criterioId == 1)
                    {
                        // Every query is limited to the current establishment and eager-loads
                        // related entities with Include, because bovino is used after the context
                        // below has been disposed.
                        bovino = ctx.Animales.Include(x=>x.Madre).Include(x=>x.Padre).Include(x=>x.LoteActual).Include(x=>x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Descartes).FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    }
                    else if (criterioId == 2)
                    {
                        bovino = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Descartes).FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else if (criterioId == 3)
                    {
                        bovino = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Descartes).FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else
                    {
                        // With no recognised criterion the three identifiers are tried in turn:
                        // RP, then electronic ID, then traceability, and the first match wins. For
                        // example, a value that is one animal's RP and another animal's
                        // traceability resolves to the RP owner.
                        var tac = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Descartes).FirstOrDefault(x => x.RP != null && x.RP != "" && x.RP.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                        if (tac == null)
                        {
                            tac = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Descartes).FirstOrDefault(x => x.IdentificadorElectronico != null && x.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                            if (tac == null)
                            {
                                tac = ctx.Animales.Include(x => x.Madre).Include(x => x.Padre).Include(x => x.LoteActual).Include(x => x.TipoAnimal).Include(x => x.Raza1).Include(x => x.Descartes).FirstOrDefault(x => x.Trazabilidad != null && x.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase) && x.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                            }
                        }
                        bovino = tac;
                    }

                    if (bovino != null)
                    {

                        // A found animal enables the record button and turns the typed text blue;
                        // adding is enabled further down, even if no indicator row exists.
                        bbiFichaAnimal.Enabled = true;
                        String txt = "";
                        // The summary line is built only from the indicator row; without one the
                        // label stays empty, since it was cleared before the search.
                        var indica2 = ctx.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                        teRP.ForeColor = Color.Blue;
                        if (indica2 != null)
                        {

                            // When bovino.Sexo is 2 the text gains reproductive state and
                            // CondicionNN; with FechaPParto set it reads Sexo / Estado /
                            // EstadoReproductivo  F.P.P.: (dd/MM/yyyy) / EstadoReproductivoC /
                            // CondicionNN. Otherwise only the last clinical date and medication
                            // are added, and only when that date exists.
                            txt = indica2.Sexo + " / " + indica2.Estado;

                            if (bovino.Sexo == 2)
                            {
                                if (indica2.FechaPParto.HasValue)
                                {
                                    txt = txt + " / " + indica2.EstadoReproductivo + "  F.P.P.: (" + indica2.FechaPParto.Value.ToString("dd/MM/yyyy") + ") / " + indica2.EstadoReproductivoC;
                                }
                                else
                                {
                                    // An animal with state "Nunca Servida" or "Servida" whose
                                    // EstadoReproductivo is "-" is shown as "Vacía" instead of the
                                    // dash.
                                    if ((indica2.EstadoReproductivoC == "Nunca Servida" || indica2.EstadoReproductivoC == "Servida") && indica2.EstadoReproductivo == "-")
                                    {
                                        txt = txt + " / Vacía / " + indica2.EstadoReproductivoC;
                                    }
                                    else
                                    {
                                        txt = txt + " / " + indica2.EstadoReproductivo + " / " + indica2.EstadoReproductivoC;
                                    }
                                }
                                txt = txt + " / " + indica2.CondicionNN;
                            }
                            else
                            {
                                if (indica2.FechaUClinica.HasValue)
                                {
                                    txt = txt + " / Ult. Clinica: " + indica2.FechaUClinica.Value.ToString("dd/MM/yyyy") + " / " + indica2.MedUClinica;
                                }
                            }
                            // The icon index follows the key names set on imageCollection1, and
                            // later checks override earlier ones. For example, a "Vaca Primer
                            // Parto" that is "Servida" and "Con Ternero", with a state starting
                            // with "Pre", goes 4, then 8, then 5, and ends on 6. Types not listed
                            // leave the picture empty.
                            Image img1 = null;
                            // The icon branch uses the text Sexo from the indicator row, while the
                            // summary text branch above uses the numeric bovino.Sexo.
                            if (indica2.Sexo == "Hembra")
                            {
                                if (indica2.TipoAnimal == "Ternera")
                                {
                                    img1 = imageCollection1.Images[0];

                                    // A ternera with no weaning date gets icon 18 instead of 0.
                                    if (!indica2.FechaDestete.HasValue)
                                        img1 = imageCollection1.Images[18];

                                }
                                else if (indica2.TipoAnimal == "Vaquillona")
                                {
                                    img1 = imageCollection1.Images[1];
                                    if (indica2.EstadoReproductivoC == "Servida")
                                        img1 = imageCollection1.Images[3];

                                    // This test comes after the "Servida" one, so a served heifer
                                    // whose state starts with "Pre" ends on icon 2.
                                    if (indica2.EstadoReproductivo.StartsWith("Pre"))
                                        img1 = imageCollection1.Images[2];


                                }
                                else if (indica2.TipoAnimal == "Vaca Primer Parto")
                                {
                                    img1 = imageCollection1.Images[4];
                                    if (indica2.EstadoReproductivoC == "Servida")
                                    {
                                        img1 = imageCollection1.Images[7];
                                        if (indica2.CondicionNN == "Con Ternero")
                                            img1 = imageCollection1.Images[8];
                                    }

                                    if (indica2.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        img1 = imageCollection1.Images[5];
                                        if (indica2.CondicionNN == "Con Ternero")
                                            img1 = imageCollection1.Images[6];
                                    }
                                    if (indica2.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (indica2.CondicionNN == "Con Ternero")
                                            img1 = imageCollection1.Images[19];// Vaca con ternero
                                    }
                                }
                                else if (indica2.TipoAnimal == "Vaca + 1 Parto")
                                {
                                    img1 = imageCollection1.Images[9];
                                    if (indica2.EstadoReproductivoC == "Servida")
                                    {
                                        img1 = imageCollection1.Images[12];
                                        if (indica2.CondicionNN == "Con Ternero")
                                            img1 = imageCollection1.Images[13];

                                    }
                                    if (indica2.EstadoReproductivo.StartsWith("Pre"))
                                    {
                                        img1 = imageCollection1.Images[10];
                                    }
                                    if (indica2.EstadoReproductivo.StartsWith("Vac"))
                                    {
                                        if (indica2.CondicionNN == "Con Ternero")
                                            img1 = imageCollection1.Images[20];
                                    }
                                }


                            }
                            else
                            {
                                if (indica2.Sexo == "Macho")
                                {
                                    if (indica2.TipoAnimal == "Ternero")
                                        img1 = imageCollection1.Images[16];
                                    else
                                    if (indica2.TipoAnimal == "MEJ Macho Entero Joven")
                                        img1 = imageCollection1.Images[14];
                                    else
                                    if (indica2.TipoAnimal == "Novillo")
                                        img1 = imageCollection1.Images[15];
                                    else
                                    if (indica2.TipoAnimal == "Toro" || indica2.TipoAnimal == "Toro Reproductor")
                                        img1 = imageCollection1.Images[17];
                                }
                            }
                            pictureBox1.Image = img1;
                            bsFichaReducida.Text = txt;
                        }
                        else
                        {
                            txt = "Sin Info.";
                        }
                        sbAgregar.Enabled = true;
                    }
                    else
                    {
                        // The message sits on teRP, and the text is selected so the next keystroke
                        // replaces it.
                        dxErrorProvider.SetError(teRP, "La Identificación Ingresada no existe en el Establecimiento");
                        sbAgregar.Enabled = false;
                        teRP.SelectAll();
                        teRP.Focus();
                    }
                }
            }
        }


        #region validar y guardar
        private void teIdentificador_KeyUp(object sender, KeyEventArgs e)
        {
            // Strips the trailing asterisks left in the field once the keypad key is released,
            // selects the text and clears the flag. It acts only while teRP_KeyPress has left
            // guardarEnProceso set.
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teIdentificador.Text = teIdentificador.Text.TrimEnd('*');
                teIdentificador.SelectAll();
                guardarEnProceso = false;
            }

        }

        private void teIdentificador_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// The keypad asterisk is suppressed in KeyDown and never arrives here; an asterisk typed
        /// as a character by other keys does. It searches first if no animal is loaded, then clicks
        /// add only when one is found and the inputs pass; sbAgregar_Click runs ValidaInicial
        /// again.
        /// </summary>
        private void teRP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                e.Handled = true;
                guardarEnProceso = true;
                if (bovino == null)
                    BuscarAnimal();
                if (bovino != null && ValidaInicial())
                {
                    sbAgregar.PerformClick();
                }
            }
        }

        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();
                guardarEnProceso = false;
            }

        }

        private void FrmCargaCaravanaAborto_Activated(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() => teRP.Select()));
        }

        /// <summary>
        /// Checks in a fixed order and stops at the first problem: ID already in the batch, ID on
        /// an animal in the database, traceability already in the batch, traceability in the
        /// database. Each failure puts its message on the field concerned; the result is true when
        /// none applies.
        /// </summary>
        bool ValidaInicial()
        {
            var resp = true;

            dxErrorProvider.SetError(teRP, "");
            dxErrorProvider.SetError(teIdentificador, "");
            dxErrorProvider.SetError(teTrazabilidad, "");

            if (ValidaBuscarEnListaID(teIdentificador.Text))
            {
                dxErrorProvider.SetError(teIdentificador, "Ya existe el Identificador Electrónico en la carga ");
                teIdentificador.SelectAll();
                teIdentificador.Focus();
                resp = false;

            }
            else if (NAnimal.ColisionIdentificadorElectronico(teIdentificador.Text,-1))
            {
                dxErrorProvider.SetError(teIdentificador, "Ya existe un animal con el identificador electronico en la base");
                teIdentificador.SelectAll();
                teIdentificador.Focus();
                resp = false;

            }

            else 
                if (ValidaBuscarEnListaTrazabilidad(teTrazabilidad.Text))
            {
                dxErrorProvider.SetError(teTrazabilidad, "Ya existe Trazabilidad en la carga ");

                teTrazabilidad.SelectAll();
                teIdentificador.Focus();
                resp = false;

            }
            else if (NAnimal.ColisionTrazabilidad(teTrazabilidad.Text,-1))
            {
                dxErrorProvider.SetError(teTrazabilidad, "Ya existe un animal con la Trazabilidad en la base ");

                teTrazabilidad.SelectAll();
                teIdentificador.Focus();
                resp = false;

            }



            return resp;
        }

        /// <summary>
        /// Exact, case-sensitive RP match over the whole list; a null or empty rp never matches.
        /// </summary>
        private bool BuscarEnLista(string rp)
        {
            var resp = false;
            foreach (var i in _listalistaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    if (rp == i.RP)
                    {
                        resp = true;
                    }
                }
            }
            return resp;
        }
        /// <summary>
        /// Case-insensitive match of ID against each row's Identificador or RP. Rows with a null
        /// Identificador are skipped entirely, so their RP is not compared. Example: a row with RP
        /// "A12" and Identificador "X9" makes "a12" or "x9" count as present, and "" never matches.
        /// </summary>
        private bool ValidaBuscarEnListaID(string ID)
        {
            var resp = false;
            foreach (var i in _listalistaEntidades)
            {
                if (ID != "" && i.Identificador != null)
                {
                    if (ID.ToLower() == i.Identificador.ToLower() || i.RP.ToLower() == ID.ToLower())
                    {
                        return true;
                    }
                }
            }
            return resp;
        }
        /// <summary>
        /// Same rule as ValidaBuscarEnListaID, but against each row's Trazabilidad; rows with a
        /// null Trazabilidad are skipped.
        /// </summary>
        private bool ValidaBuscarEnListaTrazabilidad(string ID)
        {
            var resp = false;
            foreach (var i in _listalistaEntidades)
            {
                if (ID != "" && i.Trazabilidad != null)
                {
                    if (ID.ToLower() == i.Trazabilidad.ToLower() || i.RP.ToLower() == ID.ToLower())
                    {
                        return true;
                    }
                }
            }
            return resp;
        }

        #endregion
        private void sbAgregar_Click(object sender, EventArgs e)
        {
           
            if (ValidaInicial())
            {
                VM_CargasIdentificador entidades2 = new VM_CargasIdentificador();
                
                
                    // The button is enabled only by a successful BuscarAnimal, which is also what
                    // sets bovino.
                    entidades2.AnimalId = bovino.AnimalId;
                    entidades2.RP = teRP.Text ;
                    entidades2.Trazabilidad = teTrazabilidad.Text;
                    entidades2.Identificador = teIdentificador.Text;
                    
                    entidades2.Orden = sec + 1;
                    sec++;
                    entidades2.ErrorValidacion = "Ok";
                    entidades2.CodigoValidacion = 0;
                    entidades2.Validacion = "Ok";
                    entidades2.Estado = 0; //Pendiente   
                    entidades2.OrigenCargaId = 1;

                // A new row is its own origin entity.
                entidades2.EntidadOrigen = entidades2;

                // At most one warning is recorded, and the traceability test comes first. A
                // warning needs a stored value on the animal and a non-empty typed value that
                // differs from it. Example: stored "T1" and typed "T2" gives CodigoValidacion 2
                // "Advertencia", while an empty traceability field gives no warning.
                if (bovino.Trazabilidad != null && !string.IsNullOrEmpty(entidades2.Trazabilidad) && bovino.Trazabilidad != entidades2.Trazabilidad)
                {

                    entidades2.ErrorValidacion = "Advertencia-Trazabilidad en Animal distinta, si desea Cambiarla chequee la opcion Reemplazar las Trazabilidades con Datos...";
                    entidades2.CodigoValidacion = 2;
                    entidades2.Validacion = "Advertencia";

                }
                else if (bovino.IdentificadorElectronico != null && !string.IsNullOrEmpty(entidades2.Identificador) && bovino.IdentificadorElectronico != entidades2.Identificador)
                {
                    entidades2.ErrorValidacion = "Advertencia-Trazabilidad en Animal distinta, si desea Cambiarla chequee la opcion Reemplazar los IDs con Datos...";
                    entidades2.CodigoValidacion = 2;
                    entidades2.Validacion = "Advertencia";

                }
                    // A row whose RP is already in the batch is dropped without a message, and the
                    // fields are still cleared below.
                    if (!BuscarEnLista(entidades2.RP))
                    {

                        _listalistaEntidades.Add(entidades2);
                    }

                LimpiarControles();
                

            }
        }
        /// <summary>
        /// Resets the entry for the next animal and puts focus back in teRP. Clearing teRP also
        /// fires teRP_EditValueChanged, which nulls bovino and disables adding.
        /// </summary>
        public void LimpiarControles()
        {

            teRP.Text = null;
            teIdentificador.Text = null;
            teTrazabilidad.Text = null;
            bovino = null;
            bbiFichaAnimal.Enabled = false;
            bsFichaReducida.Text = null;
            teRP.Text = null;
            teRP.Focus();
            sbAgregar.Enabled = false;

        }

        private void teTrazabilidad_KeyUp(object sender, KeyEventArgs e)
        {
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teTrazabilidad.Text = teTrazabilidad.Text.TrimEnd('*');
                teTrazabilidad.SelectAll();
                guardarEnProceso = false;
            }

        }

        /// <summary>
        /// Enter moves focus to the add button; the keypad asterisk is handled the same way as in
        /// Control_KeyDown.
        /// </summary>
        private void teTrazabilidad_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();
            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Enter runs the search and then focuses the first enabled field among ID, traceability
        /// and the add button. A field turned off by clicking its caption is skipped.
        /// </summary>
        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BuscarAnimal();
                if (teIdentificador.Enabled)
                    teIdentificador.Focus();
                else if (teTrazabilidad.Enabled)
                    teTrazabilidad.Focus();
                else
                    sbAgregar.Focus();
            }
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Clicking the caption toggles the field. A disabled field is skipped by Enter navigation,
        /// but its text is still read by validation and by the add.
        /// </summary>
        private void lciNuevoRP_Click(object sender, EventArgs e)
        {
            if (teIdentificador.Enabled)
                teIdentificador.Enabled = false;
            else
                teIdentificador.Enabled = true;

        }

        private void lciNuevoRP1_Click(object sender, EventArgs e)
        {
            if (teTrazabilidad.Enabled)
                teTrazabilidad.Enabled = false;
            else
                teTrazabilidad.Enabled = true;
        }

        /// <summary>
        /// Dispose closes and releases the form directly.
        /// </summary>
        private void sbNuevoSalir_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// BeginInvoke queues the selection to run after this handler returns, so teRP gets the
        /// caret each time the window is activated.
        /// </summary>
        private void FrmCargaCaravanaIdentificadores_Activated(object sender, EventArgs e)
        {
            BeginInvoke(new Action(() => teRP.Select()));
        }

        /// <summary>
        /// Plain property holder; the empty constructor leaves string and nullable members null and
        /// Fecha at DateTime.MinValue.
        /// </summary>
        public class VMUnico
        {
            public int? AnimalId { get; set; }
            public string RP { get; set; }

            public DateTime Fecha { get; set; }
            public string Obs { get; set; }
            public int Estado { get; set; }
            public int? ResponsableId { get; set; }
            public string Responsable { get; set; }
            public string Identificador { get; set; }
            public string Trazabilidad { get; set; }
            public int? Orden { get; set; }

            public VMUnico()
            {
            }
        }
    }

}
