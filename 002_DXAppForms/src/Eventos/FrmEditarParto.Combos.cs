/*
 * Fills the form's DevExpress search-lookup editors with lookup lists from the parameter
 * repository, and exposes the values the form is opened with. Each local filler clears the
 * editor's grid columns, copies the source into a list field, wraps that list in a BindingSource,
 * binds a display text and an id value, and adds back the visible columns. CargarCombos runs four
 * of these fillers and hands the remaining editors, by ref, to the shared repository helpers.
 * Setting EstablecimientoId also reads that establishment's parameters from the database into the
 * day limits maxDG and minDG.
 */
using System.Linq;

namespace DXApp.Forms.Eventos
{
    public partial class FrmEditarParto : DevExpress.XtraBars.TabForm
    {
        private void BuscarAccion()
        {
            // Clearing the columns first keeps a repeated call from adding a second Detalle column
            // to the dropdown grid.
            sleAccion.Properties.View.Columns.Clear();
            // Only actions that apply to females and are active are kept, sorted by Detalle; the
            // result is stored in listaAccion so other code can read the same items the editor
            // shows.
            listaAccion = Negocio.Clases.RepositorioParametros.Acciones
                .Where(e => e.AplicableAHembra && e.Activo)
                .OrderBy(z => z.Detalle)
                .ToList();

            var bindingSource = new System.Windows.Forms.BindingSource { DataSource = listaAccion};
            sleAccion.Properties.DataSource = bindingSource;
            sleAccion.Properties.DisplayMember = "Detalle";
            // EditValue holds the AccionId of the chosen row, while the editor shows its Detalle
            // text.
            sleAccion.Properties.ValueMember = "AccionId";

            sleAccion.Properties.View.Columns.AddVisible("Detalle").Caption = "Acción";
        }

        private void BuscarRechazo()
        {
            sleRechazo.Properties.View.Columns.Clear();
            // Same filter as the action list, but with no OrderBy, so rejection reasons stay in
            // the repository's own order.
            listaRechazos = Negocio.Clases.RepositorioParametros.Rechazos.Where(e => e.AplicableAHembra && e.Activo).ToList();

            var bindingSource = new System.Windows.Forms.BindingSource { DataSource = listaRechazos };
            sleRechazo.Properties.DataSource = bindingSource;
            sleRechazo.Properties.DisplayMember = "Detalle";
            sleRechazo.Properties.ValueMember = "RechazoId";

            sleRechazo.Properties.View.Columns.AddVisible("Detalle").Caption = "Motivo Cut";
        }

        private void BuscarServicios()
        {
            sleServicio.Properties.View.Columns.Clear();

            // serviciosDisponibles is bound as it stands and is neither built nor filtered here,
            // so it must be filled before this runs; if it is null, the editor gets a
            // BindingSource with no items.
            var bindingSource = new System.Windows.Forms.BindingSource { DataSource = serviciosDisponibles };
            sleServicio.Properties.DataSource = bindingSource;
            sleServicio.Properties.DisplayMember = "Detalle";
            sleServicio.Properties.ValueMember = "ServicioId";

            sleServicio.Properties.View.Columns.AddVisible("Detalle").Caption = "Detalle";
            // Two columns are shown, so each row in the dropdown gives both the service text and
            // its Dias value.
            sleServicio.Properties.View.Columns.AddVisible("Dias").Caption = "Dias";
        }

