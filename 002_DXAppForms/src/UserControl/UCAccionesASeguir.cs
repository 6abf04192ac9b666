/*
 * Shows the follow-up actions recorded for one animal in a DevExpress grid and lets the user mark
 * them done, change their action, or delete them. Assigning Bovino triggers CargarDatosEnLaGrilla,
 * which reads the animal's EventoAccionASeguir rows and turns each into a VM row that keeps the
 * entity in Objeto. Clicking a row calls HabilitarBotones, which re-reads that row's Estado from
 * the database and shows or hides the "realizada" and "modificar" menu items. Right-clicking
 * inside a row opens the popup menu. Each menu action finds the record by AccionASeguirId in a new
 * context, saves its change, then reloads the whole grid.
 */
using CDatos;
using CDatos.DataModel;
using CDatos.Interfaces;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.UserControl
{
    public partial class UCAccionesASeguir : XtraUserControl
    {
        //indico el evento que hay que Obtener y  Pinta los datos en la Grilla
        [Description(""), Category("SW"), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Animal Bovino
        {
            get { return bovino; }

            // Assigning a non-null animal always reloads from the database, even when the same
            // animal is assigned again. Assigning null only unbinds the grid and does not query
            // anything.
            set
            {
                bovino = value;

                if (bovino != null)
                {
                    CargarDatosEnLaGrilla();
                }
                else
                {
                    gridControlAcciones.DataSource = null;
                }
            }
        }

        private Animal bovino;

        /// <summary>
        /// Set to true by CargarDatosEnLaGrilla and never set back to false anywhere in this
        /// control.
        /// </summary>
        public bool entro = false;

        public UCAccionesASeguir()
        {
            InitializeComponent();
            // The grid is bound to an empty VM list, so it shows no rows until Bovino is set.
            var lista = new List<VM>();
            gridControlAcciones.DataSource = lista;
        }

        private void CargarDatosEnLaGrilla()
        {
            // The grid is unbound first, so nothing old is shown while the query runs.
            gridControlAcciones.DataSource = null;
            entro = true;
            var eventos = new List<EventoAccionASeguir>();
            if (Bovino != null)
            {
                // A short-lived context is used and disposed here. The actions and their Accion,
                // GrupoAccion, Establecimiento and Responsable are eager-loaded, so the loop below
                // can still read them after the context is gone.
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    //cargo los Eventos Acciones a Seguir del Animal

                    eventos.AddRange(dbContext.AccionesASeguir
                    .Include(e => e.Accion)
                    .Include(e => e.Accion.GrupoAccion)
                    .Include(e => e.Establecimiento)
                    .Include(e => e.Responsable)
                    .Where(e => e.AnimalId == Bovino.AnimalId)

                    .ToList());
                }
            }
            else
            {
                eventos = null;
            }

            //Creo Lista para cargar Datos en la Grilla
            var lista = new List<VM>();

            // These are declared outside the loop, but both branches below reset them on every
            // pass, so a name from one action never carries over to the next.
            string nombreEstablecimiento = null;
            string nombreResponsable = null;
            foreach (var Accion in eventos)
            {
                //Cargo datos
                var item = new VM();
                // The name of the runtime type's base class is looked up by ClassName in
                // TiposDeEntidadDeDatosEventoBovino. First throws InvalidOperationException when
                // no entry matches.
                var tipoDeDatoDeLaEntidadOrigen = Accion.GetType().BaseType.Name;
                item.Fecha = Accion.Fecha;
                // Evento is filled in, but the grid's three columns bind only Fecha,
                // ValoresDeReferencia and Detalle.
                item.Evento = RepositorioParametros.TiposDeEntidadDeDatosEventoBovino.First(t => t.ClassName == tipoDeDatoDeLaEntidadOrigen).Descripción;
                item.ValoresDeReferencia = "-";
                item.ValoresDeReferencia = Accion.Accion.Detalle;
                // The group is appended in parentheses, e.g. Detalle "Vacunar" with group
                // "Sanidad" gives "Vacunar ( Grupo: Sanidad)".
                if (Accion.Accion.GrupoAccion != null)
                    item.ValoresDeReferencia = item.ValoresDeReferencia + " ( Grupo: " + Accion.Accion.GrupoAccion.Descripcion + ")";
                if (Accion.Responsable != null)
                {
                    nombreResponsable = Accion.Responsable.Nombre;
                }
                else
                {
                    nombreResponsable = null;
                }
                if (Accion.Establecimiento != null)
                {
                    nombreEstablecimiento = Accion.Establecimiento.Nombre;
                }
                else
                {
                    nombreEstablecimiento = null;
                }
                // Detalle is built by concatenation, and a null string concatenates as empty.
                // Example: establishment "La Loma", no responsible, Estado 0 gives
                // "Establecimiento: La Loma / Estado: Pendiente". With no establishment it starts
                // with " / Responsable: ...".
                if (nombreEstablecimiento != null)
                    item.Detalle = "Establecimiento: " + nombreEstablecimiento;
                if (nombreResponsable != null)
                    item.Detalle = item.Detalle + " / Responsable: " + nombreResponsable;
                // Estado 1 is shown as done. The cast requires FechaRealizacion to hold a value in
                // that case.
                if (Accion.Estado == 1)
                {
                    DateTime fechaRealizacion = (DateTime)Accion.FechaRealizacion;
                    item.Detalle = item.Detalle + " / Estado: Realizada / Fecha Realizacion: " + fechaRealizacion.ToShortDateString();
                }
                else
                {
                    item.Detalle = item.Detalle + " / Estado: Pendiente";
                }

                // The entity is kept on the row so the menu handlers can read its AccionASeguirId
                // and Fecha.
                item.Objeto = Accion;

                lista.Add(item);
            }

            // A memo editor on Columns[2] (Detalle), together with RowAutoHeight, lets long detail
            // text wrap across lines. A new editor is created on every reload.
            var ri = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            gridView.Columns[2].ColumnEdit = ri;

            //Asigno los datos en la Grilla
            gridControlAcciones.DataSource = lista;
            gridView.RefreshData();
        }


        /// <summary>
        /// The menu opens only when the right-click lands on a row, and it appears at the current
        /// screen position of the mouse.
        /// </summary>
        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                //Ajustar la posición del popup menu
                System.Drawing.Point p = Control.MousePosition;
                popupMenu.ShowPopup(p);
            }
        }

        private void bbiActualizar_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Vuelvo a cargar los datos en la Grilla
            CargarDatosEnLaGrilla();
        }

        private void gridControlAcciones_Click(object sender, EventArgs e)
        {
            // This does the same work as gridView_Click. The focused row is cast to VM, so the
            // data source must stay a list of VM.
            if (gridView.RowCount > 0)
            {
                IEvento itemSeleccionado = null;
                itemSeleccionado = ((VM)gridView.GetFocusedRow()).Objeto;
                HabilitarBotones(itemSeleccionado);
            }
        }

        //Habilito el boton dependiendo si la acción esta Pendiente
        private void HabilitarBotones(IEvento evento)
        {
            // Estado is read again from the database rather than from the cached entity, so a
            // change saved elsewhere is reflected. If the record no longer exists, the menu items
            // keep their current visibility.
            if (evento != null)
            {
                using (var dbContext = ConexionActual.CrearDbContext())
                {
                    var eventoAccionASeguir = evento as EventoAccionASeguir;
                    var mov = dbContext.AccionesASeguir.Where(p => p.AccionASeguirId == eventoAccionASeguir.AccionASeguirId).FirstOrDefault();
                    if (mov != null)
                    {
                        if (mov.Estado != 1)
                        {
                            bbiMarcarRealizada.Visibility = BarItemVisibility.Always;
                            bbiModificar.Visibility = BarItemVisibility.Always;
                        }
                        else
                        {
                            bbiMarcarRealizada.Visibility = BarItemVisibility.Never;
                            bbiModificar.Visibility = BarItemVisibility.Never;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets Estado to 1 and stamps FechaRealizacion and FechaActualizacion with the current
        /// time. Attach followed by State = Modified makes EF write every column of the loaded row.
        /// </summary>
        private void bbiMarcarRealizada_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Marco el evento en estado Realizado
            IEvento itemSeleccionado = null;
            itemSeleccionado = ((VM)gridView.GetFocusedRow()).Objeto;

            if (itemSeleccionado != null)
            {
                //Actualizo BBDD
                using (CDatos.Model dbContext = ConexionActual.CrearDbContext())
                {
                    var eventoAccionASeguir = itemSeleccionado as EventoAccionASeguir;
                    var mov = dbContext.AccionesASeguir.Where(p => p.AccionASeguirId == eventoAccionASeguir.AccionASeguirId).FirstOrDefault();
                    if (mov != null)
                    {
                        mov.Estado = 1;
                        mov.FechaRealizacion = DateTime.Now;
                        mov.FechaActualizacion = DateTime.Now;
                        dbContext.AccionesASeguir.Attach(mov);
                        dbContext.Entry(mov).State = EntityState.Modified;
                        dbContext.SaveChanges();
                    }
                }
                // The grid is reloaded only when a row was focused, so it shows the new state.
                CargarDatosEnLaGrilla();
            }
        }

        private void bbiModificar_ItemClick(object sender, ItemClickEventArgs e)
        {
            IEvento itemSeleccionado = null;
            itemSeleccionado = ((VM)gridView.GetFocusedRow()).Objeto;

            if (itemSeleccionado != null)
            {
                // The form gets the animal through BovinoHembra whenever Bovino is set.
                var frmCria = new Eventos.FrmMotivoAcciones();

                if (Bovino != null)
                {
                    frmCria.BovinoHembra = Bovino; ;
                }
                else if (Bovino != null)
                {
                    frmCria.BovinoMacho = Bovino; ;
                }
                frmCria.ShowDialog();

                // Respuesta is a static value read after the modal dialog closes. Only a positive
                // value is taken as the new AccionId.
                int Resp = Eventos.FrmMotivoAcciones.Respuesta;

                if (Resp > 0)
                {
                    using (CDatos.Model dbContext = ConexionActual.CrearDbContext())
                    {
                        var eventoAccionASeguir = itemSeleccionado as EventoAccionASeguir;
                        var mov = dbContext.AccionesASeguir.Where(p => p.AccionASeguirId == eventoAccionASeguir.AccionASeguirId).FirstOrDefault();
                        if (mov != null)
                        {
                            mov.AccionId = Resp;
                            mov.FechaActualizacion = DateTime.Now;
                            dbContext.AccionesASeguir.Attach(mov);
                            dbContext.Entry(mov).State = EntityState.Modified;
                            dbContext.SaveChanges();
                        }
                    }
                }
                // The grid is reloaded whether or not the action was changed.
                CargarDatosEnLaGrilla();
            }
        }

        private void bbiEliminar_ItemClick(object sender, ItemClickEventArgs e)
        {
            //Elimina la Accion a Guardar de la BBDD
            IEvento itemSeleccionado = null;
            itemSeleccionado = ((VM)gridView.GetFocusedRow()).Objeto;


            if (itemSeleccionado != null)
            {
                XtraMessageBox.SmartTextWrap = true;
                // SmartTextWrap is a static setting, so it also applies to later XtraMessageBox
                // calls. The prompt shows the selected action's Fecha.
                DialogResult msje = XtraMessageBox.Show("Esta a punto de Eliminar la acción a seguir con fecha " + itemSeleccionado.Fecha.ToString() + " ,Desea Continuar?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DevExpress.Utils.DefaultBoolean.True);

                if (msje == DialogResult.Yes)
                {

                    //Actualizo BBDD
                    using (CDatos.Model dbContext = ConexionActual.CrearDbContext())
                    {
                        var eventoAccionASeguir = itemSeleccionado as EventoAccionASeguir;
                        var mov = dbContext.AccionesASeguir.Where(p => p.AccionASeguirId == eventoAccionASeguir.AccionASeguirId).FirstOrDefault();
                        if (mov != null)
                        {

                            // LimpiarReferenciasAcciones receives the entity loaded in this
                            // context before the entity is removed and saved.
                            Operatoria.LimpiarReferenciasAcciones(mov);
                            dbContext.AccionesASeguir.Remove(mov);
                            dbContext.SaveChanges();
                        }
                    }
                }
                // The grid is reloaded even when the user answers No.
                CargarDatosEnLaGrilla();
            }
        }

        private void gridView_Click(object sender, EventArgs e)
        {
            if (gridView.RowCount > 0)
            {
                IEvento itemSeleccionado = null;
                itemSeleccionado = ((VM)gridView.GetFocusedRow()).Objeto;
                HabilitarBotones(itemSeleccionado);
            }
        }


        private void UCAccionesASeguir_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any DateTime cell value is shown as day/month/four-digit year, whatever the current
        /// culture.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is DateTime fecha)
            {
                e.DisplayText = fecha.ToString("dd/MM/yyyy");
            }
        }

        //Esto es para que si actualiza la grilla vuelva al primer registro
        private void gridView_EndSorting(object sender, EventArgs e)
        {
            // After a sort, focus moves to row handle 0, the first row in the new order. With the
            // designer's default descending sort on Fecha, that is the newest action.
            GridView view = sender as GridView;

            if (view.RowCount > 0)
            {
                //Acomodo el puntero para que siempre me lleve al primer registro, 
                //   aunque no lo muestra en el primer registro
                view.FocusedRowHandle = 0;

            }
        }


        /// <summary>
        /// This is the row model bound to the grid. The Display names are resolved through
        /// ResxFiles.CommonWordAndPhrase.
        /// </summary>
        public class VM
        {
            [Display(Name = "Fecha", ResourceType = typeof(ResxFiles.CommonWordAndPhrase), AutoGenerateField = true)]
            public DateTime Fecha { get; set; }

            [Display(Name = "Evento", ResourceType = typeof(ResxFiles.CommonWordAndPhrase), AutoGenerateField = true)]
            public string Evento { get; set; }

            [Display(Name = "Accion", ResourceType = typeof(ResxFiles.CommonWordAndPhrase), AutoGenerateField = true)]
            public string ValoresDeReferencia { get; set; }

            [Display(Name = "Detalle", ResourceType = typeof(ResxFiles.CommonWordAndPhrase), AutoGenerateField = true)]
            public string Detalle { get; set; }

            [Display(AutoGenerateField = false)]
            public IEvento Objeto { get; set; }
        }
    }
}
