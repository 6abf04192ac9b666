/*
 * Part of a grid user control that lists an animal's events. It opens modal entry forms that
 * create new events, colours grid rows by event type, and saves two per-establishment display
 * parameters. Each event method here fills a DTOFrmEventoMachoYHembra with the current Bovino's
 * AnimalId, calls the form's PrepararFormulario with Verbo.Crear and a null item, shows the form
 * modally, and then calls CargarDatosEnLaGrilla so the grid shows the new state. Menu items and
 * the button panel both call the same methods. The days editor and the parto checkbox write their
 * values to Parametros rows and then rebuild the cached parameter list in RepositorioParametros.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DXApp.Forms.Eventos;
using DXApp.Forms.Eventos.DTOs;
using System;
using System.Drawing;

using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class GrillaEventoDetalle : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// When Bovino is null, this skips PrepararFormulario but still shows the form and reloads
        /// the grid, so the form opens in whatever state its constructor leaves it.
        /// </summary>
        private void NuevoDesparacitado()
        {
            FrmEventoDesparacitadoUC frm = new FrmEventoDesparacitadoUC();
            EventoDesparacitado item = null;
            if(Bovino != null)
            {
                var dtoEntidades = new DTOFrmEventoMachoYHembra
                {
                    AnimalId = Bovino.AnimalId
                };

                // item is null going in and is passed by ref together with Verbo.Crear; the DTO is
                // the only place the form receives the animal's id.
                frm.PrepararFormulario(FrmEventoDesparacitadoUC.Verbo.Crear, ref item,dtoEntidades);
            }
            frm.ShowDialog();

            // This reload runs as soon as ShowDialog returns, whether the user saved or closed the
            // form.
            this.CargarDatosEnLaGrilla();
        }
        /// <summary>
        /// Each menu handler only forwards to its method, so the menu and windowsUIButtonPanel1 run
        /// the same creation logic.
        /// </summary>
        private void tsmiSuplemento_Click(object sender, EventArgs e)
        {
            NuevoSuplemento();
        }
        /// <summary>
        /// Follows the same pattern as NuevoDesparacitado, including the null-Bovino path that
        /// opens the form without preparing it.
        /// </summary>
        private void NuevoSuplemento()
        {
            FrmEventoSuplementoUC frm = new FrmEventoSuplementoUC();
            EventoSuplemento item = null;
            if (Bovino != null)
            {
                var dtoEntidades = new DTOFrmEventoMachoYHembra
                {
                    AnimalId = Bovino.AnimalId
                };

                frm.PrepararFormulario(FrmEventoSuplementoUC.Verbo.Crear, ref item, dtoEntidades);
            }
            frm.ShowDialog();

            this.CargarDatosEnLaGrilla();
        }
        /// <summary>
        /// Styles a row from the display text of its Evento cell, compared in lower case. For
        /// example, "Servicio" with EstadoServicio "Efectivo" is drawn dark green and bold. A
        /// servicio with any other state is left unchanged. Setting HighPriority lets these row
        /// settings win over other appearance settings.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative handles are special rows such as group rows, which have no event data, so
            // they keep the default appearance.
            if (e.RowHandle >= 0)
            {
                string celEvento = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Evento"]);
                // An empty Evento text skips every branch, including the white and black reset
                // used for other events.
                if (celEvento != "")
                {
                    if (celEvento.ToLower() == "descarte")
                    {
                        e.Appearance.ForeColor = Color.Red;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.HighPriority = true;
                    }
                    else if (celEvento.ToLower() == "servicio")
                    {
                        string celEfectividad = view.GetRowCellDisplayText(e.RowHandle, view.Columns["EstadoServicio"]);
                        if (celEfectividad.ToLower() == "efectivo") //SERVICIO EFECTIVO
                        {
                            e.Appearance.ForeColor = Color.DarkGreen;
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            e.HighPriority = true;
                        }
                    }
                    else if (celEvento.ToLower() == "parto")
                    {
                        // A parto row gets white text on a grey-green background. If Destetado
                        // displays exactly "1", the text turns bold black but the background
                        // stays.
                        e.Appearance.ForeColor = Color.FromArgb(255, 255, 255);
                        e.Appearance.BackColor = Color.FromArgb(163, 181, 177);
                        e.HighPriority = true;
                        string celDestetado = view.GetRowCellDisplayText(e.RowHandle, view.Columns["Destetado"]);
                        if (celDestetado == "1")
                        {
                            e.Appearance.ForeColor = Color.Black;
                            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                            e.HighPriority = true;
                        }
                    }

                    else if (celEvento.ToLower() == "aborto")
                    {
                        e.Appearance.ForeColor = Color.OrangeRed;
                        e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                        e.HighPriority = true;
                    }
                    else
                    {
                        // Any event without its own style is set explicitly to black on white.
                        e.Appearance.BackColor = Color.White;
                        e.Appearance.ForeColor = Color.Black;
                        e.HighPriority = true;

                    }
                }
            }
        }

        private void tsmiVacia_Click(object sender, EventArgs e)
        {
            NuevoTactoVacia();
        }
        /// <summary>
        /// Opens the same tacto form with the same arguments as NuevoTacto. The only difference is
        /// how it is reached: this method is called only from tsmiVacia_Click.
        /// </summary>
        private void NuevoTactoVacia()
        {
            FrmEventoTactoUC frm = new FrmEventoTactoUC();
            EventoTacto item = null;
            // Bovino must be set before this runs, because Sexo is read without a null check. The
            // value 2 is the only one that opens the form; any other value shows the message and
            // reloads nothing.
            if (Bovino.Sexo == 2)
            {
                var dtoEntidades = new DTOFrmEventoMachoYHembra
                {
                    AnimalId = Bovino.AnimalId
                };

                frm.PrepararFormulario(FrmEventoTactoUC.Verbo.Crear, ref item, dtoEntidades);
                frm.ShowDialog();
                this.CargarDatosEnLaGrilla();
            }
            else
            {
                MessageBox.Show("Evento Aplicable a Hembras.");

            }
        }
        private void tsmiPreniez_Click(object sender, EventArgs e)
        {
            NuevoTacto();
        }
        /// <summary>
        /// The button panel's "TACTO" tag reaches this method, not NuevoTactoVacia.
        /// </summary>
        private void NuevoTacto()
        {
            FrmEventoTactoUC frm = new FrmEventoTactoUC();
            EventoTacto item = null;
            if (Bovino.Sexo == 2)
            {
                var dtoEntidades = new DTOFrmEventoMachoYHembra
                {
                    AnimalId = Bovino.AnimalId
                };

                frm.PrepararFormulario(FrmEventoTactoUC.Verbo.Crear, ref item, dtoEntidades);
                frm.ShowDialog();
                this.CargarDatosEnLaGrilla();
            }
            else
            {
                MessageBox.Show("Evento Aplicable a Hembras.");

            }

        }
        private void tsmiServicio_Click(object sender, EventArgs e)
        {
            NuevoServicio();
        }
        /// <summary>
        /// Uses the same female-only gate as the tacto methods.
        /// </summary>
        private void NuevoServicio()
        {
            FrmEventoServicioUC frm = new FrmEventoServicioUC();
            EventoServicio item = null;
            if (Bovino.Sexo == 2)
            {
                var dtoEntidades = new DTOFrmEventoMachoYHembra
                {
                    AnimalId = Bovino.AnimalId
                };

                // The servicio form's PrepararFormulario takes two extra arguments, 0 and null,
                // before the DTO. Its signature differs from the other event forms.
                frm.PrepararFormulario(FrmEventoServicioUC.Verbo.Crear, ref item, 0, null, dtoEntidades);
                frm.ShowDialog();
                this.CargarDatosEnLaGrilla();
            }
            else
            {
                MessageBox.Show("Evento Aplicable a Hembras.");

            }
        }
        private void tsmiAborto_Click(object sender, EventArgs e)
        {
            NuevoAborto();
        }
        /// <summary>
        /// Here the form is created only inside the female branch, so no form object is built when
        /// the check fails.
        /// </summary>
        private void NuevoAborto()
        {
            if (Bovino.Sexo == 2)
            {
                FrmEventoAbortoUC frm = new FrmEventoAbortoUC();
                EventoAborto item = null;
                var dtoEntidades = new DTOFrmEventoMachoYHembra
                {
                    AnimalId = Bovino.AnimalId
                };

                frm.PrepararFormulario(FrmEventoAbortoUC.Verbo.Crear, ref item, dtoEntidades);
                frm.ShowDialog();

                this.CargarDatosEnLaGrilla();

            }
            else
            {
                MessageBox.Show("Evento Aplicable a Hembras.");

            }
        }
        private void tsmiParto_Click(object sender, EventArgs e)
        {
            NuevoParto();
        }
        private void NuevoParto()
        {
            if (Bovino.Sexo == 2)
            {
                FrmEventoPartoUC frm = new FrmEventoPartoUC();
                EventoParto item = null;
                var dtoEntidades = new DTOFrmEventoMachoYHembra
                {
                    AnimalId = Bovino.AnimalId
                };

                frm.PrepararFormulario(FrmEventoPartoUC.Verbo.Crear, ref item, dtoEntidades);
                frm.ShowDialog();

                this.CargarDatosEnLaGrilla();

            }
            else
            {
                MessageBox.Show("Evento Aplicable a Hembras.");

            }
        }
        private void tsmiPatologiaPodal_Click(object sender, EventArgs e)
        {
            NuevoPodal();
        }
        /// <summary>
        /// Like NuevoDesparacitado, this checks Bovino for null rather than checking its sex, so it
        /// applies to males and females.
        /// </summary>
        private void NuevoPodal()
        {
            FrmEventoPodalUC frm = new FrmEventoPodalUC();
            EventoPodal item = null;
            if(Bovino != null)
            {
                var dtoEntidades = new DTOFrmEventoMachoYHembra
                {
                    AnimalId = Bovino.AnimalId
                };

                frm.PrepararFormulario(FrmEventoPodalUC.Verbo.Crear, ref item, dtoEntidades);
            }
            frm.ShowDialog();

            this.CargarDatosEnLaGrilla();
        }
        private void tsmiPatologiaUbre_Click(object sender, EventArgs e)
        {
            NuevaUbre();
        }
        /// <summary>
        /// Udder events are limited to Sexo 2, like the reproductive events.
        /// </summary>
        private void NuevaUbre()
        {
            FrmEventoUbreUC frm = new FrmEventoUbreUC();
            EventoUbre item = null;
            if (Bovino.Sexo == 2)
            {
                var dtoEntidades = new DTOFrmEventoMachoYHembra
                {
                    AnimalId = Bovino.AnimalId
                };

                frm.PrepararFormulario(FrmEventoUbreUC.Verbo.Crear, ref item, dtoEntidades);
                frm.ShowDialog();

                this.CargarDatosEnLaGrilla();
            }
            else
            {
                MessageBox.Show("Evento Aplicable a Hembras.");

            }
        }
        private void tsmiDestete_Click(object sender, EventArgs e)
        {
            NuevoDestete();
        }
        /// <summary>
        /// Has no sex check and no null check: Bovino is dereferenced immediately, so an animal
        /// must be loaded. The form is then created and prepared for any animal.
        /// </summary>
        private void NuevoDestete()
        {
            EventoDestete item = null;
            var dtoEntidades = new DTOFrmEventoMachoYHembra
            {

                AnimalId = Bovino.AnimalId
            };

            FrmEventoDesteteUC frm = new FrmEventoDesteteUC();

            frm.PrepararFormulario(FrmEventoDesteteUC.Verbo.Crear, ref item, dtoEntidades);
            frm.ShowDialog();
            this.CargarDatosEnLaGrilla();

        }

        /// <summary>
        /// Every button in the panel must have a Tag, because ToString is called on it directly.
        /// Tags are matched exactly and are case-sensitive. A tag not listed in the switch does
        /// nothing.
        /// </summary>
        private void windowsUIButtonPanel1_ButtonClick(object sender, ButtonEventArgs e)
        {
            String tag = ((WindowsUIButton)e.Button).Tag.ToString();

            switch (tag)
            {
                case "ABORTO":
                    this.NuevoAborto();
                    break;

                case "CASTRACION":
                    this.NuevaCastracion();
                    break;

                case "CLINICA":
                    this.NuevaClinica();
                    break;

                case "DESCARTE":
                    this.NuevoDescarte();
                    break;

                case "DESPARACITADO":
                    this.NuevoDesparacitado();
                    break;

                case "DESTETE":
                    this.NuevoDestete();
                    break;

                case "PARTO":
                    this.NuevoParto();
                    break;

                case "PROFILAXIS":
                    this.NuevaProfilaxis();
                    break;

                case "PODAL":
                    this.NuevoPodal();
                    break;

                case "UBRE":
                    this.NuevaUbre();
                    break;

                case "SUPLEMENTO":
                    this.NuevoSuplemento();
                    break;

                case "SERVICIO":
                    this.NuevoServicio();
                    break;

                case "TACTO":
                    this.NuevoTacto();
                    break;
            }
        }
        /// <summary>
        /// Acts only on the Enter key, so changing the spin value without pressing Enter saves
        /// nothing. The grid is reloaded first, and then the value is stored in the Referencia 21
        /// parameter for the current establishment.
        /// </summary>
        private void seDias_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode.Equals(Keys.Return))
            {
                this.CargarDatosEnLaGrilla();
                using (var ctx = ConexionActual.CrearDbContext())
                {
                    // Without a current establishment there is no parameter row to update and no
                    // cache to reload, so the value stays only in the editor.
                    if(Negocio.Clases.RepositorioParametros.EstablecimientoActual != null)
                    {
                        var itemParametro = ctx.Parametros.FirstOrDefault(x => x.Referencia == 21 && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                        if (itemParametro != null)
                        {
                            itemParametro.Valor = seDias.Value;
                            // The entity was loaded from this same context and is already tracked.
                            // Marking it Modified makes SaveChanges write all of its columns.
                            ctx.Parametros.Attach(itemParametro);
                            ctx.Entry(itemParametro).State = System.Data.Entity.EntityState.Modified;
                            ctx.SaveChanges();
                        }
                        // The cached list is cleared and reloaded even when no row with Referencia
                        // 21 exists, so later readers see what the database holds.
                        Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.Clear();
                        Negocio.Clases.RepositorioParametros.CargarParametrosEstablecimientoActual();
                    }
                   
                }
                    
                
            }
        }

        /// <summary>
        /// Fires on every change of Checked, including changes made in code. Each change reloads
        /// the grid and writes 1 or 0 to the Referencia 22 parameter.
        /// </summary>
        private void chkParto_CheckedChanged(object sender, EventArgs e)
        {
            this.CargarDatosEnLaGrilla();
            using (var ctx = ConexionActual.CrearDbContext())
            {
                if (Negocio.Clases.RepositorioParametros.EstablecimientoActual != null)
                {
                    var itemParamMenu = ctx.Parametros.FirstOrDefault(x => x.Referencia == 22 && x.EstablecimientoId == Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    if (itemParamMenu != null)
                    {
                        // The checkbox state is stored as 1 for checked and 0 for unchecked in
                        // Valor.
                        if (chkParto.Checked)
                            itemParamMenu.Valor = 1;
                        else
                            itemParamMenu.Valor = 0;

                        ctx.Parametros.Attach(itemParamMenu);
                        ctx.Entry(itemParamMenu).State = System.Data.Entity.EntityState.Modified;
                        ctx.SaveChanges();

                    }

                    // Same cache refresh as in seDias_KeyDown, so the stored value and
                    // RepositorioParametros stay in step.
                    Negocio.Clases.RepositorioParametros.ParametrosEstablecimiento.Clear();
                    Negocio.Clases.RepositorioParametros.CargarParametrosEstablecimientoActual();

                }
            }
        }
        /// <summary>
        /// Applies the colour configured in RepositorioParametros.Color1NivelMenos2 to the checkbox
        /// text and to the caption of the days layout item.
        /// </summary>
        private void GrillaEventoDetalle_Load(object sender, EventArgs e)
        {
            this.chkParto.ForeColor = Negocio.Clases.RepositorioParametros.Color1NivelMenos2;
            lciDias.AppearanceItemCaption.ForeColor = Negocio.Clases.RepositorioParametros.Color1NivelMenos2;

        }

        /// <summary>
        /// Applies to every column whose value is a DateTime, not only to a named column. The time
        /// part is dropped. The "/" in the format is replaced by the current culture's date
        /// separator.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if(e.Value is DateTime dt)
            {
                e.DisplayText = dt.ToString("dd/MM/yyyy");
            }
        }

        /// <summary>
        /// After any sort, focus moves to the first row by handle 0. With no rows, focus is left as
        /// it is.
        /// </summary>
        private void gridView_EndSorting(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            if (view.RowCount > 0)
            {
                view.FocusedRowHandle = 0;
            }
        }

        /// <summary>
        /// Standard disposal pattern: the components container is disposed only when disposing is
        /// true, and then the base control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
