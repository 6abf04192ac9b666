using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;
using Negocio.Clases;

namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    public partial class FrmCargaCaravanaServicio
    {
        private void teRP_KeyUp(object sender, KeyEventArgs e)
        {
            if (guardarEnProceso && e.KeyCode == Keys.Multiply)
            {
                teRP.Text = teRP.Text.TrimEnd('*');
                teRP.SelectAll();
                guardarEnProceso = false;
            }
        }

        private void FrmCargaCaravanaServicio_Activated(object sender, EventArgs e)
        {
            this.BeginInvoke((Action)(() => teRP.Select()));
        }


        bool ValidaInicial()
        {
            bool estado = true;

            dxErrorProvider.SetError(teRP, "");
            dxErrorProvider.SetError(deFecha, "");
            dxErrorProvider.ClearErrors();

            if (String.IsNullOrEmpty(teRP.Text.Trim()))
            {
                dxErrorProvider.SetError(teRP, resxOwn.GetString("RequeridoCaravana"));
                teRP.Focus();
                estado = false;
            }

            if (deFecha.EditValue == null && deFecha.Text == "")
            {
                dxErrorProvider.SetError(deFecha, "Ingrese fecha de evento.");
                deFecha.Focus();
                estado = false;
            }
            return estado;
        }

        private void sbAgregar_Click(object sender, EventArgs e)
        {
            if (ValidaInicial())
            {
                VM_CargasServicio vM = new VM_CargasServicio();
                vM.Responsable = sleResponsable.Text;
                vM.Observaciones = meNotas.Text;
                vM.Accion = sleAccion.Text;
                vM.Medicamento = sleMedicamento.Text;
                vM.Atributo = sleAtributo.Text;
                vM.Tipo = sleTipo.Text;
                vM.Rechazo = sleRechazo.Text;
                vM.Toro = sleToro.Text;
                vM.TipoSemen = sleTipoSemen.Text;
                vM.Orden = sec + 1;
                sec += 1;
                vM.Fecha = deFecha.DateTime;
                vM.RP = teRP.Text;

                if (seCondicionCorporal.EditValue != null &&
                    seCondicionCorporal.EditValue.ToString() != "0")
                    vM.CondicionCorporal = (double)seCondicionCorporal.Value;

                if (sleResponsable.EditValue != null &&
                    sleResponsable.EditValue.ToString() != "")
                    vM.ResponsableId = int.Parse(sleResponsable.EditValue.ToString());

                meNotas.Text = vM.Observaciones;

                if (sleAccion.EditValue != null &&
                    sleAccion.EditValue.ToString() != "")
                    vM.AccionId = int.Parse(sleAccion.EditValue.ToString());

                if (sleTipoSemen.EditValue != null &&
                    sleTipoSemen.EditValue.ToString() != "")
                    vM.TipoSemenId = int.Parse(sleTipoSemen.EditValue.ToString());

                if (sleMedicamento.EditValue != null &&
                        sleMedicamento.EditValue.ToString() != "")
                    vM.MedicamentoId = int.Parse(sleMedicamento.EditValue.ToString());

                if (sleTipo.EditValue != null &&
                    sleTipo.EditValue.ToString() != "")
                    vM.TipoId = int.Parse(sleTipo.EditValue.ToString());

                if (sleRechazo.EditValue != null &&
                    sleRechazo.EditValue.ToString() != "")
                    vM.RechazoId = int.Parse(sleRechazo.EditValue.ToString());

                deFecha.EditValue = vM.Fecha;

                if (sleToro.EditValue != null &&
                    sleToro.EditValue.ToString() != "")
                {
                    vM.ToroId = int.Parse(sleToro.EditValue.ToString());
                }

                vM.Estado = 0;
                vM.OrigenCargaId = 1;
                vM.EntidadOrigen = vM;

                if (BuscarEnLista(vM.RP, vM.Fecha) == false)
                {
                    RutinasCargas.ValidaCarga_Servicio(vM, bovino, RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                    _listalistaEntidades.Add(vM);
                }

                LimpiarControles();
            }
        }

        public void LimpiarControles()
        {
            if (sleMedicamento.Enabled)
            {
                sleMedicamento.Text = "";
                sleMedicamento.EditValue = null;
            }
            if (sleRechazo.Enabled)
            {
                sleRechazo.Text = "";
                sleRechazo.EditValue = null;
            }
            if (sleToro.Enabled)
            {
                sleToro.Text = "";
                sleToro.EditValue = null;
            }
            if (sleAccion.Enabled)
            {
                sleAccion.Text = "";
                sleAccion.EditValue = null;
            }
            if (sleTipo.Enabled)
            {
                sleTipo.Text = "";
                sleTipo.EditValue = null;
            }
            if (sleResponsable.Enabled)
            {
                sleResponsable.Text = "";
                sleResponsable.EditValue = null;
            }
            if (sleAtributo.Enabled)
            {
                sleAtributo.Text = "";
                sleAtributo.EditValue = null;
            }
            if (sleTipoSemen.Enabled)
            {
                sleTipoSemen.Text = "";
                sleTipoSemen.EditValue = null;
            }

            if (seCondicionCorporal.Enabled) seCondicionCorporal.EditValue = null;
            if (meNotas.Enabled) meNotas.Text = "";
            bovino = null;
            bbiFichaAnimal.Enabled = false;
            bsFichaReducida.Text = null;
            teRP.Text = null;
            sbAgregar.Enabled = false;

            teRP.Focus();
        }

        private void meNotas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                sbAgregar.Focus();
            }

            // Verificar si se ha presionado la tecla "*"
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void teRP_Leave(object sender, EventArgs e)
        {

        }

        private void sbFichaAnimal_Click(object sender, EventArgs e)
        {
        }

        private void bbiFichaAnimal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void ConsultarRegistro()
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bovino != null)
            {
                IndicadoresAnimal animalIndicador = null;
                using (var context = ConexionActual.CrearDbContext())
                {
                    animalIndicador = context.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == bovino.AnimalId);
                }

                var frm = MdiChildren.FirstOrDefault(x => x is DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos);

                if (frm != null)
                {
                    frm.BringToFront();
                    return;
                }

                var dialogo = new DXApp.Forms.GestionAnimales.FrmFichaAnimalEventos();
                dialogo.VMAnimal = animalIndicador;
                dialogo.Bovino = bovino;
                dialogo.Show();
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Animal No Encotrado", Text,
                                                                                                   MessageBoxButtons.OK, MessageBoxIcon.Stop,
                                                                                                   DevExpress.Utils.DefaultBoolean.True);
            }

            Cursor.Current = Cursors.Default;
        }

        private void bbiFicha_ElementClick(object sender, NavElementEventArgs e)
        {
            ConsultarRegistro();
        }

        private bool BuscarEnLista(string rp, DateTime fecha)
        {
            bool agregado = false;
            foreach (var listaEntidad in _listalistaEntidades)
            {
                if (rp != "" && rp != null)
                {
                    if (rp == listaEntidad.RP && listaEntidad.Fecha.Date == fecha.Date)
                    {
                        agregado = true;
                    }
                }
            }

            return agregado;
        }

        private void teRP_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                BuscarAnimal();
                if (deFecha.Enabled)
                    deFecha.Focus();
                else
                    EstablecerFocoEnPrimerControl();
            }
            // Verificar si se ha presionado la tecla "*"
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }

        private void sbToroWEB_Click(object sender, EventArgs e)
        {
            DXApp.Forms.GestionAnimalesToros.FrmBuscarToroWEB frm = new DXApp.Forms.GestionAnimalesToros.FrmBuscarToroWEB();
            frm.Origen = 0;
            frm.ShowDialog();

            BindingSource bs;

            using (var context = CDatos.ConexionActual.CrearDbContext())
            {
                context.Configuration.ProxyCreationEnabled = false;
                toros = context.Animales.Where(x => x.EstadoAnimalId == 1 && x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Nombre).ToList();

                listaToros.Clear();

                foreach (var registro in toros)
                {
                    var toro = registro;

                    CDatos.DataModel.VMToro oToro = new VMToro();
                    oToro.ToroId = registro.AnimalId;
                    if (toro.Apodo != null) oToro.Descripcion = "Apodo: " + toro.Apodo;
                    if (toro.NumeroHerdBook != null) oToro.Descripcion = oToro.Descripcion + "/ NAAB: " + toro.NumeroHerdBook;
                    if (toro.HBA != null) oToro.Descripcion = oToro.Descripcion + "/ HBA: " + toro.HBA;
                    if (toro.RP != null) oToro.Descripcion = oToro.Descripcion + "/ RP: " + toro.RP;
                    if (toro.Nombre != null) oToro.Descripcion = oToro.Descripcion + "/ Nombre: " + toro.Nombre;
                    if (toro.Trazabilidad != null) oToro.Descripcion = oToro.Descripcion + "/ Trazab.: " + toro.Trazabilidad;
                    if (toro.IdentificadorElectronico != null) oToro.Descripcion = oToro.Descripcion + "/ ID Elec.: " + toro.IdentificadorElectronico;

                    listaToros.Add(oToro);
                }
            }

            bs = new BindingSource { DataSource = listaToros };
            sleToro.Properties.DataSource = bs;
        }

        private void sleToro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                if (sleTipoSemen.Enabled)
                    sleTipoSemen.Focus();
                else if (ObtenerPrimerControlHabilitado(layoutControlGroupÚnico) != null) EstablecerFocoEnPrimerControl();
            }
            // Verificar si se ha presionado la tecla "*"
            if (e.KeyCode == Keys.Multiply && !e.Handled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                TeclaMasPresionada?.Invoke(this, EventArgs.Empty);
            }
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
