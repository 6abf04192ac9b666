using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using System.Linq.Expressions;
using CDatos.DataModel;
using System.Collections.Generic;
using CDatos;
using System.Data.Entity;
using DXApp.Helpers;
using System.Linq;
using DXApp.Forms.GestionFiltros.Interfaces;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.Serialization;

namespace DXApp.Forms.GestionFiltros.FiltrosToros
{
    public partial class UCFiltrosToro : DevExpress.XtraEditors.XtraUserControl, IFiltroBusqueda<Animal>, INonGenericFiltroFrmBusqueda
    {
        private CancellationTokenSource tokenCancelacion;
        private System.Windows.Forms.Timer temporizadorConsulta;
        public List<string> FiltrosAplicados { get { return filtrosAplicados; } set { if (filtrosAplicados != value) filtrosAplicados = value; } }
        private List<string> filtrosAplicados { get; set; }
        private List<EventoServicio> ServiciosDadosEntreFechas = new List<EventoServicio>();
        private List<int> TorosEnServicios = new List<int>();
        public event EventHandler StateChanged;

        private readonly StateModel stateModel; // Instancia única para todo el ciclo de vida

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup lcUnico;
        private DevExpress.XtraEditors.TextEdit teNombre;
        private DevExpress.XtraEditors.TextEdit teHerdbook;
        private DevExpress.XtraEditors.TextEdit teHBA;
        private DevExpress.XtraEditors.TextEdit teApodo;
        private DevExpress.XtraLayout.LayoutControlItem lciApodo;
        private DevExpress.XtraLayout.LayoutControlItem lciHBA;
        private DevExpress.XtraLayout.LayoutControlItem lciNAAB;
        private DevExpress.XtraLayout.LayoutControlItem lciNombre;
        private DevExpress.XtraEditors.TextEdit teRP;
        private DevExpress.XtraLayout.LayoutControlItem lciRP;
        private DevExpress.XtraEditors.DateEdit deDesde;
        private DevExpress.XtraEditors.DateEdit deHasta;
        private DevExpress.XtraLayout.LayoutControlItem lciservicioshasta;
        private DevExpress.XtraLayout.LayoutControlItem lciServiciosDesde;
        private DevExpress.XtraEditors.TextEdit teTrazabilidad;
        private DevExpress.XtraEditors.TextEdit teIdentificadorElectronico;
        private DevExpress.XtraLayout.LayoutControlItem lciTrazabilidad;
        private DevExpress.XtraLayout.LayoutControlItem lciIdElectronico;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit rbInactivos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit rbActivos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;

        public UCFiltrosToro()
        {
            this.InitializeComponent();
            this.filtrosAplicados = new List<string>();

            this.deDesde.Properties.MaxValue = DateTime.Now;
            this.deDesde.Properties.MinValue = DateTime.MinValue;
            this.deDesde.EditValue = null;

            this.deHasta.Properties.MaxValue = DateTime.Now;
            this.deHasta.Properties.MinValue = DateTime.MinValue;
            this.deHasta.EditValue = null;

            // Inicialización de máscaras
            this.deDesde.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deDesde.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deDesde.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            this.deHasta.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.deHasta.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.deHasta.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;

            // Instancia única del StateModel para enlazar
            this.stateModel = new StateModel();

            // Enlazamos los DataBindings:
            this.teNombre.DataBindings.Add("Text", stateModel, "Nombre", false, DataSourceUpdateMode.OnPropertyChanged);
            this.teApodo.DataBindings.Add("Text", stateModel, "Apodo", false, DataSourceUpdateMode.OnPropertyChanged);
            this.teRP.DataBindings.Add("Text", stateModel, "RP", false, DataSourceUpdateMode.OnPropertyChanged);
            this.teHBA.DataBindings.Add("Text", stateModel, "HBA", false, DataSourceUpdateMode.OnPropertyChanged);
            this.teHerdbook.DataBindings.Add("Text", stateModel, "HerdBook", false, DataSourceUpdateMode.OnPropertyChanged);
            this.teIdentificadorElectronico.DataBindings.Add("Text", stateModel, "IDElectronico", false, DataSourceUpdateMode.OnPropertyChanged);
            this.teTrazabilidad.DataBindings.Add("Text", stateModel, "Trazabilidad", false, DataSourceUpdateMode.OnPropertyChanged);
            this.rbActivos.DataBindings.Add("Checked", stateModel, "ChequedActivo", false, DataSourceUpdateMode.OnPropertyChanged);
            this.rbInactivos.DataBindings.Add("Checked", stateModel, "ChequedInactivo", false, DataSourceUpdateMode.OnPropertyChanged);
            this.deDesde.DataBindings.Add("DateTime", stateModel, "DatetimeDesde", true, DataSourceUpdateMode.OnPropertyChanged);
            this.deHasta.DataBindings.Add("DateTime", stateModel, "DatetimeHasta", true, DataSourceUpdateMode.OnPropertyChanged);

            // Suscribimos a PropertyChanged para cualquier cambio en el modelo
            this.stateModel.PropertyChanged += StateModel_PropertyChanged;
            // Inicializar el temporizador
            this.temporizadorConsulta = new System.Windows.Forms.Timer();
            this.temporizadorConsulta.Interval = 100; // 0.1 segundos (ajustable)
            this.temporizadorConsulta.Tick += TemporizadorConsulta_Tick;

            this.teHBA.EditValueChanged += ControlCambioValor;
            this.teNombre.EditValueChanged += ControlCambioValor;
            this.teApodo.EditValueChanged += ControlCambioValor;
            this.teRP.EditValueChanged += ControlCambioValor;
            this.teHerdbook.EditValueChanged += ControlCambioValor;
            this.teIdentificadorElectronico.EditValueChanged += ControlCambioValor;
            this.teTrazabilidad.EditValueChanged += ControlCambioValor;
            this.deDesde.EditValueChanged += ControlCambioValor;
            this.deHasta.EditValueChanged += ControlCambioValor;
        }