        private void BuscarTamanios()
        {
            sleTamanioCria1.Properties.View.Columns.Clear();
            sleTamanioCria2.Properties.View.Columns.Clear();
            sleTamanioCria3.Properties.View.Columns.Clear();
            sleTamanioCria4.Properties.View.Columns.Clear();
            sleTamanioCria5.Properties.View.Columns.Clear();
            // ToList copies the repository's items into listaTamanio, so later changes to the
            // field's list do not change the repository collection.
            listaTamanio = Negocio.Clases.RepositorioParametros.TamanioCrias.ToList();

            // One BindingSource over one list is assigned to all five offspring-size editors, so
            // they offer the same items and each EditValue is a TamanioCriaId.
            var bindingSource = new System.Windows.Forms.BindingSource { DataSource = listaTamanio };
            sleTamanioCria1.Properties.DataSource = bindingSource;
            sleTamanioCria1.Properties.DisplayMember = "Descripcion";
            sleTamanioCria1.Properties.ValueMember = "TamanioCriaId";
            sleTamanioCria1.Properties.View.Columns.AddVisible("Descripcion").Caption = "Descripcion";

            sleTamanioCria2.Properties.DataSource = bindingSource;
            sleTamanioCria2.Properties.DisplayMember = "Descripcion";
            sleTamanioCria2.Properties.ValueMember = "TamanioCriaId";
            sleTamanioCria2.Properties.View.Columns.AddVisible("Descripcion").Caption = "Descripcion";

            sleTamanioCria3.Properties.DataSource = bindingSource;
            sleTamanioCria3.Properties.DisplayMember = "Descripcion";
            sleTamanioCria3.Properties.ValueMember = "TamanioCriaId";
            sleTamanioCria3.Properties.View.Columns.AddVisible("Descripcion").Caption = "Descripcion";

            sleTamanioCria4.Properties.DataSource = bindingSource;
            sleTamanioCria4.Properties.DisplayMember = "Descripcion";
            sleTamanioCria4.Properties.ValueMember = "TamanioCriaId";
            sleTamanioCria4.Properties.View.Columns.AddVisible("Descripcion").Caption = "Descripcion";

            sleTamanioCria5.Properties.DataSource = bindingSource;
            sleTamanioCria5.Properties.DisplayMember = "Descripcion";
            sleTamanioCria5.Properties.ValueMember = "TamanioCriaId";
            sleTamanioCria5.Properties.View.Columns.AddVisible("Descripcion").Caption = "Descripcion";
        }

        private void BuscarCalostrado()
        {
            sleCalostradoCria1.Properties.View.Columns.Clear();
            sleCalostradoCria2.Properties.View.Columns.Clear();
            sleCalostradoCria3.Properties.View.Columns.Clear();
            sleCalostradoCria4.Properties.View.Columns.Clear();
            sleCalostradoCria5.Properties.View.Columns.Clear();
            // The colostrum list is bound the same way as the size list: one shared BindingSource
            // for the five offspring editors, with CalostradoId as the value.
            listaCalostro = Negocio.Clases.RepositorioParametros.Calostrados.ToList();

            var bindingSource = new System.Windows.Forms.BindingSource { DataSource = listaCalostro };
            sleCalostradoCria1.Properties.DataSource = bindingSource;
            sleCalostradoCria1.Properties.DisplayMember = "Descripcion";
            sleCalostradoCria1.Properties.ValueMember = "CalostradoId";
            sleCalostradoCria1.Properties.View.Columns.AddVisible("Descripcion").Caption = "Descripcion";

            sleCalostradoCria2.Properties.DataSource = bindingSource;
            sleCalostradoCria2.Properties.DisplayMember = "Descripcion";
            sleCalostradoCria2.Properties.ValueMember = "CalostradoId";
            sleCalostradoCria2.Properties.View.Columns.AddVisible("Descripcion").Caption = "Descripcion";

            sleCalostradoCria3.Properties.DataSource = bindingSource;
            sleCalostradoCria3.Properties.DisplayMember = "Descripcion";
            sleCalostradoCria3.Properties.ValueMember = "CalostradoId";
            sleCalostradoCria3.Properties.View.Columns.AddVisible("Descripcion").Caption = "Descripcion";

            sleCalostradoCria4.Properties.DataSource = bindingSource;
            sleCalostradoCria4.Properties.DisplayMember = "Descripcion";
            sleCalostradoCria4.Properties.ValueMember = "CalostradoId";
            sleCalostradoCria4.Properties.View.Columns.AddVisible("Descripcion").Caption = "Descripcion";

            sleCalostradoCria5.Properties.DataSource = bindingSource;
            sleCalostradoCria5.Properties.DisplayMember = "Descripcion";
            sleCalostradoCria5.Properties.ValueMember = "CalostradoId";
            sleCalostradoCria5.Properties.View.Columns.AddVisible("Descripcion").Caption = "Descripcion";
        }

