/*
 * Fills the control's search lookup editors with reference lists and starts a new birth event
 * record. Each local Buscar method follows the same steps: it clears the dropdown grid's columns,
 * stores a filtered list in a field, wraps that list in a BindingSource, sets which property is
 * shown and which is stored, then adds captioned columns. CargarCombos is the entry point. It
 * passes the responsible, bull, type, action and rejection editors, with their list fields, to
 * LlenarRepositorios. It fills the service editor and the five per-offspring size, colostrum and
 * breed editors itself. PrepararParaNuevo only swaps entidadPrincipal for a fresh EventoParto.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Negocio.Clases;
using System.Linq;
using System.Windows.Forms;

namespace DXApp.Forms.Eventos.UC
{
    public partial class UCCargaParto : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Keeps every active action, with no filter on AplicableAHembra and no sorting. It writes
        /// to the same sleAccion editor and listaAccion field as BuscarAccion, so whichever of the
        /// two runs last decides the list the user sees.
        /// </summary>
        public void BuscarAccionCarga()
        {
            // Columns are cleared first because AddVisible below appends a column. Without this,
            // each repeated call would add another "Detalle" column to the dropdown.
            sleAccion.Properties.View.Columns.Clear();
            // The listaAccion field is replaced by a new list, so any code that reads listaAccion
            // afterwards sees only active actions.
            listaAccion = Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.Activo == true).ToList();
            BindingSource bindingSource = new BindingSource
            {
                DataSource = listaAccion
            };
            sleAccion.Properties.DataSource = bindingSource;
            // The editor shows Detalle as its text but stores AccionId as its value. Code that
            // reads the selection therefore gets the id, not the text.
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";

            GridColumn colUsuario = sleAccion.Properties.View.Columns.AddVisible("Detalle");
            colUsuario.Caption = "Acción";
        }

        /// <summary>
        /// Keeps only active responsables. The dropdown shows two columns, Numero then Nombre,
        /// while the closed editor shows Nombre and stores ResponsableId.
        /// </summary>
        private void BuscarResponsable()
        {
            sleResponsable.Properties.View.Columns.Clear();
            listaResponsables = Negocio.Clases.RepositorioParametros.Responsables.Where(x => x.Activo).ToList();
            BindingSource bindingSource = new BindingSource
            {
                DataSource = listaResponsables
            };
            sleResponsable.Properties.DataSource = bindingSource;
            sleResponsable.Properties.DisplayMember = "Nombre";
            sleResponsable.Properties.ValueMember = "ResponsableId";

            GridColumn colTipo = sleResponsable.Properties.View.Columns.AddVisible("Numero");
            colTipo.Caption = "Número";

            GridColumn colUsuario = sleResponsable.Properties.View.Columns.AddVisible("Nombre");
            colUsuario.Caption = "Responsable";
        }
        private void BuscarTipo()
        {
            sleTipo.Properties.View.Columns.Clear();
            // Drops the tipo whose TipoPartoId is 3, then sorts the rest alphabetically by
            // Descripcion before storing them in listaTipos.
            listaTipos = Negocio.Clases.RepositorioParametros.TiposParto.Where(x => x.TipoPartoId != 3).OrderBy(x => x.Descripcion).ToList();
            BindingSource bindingSource = new BindingSource
            {
                DataSource = listaTipos
            };
            sleTipo.Properties.DataSource = bindingSource;
            sleTipo.Properties.DisplayMember = "Descripcion";
            sleTipo.Properties.ValueMember = "TipoPartoId";

            GridColumn colTipoParto = sleTipo.Properties.View.Columns.AddVisible("Descripcion");
            colTipoParto.Caption = "Tipo";
        }

        /// <summary>
        /// Unlike the other Buscar methods, this one queries the database directly. It uses a
        /// context that is created and disposed inside the using block, and turns each matching
        /// Animal into a VMToro with a combined text.
        /// </summary>
        private void BuscarToros()
        {
            sleToro.Properties.View.Columns.Clear();
            // Empties the existing listaToros in place rather than replacing it. Without this, a
            // second call would append every bull again after the first call's entries.
            listaToros.Clear();

            using (var db = ConexionActual.CrearDbContext())
            {
                // Keeps animals whose state is CategoriaAnimal.Activo, whose TipoAnimalId is 10
                // and whose sex is Macho, ordered by Nombre. ToList runs the query now, so the
                // toros field holds loaded entities.
                toros = db.Animales.Where(e => e.EstadoAnimalId == (int)Enumerables.CategoriaAnimal.Activo && e.TipoAnimalId == 10 && e.Sexo == (int)TipoSexoAnimal.Macho).OrderBy(x => x.Nombre).ToList();
                foreach (Animal toro in toros)
                {
                    VMToro vmToro = new VMToro();
                    vmToro.ToroId = toro.AnimalId;
                    // Only the Apodo part assigns Descripcion; every later identifier is appended
                    // with a "/ " separator and skipped when null. For example, Apodo "Negro" and
                    // HBA "55" with all others null give "Apodo: Negro/ HBA: 55". When Apodo is
                    // null, the text starts from whatever Descripcion already held.
                    if (toro.Apodo != null)
                        vmToro.Descripcion = "Apodo: " + toro.Apodo;
                    if (toro.NumeroHerdBook != null)
                        vmToro.Descripcion += "/ NAAB: " + toro.NumeroHerdBook;
                    if (toro.HBA != null)
                        vmToro.Descripcion += "/ HBA: " + toro.HBA;
                    if (toro.RP != null)
                        vmToro.Descripcion += "/ RP: " + toro.RP;
                    if (toro.Nombre != null)
                        vmToro.Descripcion += "/ Nombre: " + toro.Nombre;
                    if (toro.Trazabilidad != null)
                        vmToro.Descripcion += "/ Trazab.: " + toro.Trazabilidad;
                    if (toro.IdentificadorElectronico != null)
                        vmToro.Descripcion += "/ ID Elec.: " + toro.IdentificadorElectronico;

                    listaToros.Add(vmToro);
                }

                // The binding only uses the in-memory listaToros, so nothing here needs the
                // context to stay open. It sits inside the using block but would work the same
                // after it.
                BindingSource bindingSource = new BindingSource
                {
                    DataSource = listaToros
                };
                sleToro.Properties.DataSource = bindingSource;
                sleToro.Properties.DisplayMember = "Descripcion";
                sleToro.Properties.ValueMember = "ToroId";

                GridColumn colTipoParto = sleToro.Properties.View.Columns.AddVisible("Descripcion");
                colTipoParto.Caption = "Toro";
            }
        }

        /// <summary>
        /// Keeps actions that are both applicable to females and active, sorted by Detalle. This is
        /// the stricter counterpart of BuscarAccionCarga on the same editor and field.
        /// </summary>
        private void BuscarAccion()
        {
            sleAccion.Properties.View.Columns.Clear();
            listaAccion = Negocio.Clases.RepositorioParametros.Acciones.Where(e => e.AplicableAHembra == true && e.Activo == true).OrderBy(z => z.Detalle).ToList();
            BindingSource bindingSource = new BindingSource
            {
                DataSource = listaAccion
            };
            sleAccion.Properties.DataSource = bindingSource;
            sleAccion.Properties.DisplayMember = "Detalle";
            sleAccion.Properties.ValueMember = "AccionId";

            GridColumn colUsuario = sleAccion.Properties.View.Columns.AddVisible("Detalle");
            colUsuario.Caption = "Acción";
        }

        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();
            // Keeps rejection reasons that are applicable to females and active, in repository
            // order with no sorting. The stored value is RechazoId.
            listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra == true && e.Activo == true).ToList();
            BindingSource bindingSource = new BindingSource
            {
                DataSource = listaRechazos
            };
            sleRechazo.Properties.DataSource = bindingSource;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";

            GridColumn colTipoParto = sleRechazo.Properties.View.Columns.AddVisible("Detalle");
            colTipoParto.Caption = "Motivo Cut";
        }

        /// <summary>
        /// Runs no query and applies no filter. It binds whatever serviciosDisponibles holds at
        /// call time, so that field must be filled beforehand for the dropdown to show anything.
        /// </summary>
        private void BuscarServicios()
        {
            sleServicio.Properties.View.Columns.Clear();

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = serviciosDisponibles;
            sleServicio.Properties.DataSource = bindingSource;
            sleServicio.Properties.DisplayMember = "Detalle";
            sleServicio.Properties.ValueMember = "ServicioId";

            GridColumn colTipoInseminacion = sleServicio.Properties.View.Columns.AddVisible("Detalle");
            colTipoInseminacion.Caption = "Detalle";

            // The Dias column is added after Detalle, so it appears second in the dropdown grid.
            // Only Detalle is used as the editor's display text.
            GridColumn colToro = sleServicio.Properties.View.Columns.AddVisible("Dias");
            colToro.Caption = "Dias";
        }

        /// <summary>
        /// The five offspring size editors are configured identically from one unfiltered copy of
        /// RepositorioParametros.TamanioCrias. Each of them stores TamanioCriaId.
        /// </summary>
        private void BuscarTamanios()
        {
            sleTamanioCria1.Properties.View.Columns.Clear();
            sleTamanioCria2.Properties.View.Columns.Clear();
            sleTamanioCria3.Properties.View.Columns.Clear();
            sleTamanioCria4.Properties.View.Columns.Clear();
            sleTamanioCria5.Properties.View.Columns.Clear();

            listaTamanio = Negocio.Clases.RepositorioParametros.TamanioCrias.ToList();

            // One BindingSource instance is shared by all five editors, so a Filter or Sort set on
            // it would affect every offspring size dropdown at once.
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = listaTamanio;
            sleTamanioCria1.Properties.DataSource = bindingSource;
            sleTamanioCria1.Properties.DisplayMember = "Descripcion";
            sleTamanioCria1.Properties.ValueMember = "TamanioCriaId";
            GridColumn colTipoInseminacion1 = sleTamanioCria1.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion1.Caption = "Descripcion";

            sleTamanioCria2.Properties.DataSource = bindingSource;
            sleTamanioCria2.Properties.DisplayMember = "Descripcion";
            sleTamanioCria2.Properties.ValueMember = "TamanioCriaId";
            GridColumn colTipoInseminacion2 = sleTamanioCria2.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion2.Caption = "Descripcion";

            sleTamanioCria3.Properties.DataSource = bindingSource;
            sleTamanioCria3.Properties.DisplayMember = "Descripcion";
            sleTamanioCria3.Properties.ValueMember = "TamanioCriaId";
            GridColumn colTipoInseminacion3 = sleTamanioCria3.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion3.Caption = "Descripcion";

            sleTamanioCria4.Properties.DataSource = bindingSource;
            sleTamanioCria4.Properties.DisplayMember = "Descripcion";
            sleTamanioCria4.Properties.ValueMember = "TamanioCriaId";
            GridColumn colTipoInseminacion4 = sleTamanioCria4.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion4.Caption = "Descripcion";

            sleTamanioCria5.Properties.DataSource = bindingSource;
            sleTamanioCria5.Properties.DisplayMember = "Descripcion";
            sleTamanioCria5.Properties.ValueMember = "TamanioCriaId";
            GridColumn colTipoInseminacion5 = sleTamanioCria5.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion5.Caption = "Descripcion";
        }

        /// <summary>
        /// Same pattern as the size editors: five offspring colostrum editors share one
        /// BindingSource over listaCalostro. Each shows Descripcion and stores CalostradoId.
        /// </summary>
        private void BuscarCalostrado()
        {
            sleCalostradoCria1.Properties.View.Columns.Clear();
            sleCalostradoCria2.Properties.View.Columns.Clear();
            sleCalostradoCria3.Properties.View.Columns.Clear();
            sleCalostradoCria4.Properties.View.Columns.Clear();
            sleCalostradoCria5.Properties.View.Columns.Clear();

            listaCalostro = Negocio.Clases.RepositorioParametros.Calostrados.ToList();

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = listaCalostro;
            sleCalostradoCria1.Properties.DataSource = bindingSource;
            sleCalostradoCria1.Properties.DisplayMember = "Descripcion";
            sleCalostradoCria1.Properties.ValueMember = "CalostradoId";
            GridColumn colTipoInseminacion1 = sleCalostradoCria1.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion1.Caption = "Descripcion";

            sleCalostradoCria2.Properties.DataSource = bindingSource;
            sleCalostradoCria2.Properties.DisplayMember = "Descripcion";
            sleCalostradoCria2.Properties.ValueMember = "CalostradoId";
            GridColumn colTipoInseminacion2 = sleCalostradoCria2.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion2.Caption = "Descripcion";

            sleCalostradoCria3.Properties.DataSource = bindingSource;
            sleCalostradoCria3.Properties.DisplayMember = "Descripcion";
            sleCalostradoCria3.Properties.ValueMember = "CalostradoId";
            GridColumn colTipoInseminacion3 = sleCalostradoCria3.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion3.Caption = "Descripcion";

            sleCalostradoCria4.Properties.DataSource = bindingSource;
            sleCalostradoCria4.Properties.DisplayMember = "Descripcion";
            sleCalostradoCria4.Properties.ValueMember = "CalostradoId";
            GridColumn colTipoInseminacion4 = sleCalostradoCria4.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion4.Caption = "Descripcion";

            sleCalostradoCria5.Properties.DataSource = bindingSource;
            sleCalostradoCria5.Properties.DisplayMember = "Descripcion";
            sleCalostradoCria5.Properties.ValueMember = "CalostradoId";
            GridColumn colTipoInseminacion5 = sleCalostradoCria5.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion5.Caption = "Descripcion";
        }

        /// <summary>
        /// Same pattern again for breed: five offspring editors share one BindingSource over
        /// listaRaza, each storing RazaId under a "Raza" column caption.
        /// </summary>
        private void BuscarRaza()
        {
            sleRazaCria1.Properties.View.Columns.Clear();
            sleRazaCria2.Properties.View.Columns.Clear();
            sleRazaCria3.Properties.View.Columns.Clear();
            sleRazaCria4.Properties.View.Columns.Clear();
            sleRazaCria5.Properties.View.Columns.Clear();

            listaRaza = Negocio.Clases.RepositorioParametros.Razas.ToList();

            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = listaRaza;
            sleRazaCria1.Properties.DataSource = bindingSource;
            sleRazaCria1.Properties.DisplayMember = "Descripcion";
            sleRazaCria1.Properties.ValueMember = "RazaId";
            GridColumn colTipoInseminacion1 = sleRazaCria1.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion1.Caption = "Raza";

            sleRazaCria2.Properties.DataSource = bindingSource;
            sleRazaCria2.Properties.DisplayMember = "Descripcion";
            sleRazaCria2.Properties.ValueMember = "RazaId";
            GridColumn colTipoInseminacion2 = sleRazaCria2.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion2.Caption = "Raza";

            sleRazaCria3.Properties.DataSource = bindingSource;
            sleRazaCria3.Properties.DisplayMember = "Descripcion";
            sleRazaCria3.Properties.ValueMember = "RazaId";
            GridColumn colTipoInseminacion3 = sleRazaCria3.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion3.Caption = "Raza";

            sleRazaCria4.Properties.DataSource = bindingSource;
            sleRazaCria4.Properties.DisplayMember = "Descripcion";
            sleRazaCria4.Properties.ValueMember = "RazaId";
            GridColumn colTipoInseminacion4 = sleRazaCria4.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion4.Caption = "Raza";

            sleRazaCria5.Properties.DataSource = bindingSource;
            sleRazaCria5.Properties.DisplayMember = "Descripcion";
            sleRazaCria5.Properties.ValueMember = "RazaId";
            GridColumn colTipoInseminacion5 = sleRazaCria5.Properties.View.Columns.AddVisible("Descripcion");
            colTipoInseminacion5.Caption = "Raza";
        }
        
        /// <summary>
        /// The delegated editors are passed by ref together with their current list fields, so
        /// those lists are whatever the fields hold when this runs. For example, listaToros is only
        /// as fresh as the last call that filled it.
        /// </summary>
        public void CargarCombos()
        {
            LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
            // BuscarServicios depends on serviciosDisponibles, so that field must already be
            // filled when CargarCombos is called.
            BuscarServicios();
            LlenarRepositorios.BuscarToros(ref sleToro, listaToros);
            LlenarRepositorios.BuscarTipoParto(ref sleTipo, listaTipos);
            // Actions and rejections are both requested with TiposRepositorios.Hembra, which
            // matches the female-only filters in the local BuscarAccion and BuscarRechazo.
            LlenarRepositorios.BuscarAccion((int)TiposRepositorios.Hembra, ref sleAccion, listaAccion);
            LlenarRepositorios.BuscarRechazo((int)TiposRepositorios.Hembra, ref sleRechazo, listaRechazos);

            // The three offspring editor groups are filled last. Each group reads its list from
            // RepositorioParametros and replaces its list field.
            BuscarTamanios();
            BuscarCalostrado();
            BuscarRaza();
        }

        private void CargarNuevaEntidadEnPropiedad()
        {
            // Replaces entidadPrincipal with an empty EventoParto. The previous entity is dropped
            // without saving.
            entidadPrincipal = new EventoParto();
        }
        /// <summary>
        /// Resets only the entity. It does not clear or rebind any editor, so any selections still
        /// showing must be reset separately before a new entry is made.
        /// </summary>
        public void PrepararParaNuevo()
        {
            CargarNuevaEntidadEnPropiedad();
        }
    }
}