        /// <summary>
        /// Cuando cualquier propiedad de stateModel cambie, llamamos a StateChanged.
        /// El formulario padre puede luego ver que cambió y refrescar.
        /// </summary>
        private void StateModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            StateChanged?.Invoke(this, e);
        }

        public List<string> ObtenerFiltro()
        {
            return FiltrosAplicados;
        }

        public int? ObtenerLote()
        {
            return null;
        }

        public List<int> ObtenerEvento()
        {
            return null;
        }

        public DateTime ObtenerFechaDesde()
        {
            return DateTime.MinValue;
        }

        public DateTime ObtenerFechaHasta()
        {
            return DateTime.MinValue;
        }

        public int? ObtenerEstado()
        {
            return null;
        }

        public IQueryable<Animal> GetQueryInicial(IQueryable<Animal> query)
        {
            IQueryable<Animal> c = query;
            return c;
        }

        public IQueryable<Animal> GetQuery(IQueryable<Animal> query)
        {
            string aux = "";
            // Reiniciamos la lista de filtros
            filtrosAplicados.Clear();

            IQueryable<Animal> c = query;
            aux = "Estado: Todos";

            // Lógica de los RadioButtons
            if (rbActivos.Checked && !rbInactivos.Checked)
            {
                c = c.Where(p => p.EstadoAnimalId == 1);
                aux = "Estado: Activo";
            }
            if (rbInactivos.Checked && !rbActivos.Checked)
            {
                c = c.Where(p => p.EstadoAnimalId == 2);
                aux = "Estado: Descartado";
            }

            // HBA
            string hba = teHBA.Text == null ? "" : teHBA.Text.ToString();
            if (hba != "")
            {
                aux = aux + " / " + lciHBA.Text + ": " + teHBA.Text;
                c = c.Where(p => p.HBA.ToLower().StartsWith(hba.ToLower()) || p.HBA.ToLower().EndsWith(hba.ToLower()));
            }

            // RP
            string rp = teRP.Text == null ? "" : teRP.Text.ToString();
            if (rp != "")
            {
                c = c.Where(p => p.RP.ToLower().StartsWith(rp.ToLower()) || p.RP.ToLower().EndsWith(rp.ToLower()));
                aux = aux + " / " + lciRP.Text + ": " + teRP.Text;
            }

            // Nombre
            string nombre = teNombre.Text == null ? "" : teNombre.Text.ToString();
            if (nombre != "")
            {
                aux = aux + " / " + lciNombre.Text + ": " + teNombre.Text;
                c = c.Where(p => p.Nombre.ToLower().StartsWith(nombre.ToLower()) || p.Nombre.ToLower().EndsWith(nombre.ToLower()));
            }

            // Herdbook
            string herdbook = teHerdbook.Text == null ? "" : teHerdbook.Text.ToString();
            if (herdbook != "")
            {
                aux = aux + " / " + lciNAAB.Text + ": " + teHerdbook.Text;
                c = c.Where(p => p.NumeroHerdBook.ToLower().StartsWith(herdbook.ToLower()) || p.NumeroHerdBook.ToLower().EndsWith(herdbook.ToLower()));
            }
            // Apodo
            string apodo = teApodo.Text == null ? "" : teApodo.Text.ToString();
            if (apodo != "")
            {
                aux = aux + " / " + lciApodo.Text + ": " + teApodo.Text;
                c = c.Where(p => p.Apodo.ToLower().StartsWith(apodo.ToLower()) || p.Apodo.ToLower().EndsWith(apodo.ToLower()));
            }
            // Trazabilidad
            string traza = teTrazabilidad.Text == null ? "" : teTrazabilidad.Text.ToString();
            if (traza != "")
            {
                aux = aux + " / " + lciTrazabilidad.Text + ": " + teTrazabilidad.Text;
                c = c.Where(p => p.Trazabilidad.ToLower().StartsWith(traza.ToLower()) || p.Trazabilidad.ToLower().EndsWith(traza.ToLower()));
            }
            string idelect = teIdentificadorElectronico.Text == null ? "" : teIdentificadorElectronico.Text.ToString();
            if (idelect != "")
            {
                aux = aux + " / " + lciIdElectronico.Text + ": " + teIdentificadorElectronico.Text;
                c = c.Where(p => p.IdentificadorElectronico.ToLower().StartsWith(idelect.ToLower()) || p.IdentificadorElectronico.ToLower().EndsWith(idelect.ToLower()));
            }
            if (TorosEnServicios != null && (deDesde.Text != "" || deHasta.Text != ""))
            {
                c = c.Where(a => TorosEnServicios.Contains(a.AnimalId));
            }
            filtrosAplicados.Add(aux);
            // Actualizamos propiedad con la lista final
            FiltrosAplicados = filtrosAplicados;
            return c;
        }