        private void BuscarRaza()
        {
            sleRazaCria1.Properties.View.Columns.Clear();
            sleRazaCria2.Properties.View.Columns.Clear();
            sleRazaCria3.Properties.View.Columns.Clear();
            sleRazaCria4.Properties.View.Columns.Clear();
            sleRazaCria5.Properties.View.Columns.Clear();
            listaRaza = Negocio.Clases.RepositorioParametros.Razas.ToList();

            // The breed list is shared by the five offspring breed editors; each shows Descripcion
            // under the caption Raza and stores RazaId.
            var bindingSource = new System.Windows.Forms.BindingSource { DataSource = listaRaza };
            sleRazaCria1.Properties.DataSource = bindingSource;
            sleRazaCria1.Properties.DisplayMember = "Descripcion";
            sleRazaCria1.Properties.ValueMember = "RazaId";
            sleRazaCria1.Properties.View.Columns.AddVisible("Descripcion").Caption = "Raza";

            sleRazaCria2.Properties.DataSource = bindingSource;
            sleRazaCria2.Properties.DisplayMember = "Descripcion";
            sleRazaCria2.Properties.ValueMember = "RazaId";
            sleRazaCria2.Properties.View.Columns.AddVisible("Descripcion").Caption = "Raza";

            sleRazaCria3.Properties.DataSource = bindingSource;
            sleRazaCria3.Properties.DisplayMember = "Descripcion";
            sleRazaCria3.Properties.ValueMember = "RazaId";
            sleRazaCria3.Properties.View.Columns.AddVisible("Descripcion").Caption = "Raza";

            sleRazaCria4.Properties.DataSource = bindingSource;
            sleRazaCria4.Properties.DisplayMember = "Descripcion";
            sleRazaCria4.Properties.ValueMember = "RazaId";
            sleRazaCria4.Properties.View.Columns.AddVisible("Descripcion").Caption = "Raza";

            sleRazaCria5.Properties.DataSource = bindingSource;
            sleRazaCria5.Properties.DisplayMember = "Descripcion";
            sleRazaCria5.Properties.ValueMember = "RazaId";
            sleRazaCria5.Properties.View.Columns.AddVisible("Descripcion").Caption = "Raza";
        }

        /// <summary>
        /// Order: the four local fillers run first, then the helpers fill the bull, birth type,
        /// action, rejection and responsible editors from the list fields passed in. The action and
        /// rejection editors are filled by the helpers with a first argument of 2.
        /// </summary>
        public void CargarCombos()
        {
            BuscarServicios();
            BuscarTamanios();
            BuscarCalostrado();
            BuscarRaza();
            // The editor is passed by ref, so the helper may replace the field itself and not only
            // change its properties.
            Negocio.Clases.LlenarRepositorios.BuscarToros(ref sleToro, listaToros);
            Negocio.Clases.LlenarRepositorios.BuscarTipoParto(ref sleTipo, listaTipos);
            Negocio.Clases.LlenarRepositorios.BuscarAccion(2, ref sleAccion, listaAccion);
            Negocio.Clases.LlenarRepositorios.BuscarRechazo(2, ref sleRechazo, listaRechazos);
            Negocio.Clases.LlenarRepositorios.BuscarResponsable(ref sleResponsable, listaResponsables);
        }

        /// <summary>
        /// A static property can only use a static field, so the value is shared by every instance
        /// of this form and stays set after a form closes, until something assigns it again.
        /// </summary>
        public static DXApp.Forms.GestionCargas.VM_CargasParto Respuesta
        {
            get { return respuesta; }
            set { respuesta = value; }
        }
        public CDatos.DataModel.Animal Bovino
        {
            get { return bovino; }
            set { bovino = value; }
        }
        public int EstablecimientoId
        {
            get { return establecimientoID; }
            set
            {
                // The field is stored before the queries because they filter through the
                // EstablecimientoId getter, which reads this field; in the other order they would
                // use the previous establishment.
                establecimientoID = value;
                using (var db = CDatos.ConexionActual.CrearDbContext())
                {
                    // maxDG is the sum of the values of parameters 1 and 20 for this
                    // establishment; for example, values 10 and 5 give maxDG = 15. First throws
                    // InvalidOperationException if either parameter row is missing, so the setter
                    // fails when an establishment lacks them.
                    maxDG = (int)db.Parametros.First(p => p.Referencia == 1 && p.EstablecimientoId == EstablecimientoId).Valor + (int)db.Parametros.First(p => p.Referencia == 20 && p.EstablecimientoId == EstablecimientoId).Valor;
                    // minDG comes from parameter 17 alone. The context is disposed at the end of
                    // the using block, after both limits are set.
                    minDG = (int)db.Parametros.First(p => p.Referencia == 17 && p.EstablecimientoId == EstablecimientoId).Valor;
                }
            }
        }
        public string Identificacion
        {
            get { return identificacion; }
            set { identificacion = value; }
        }
        /// <summary>
        /// VM is also static, with its own shared field, separate from Respuesta even though both
        /// have the same type.
        /// </summary>
        public static DXApp.Forms.GestionCargas.VM_CargasParto VM
        {
            get { return vmOriginal; }
            set { vmOriginal = value; }
        }
    }
}
