/*
 * Deletes one uploaded record of a given kind after a Yes/No prompt, then rebuilds that kind's
 * entry in the shared summary grid. Each Borrar_ method casts its argument to one view-model type
 * and shows the prompt with the record's date and RP. It then removes the row from that kind's
 * BindingList and forces a binding reset. Next it finds the kind's entry in the shared lista by
 * its Novedad text and replaces it with fresh counts of error, warning and correct rows taken from
 * CodigoValidacion. All seven methods write to the same lista and the same summary grid.
 */
namespace DXApp.Forms.GestionCargas
{
  using System;
  using System.Data;
  using Negocio;
  using DevExpress.XtraEditors;
  using DevExpress.XtraGrid.Columns;
  using System.ComponentModel;
  using System.Windows.Forms;
  using DevExpress.Utils;
  using DevExpress.XtraGrid.Views.Grid;
  using DevExpress.XtraGrid;
  using System.Linq;

  public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        #region Actividades Producción 
        #region Parto  Show Dialog 
        /// <summary>
        /// Deletes one birth record after a Yes confirmation and rebuilds the Partos summary entry.
        /// The argument must be a VM_CargasParto. Unlike the other kinds here, its summary also
        /// uses CambioDG to sort rows into warnings and correct ones.
        /// </summary>
        private void Borrar_Parto(object entidad)
        {
            VM_CargasParto entidadmodificar = new VM_CargasParto();
            // A wrong argument type throws InvalidCastException here, before any prompt. A null
            // argument passes the cast but throws NullReferenceException when Fecha is read for
            // the message.
            entidadmodificar = (VM_CargasParto)entidad;
            // SmartTextWrap is a static XtraMessageBox setting, so it stays on for every message
            // box shown afterwards, not only this one.
            XtraMessageBox.SmartTextWrap = true;
            DialogResult confirmResultDNP;
            confirmResultDNP =
                    XtraMessageBox.Show(
                    "Esta a punto de Eliminar una Parto con fecha " + entidadmodificar.Fecha.ToShortDateString() + " para el Animal  " + entidadmodificar.RP + " ,Desea Continuar?",  this.Text,MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        DefaultBoolean.False);
            // Any answer other than Yes returns without touching the entity list, the summary list
            // or either grid.
            if (confirmResultDNP == DialogResult.Yes)
            {

                var confFila = this.gvResultadosDeBusqueda_Parto.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0;
                int id = 0;
                bool encontro = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasParto item in listaEntidades_Parto)
                {
                    string valorActual = item.RP;
                    // If the same row appears more than once, id ends at the last matching index,
                    // and only that one occurrence is removed.
                    if (item == entidadmodificar)
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                // RemoveAt on the BindingList raises its own ListChanged event, so anything bound
                // to the list is told of the removal at this point.
                if (encontro) listaEntidades_Parto.RemoveAt(id);
                // Attaching here, after RemoveAt and before ResetBindings, means OnListChanged
                // receives at least the Reset notification raised just below.
                listaEntidades_Parto.ListChanged += new ListChangedEventHandler(OnListChanged);
                i = 0;
                id = 0;
                // If the field holds any list type other than BindingList<VM_CargasParto>, this
                // cast throws InvalidCastException after the row has already been removed.
                BindingList<VM_CargasParto> listaEntidadesB = (BindingList<VM_CargasParto>)listaEntidades_Parto;
                // ResetBindings raises a ListChanged event of type Reset, so bound controls reread
                // the whole list instead of reacting to a single item change.
                listaEntidadesB.ResetBindings();
                // Scans the shared summary list for this kind's entry by its Novedad text. As in
                // the first scan, the last match wins.
                foreach (var item in lista)
                {
                    if (item.Novedad == "Partos")
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                if (encontro) lista.RemoveAt(id);
                // Once the last birth row has been deleted, no entry is added, so Partos no longer
                // appears in the summary instead of showing zeros.
                if (listaEntidadesB.Count > 0)
                {
                    var unRegistroR = new VMResumen();

                    unRegistroR.Novedad = "Partos";
                    // Cant counts every remaining row, including rows whose codes fall into none
                    // of the three buckets below.
                    unRegistroR.Cant = listaEntidadesB.Count();

                    unRegistroR.Error = listaEntidadesB.Where(m => m.CodigoValidacion == 1).Count();
                    // Warnings are code 2 rows plus code 0 rows whose CambioDG is 1. Correct rows
                    // are code 0 with CambioDG null. Example: rows (0,null), (0,1), (2,null),
                    // (1,null) give Cant 4, Error 1, Advertencia 2, Correctos 1. A code 0 row with
                    // any other CambioDG value counts only in Cant.
                    unRegistroR.Advertencia = listaEntidadesB.Where(m => m.CodigoValidacion == 2 || (m.CodigoValidacion == 0 && m.CambioDG == 1)).Count();
                    unRegistroR.Correctos = listaEntidadesB.Where(m => m.CodigoValidacion == 0 && m.CambioDG == null).Count();

                    // Add appends, so the rebuilt entry goes to the end of lista.
                    lista.Add(unRegistroR);

                }
                lista.OrderBy(x => x.Novedad);
                // Reassigning DataSource and then calling RefreshData makes the summary grid show
                // the rebuilt lista.
                gcResultadoDeBusqueda_Resumen.DataSource=lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();

            }
        }
        #endregion Parto Show Dialog

        #region Clinica  Show Dialog 
        /// <summary>
        /// Deletes one clinical record after confirmation and rebuilds the "Clínicas" summary row.
        /// The argument must be a VM_CargasClinica.
        /// </summary>
        private void Borrar_Clinica(object entidad)
        {
            VM_CargasClinica entidadmodificar = new VM_CargasClinica();
            // The cast runs before the prompt, so an argument of another type throws before the
            // user is asked anything.
            entidadmodificar = (VM_CargasClinica)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult confirmResultDNP;
            confirmResultDNP =
                    XtraMessageBox.Show(
                    "Esta a punto de Eliminar una Clinica con fecha " + entidadmodificar.Fecha.ToShortDateString() + " para el Animal  " + entidadmodificar.RP + " ,Desea Continuar?",  this.Text,MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        DefaultBoolean.False);
            // Only Yes continues. Any other answer leaves the clinical list and the summary as
            // they were.
            if (confirmResultDNP == DialogResult.Yes)
            {

                var confFila = this.gvResultadosDeBusqueda_Clinica.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0;
                int id = 0;
                bool encontro = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasClinica item in listaEntidades_Clinica)
                {
                    string valorActual = item.RP;
                    if (item == entidadmodificar)
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                // Removing by index after the scan, rather than inside the foreach, avoids
                // changing the BindingList while it is being enumerated, which would throw
                // InvalidOperationException.
                if (encontro) listaEntidades_Clinica.RemoveAt(id);
                listaEntidades_Clinica.ListChanged += new ListChangedEventHandler(OnListChanged);
                i = 0;
                id = 0;
                // Throws InvalidCastException unless the clinical list is a
                // BindingList<VM_CargasClinica> at run time.
                BindingList<VM_CargasClinica> listaEntidadesB = (BindingList<VM_CargasClinica>)listaEntidades_Clinica;
                // The Reset notification makes bound controls reload the clinical rows after the
                // deletion.
                listaEntidadesB.ResetBindings();
                foreach (var item in lista)
                {
                    // "Clínicas" is the key of this type's summary row and must match the text
                    // used when the summary was built.
                    if (item.Novedad == "Clínicas")
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                if (encontro) lista.RemoveAt(id);
                // An empty clinical list after the deletion leaves no Clínicas entry in the
                // summary.
                if (listaEntidadesB.Count > 0)
                {
                    var unRegistroR = new VMResumen();

                    unRegistroR.Novedad = "Clínicas";
                    unRegistroR.Cant = listaEntidadesB.Count();

                    // Clinical rows are sorted by CodigoValidacion alone: 1 is an error, 2 a
                    // warning, 0 correct. Example: codes 0, 0, 1, 2, 3 give Cant 5, Correctos 2,
                    // Error 1, Advertencia 1, and the code 3 row counts only in Cant.
                    unRegistroR.Error = listaEntidadesB.Where(m => m.CodigoValidacion == 1).Count();
                    unRegistroR.Advertencia = listaEntidadesB.Where(m => m.CodigoValidacion == 2).Count();
                    unRegistroR.Correctos = listaEntidadesB.Where(m => m.CodigoValidacion == 0).Count();

                    lista.Add(unRegistroR);

                }
                lista.OrderBy(x => x.Novedad);
                // The same lista instance is reassigned as DataSource, and RefreshData then makes
                // the grid redraw its rows.
                gcResultadoDeBusqueda_Resumen.DataSource=lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();

            }
        }
        #endregion Clinica Show Dialog

        #region Podal  Show Dialog 
        /// <summary>
        /// Deletes one hoof record after confirmation and rebuilds the "Podales" summary row. The
        /// argument must be a VM_CargasPodal.
        /// </summary>
        private void Borrar_Podal(object entidad)
        {
            VM_CargasPodal entidadmodificar = new VM_CargasPodal();
            // A null argument survives this cast and only fails when Fecha is read to build the
            // prompt text.
            entidadmodificar = (VM_CargasPodal)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult confirmResultDNP;
            confirmResultDNP =
                    XtraMessageBox.Show(
                    "Esta a punto de Eliminar una Podal con fecha " + entidadmodificar.Fecha.ToShortDateString() + " para el Animal  " + entidadmodificar.RP + " ,Desea Continuar?",  this.Text,MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        DefaultBoolean.False);
            // Only a Yes answer reaches the deletion. Otherwise the method ends with no change.
            if (confirmResultDNP == DialogResult.Yes)
            {

                var confFila = this.gvResultadosDeBusqueda_Podal.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0;
                int id = 0;
                bool encontro = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasPodal item in listaEntidades_Podal)
                {
                    string valorActual = item.RP;
                    if (item == entidadmodificar)
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                // The index comes from the completed scan, so the foreach has finished before the
                // list is modified.
                if (encontro) listaEntidades_Podal.RemoveAt(id);
                listaEntidades_Podal.ListChanged += new ListChangedEventHandler(OnListChanged);
                i = 0;
                id = 0;
                // The field must hold a BindingList<VM_CargasPodal>. Any other list type makes
                // this cast throw.
                BindingList<VM_CargasPodal> listaEntidadesB = (BindingList<VM_CargasPodal>)listaEntidades_Podal;
                listaEntidadesB.ResetBindings();
                foreach (var item in lista)
                {
                    // "Podales" is the summary key for this type. It must match the text used when
                    // the summary was built.
                    if (item.Novedad == "Podales")
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                if (encontro) lista.RemoveAt(id);
                // If this deletion emptied the hoof list, Podales gets no new entry and drops out
                // of the summary.
                if (listaEntidadesB.Count > 0)
                {
                    var unRegistroR = new VMResumen();

                    unRegistroR.Novedad = "Podales";
                    unRegistroR.Cant = listaEntidadesB.Count();

                    unRegistroR.Error = listaEntidadesB.Where(m => m.CodigoValidacion == 1).Count();
                    // Hoof warnings are code 2 rows only. CambioDG plays no part here, unlike the
                    // birth summary.
                    unRegistroR.Advertencia = listaEntidadesB.Where(m => m.CodigoValidacion == 2).Count();
                    unRegistroR.Correctos = listaEntidadesB.Where(m => m.CodigoValidacion == 0).Count();

                    lista.Add(unRegistroR);

                }
                lista.OrderBy(x => x.Novedad);
                // The summary grid is rebound to lista so the rebuilt Podales entry is displayed.
                gcResultadoDeBusqueda_Resumen.DataSource=lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();

            }
        }
        #endregion Podal Show Dialog

        #region Ubre  Show Dialog 
        /// <summary>
        /// Deletes one udder record after a Yes confirmation and rebuilds the Ubres entry of the
        /// shared summary. The argument must be a VM_CargasUbre.
        /// </summary>
        private void Borrar_Ubre(object entidad)
        {
            VM_CargasUbre entidadmodificar = new VM_CargasUbre();
            entidadmodificar = (VM_CargasUbre)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult confirmResultDNP;
            confirmResultDNP =
                    XtraMessageBox.Show(
                    "Esta a punto de Eliminar una Ubre con fecha " + entidadmodificar.Fecha.ToShortDateString() + " para el Animal  " + entidadmodificar.RP + " ,Desea Continuar?",  this.Text,MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        DefaultBoolean.False);
            // Any answer except Yes returns at once, with both lists untouched.
            if (confirmResultDNP == DialogResult.Yes)
            {

                var confFila = this.gvResultadosDeBusqueda_Ubre.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0;
                int id = 0;
                bool encontro = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasUbre item in listaEntidades_Ubre)
                {
                    string valorActual = item.RP;
                    // When the same row occurs several times, id keeps the last index found, and
                    // only that occurrence is removed.
                    if (item == entidadmodificar)
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                if (encontro) listaEntidades_Ubre.RemoveAt(id);
                listaEntidades_Ubre.ListChanged += new ListChangedEventHandler(OnListChanged);
                i = 0;
                id = 0;
                // Throws InvalidCastException unless the udder list is a
                // BindingList<VM_CargasUbre>.
                BindingList<VM_CargasUbre> listaEntidadesB = (BindingList<VM_CargasUbre>)listaEntidades_Ubre;
                listaEntidadesB.ResetBindings();
                foreach (var item in lista)
                {
                    // Ubres is this kind's Novedad key in the summary and has to match the text
                    // used when the summary was first built.
                    if (item.Novedad == "Ubres")
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                if (encontro) lista.RemoveAt(id);
                // No entry is appended once the udder list is empty, so Ubres disappears from the
                // summary.
                if (listaEntidadesB.Count > 0)
                {
                    var unRegistroR = new VMResumen();

                    unRegistroR.Novedad = "Ubres";
                    // Cant is the remaining row count. Error, Advertencia and Correctos below
                    // count codes 1, 2 and 0, so other codes appear only in Cant.
                    unRegistroR.Cant = listaEntidadesB.Count();

                    unRegistroR.Error = listaEntidadesB.Where(m => m.CodigoValidacion == 1).Count();
                    unRegistroR.Advertencia = listaEntidadesB.Where(m => m.CodigoValidacion == 2).Count();
                    unRegistroR.Correctos = listaEntidadesB.Where(m => m.CodigoValidacion == 0).Count();

                    lista.Add(unRegistroR);

                }
                lista.OrderBy(x => x.Novedad);
                gcResultadoDeBusqueda_Resumen.DataSource=lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();

            }
        }
        #endregion Ubre Show Dialog

        #endregion 

        #region Manejos 
        #region CambioLote  Show Dialog 
        /// <summary>
        /// Deletes one lot-change record after confirmation and rebuilds the "Loteos" summary
        /// row. The argument must be a VM_CargasCambioLote.
        /// </summary>
        private void Borrar_CambioLote(object entidad)
        {
            VM_CargasCambioLote entidadmodificar = new VM_CargasCambioLote();
            // An argument that is not a VM_CargasCambioLote throws InvalidCastException here,
            // before the prompt.
            entidadmodificar = (VM_CargasCambioLote)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult confirmResultDNP;
            confirmResultDNP =
                    XtraMessageBox.Show(
                    "Esta a punto de Eliminar una CambioLote con fecha " + entidadmodificar.Fecha.ToShortDateString() + " para el Animal  " + entidadmodificar.RP + " ,Desea Continuar?",  this.Text,MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        DefaultBoolean.False);
            // Declining the prompt leaves the lot-change list and the summary unchanged.
            if (confirmResultDNP == DialogResult.Yes)
            {

                var confFila = this.gvResultadosDeBusqueda_CambioLote.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0;
                int id = 0;
                bool encontro = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasCambioLote item in listaEntidades_CambioLote)
                {
                    string valorActual = item.RP;
                    if (item == entidadmodificar)
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                // Removal happens only after the foreach ends, because changing the BindingList
                // during enumeration throws InvalidOperationException.
                if (encontro) listaEntidades_CambioLote.RemoveAt(id);
                // Attached before ResetBindings, so OnListChanged sees the Reset raised for this
                // list.
                listaEntidades_CambioLote.ListChanged += new ListChangedEventHandler(OnListChanged);
                i = 0;
                id = 0;
                BindingList<VM_CargasCambioLote> listaEntidadesB = (BindingList<VM_CargasCambioLote>)listaEntidades_CambioLote;
                listaEntidadesB.ResetBindings();
                foreach (var item in lista)
                {
                    // "Loteos" is the summary key for this type. It must match the text used
                    // when the summary was built.
                    if (item.Novedad == "Loteos")
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                if (encontro) lista.RemoveAt(id);
                // Loteos gets a new entry only while lot-change rows remain. Otherwise it vanishes
                // from the summary.
                if (listaEntidadesB.Count > 0)
                {
                    var unRegistroR = new VMResumen();

                    unRegistroR.Novedad = "Loteos";
                    unRegistroR.Cant = listaEntidadesB.Count();
                    
                    // Example: lot-change rows with codes 1, 1, 0 give Cant 3, Error 2,
                    // Advertencia 0, Correctos 1.
                    unRegistroR.Error = listaEntidadesB.Where(m => m.CodigoValidacion == 1).Count();
                    unRegistroR.Advertencia = listaEntidadesB.Where(m => m.CodigoValidacion == 2).Count();
                    unRegistroR.Correctos = listaEntidadesB.Where(m => m.CodigoValidacion == 0).Count();

                    lista.Add(unRegistroR);

                }
                lista.OrderBy(x => x.Novedad);
                gcResultadoDeBusqueda_Resumen.DataSource=lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();

            }
        }
        #endregion CambioLote Show Dialog

        #region Pesada  Show Dialog 
        /// <summary>
        /// Deletes one weighing record after a Yes confirmation and rebuilds the Pesadas summary
        /// entry. The argument must be a VM_CargasPesada.
        /// </summary>
        private void Borrar_Pesada(object entidad)
        {
            VM_CargasPesada entidadmodificar = new VM_CargasPesada();
            entidadmodificar = (VM_CargasPesada)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult confirmResultDNP;
            confirmResultDNP =
                    XtraMessageBox.Show(
                    "Esta a punto de Eliminar una Pesada con fecha " + entidadmodificar.Fecha.ToShortDateString() + " para el Animal  " + entidadmodificar.RP + " ,Desea Continuar?",  this.Text,MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        DefaultBoolean.False);
            // Only Yes proceeds. Other answers leave the weighing list and the summary as they
            // are.
            if (confirmResultDNP == DialogResult.Yes)
            {

                var confFila = this.gvResultadosDeBusqueda_Pesada.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0;
                int id = 0;
                bool encontro = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasPesada item in listaEntidades_Pesada)
                {
                    string valorActual = item.RP;
                    if (item == entidadmodificar)
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                // RemoveAt notifies bound controls through the BindingList's own ListChanged
                // event.
                if (encontro) listaEntidades_Pesada.RemoveAt(id);
                listaEntidades_Pesada.ListChanged += new ListChangedEventHandler(OnListChanged);
                i = 0;
                id = 0;
                // Throws InvalidCastException unless the weighing list is a
                // BindingList<VM_CargasPesada> at run time.
                BindingList<VM_CargasPesada> listaEntidadesB = (BindingList<VM_CargasPesada>)listaEntidades_Pesada;
                listaEntidadesB.ResetBindings();
                foreach (var item in lista)
                {
                    // Pesadas is the Novedad key for weighings in the shared summary and must
                    // match the text used when the summary was built.
                    if (item.Novedad == "Pesadas")
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                if (encontro) lista.RemoveAt(id);
                // When no weighing rows remain, Pesadas is not re-added to the summary.
                if (listaEntidadesB.Count > 0)
                {
                    var unRegistroR = new VMResumen();

                    unRegistroR.Novedad = "Pesadas";
                    unRegistroR.Cant = listaEntidadesB.Count();
                    
                    // As for most kinds, the buckets come from CodigoValidacion only: 1 error, 2
                    // warning, 0 correct.
                    unRegistroR.Error = listaEntidadesB.Where(m => m.CodigoValidacion == 1).Count();
                    unRegistroR.Advertencia = listaEntidadesB.Where(m => m.CodigoValidacion == 2).Count();
                    unRegistroR.Correctos = listaEntidadesB.Where(m => m.CodigoValidacion == 0).Count();

                    lista.Add(unRegistroR);

                }
                lista.OrderBy(x => x.Novedad);
                // Rebinding and refreshing makes the summary grid reflect the new Pesadas counts.
                gcResultadoDeBusqueda_Resumen.DataSource=lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();

            }
        }
        #endregion Pesada Show Dialog        
        #endregion

        #region Salud 

        #region Profilaxis  Show Dialog 
        /// <summary>
        /// Deletes one prophylaxis record after confirmation and rebuilds the "Profilaxis" summary
        /// row. The argument must be a VM_CargasProfilaxis.
        /// </summary>
        private void Borrar_Profilaxis(object entidad)
        {
            VM_CargasProfilaxis entidadmodificar = new VM_CargasProfilaxis();
            // A null argument passes this cast and fails when Fecha is read for the prompt text. A
            // wrong type fails right here.
            entidadmodificar = (VM_CargasProfilaxis)entidad;
            XtraMessageBox.SmartTextWrap = true;
            DialogResult confirmResultDNP;
            confirmResultDNP =
                    XtraMessageBox.Show(
                    "Esta a punto de Eliminar una Profilaxis con fecha " + entidadmodificar.Fecha.ToShortDateString() + " para el Animal  " + entidadmodificar.RP + " ,Desea Continuar?",  this.Text,MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        DefaultBoolean.False);
            // Any answer other than Yes ends the method with no change to either list.
            if (confirmResultDNP == DialogResult.Yes)
            {

                var confFila = this.gvResultadosDeBusqueda_Profilaxis.VisibleColumns.Select(c => c.FieldName).ToArray();
                int i = 0;
                int id = 0;
                bool encontro = false;
                // The confirmed row itself is removed, even when several rows share its RP.
                foreach (VM_CargasProfilaxis item in listaEntidades_Profilaxis)
                {
                    string valorActual = item.RP;
                    if (item == entidadmodificar)
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                // The removal uses the index from the finished scan, never the loop itself, so
                // enumeration is not disturbed.
                if (encontro) listaEntidades_Profilaxis.RemoveAt(id);
                listaEntidades_Profilaxis.ListChanged += new ListChangedEventHandler(OnListChanged);
                i = 0;
                id = 0;
                // Throws InvalidCastException unless the prophylaxis list is a
                // BindingList<VM_CargasProfilaxis>.
                BindingList<VM_CargasProfilaxis> listaEntidadesB = (BindingList<VM_CargasProfilaxis>)listaEntidades_Profilaxis;
                listaEntidadesB.ResetBindings();
                foreach (var item in lista)
                {
                    // "Profilaxis" has to match the summary key used when the summary was built.
                    if (item.Novedad == "Profilaxis")
                    {
                        id = i;
                        encontro = true;
                    }
                    i++;
                }
                if (encontro) lista.RemoveAt(id);
                // Deleting the last prophylaxis row leaves no Profilaxis entry in the summary.
                if (listaEntidadesB.Count > 0)
                {
                    var unRegistroR = new VMResumen();

                    unRegistroR.Novedad = "Profilaxis";
                    unRegistroR.Cant = listaEntidadesB.Count();

                    // Example: codes 2, 0, 0, 0 give Cant 4, Error 0, Advertencia 1, Correctos 3.
                    unRegistroR.Error = listaEntidadesB.Where(m => m.CodigoValidacion == 1).Count();
                    unRegistroR.Advertencia = listaEntidadesB.Where(m => m.CodigoValidacion == 2).Count();
                    unRegistroR.Correctos = listaEntidadesB.Where(m => m.CodigoValidacion == 0).Count();

                    lista.Add(unRegistroR);

                }
                lista.OrderBy(x => x.Novedad);
                // The summary grid is rebound to the shared lista and refreshed so the Profilaxis
                // change shows immediately.
                gcResultadoDeBusqueda_Resumen.DataSource=lista;
                gvResultadoDeBusqueda_Resumen.RefreshData();

            }
        }
        #endregion Profilaxis Show Dialog        
        #endregion
  }
}