        //--------------------------------------------------
        // Métodos Genérico de SerializationHelpers (StateModel)
        //--------------------------------------------------
        public byte[] GetState()
        {
            byte[] retorno = SerializationHelpers.GetState(typeof(StateModel), stateModel);
            return retorno;
        }

        public void SetState(byte[] state)
        {
            StateModel posible = (StateModel)SerializationHelpers.SetState(typeof(StateModel), state);
            this.stateModel.ChequedActivo = posible.ChequedActivo;
            this.stateModel.ChequedInactivo = posible.ChequedInactivo;
            this.stateModel.HBA = posible.HBA;
            this.stateModel.Nombre = posible.Nombre;
            this.stateModel.Apodo = posible.Apodo;
            this.stateModel.RP = posible.RP;
            this.stateModel.IDElectronico = posible.IDElectronico;
            this.stateModel.Trazabilidad = posible.Trazabilidad;
            this.stateModel.HerdBook = posible.HerdBook;
            this.stateModel.DatetimeHasta = posible.DatetimeHasta;
            this.stateModel.DatetimeDesde = posible.DatetimeDesde;
        }

        private void teDesde_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.DateEdit obj = sender as DevExpress.XtraEditors.DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
            e.Handled = true;
        }

        private void teHasta_KeyUp(object sender, KeyEventArgs e)
        {
            DevExpress.XtraEditors.DateEdit obj = sender as DevExpress.XtraEditors.DateEdit;
            if (e.KeyCode == Keys.Delete)
            {
                obj.ClosePopup();
                obj.EditValue = null;
            }
            e.Handled = true;
        }

        private void deDesde_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.DateEdit dateEdit)
            {
                if (dateEdit.EditValue is DateTime selectedDate)
                {
                    if (dateEdit.Text.Length == 2)
                    {
                        dateEdit.Text = selectedDate.ToString("dd/MM");
                    }
                    else if (dateEdit.Text.Length == 5)
                    {
                        dateEdit.Text = selectedDate.ToString("dd/MM/yyyy");
                    }
                }
            }
            // Cancelar cualquier consulta en curso
            temporizadorConsulta.Stop(); // Detener el temporizador si está activo
            tokenCancelacion?.Cancel();
            // Reiniciar el token de cancelación
            tokenCancelacion = new CancellationTokenSource();

            // Iniciar consulta asíncrona directa
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        public void EjecutarQueryParcial()
        {
            using (Model ctx = ConexionActual.CrearDbContext())
            {
                ctx.Configuration.ProxyCreationEnabled = false;
                if (deDesde.Text != "" && deHasta.Text != "")
                    ServiciosDadosEntreFechas = ctx.Servicios.Where(s => s.Fecha >= deDesde.DateTime && s.Fecha <= deHasta.DateTime).ToList();
                else if (deDesde.Text != "")
                    ServiciosDadosEntreFechas = ctx.Servicios.Where(s => s.Fecha >= deDesde.DateTime).ToList();
                else if (deHasta.Text != "")
                    ServiciosDadosEntreFechas = ctx.Servicios.Where(s => s.Fecha <= deHasta.DateTime).ToList();
                TorosEnServicios = ServiciosDadosEntreFechas.Where(s => s.ToroId != null).Select(a => a.ToroId.Value).Distinct().ToList();

                IQueryable<Animal> c = ctx.Animales.Where(x => x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Apodo).AsNoTracking();
                c = GetQuery(c); // le aplica los filtros pertinentes
                // Calcular el total y mostrarlo en el label
                labelControl1.Text = $"Total: {c.ToList().Count()}";
            }
        }

        private void deHasta_EditValueChanged(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.DateEdit dateEdit)
            {
                if (dateEdit.EditValue is DateTime selectedDate)
                {
                    if (dateEdit.Text.Length == 2)
                    {
                        dateEdit.Text = selectedDate.ToString("dd/MM");
                    }
                    else if (dateEdit.Text.Length == 5)
                    {
                        dateEdit.Text = selectedDate.ToString("dd/MM/yyyy");
                    }
                }
            }
            // Cancelar cualquier consulta en curso
            temporizadorConsulta.Stop(); // Detener el temporizador si está activo
            tokenCancelacion?.Cancel();
            // Reiniciar el token de cancelación
            tokenCancelacion = new CancellationTokenSource();

            // Iniciar consulta asíncrona directa
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        private void ControlCambioValor(object sender, EventArgs e)
        {
            // Reinicia el temporizador cada vez que el texto cambia
            temporizadorConsulta.Stop();
            temporizadorConsulta.Start();
        }

        private void TemporizadorConsulta_Tick(object sender, EventArgs e)
        {
            // Detener el temporizador para evitar múltiples ejecuciones
            temporizadorConsulta.Stop();

            // Cancelar cualquier consulta en curso
            tokenCancelacion?.Cancel();

            // Reiniciar el token de cancelación
            tokenCancelacion = new CancellationTokenSource();

            // Ejecutar la consulta asíncrona
            EjecutarConsultaParcialAsync(tokenCancelacion.Token);
        }

        private async void EjecutarConsultaParcialAsync(CancellationToken token)
        {
            try
            {
                using (Model ctx = ConexionActual.CrearDbContext())
                {
                    ctx.Configuration.ProxyCreationEnabled = false;
                    string textoDesde = deDesde.Text;
                    string textoHasta = deHasta.Text;
                    DateTime fechaDesde = deDesde.DateTime;
                    DateTime fechaHasta = deHasta.DateTime;
                    List<EventoServicio> servicios = await Task.Run(() =>
                    {
                        if (textoDesde != "" && textoHasta != "")
                            return ctx.Servicios.Where(s => s.Fecha >= fechaDesde && s.Fecha <= fechaHasta).ToList();
                        else if (textoDesde != "")
                            return ctx.Servicios.Where(s => s.Fecha >= fechaDesde).ToList();
                        else if (textoHasta != "")
                            return ctx.Servicios.Where(s => s.Fecha <= fechaHasta).ToList();
                        return new List<EventoServicio>();
                    }, token);
                    token.ThrowIfCancellationRequested();

                    ServiciosDadosEntreFechas = servicios;
                    TorosEnServicios = ServiciosDadosEntreFechas.Where(s => s.ToroId != null).Select(a => a.ToroId.Value).Distinct().ToList();

                    IQueryable<Animal> c = ctx.Animales.Where(x => x.TipoAnimalId == 10 && x.Sexo == 1).OrderBy(x => x.Apodo).AsNoTracking();
                    c = GetQuery(c);

                    int resultado = await Task.Run(() => c?.Count() ?? 0, token); // Retornar 0 si el resultado es nulo
                    token.ThrowIfCancellationRequested();

                    // Actualizar la interfaz de usuario en el hilo principal
                    labelControl1.Text = $"Total: {resultado}";
                }
            }
            catch (OperationCanceledException)
            {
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

        #region Designer generated code

        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();

            this.rbActivos = new DevExpress.XtraEditors.CheckEdit();
            this.rbInactivos = new DevExpress.XtraEditors.CheckEdit();
            this.teNombre = new DevExpress.XtraEditors.TextEdit();
            this.teHerdbook = new DevExpress.XtraEditors.TextEdit();
            this.teHBA = new DevExpress.XtraEditors.TextEdit();
            this.teApodo = new DevExpress.XtraEditors.TextEdit();
            this.teRP = new DevExpress.XtraEditors.TextEdit();
            this.deDesde = new DevExpress.XtraEditors.DateEdit();
            this.deHasta = new DevExpress.XtraEditors.DateEdit();
            this.teTrazabilidad = new DevExpress.XtraEditors.TextEdit();
            this.teIdentificadorElectronico = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();

            this.lcUnico = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApodo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRP = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNombre = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciHBA = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciNAAB = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciIdElectronico = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTrazabilidad = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciServiciosDesde = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciservicioshasta = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHerdbook.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHBA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teApodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApodo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHBA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNAAB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdElectronico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServiciosDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciservicioshasta)).BeginInit();
            this.SuspendLayout();

            // layoutControl1
            this.layoutControl1.Controls.Add(this.rbActivos);
            this.layoutControl1.Controls.Add(this.rbInactivos);
            this.layoutControl1.Controls.Add(this.teNombre);
            this.layoutControl1.Controls.Add(this.teHerdbook);
            this.layoutControl1.Controls.Add(this.teHBA);
            this.layoutControl1.Controls.Add(this.teApodo);
            this.layoutControl1.Controls.Add(this.teRP);
            this.layoutControl1.Controls.Add(this.deDesde);
            this.layoutControl1.Controls.Add(this.deHasta);
            this.layoutControl1.Controls.Add(this.teTrazabilidad);
            this.layoutControl1.Controls.Add(this.teIdentificadorElectronico);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new Point(5, 5);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(716, 0, 650, 400);
            this.layoutControl1.Root = this.lcUnico;
            this.layoutControl1.Size = new Size(777, 190);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";

            // rbActivos
            this.rbActivos.EditValue = true;
            this.rbActivos.Location = new Point(3, 3);
            this.rbActivos.Name = "rbActivos";
            this.rbActivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, FontStyle.Bold);
            this.rbActivos.Properties.Appearance.Options.UseFont = true;
            this.rbActivos.Properties.Caption = "Activos";
            this.rbActivos.Size = new Size(65, 20);
            this.rbActivos.StyleController = this.layoutControl1;
            this.rbActivos.TabIndex = 81;
            this.rbActivos.CheckedChanged += TemporizadorConsulta_Tick;

            // rbInactivos
            this.rbInactivos.Location = new Point(72, 3);
            this.rbInactivos.Name = "rbInactivos";
            this.rbInactivos.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F, FontStyle.Bold);
            this.rbInactivos.Properties.Appearance.Options.UseFont = true;
            this.rbInactivos.Properties.Caption = "Descartados";
            this.rbInactivos.Size = new Size(94, 20);
            this.rbInactivos.StyleController = this.layoutControl1;
            this.rbInactivos.TabIndex = 79;
            this.rbInactivos.CheckedChanged += TemporizadorConsulta_Tick;

            // teNombre
            this.teNombre.EnterMoveNextControl = true;
            this.teNombre.Location = new Point(129, 57);
            this.teNombre.MaximumSize = new Size(0, 24);
            this.teNombre.MinimumSize = new Size(0, 24);
            this.teNombre.Name = "teNombre";
            this.teNombre.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teNombre.Properties.Appearance.ForeColor = Color.Red;
            this.teNombre.Properties.Appearance.Options.UseFont = true;
            this.teNombre.Properties.Appearance.Options.UseForeColor = true;
            this.teNombre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teNombre.Size = new Size(645, 24);
            this.teNombre.StyleController = this.layoutControl1;
            this.teNombre.TabIndex = 7;

            // teHerdbook
            this.teHerdbook.EnterMoveNextControl = true;
            this.teHerdbook.Location = new Point(516, 85);
            this.teHerdbook.MaximumSize = new Size(0, 24);
            this.teHerdbook.MinimumSize = new Size(0, 24);
            this.teHerdbook.Name = "teHerdbook";
            this.teHerdbook.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teHerdbook.Properties.Appearance.ForeColor = Color.Red;
            this.teHerdbook.Properties.Appearance.Options.UseFont = true;
            this.teHerdbook.Properties.Appearance.Options.UseForeColor = true;
            this.teHerdbook.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teHerdbook.Size = new Size(258, 24);
            this.teHerdbook.StyleController = this.layoutControl1;
            this.teHerdbook.TabIndex = 6;

            // teHBA
            this.teHBA.EnterMoveNextControl = true;
            this.teHBA.Location = new Point(129, 85);
            this.teHBA.MaximumSize = new Size(0, 24);
            this.teHBA.MinimumSize = new Size(0, 24);
            this.teHBA.Name = "teHBA";
            this.teHBA.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teHBA.Properties.Appearance.ForeColor = Color.Red;
            this.teHBA.Properties.Appearance.Options.UseFont = true;
            this.teHBA.Properties.Appearance.Options.UseForeColor = true;
            this.teHBA.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teHBA.Size = new Size(257, 24);
            this.teHBA.StyleController = this.layoutControl1;
            this.teHBA.TabIndex = 5;

            // teApodo
            this.teApodo.EnterMoveNextControl = true;
            this.teApodo.Location = new Point(129, 29);
            this.teApodo.MaximumSize = new Size(0, 24);
            this.teApodo.MinimumSize = new Size(0, 24);
            this.teApodo.Name = "teApodo";
            this.teApodo.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teApodo.Properties.Appearance.ForeColor = Color.Red;
            this.teApodo.Properties.Appearance.Options.UseFont = true;
            this.teApodo.Properties.Appearance.Options.UseForeColor = true;
            this.teApodo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teApodo.Size = new Size(257, 24);
            this.teApodo.StyleController = this.layoutControl1;
            this.teApodo.TabIndex = 4;

            // teRP
            this.teRP.EnterMoveNextControl = true;
            this.teRP.Location = new Point(516, 29);
            this.teRP.MaximumSize = new Size(0, 24);
            this.teRP.MinimumSize = new Size(0, 24);
            this.teRP.Name = "teRP";
            this.teRP.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teRP.Properties.Appearance.ForeColor = Color.Red;
            this.teRP.Properties.Appearance.Options.UseFont = true;
            this.teRP.Properties.Appearance.Options.UseForeColor = true;
            this.teRP.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teRP.Size = new Size(258, 24);
            this.teRP.StyleController = this.layoutControl1;
            this.teRP.TabIndex = 12;

            // deDesde
            this.deDesde.EditValue = null;
            this.deDesde.Location = new Point(129, 141);
            this.deDesde.MaximumSize = new Size(0, 24);
            this.deDesde.MinimumSize = new Size(0, 24);
            this.deDesde.Name = "deDesde";
            this.deDesde.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deDesde.Properties.Appearance.ForeColor = Color.Red;
            this.deDesde.Properties.Appearance.Options.UseFont = true;
            this.deDesde.Properties.Appearance.Options.UseForeColor = true;
            this.deDesde.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.deDesde.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deDesde.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.deDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.deDesde.Properties.MaskSettings.Set("mask", "d");
            this.deDesde.Properties.NullDate = new DateTime(((long)(0)));
            this.deDesde.Properties.UseMaskAsDisplayFormat = true;
            this.deDesde.Size = new Size(257, 24);
            this.deDesde.StyleController = this.layoutControl1;
            this.deDesde.TabIndex = 30;
            this.deDesde.EditValueChanged += deDesde_EditValueChanged;

            // deHasta
            this.deHasta.EditValue = null;
            this.deHasta.Location = new Point(412, 141);
            this.deHasta.MaximumSize = new Size(0, 24);
            this.deHasta.MinimumSize = new Size(0, 24);
            this.deHasta.Name = "deHasta";
            this.deHasta.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.deHasta.Properties.Appearance.ForeColor = Color.Red;
            this.deHasta.Properties.Appearance.Options.UseFont = true;
            this.deHasta.Properties.Appearance.Options.UseForeColor = true;
            this.deHasta.Properties.AppearanceReadOnly.BackColor = Color.Gainsboro;
            this.deHasta.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.deHasta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.deHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.deHasta.Properties.MaskSettings.Set("mask", "d");
            this.deHasta.Properties.NullDate = new DateTime(((long)(0)));
            this.deHasta.Properties.UseMaskAsDisplayFormat = true;
            this.deHasta.Size = new Size(362, 24);
            this.deHasta.StyleController = this.layoutControl1;
            this.deHasta.TabIndex = 30;
            this.deHasta.EditValueChanged += deHasta_EditValueChanged;

            // teTrazabilidad
            this.teTrazabilidad.EnterMoveNextControl = true;
            this.teTrazabilidad.Location = new Point(516, 113);
            this.teTrazabilidad.MaximumSize = new Size(0, 24);
            this.teTrazabilidad.MinimumSize = new Size(0, 24);
            this.teTrazabilidad.Name = "teTrazabilidad";
            this.teTrazabilidad.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teTrazabilidad.Properties.Appearance.ForeColor = Color.Red;
            this.teTrazabilidad.Properties.Appearance.Options.UseFont = true;
            this.teTrazabilidad.Properties.Appearance.Options.UseForeColor = true;
            this.teTrazabilidad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teTrazabilidad.Size = new Size(258, 24);
            this.teTrazabilidad.StyleController = this.layoutControl1;
            this.teTrazabilidad.TabIndex = 4;

            // teIdentificadorElectronico
            this.teIdentificadorElectronico.EnterMoveNextControl = true;
            this.teIdentificadorElectronico.Location = new Point(129, 113);
            this.teIdentificadorElectronico.MaximumSize = new Size(0, 24);
            this.teIdentificadorElectronico.MinimumSize = new Size(0, 24);
            this.teIdentificadorElectronico.Name = "teIdentificadorElectronico";
            this.teIdentificadorElectronico.Properties.Appearance.Font = new System.Drawing.Font("Lato", 10F);
            this.teIdentificadorElectronico.Properties.Appearance.ForeColor = Color.Red;
            this.teIdentificadorElectronico.Properties.Appearance.Options.UseFont = true;
            this.teIdentificadorElectronico.Properties.Appearance.Options.UseForeColor = true;
            this.teIdentificadorElectronico.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teIdentificadorElectronico.Size = new Size(257, 24);
            this.teIdentificadorElectronico.StyleController = this.layoutControl1;
            this.teIdentificadorElectronico.TabIndex = 31;

            // labelControl1
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(3, 169);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(145, 17);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 63;
            this.labelControl1.Text = "Total: ";

            // lcUnico
            this.lcUnico.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcUnico.GroupBordersVisible = false;
            this.lcUnico.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem2,
                this.layoutControlItem7,
                this.layoutControlItem6,
                this.lciApodo,
                this.lciRP,
                this.lciNombre,
                this.lciHBA,
                this.lciNAAB,
                this.lciIdElectronico,
                this.lciTrazabilidad,
                this.lciServiciosDesde,
                this.lciservicioshasta
            });
            this.lcUnico.Name = "lcUnico";
            this.lcUnico.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.lcUnico.Size = new Size(777, 190);
            this.lcUnico.TextVisible = false;

            // layoutControlItem2
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem2.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.layoutControlItem2.Control = this.labelControl1;
            this.layoutControlItem2.ControlAlignment = ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem2.Location = new Point(0, 166);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem2.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.layoutControlItem2.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem2.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.layoutControlItem2.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutControlItem2.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.layoutControlItem2.Size = new Size(775, 22);
            this.layoutControlItem2.Text = "layoutControlItem8";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;

            // layoutControlItem7
            this.layoutControlItem7.Control = this.rbActivos;
            this.layoutControlItem7.Location = new Point(0, 0);
            this.layoutControlItem7.MaxSize = new Size(69, 26);
            this.layoutControlItem7.MinSize = new Size(69, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new Size(69, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new Size(0, 0);
            this.layoutControlItem7.TextVisible = false;

            // layoutControlItem6
            this.layoutControlItem6.Control = this.rbInactivos;
            this.layoutControlItem6.Location = new Point(69, 0);
            this.layoutControlItem6.MaxSize = new Size(98, 26);
            this.layoutControlItem6.MinSize = new Size(98, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new Size(706, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextVisible = false;

            // lciApodo
            this.lciApodo.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciApodo.AppearanceItemCaption.Options.UseFont = true;
            this.lciApodo.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciApodo.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciApodo.Control = this.teApodo;
            this.lciApodo.Location = new Point(0, 26);
            this.lciApodo.Name = "lciApodo";
            this.lciApodo.Size = new Size(387, 28);
            this.lciApodo.Text = "Apodo: ";
            this.lciApodo.TextSize = new Size(114, 16);

            // lciRP
            this.lciRP.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciRP.AppearanceItemCaption.Options.UseFont = true;
            this.lciRP.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciRP.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciRP.Control = this.teRP;
            this.lciRP.Location = new Point(387, 26);
            this.lciRP.Name = "lciRP";
            this.lciRP.Size = new Size(388, 28);
            this.lciRP.Text = "Caravana:";
            this.lciRP.TextSize = new Size(114, 16);

            // lciNombre
            this.lciNombre.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNombre.AppearanceItemCaption.Options.UseFont = true;
            this.lciNombre.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNombre.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNombre.Control = this.teNombre;
            this.lciNombre.Location = new Point(0, 54);
            this.lciNombre.Name = "lciNombre";
            this.lciNombre.Size = new Size(775, 28);
            this.lciNombre.Text = "Nombre:";
            this.lciNombre.TextSize = new Size(114, 16);

            // lciHBA
            this.lciHBA.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciHBA.AppearanceItemCaption.Options.UseFont = true;
            this.lciHBA.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciHBA.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciHBA.Control = this.teHBA;
            this.lciHBA.Location = new Point(0, 82);
            this.lciHBA.Name = "lciHBA";
            this.lciHBA.Size = new Size(387, 28);
            this.lciHBA.Text = "H.B.A:";
            this.lciHBA.TextSize = new Size(114, 16);

            // lciNAAB
            this.lciNAAB.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciNAAB.AppearanceItemCaption.Options.UseFont = true;
            this.lciNAAB.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciNAAB.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciNAAB.Control = this.teHerdbook;
            this.lciNAAB.CustomizationFormText = "Núm Herdbook:";
            this.lciNAAB.Location = new Point(387, 82);
            this.lciNAAB.Name = "lciNAAB";
            this.lciNAAB.Size = new Size(388, 28);
            this.lciNAAB.Text = "NAAB:";
            this.lciNAAB.TextSize = new Size(114, 16);

            // lciIdElectronico
            this.lciIdElectronico.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciIdElectronico.AppearanceItemCaption.Options.UseFont = true;
            this.lciIdElectronico.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciIdElectronico.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciIdElectronico.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdElectronico.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciIdElectronico.Control = this.teIdentificadorElectronico;
            this.lciIdElectronico.ControlAlignment = ContentAlignment.TopLeft;
            this.lciIdElectronico.CustomizationFormText = "Iden. Electronico:";
            this.lciIdElectronico.Location = new Point(0, 110);
            this.lciIdElectronico.Name = "lciIdElectronico";
            this.lciIdElectronico.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdElectronico.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciIdElectronico.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdElectronico.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciIdElectronico.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciIdElectronico.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciIdElectronico.Size = new Size(387, 28);
            this.lciIdElectronico.Text = "Iden. Electronico:";
            this.lciIdElectronico.TextSize = new Size(114, 16);

            // lciTrazabilidad
            this.lciTrazabilidad.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciTrazabilidad.AppearanceItemCaption.Options.UseFont = true;
            this.lciTrazabilidad.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciTrazabilidad.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciTrazabilidad.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidad.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciTrazabilidad.Control = this.teTrazabilidad;
            this.lciTrazabilidad.ControlAlignment = ContentAlignment.TopLeft;
            this.lciTrazabilidad.CustomizationFormText = "Trazabilidad:";
            this.lciTrazabilidad.Location = new Point(387, 110);
            this.lciTrazabilidad.Name = "lciTrazabilidad";
            this.lciTrazabilidad.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidad.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciTrazabilidad.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidad.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciTrazabilidad.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciTrazabilidad.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciTrazabilidad.Size = new Size(388, 28);
            this.lciTrazabilidad.Text = "Trazabilidad:";
            this.lciTrazabilidad.TextSize = new Size(114, 16);

            // lciServiciosDesde
            this.lciServiciosDesde.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciServiciosDesde.AppearanceItemCaption.Options.UseFont = true;
            this.lciServiciosDesde.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciServiciosDesde.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciServiciosDesde.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServiciosDesde.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciServiciosDesde.Control = this.deDesde;
            this.lciServiciosDesde.ControlAlignment = ContentAlignment.TopLeft;
            this.lciServiciosDesde.CustomizationFormText = "Fecha Nacimiento";
            this.lciServiciosDesde.Location = new Point(0, 138);
            this.lciServiciosDesde.Name = "lciServiciosDesde";
            this.lciServiciosDesde.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServiciosDesde.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciServiciosDesde.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServiciosDesde.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciServiciosDesde.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciServiciosDesde.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciServiciosDesde.Size = new Size(387, 28);
            this.lciServiciosDesde.Text = "Con Servicios entre:";
            this.lciServiciosDesde.TextSize = new Size(114, 16);

            // lciservicioshasta
            this.lciservicioshasta.AppearanceItemCaption.Font = new System.Drawing.Font("Lato", 10F);
            this.lciservicioshasta.AppearanceItemCaption.Options.UseFont = true;
            this.lciservicioshasta.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lciservicioshasta.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lciservicioshasta.AppearanceItemCaptionDisabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciservicioshasta.AppearanceItemCaptionDisabled.Options.UseFont = true;
            this.lciservicioshasta.Control = this.deHasta;
            this.lciservicioshasta.ControlAlignment = ContentAlignment.TopLeft;
            this.lciservicioshasta.CustomizationFormText = "Fecha Nacimiento";
            this.lciservicioshasta.Location = new Point(387, 138);
            this.lciservicioshasta.Name = "lciservicioshasta";
            this.lciservicioshasta.OptionsPrint.AppearanceItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciservicioshasta.OptionsPrint.AppearanceItem.Options.UseFont = true;
            this.lciservicioshasta.OptionsPrint.AppearanceItemControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciservicioshasta.OptionsPrint.AppearanceItemControl.Options.UseFont = true;
            this.lciservicioshasta.OptionsPrint.AppearanceItemText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lciservicioshasta.OptionsPrint.AppearanceItemText.Options.UseFont = true;
            this.lciservicioshasta.Size = new Size(388, 28);
            this.lciservicioshasta.Text = "y:";
            this.lciservicioshasta.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lciservicioshasta.TextSize = new Size(10, 16);
            this.lciservicioshasta.TextToControlDistance = 12;

            // UCFiltrosToro
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "UCFiltrosToro";
            this.Padding = new Padding(5);
            this.Size = new Size(787, 200);

            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbActivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbInactivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHerdbook.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teHBA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teApodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTrazabilidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teIdentificadorElectronico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcUnico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApodo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciHBA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNAAB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciIdElectronico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTrazabilidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciServiciosDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciservicioshasta)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region StateModel clase interna
        [DataContract]
        public class StateModel : INotifyPropertyChanged
        {
            private bool chequedNombre;
            private bool chequedEstado;
            private bool chequedServicio;
            private bool chequedActivo;
            private bool chequedInactivo;
            private bool chequedTodos;
            private string hba;
            private string nombre;
            private string apodo;
            private string rp;
            private string idElectronico;
            private string trazabilidad;
            private string herdBook;
            private DateTime? datetimeDesde;
            private DateTime? datetimeHasta;

            [DataMember]
            public bool ChequedNombre
            {
                get => chequedNombre;
                set
                {
                    if (chequedNombre != value)
                    {
                        chequedNombre = value;
                        OnPropertyChanged(nameof(ChequedNombre));
                    }
                }
            }

            [DataMember]
            public bool ChequedEstado
            {
                get => chequedEstado;
                set
                {
                    if (chequedEstado != value)
                    {
                        chequedEstado = value;
                        OnPropertyChanged(nameof(ChequedEstado));
                    }
                }
            }

            [DataMember]
            public bool ChequedServicio
            {
                get => chequedServicio;
                set
                {
                    if (chequedServicio != value)
                    {
                        chequedServicio = value;
                        OnPropertyChanged(nameof(ChequedServicio));
                    }
                }
            }

            [DataMember]
            public bool ChequedActivo
            {
                get => chequedActivo;
                set
                {
                    if (chequedActivo != value)
                    {
                        chequedActivo = value;
                        OnPropertyChanged(nameof(ChequedActivo));
                    }
                }
            }

            [DataMember]
            public bool ChequedInactivo
            {
                get => chequedInactivo;
                set
                {
                    if (chequedInactivo != value)
                    {
                        chequedInactivo = value;
                        OnPropertyChanged(nameof(ChequedInactivo));
                    }
                }
            }

            [DataMember]
            public bool ChequedTodos
            {
                get => chequedTodos;
                set
                {
                    if (chequedTodos != value)
                    {
                        chequedTodos = value;
                        OnPropertyChanged(nameof(ChequedTodos));
                    }
                }
            }
            [DataMember]
            public string HBA
            {
                get => hba;
                set
                {
                    if (hba != value)
                    {
                        hba = value;
                        OnPropertyChanged(nameof(HBA));
                    }
                }
            }
            [DataMember]
            public string Nombre
            {
                get => nombre;
                set
                {
                    if (nombre != value)
                    {
                        nombre = value;
                        OnPropertyChanged(nameof(Nombre));
                    }
                }
            }
            [DataMember]
            public string Apodo
            {
                get => apodo;
                set
                {
                    if (apodo != value)
                    {
                        apodo = value;
                        OnPropertyChanged(nameof(Apodo));
                    }
                }
            }
            [DataMember]
            public string RP
            {
                get => rp;
                set
                {
                    if (rp != value)
                    {
                        rp = value;
                        OnPropertyChanged(nameof(RP));
                    }
                }
            }
            [DataMember]
            public string IDElectronico
            {
                get => idElectronico;
                set
                {
                    if (idElectronico != value)
                    {
                        idElectronico = value;
                        OnPropertyChanged(nameof(IDElectronico));
                    }
                }
            }
            [DataMember]
            public string Trazabilidad
            {
                get => trazabilidad;
                set
                {
                    if (trazabilidad != value)
                    {
                        trazabilidad = value;
                        OnPropertyChanged(nameof(Trazabilidad));
                    }
                }
            }

            [DataMember]
            public string HerdBook
            {
                get => herdBook;
                set
                {
                    if (herdBook != value)
                    {
                        herdBook = value;
                        OnPropertyChanged(nameof(HerdBook));
                    }
                }
            }

            [DataMember]
            public DateTime? DatetimeDesde
            {
                get => datetimeDesde;
                set
                {
                    if (datetimeDesde != value)
                    {
                        datetimeDesde = value;
                        OnPropertyChanged(nameof(DatetimeDesde));
                    }
                }
            }


            [DataMember]
            public DateTime? DatetimeHasta
            {
                get => datetimeHasta;
                set
                {
                    if (datetimeHasta != value)
                    {
                        datetimeHasta = value;
                        OnPropertyChanged(nameof(DatetimeHasta));
                    }
                }
            }
            //----------------------------------------------------
            // Evento PropertyChanged que dispara StateChanged del formulario
            //----------------------------------------------------
            public event PropertyChangedEventHandler PropertyChanged;
            protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
            {
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
