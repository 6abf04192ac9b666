/*
 * Fills the form's search-lookup editors with their choice lists and refreshes the ones that
 * depend on the selected animal, the selected date or a newly created responsible. CargarCombos is
 * the entry point: it binds the service, size, colostrum and breed editors through local methods,
 * and hands toro, birth type, action, rejection and search criterion to LlenarRepositorios. Most
 * lists come from the cached collections in RepositorioParametros, while toros, services and
 * responsibles are read through a fresh Model context that is disposed once the list is
 * materialized. Each editor gets a list field, a BindingSource over it, a display member, a value
 * member and visible grid columns, and the columns are cleared first so a repeat call does not add
 * them twice. CargarServiciosDisponibles rebinds only the service data and relies on the columns
 * BuscarServicios already set.
 */
namespace DXApp.Forms.GestionCargas.CargaXCaravana
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CDatos;
    using CDatos.DataModel;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraLayout.Utils;
    using Negocio.Clases;
    using System.Data.Entity;
    using System.Data.Entity.Migrations;
    using DXApp.Forms.GestionResponsables;
    using Newtonsoft.Json;
    using DevExpress.XtraGrid.Columns;

    /// <summary>
    /// The frm carga caravana parto.
    /// </summary>
    public partial class FrmCargaCaravanaParto : TabForm
    {
        /// <summary>
        /// The buscar toros.
        /// </summary>
        private void BuscarToros()
        {
            // Both the grid columns and the shared listaToros are cleared first, so a second call
            // rebuilds the list instead of appending to the previous one.
            this.sleToro.Properties.View.Columns.Clear();
            this.listaToros.Clear();
            using (Model db = ConexionActual.CrearDbContext())
            {
                // ToList runs the query while the context is still open. The result is kept in the
                // toros field and also converted below. Only rows with EstadoAnimalId 1,
                // TipoAnimalId 10 and Sexo 1 are taken, ordered by Nombre.
                this.toros = db.Animales.Where(e => e.EstadoAnimalId == 1 && e.TipoAnimalId == 10 && e.Sexo == 1).OrderBy(x => x.Nombre).ToList();

                foreach (var toroactual in this.toros)
                {
                    VMToro toro = new VMToro();
                    toro.ToroId = toroactual.AnimalId;
                    // Descripcion is built by appending each non-null identifier in a fixed order,
                    // each one after Apodo prefixed with '/ '. For example, Apodo 'Negro' and HBA
                    // '55' with the rest null give 'Apodo: Negro/ HBA: 55'. With Apodo null and RP
                    // '7', the text starts with '/ RP: 7'. If every field is null, Descripcion is
                    // never assigned here.
                    if (toroactual.Apodo != null)
                    {
                        toro.Descripcion = "Apodo: " + toroactual.Apodo;
                    }

                    if (toroactual.NumeroHerdBook != null)
                    {
                        toro.Descripcion = toro.Descripcion + "/ NAAB: " + toroactual.NumeroHerdBook;
                    }

                    if (toroactual.HBA != null)
                    {
                        toro.Descripcion = toro.Descripcion + "/ HBA: " + toroactual.HBA;
                    }

                    if (toroactual.RP != null)
                    {
                        toro.Descripcion = toro.Descripcion + "/ RP: " + toroactual.RP;
                    }

                    if (toroactual.Nombre != null)
                    {
                        toro.Descripcion = toro.Descripcion + "/ Nombre: " + toroactual.Nombre;
                    }

                    if (toroactual.Trazabilidad != null)
                    {
                        toro.Descripcion = toro.Descripcion + "/ Trazab.: " + toroactual.Trazabilidad;
                    }

                    if (toroactual.IdentificadorElectronico != null)
                    {
                        toro.Descripcion = toro.Descripcion + "/ ID Elec.: " + toroactual.IdentificadorElectronico;
                    }

                    this.listaToros.Add(toro);
                }

                // The editor shows Descripcion and stores ToroId as its value, so reading its
                // EditValue yields the animal's AnimalId.
                System.Windows.Forms.BindingSource bindingSource1 = new System.Windows.Forms.BindingSource
                {
                    DataSource = this.listaToros
                };
                this.sleToro.Properties.DataSource = bindingSource1;
                this.sleToro.Properties.DisplayMember = @"Descripcion";
                this.sleToro.Properties.ValueMember = @"ToroId";
                this.sleToro.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Toro";
            }
        }

        /// <summary>
        /// The buscar accion.
        /// </summary>
        private void BuscarAccion()
        {
            this.sleAccion.Properties.View.Columns.Clear();
            // Reads the cached actions, not the database, keeping only active ones applicable to
            // females, sorted by Detalle.
            this.listaAccion =
                RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true && e.Activo == true)
                    .OrderBy(z => z.Detalle)
                    .ToList();
            System.Windows.Forms.BindingSource bindingSource1 = new System.Windows.Forms.BindingSource
            {
                DataSource = this.listaAccion
            };
            this.sleAccion.Properties.DataSource = bindingSource1;
            this.sleAccion.Properties.DisplayMember = @"Detalle";
            this.sleAccion.Properties.ValueMember = @"AccionId";
            this.sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = @"Acción";
        }

        /// <summary>
        /// The buscar rechazo.
        /// </summary>
        private void BuscarRechazo()
        {
            this.sleRechazo.Properties.View.Columns.Clear();
            // Uses the same filter as the actions but does not sort, so the order is whatever
            // RepositorioParametros.Rechazos holds.
            this.listaRechazos = RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true && e.Activo == true).ToList();
            System.Windows.Forms.BindingSource bindingSource1 = new System.Windows.Forms.BindingSource
            {
                DataSource = this.listaRechazos
            };
            this.sleRechazo.Properties.DataSource = bindingSource1;
            this.sleRechazo.Properties.DisplayMember = @"Detalle";
            this.sleRechazo.Properties.ValueMember = @"RechazoId";
            this.sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = @"Motivo Cut";
        }

        /// <summary>
        /// The buscar servicios.
        /// </summary>
        private void BuscarServicios()
        {
            this.sleServicio.Properties.View.Columns.Clear();
            // Binds whatever serviciosDisponibles holds at this moment. The list is replaced later
            // by CargarServiciosDisponibles, which swaps only the data source and keeps the
            // Detalle and Dias columns added here.
            System.Windows.Forms.BindingSource bindingSource1 = new System.Windows.Forms.BindingSource
            {
                DataSource = this.serviciosDisponibles
            };

            this.sleServicio.Properties.DataSource = bindingSource1;
            this.sleServicio.Properties.DisplayMember = @"Detalle";
            this.sleServicio.Properties.ValueMember = @"ServicioId";
            this.sleServicio.Properties.View.Columns.AddVisible("Detalle").Caption = @"Detalle";
            this.sleServicio.Properties.View.Columns.AddVisible("Dias").Caption = @"Dias";
        }

        /// <summary>
        /// The buscar tamanios.
        /// </summary>
        private void BuscarTamanios()
        {
            // The columns of all five editors are cleared before any is rebound, so repeat calls
            // leave each editor with a single Descripcion column.
            this.sleTamanioCria1.Properties.View.Columns.Clear();
            this.sleTamanioCria2.Properties.View.Columns.Clear();
            this.sleTamanioCria3.Properties.View.Columns.Clear();
            this.sleTamanioCria4.Properties.View.Columns.Clear();
            this.sleTamanioCria5.Properties.View.Columns.Clear();


            // ToList copies the cached sizes into listaTamanio. The one BindingSource below is
            // given to all five calf editors, so each offers the same choices with TamanioCriaId
            // as its value.
            this.listaTamanio = RepositorioParametros.TamanioCrias.ToList();
            System.Windows.Forms.BindingSource bindingSource1 = new System.Windows.Forms.BindingSource
            {
                DataSource = this.listaTamanio
            };

            this.sleTamanioCria1.Properties.DataSource = bindingSource1;
            this.sleTamanioCria1.Properties.DisplayMember = @"Descripcion";
            this.sleTamanioCria1.Properties.ValueMember = @"TamanioCriaId";
            this.sleTamanioCria1.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Descripcion";

            this.sleTamanioCria2.Properties.DataSource = bindingSource1;
            this.sleTamanioCria2.Properties.DisplayMember = @"Descripcion";
            this.sleTamanioCria2.Properties.ValueMember = @"TamanioCriaId";
            this.sleTamanioCria2.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Descripcion";

            this.sleTamanioCria3.Properties.DataSource = bindingSource1;
            this.sleTamanioCria3.Properties.DisplayMember = @"Descripcion";
            this.sleTamanioCria3.Properties.ValueMember = @"TamanioCriaId";
            this.sleTamanioCria3.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Descripcion";

            this.sleTamanioCria4.Properties.DataSource = bindingSource1;
            this.sleTamanioCria4.Properties.DisplayMember = @"Descripcion";
            this.sleTamanioCria4.Properties.ValueMember = @"TamanioCriaId";
            this.sleTamanioCria4.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Descripcion";

            this.sleTamanioCria5.Properties.DataSource = bindingSource1;
            this.sleTamanioCria5.Properties.DisplayMember = @"Descripcion";
            this.sleTamanioCria5.Properties.ValueMember = @"TamanioCriaId";
            this.sleTamanioCria5.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Descripcion";


        }

        /// <summary>
        /// The buscar calostrado.
        /// </summary>
        private void BuscarCalostrado()
        {
            this.sleCalostradoCria1.Properties.View.Columns.Clear();
            this.sleCalostradoCria2.Properties.View.Columns.Clear();
            this.sleCalostradoCria3.Properties.View.Columns.Clear();
            this.sleCalostradoCria4.Properties.View.Columns.Clear();
            this.sleCalostradoCria5.Properties.View.Columns.Clear();

            // Follows the same pattern as the size editors: one list and one BindingSource shared
            // by the five calf colostrum editors, each storing CalostradoId.
            this.listaCalostro = RepositorioParametros.Calostrados.ToList();
            System.Windows.Forms.BindingSource bindingSource1 = new System.Windows.Forms.BindingSource
            {
                DataSource = this.listaCalostro
            };

            this.sleCalostradoCria1.Properties.DataSource = bindingSource1;
            this.sleCalostradoCria1.Properties.DisplayMember = @"Descripcion";
            this.sleCalostradoCria1.Properties.ValueMember = @"CalostradoId";
            this.sleCalostradoCria1.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Descripcion";

            this.sleCalostradoCria2.Properties.DataSource = bindingSource1;
            this.sleCalostradoCria2.Properties.DisplayMember = @"Descripcion";
            this.sleCalostradoCria2.Properties.ValueMember = @"CalostradoId";
            this.sleCalostradoCria2.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Descripcion";

            this.sleCalostradoCria3.Properties.DataSource = bindingSource1;
            this.sleCalostradoCria3.Properties.DisplayMember = @"Descripcion";
            this.sleCalostradoCria3.Properties.ValueMember = @"CalostradoId";
            this.sleCalostradoCria3.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Descripcion";

            this.sleCalostradoCria4.Properties.DataSource = bindingSource1;
            this.sleCalostradoCria4.Properties.DisplayMember = @"Descripcion";
            this.sleCalostradoCria4.Properties.ValueMember = @"CalostradoId";
            this.sleCalostradoCria4.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Descripcion";

            this.sleCalostradoCria5.Properties.DataSource = bindingSource1;
            this.sleCalostradoCria5.Properties.DisplayMember = @"Descripcion";
            this.sleCalostradoCria5.Properties.ValueMember = @"CalostradoId";
            this.sleCalostradoCria5.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Descripcion";

        }

        /// <summary>
        /// The buscar raza.
        /// </summary>
        private void BuscarRaza()
        {
            this.sleRazaCria1.Properties.View.Columns.Clear();
            this.sleRazaCria2.Properties.View.Columns.Clear();
            this.sleRazaCria3.Properties.View.Columns.Clear();
            this.sleRazaCria4.Properties.View.Columns.Clear();
            this.sleRazaCria5.Properties.View.Columns.Clear();

            // One BindingSource over listaRaza serves all five calf breed editors, each storing
            // RazaId under a column captioned Raza.
            this.listaRaza = RepositorioParametros.Razas.ToList();
            System.Windows.Forms.BindingSource bindingSource1 = new System.Windows.Forms.BindingSource
            {
                DataSource = this.listaRaza
            };

            this.sleRazaCria1.Properties.DataSource = bindingSource1;
            this.sleRazaCria1.Properties.DisplayMember = @"Descripcion";
            this.sleRazaCria1.Properties.ValueMember = @"RazaId";
            this.sleRazaCria1.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Raza";

            this.sleRazaCria2.Properties.DataSource = bindingSource1;
            this.sleRazaCria2.Properties.DisplayMember = @"Descripcion";
            this.sleRazaCria2.Properties.ValueMember = @"RazaId";
            this.sleRazaCria2.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Raza";

            this.sleRazaCria3.Properties.DataSource = bindingSource1;
            this.sleRazaCria3.Properties.DisplayMember = @"Descripcion";
            this.sleRazaCria3.Properties.ValueMember = @"RazaId";
            this.sleRazaCria3.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Raza";

            this.sleRazaCria4.Properties.DataSource = bindingSource1;
            this.sleRazaCria4.Properties.DisplayMember = @"Descripcion";
            this.sleRazaCria4.Properties.ValueMember = @"RazaId";
            this.sleRazaCria4.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Raza";

            this.sleRazaCria5.Properties.DataSource = bindingSource1;
            this.sleRazaCria5.Properties.DisplayMember = @"Descripcion";
            this.sleRazaCria5.Properties.ValueMember = @"RazaId";
            this.sleRazaCria5.Properties.View.Columns.AddVisible("Descripcion").Caption = @"Raza";
        }

        /// <summary>
        /// The cargar combos.
        /// </summary>
        public void CargarCombos()
        {
            // BuscarServicios runs first so the service editor has its columns before any later
            // rebinding of its data.
            this.BuscarServicios();
            this.BuscarTamanios();
            this.BuscarCalostrado();
            this.BuscarRaza();
            // Toro, birth type, action and rejection are filled through LlenarRepositorios with
            // the form's list fields. The action and rejection calls pass 2 as their first
            // argument.
            LlenarRepositorios.BuscarToros(ref this.sleToro, this.listaToros);
            LlenarRepositorios.BuscarTipoParto(ref this.sleTipo, this.listaTipos);
            LlenarRepositorios.BuscarAccion(2, ref this.sleAccion, this.listaAccion);
            LlenarRepositorios.BuscarRechazo(2, ref this.sleRechazo, this.listaRechazos);
            // criterio stays 0 and sleCriterio is left untouched when the establishment has no
            // cached parameters. When there are some, First throws InvalidOperationException if
            // none has Referencia 18. Otherwise its Valor is cast to int.
            int criterio = 0;
            if (RepositorioParametros.ParametrosEstablecimiento.Count > 0)
            {
                criterio = (int)RepositorioParametros.ParametrosEstablecimiento.First(p => p.Referencia == 18).Valor;
                LlenarRepositorios.LlenarCriterioBusqueda(ref this.sleCriterio, criterio);
            }
        }

        /// <summary>
        /// Gets or sets the establecimiento id.
        /// </summary>
        public int EstablecimientoId
        {
            get => establecimientoID;

            set
            {
                // The backing field is stored before querying, because the queries below read it
                // back through this getter.
                establecimientoID = value;
                using (Model db = ConexionActual.CrearDbContext())
                {
                    // maxDG is the sum of the establishment's parameters with Referencia 1 and 20,
                    // and minDG is the one with Referencia 17. For values 280 and 10, maxDG is
                    // 290. First throws if any of the three rows is missing, which leaves
                    // establecimientoID set but the bounds unchanged.
                    this.maxDG = (int)db.Parametros.First(p => p.Referencia == 1 && p.EstablecimientoId == this.EstablecimientoId).Valor +
                        (int)db.Parametros.First(p => p.Referencia == 20 && p.EstablecimientoId == this.EstablecimientoId).Valor;
                    this.minDG = (int)db.Parametros.First(p => p.Referencia == 17 && p.EstablecimientoId == this.EstablecimientoId).Valor;
                }
            }
        }

        /// <summary>
        /// The cargar servicios disponibles.
        /// </summary>
        private void CargarServiciosDisponibles()
        {
            // Tries to resolve the animal first. If bovino is still null afterwards, nothing below
            // runs and the previous service list stays bound.
            if (this.bovino == null)
            {
                this.BuscarAnimal();
            }

            if (this.bovino != null)
            {
                // The search window starts at the birth date and moves to the most recent calving
                // strictly before the selected date, if there is one.
                DateTime sfecha = this.bovino.FechaNacimiento;

                EventoTacto evTacto = new EventoTacto();
                // EstaPreniada receives fechaUEvReproductivo by ref, so this call can update that
                // form field as a side effect.
                evTacto = Negocio.Clases.Operatoria.EstaPreniada(this.bovino, this.deFecha.DateTime.Date, ref this.fechaUEvReproductivo);

                // The current selection is cleared before the list is replaced, so a service id
                // from another animal or date cannot remain selected.
                this.sleServicio.EditValue = null;
                this.sleServicio.Text = string.Empty;
                this.serviciosDisponibles = new List<VMServicio>();

                using (Model db = ConexionActual.CrearDbContext())
                {
                    EventoParto partoAnt = db.Partos.Where(x => x.Fecha < this.deFecha.DateTime && x.AnimalId == this.bovino.AnimalId).OrderByDescending(x => x.Fecha).FirstOrDefault();
                    if (partoAnt != null)
                    {
                        sfecha = partoAnt.Fecha;
                    }

                    // Toro and Abortos are included eagerly because they are read in the loop
                    // after the context is disposed. The window is inclusive at both ends, and the
                    // newest services come first.
                    this.listaServicios = db.Servicios.Include(t => t.Toro).Include(t => t.Abortos).Where(x => x.AnimalId == this.bovino.AnimalId && x.Fecha >= sfecha && x.Fecha <= this.deFecha.DateTime).OrderByDescending(x => x.Fecha).ToList();
                }

                foreach (EventoServicio eservicio in this.listaServicios)
                {
                    VMServicio servi = new VMServicio();
                    servi.ServicioId = eservicio.ServicioId;

                    string detalle = null;
                    // Detalle is the service date in the current culture's short format, a dash
                    // and the toro's Apodo, plus ' ABO ' when the service has any abort. For
                    // example, it could read '<date> - Negro ABO '.
                    detalle = eservicio.Fecha.ToShortDateString() + " - " + eservicio.Toro.Apodo;
                    if (eservicio.Abortos.Any())
                    {
                        detalle = detalle + " ABO ";
                    }

                    servi.Detalle = detalle;
                    // Dias is the whole number of days from the service to the selected date,
                    // truncated: a service 9 days and 20 hours earlier gives 9. The diffechas and
                    // dias fields are overwritten on each pass, so after the loop they hold the
                    // values for the oldest service.
                    this.diffechas = this.deFecha.DateTime - eservicio.Fecha;
                    this.dias = this.diffechas.Days;
                    servi.Dias = this.dias;
                    servi.Fecha = eservicio.Fecha;
                    this.serviciosDisponibles.Add(servi);
                }

                System.Windows.Forms.BindingSource source1 = new System.Windows.Forms.BindingSource
                {
                    DataSource = this.serviciosDisponibles
                };

                // Only the data source changes here. The display and value members and the columns
                // remain those set by BuscarServicios.
                this.sleServicio.Properties.DataSource = source1;
            }
        }

        /// <summary>
        /// The mas responsable.
        /// </summary>
        private void MasResponsable()
        {
            // Opens the responsible editor in create mode as a modal dialog, and this method
            // continues only after it closes.
            FrmCRUDResponsable frm = new FrmCRUDResponsable();
            Responsable resp = null;
            frm.PrepararFormulario(FrmCRUDResponsable.Verbo.Crear, ref resp, null);
            frm.ShowDialog();

            using (Model db = ConexionActual.CrearDbContext())
            {
                // Disabling proxy creation yields plain entities, which stay usable in the shared
                // cache after the context is disposed.
                db.Configuration.ProxyCreationEnabled = false;
                // The shared RepositorioParametros.Responsables cache is replaced with the active
                // responsibles, so any later reader of the cache also sees a newly created one.
                RepositorioParametros.Responsables = db.Responsables.Where(x => x.Activo == true).ToList();
            }

            // ToList makes listaResponsables a separate list, so the editor is bound to the form's
            // own copy rather than to the cache itself.
            this.listaResponsables = RepositorioParametros.Responsables.ToList();
            System.Windows.Forms.BindingSource source1 = new System.Windows.Forms.BindingSource
            {
                DataSource = this.listaResponsables
            };

            this.sleResponsable.Properties.DataSource = source1;

            // Preselects the responsible only if resp is non-null after PrepararFormulario.
            // Otherwise the editor keeps its current value and just gets the refreshed list.
            if (resp != null)
            {
                this.sleResponsable.EditValue = resp.ResponsableId;
                this.sleResponsable.Text = resp.Nombre;
            }
        }
    }
}
