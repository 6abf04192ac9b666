using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DXApp.Forms.GestionCargas
{
    partial class FrmCargaEventoTactoNEW
    {
        private void Borrar(object entidad)
        {
            VM_CargasTacto entidadEditar = new VM_CargasTacto();
            entidadEditar = (VM_CargasTacto)entidad;

            DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
            DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Esta a punto de Eliminar una Tacto con fecha " + entidadEditar.Fecha.ToString() + " para el Animal  " + entidadEditar.RP + " ,Desea Continuar?",
                                            this.Text,
                                            MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            if (result == DialogResult.Yes)
            {

                var nombreCol = gvResultadosDeBusqueda.VisibleColumns.Select(c => c.FieldName);
                string[] arrayCol = nombreCol.ToArray();
                int i = 0;
                int ii = 0;
                bool eliminar = false;
                foreach (var rows in listaEntidades)
                {
                    string t1 = ((VM_CargasTacto)rows).RP;
                    DateTime t2 = ((VM_CargasTacto)rows).Fecha;

                    if (t1 == entidadEditar.RP && t2 == entidadEditar.Fecha)
                    {
                        ii = i;
                        eliminar = true;
                    }
                    i++;
                }




                if (eliminar)
                {
                    listaEntidades.RemoveAt(ii);
                }


               listaEntidades.ListChanged += new System.ComponentModel.ListChangedEventHandler(OnListChanged);
               BindingList<VM_CargasTacto> biEnti = (BindingList<VM_CargasTacto>)listaEntidades;
               biEnti.ResetBindings();


                if (rbConError.Checked)
                {
                    BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades;
                    var sel = from m in listVM
                              where m.CodigoValidacion == 1
                              select m;
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                else if (rbConAdvertencia.Checked)
                {
                    BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades;
                    var sel = from m in listVM
                              where m.CodigoValidacion == 2
                              || (m.CodigoValidacion == 0 && m.CambioDG == 1)
                              select m;
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }
                else if (rbCorrectos.Checked)
                {
                    BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades;
                    var sel = from m in listVM
                              where m.CodigoValidacion == 0
                              && m.CambioDG == null
                              select m;
                    gcResultadosDeBusqueda.DataSource = sel;
                    PonerTotales();
                }


                LimpiarControles();
            }
        }



        protected static void OnListChanged(object sender, System.ComponentModel.ListChangedEventArgs args)
        {
        }
        private void rbTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTodos.Checked)
            {
                BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades;
                listVM.ResetBindings();
                gcResultadosDeBusqueda.DataSource = listVM;
                PonerTotales();
            }

        }
        private void rbConError_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConError.Checked)
            {
                BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades;
                var sel = from m in listVM
                          where m.CodigoValidacion == 1
                          select m;
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();

            }
        }

        private void rbConAdvertencia_CheckedChanged(object sender, EventArgs e)
        {
            if (rbConAdvertencia.Checked)
            {
                BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades;
                var sel = from m in listVM
                          where m.CodigoValidacion == 2
                          || (m.CodigoValidacion == 0 && m.CambioDG == 1)
                          select m;
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();

            }
        }

        private void rbCorrectos_Click(object sender, EventArgs e)
        {
            if (rbCorrectos.Checked)
            {
                BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades;
                var sel = from m in listVM
                          where m.CodigoValidacion == 0
                          && m.CambioDG == null
                          select m;
                gcResultadosDeBusqueda.DataSource = sel;
                PonerTotales();

            }
        }

        private async void sbGuardar_Click(object sender, EventArgs e)
        {
            try
            {
                await LogicadelBotonGuardar();
            }
            catch (Exception ex)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n" + ex.Message,
                                               this.Text,
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Error);
            }



        }
        private async Task LogicadelBotonGuardar()
        {
            int ResponsableId = 0;

            Cursor.Current = Cursors.WaitCursor;
            this.Enabled = false;
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WFProceso), true, true, false);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SetWaitFormCaption("Guardando y Actualizando...");

            if (sleResponsable.EditValue != null && sleResponsable.EditValue.ToString() != "")
            {
                ResponsableId = Int32.Parse(sleResponsable.EditValue.ToString());
            }
            // actualizo la información de la cabecera
            if (Estado == 1 && idCarga > 0)
            {
                using (var Db = CDatos.ConexionActual.CrearDbContext())
                {
                    var myCarga = Db.Cargas.FirstOrDefault(x => x.CargaId == idCarga);
                    if (myCarga != null)
                    {
                        if (ResponsableId > 0)
                            myCarga.ResponsableId = ResponsableId;

                        myCarga.Fecha = deFechaCarga.DateTime.Date;
                        myCarga.Observaciones = meNotas.Text;
                        Db.Cargas.Attach(myCarga);
                        Db.Entry(myCarga).State = System.Data.Entity.EntityState.Modified;
                        Db.SaveChanges();
                    }
                }
            }

            bool guardo = await RutinasCargas.GuardarCarga_TactoAsync(idCarga, deFechaCarga.DateTime, tipoCarga, Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId, ResponsableId, meNotas.Text, (BindingList<VM_CargasTacto>)listaEntidades);

            if (!guardo)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(resxOwnD.GetString("ErrorAlIntentarGuardar") + "\n Consulte el archivo de log",
                                               this.Text,
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
            }
            else
            {
                Negocio.Clases.AnimalCache.ClearCacheAnimalesActivos();
                await Negocio.Clases.DataBases.ActualizarDatosToros();
                await Negocio.Clases.DataBases.CargarIndicadoresAnimales();
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();



            BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades;
            var sel = from m in listVM
                      where m.CodigoValidacion != 1
                      select m;
            gcResultadosDeBusqueda.DataSource = sel;


            PonerTotales();

            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            sbGuardar.Enabled = false;
            sbEliminar.Enabled = false;
            sbAnterior.Enabled = false;
            sbEditar.Enabled = false;
            if (!guardo)
            {
                sbGuardar.Enabled = true;
                sbEliminar.Enabled = true;
                sbAnterior.Enabled = true;
                sbEditar.Enabled = true;
            }
            Cursor.Current = Cursors.Default;
            this.Enabled = true;

        }




        private void FrmCargaEventoTactoNEW_Load(object sender, EventArgs e)
        {

        }

        private void FrmCargaEventoTactoNEW_FormClosing(object sender, FormClosingEventArgs e)
        {
            Negocio.Clases.RepositorioParametros.ListaToros.Clear();
            using (var _db = CDatos.ConexionActual.CrearDbContext())
            {
                Negocio.Clases.RepositorioParametros.ListaToros = _db.Animales.Where(x => x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Apodo).ToList();
            }


          

            BindingList<VM_CargasTacto> listVM = (BindingList<VM_CargasTacto>)listaEntidades;
            var sel = from m in listVM
                      where m.Estado==0
                      && m.CodigoValidacion != 1
                      select m;
            if (sel.Count() > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Hay Registros sin Guardar, Desea Salir?",
                                               this.Text,
                                               MessageBoxButtons.YesNoCancel,
                                               MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);
                if (result == DialogResult.Yes)
                {
                    Dispose();
                }
                else if (result == DialogResult.Cancel || result == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                Dispose();
            }

        }

        // Función para extraer las tres partes del valor
        private Tuple<string, decimal, string> ExtraerPartes(string input)
        {
            if (string.IsNullOrEmpty(input)) return Tuple.Create("", -1m, "");

            // Extraer la parte alfabética inicial
            string letras = new string(input.TakeWhile(char.IsLetter).ToArray());

            // Extraer el número (consecutivo)
            string numeroStr = new string(input.SkipWhile(char.IsLetter).TakeWhile(char.IsDigit).ToArray());

            // Extraer la parte final (después del número)
            string letrasFinal = new string(input.SkipWhile(c => char.IsLetterOrDigit(c)).ToArray());

            // Parsear el número
            decimal numero = decimal.TryParse(numeroStr, out var parsedNumero) ? parsedNumero : -1;

            return Tuple.Create(letras, numero, letrasFinal);
        }

        // Evento CustomColumnSort
        private void gvResultadosDeBusqueda_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column.FieldName == "RP") // La columna llamada "RP"
            {
                // Extraer las partes de cada valor
                var parts1 = ExtraerPartes(e.Value1?.ToString());
                var parts2 = ExtraerPartes(e.Value2?.ToString());

                // Comparar el número (consecutivo)
                int comparison = parts1.Item2.CompareTo(parts2.Item2);
                if (comparison != 0)
                {
                    e.Result = comparison;
                }
                else
                {
                    // Comparar parte alfabética inicial
                    comparison = string.Compare(parts1.Item1, parts2.Item1, StringComparison.OrdinalIgnoreCase);
                    if (comparison != 0)
                    {
                        e.Result = comparison;
                    }
                    else
                    {
                        // Comparar parte final
                        e.Result = string.Compare(parts1.Item3, parts2.Item3, StringComparison.OrdinalIgnoreCase);
                    }
                }

                e.Handled = true;  // Indicar que la comparación ya fue manejada
            }
        }




        private void gvResultadosDeBusqueda_EndSorting(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView view)
            {
                // Verificar si hay datos en el GridView
                if (view.RowCount > 0)
                {
                    // Establecer el foco en el registro reordenado (primer registro después del ordenamiento)
                    view.FocusedRowHandle = 0; // Esto selecciona la primera fila (registro) reordenada
                }
            }
        }





        private void sbCargaCaravana_Click(object sender, EventArgs e)
        {
        }

        private void bbiSeleccionar_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {
            CargaXSeleccion.FrmSeleccionarAnimalesTacto frm = new CargaXSeleccion.FrmSeleccionarAnimalesTacto((BindingList<VM_CargasTacto>)listaEntidades);
            frm.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frm.ShowDialog(); // Mostrar como diálogo modal

            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();

            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;

            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;
        }

        private void bbiCaravana_ElementClick(object sender, DevExpress.XtraBars.Navigation.NavElementEventArgs e)
        {


            CargaXCaravana.FrmCargaCaravanaTacto frm = new CargaXCaravana.FrmCargaCaravanaTacto((BindingList<VM_CargasTacto>)listaEntidades);
            frm.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;
            frm.ShowDialog(); // Mostrar como diálogo modal


            gvResultadosDeBusqueda.Columns["Orden"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            PonerTotales();

            sbGuardar.Enabled = true;
            lciAdvertencia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciErrores.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciCorrectos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lciTodos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            rbConError.Enabled = true;
            rbTodos.Enabled = true;
            rbConAdvertencia.Enabled = true;

            rbTodos.Checked = true;
            rbCorrectos.Enabled = true;
            sbEliminar.Enabled = true;
            sbAnterior.Enabled = true;
            sbEditar.Enabled = true;

        }



        private void deFecha_EditValueChanged(object sender, EventArgs e)
        {
            dxErrorProvider.SetError(deFechaCarga, "");
            if (sender is DevExpress.XtraEditors.DateEdit de)
            {
                if (de.EditValue is DateTime dt)
                {
                    if (de.Text.Length == 2)
                    {
                        de.Text = dt.ToString("dd/MM");
                    }
                    else if (de.Text.Length == 5)
                    {
                        de.Text = dt.ToString("dd/MM/yyyy");
                    }
                }
            }

        }
 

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
