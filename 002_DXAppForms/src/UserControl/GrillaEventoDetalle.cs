/*
 * Shows the event history of one animal in a DevExpress grid. Setting Bovino reloads the animal
 * with its castrations, weanings and calvings through a DbContext, then calls MostrarMenus and
 * CargarDatosEnLaGrilla; setting it to null empties the grid. CargarDatosEnLaGrilla picks a start
 * date, either from the latest calving when chkParto is checked or from a month count in seDias.
 * It then runs the CargarEventosAnimal stored procedure over its own SqlConnection and turns each
 * returned row into a VM with an origin icon, a reference value and a detail text built from many
 * optional columns. Rows are bound newest first, and any exception is reported in a message box.
 */
using CDatos.DataModel;
using CDatos.Interfaces;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using System.Data.SqlClient;
using System.Data;
using System.Data.Entity;
using DevExpress.XtraBars.Ribbon;

namespace DXApp.Forms.UserControl
{
    public partial class GrillaEventoDetalle : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Backing field for Bovino; once the setter runs it holds the copy reloaded from the
        /// database, not the instance the caller passed in.
        /// </summary>
        private Animal bovino = null;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem bbiConsultar;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiActualizar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Navigation.TileBarItem lbiNuevo;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu applicationMenu1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcFecha;
        private DevExpress.XtraGrid.Columns.GridColumn gcEvento;
        private DevExpress.XtraGrid.Columns.GridColumn gcValoresDeReferencia;
        private DevExpress.XtraGrid.Columns.GridColumn gcDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn gcEstado;
        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel windowsUIButtonPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn gcImagen;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraGrid.Columns.GridColumn gdOrigenCarga;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gcDestetado;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lciDias;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SpinEdit seDias;
        /// <summary>
        /// When checked, the event period starts at the latest calving instead of the month count
        /// taken from seDias.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkParto;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn gcID;

        /// <summary>
        /// Exposed read-only; the attributes keep it out of list binding and group it under Buttons
        /// in the designer.
        /// </summary>
        [ListBindable(false)]
        [DXCategory("Buttons")]
        public DevExpress.XtraEditors.ButtonPanel.BaseButtonCollection Buttons { get; }

        /// <summary>
        /// Browsable(false) and Hidden serialization keep the designer from showing this property
        /// or writing it into generated code, so it is only set at run time.
        /// </summary>
        [Description("")]
        [Category("SW")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Animal Bovino
        {

            get { return bovino; }
            set
            {

                // Assigned first so the reload query below can read the incoming AnimalId.
                bovino = value;

                if (bovino != null)
                {
                    // The context is disposed right after the query, so the Include calls are what
                    // make Castraciones, Destetes and Partos usable afterwards; Partos is read
                    // later by CargarDatosEnLaGrilla.
                    using (var context = CDatos.ConexionActual.CrearDbContext())
                    {
                        // FirstOrDefault gives null when no row matches the id, which leaves
                        // bovino null; CargarDatosEnLaGrilla then skips loading because of its own
                        // null check.
                        bovino = context.Animales
                        .Include(x => x.Castraciones)
                        .Include(x => x.Destetes)
                        .Include(x => x.Partos)
                        .Where(x => x.AnimalId == bovino.AnimalId).FirstOrDefault();

                    }

                    // Menus are refreshed before the grid load, and both use the reloaded animal.
                    MostrarMenus();
                    CargarDatosEnLaGrilla();
                }
                else
                {
                    // Only the grid is cleared here; other controls keep whatever state they had.
                    gridControl.DataSource = null;
                }
            }
        }



        // Carga los eventos del animal desde la base de datos y los muestra en la grilla.
        private void CargarDatosEnLaGrilla()
        {
            var misEventosEnUsoGeneral = new List<IEvento>();
            var fechaActual = DateTime.Now;

            // The spin value is truncated to a whole number of months; it is used only when
            // chkParto is unchecked.
            var meses = Convert.ToInt32(seDias.Value);
            DateTime fechaInicioPeriodo = fechaActual;
            // Bovino is rechecked because the setter's reload can return null.
            if (Bovino != null)
            {
                try
                {
                    // Collects one VM per row returned by the procedure; the grid is bound to this
                    // list only after the reader has been read to the end.
                    List<VM> miListaDeEventos = new List<VM>();

                    // These locals are declared once but reassigned from their columns on every
                    // row, so no value carries over from one event to the next.
                    string responsable = null;
                    string establecimiento = null;
                    string medicamento = null;
                    string rechazo = null;
                    string accionseguir = null;
                    string loteDestino = null;
                    string diagnostico = null;
                    string obs = null;
                    double? cc = null;
                    DateTime? fechaServicio = null;
                    DateTime? fechaParto = null;
                    string tipoevento = null;
                    string descarte = null;
                    double? peso = null;
                    string rp1 = null;
                    string tras1 = null;
                    string id1 = null;
                    double? peso1 = null;
                    string sexo1 = null;
                    string obsCria1 = null;
                    string estadoCria1 = null;
                    string rp2 = null;
                    string tras2 = null;
                    string id2 = null;
                    double? peso2 = null;
                    string sexo2 = null;
                    string obsCria2 = null;
                    string estadoCria2 = null;
                    string rp3 = null;
                    string tras3 = null;
                    string id3 = null;
                    double? peso3 = null;
                    string sexo3 = null;
                    string obsCria3 = null;
                    string estadoCria3 = null;
                    bool? Destetado = null;
                    DateTime? FechaDestetado = null;
                    double? PesoDestete1 = null;
                    double? PesoDestete2 = null;
                    double? PesoDestete3 = null;
                    string TipoSemen = null;
                    string Atrituto = null;
                    string Toro = null;
                    int? OrigenEntrada = null;

                    // The period start comes from one of two sources; both only set
                    // fechaInicioPeriodo, which is then passed to the procedure.
                    if (chkParto.Checked)
                    {

                        if (Bovino.Partos.Count() > 0)
                        {
                            // Takes the calving with the latest Fecha; the Count check above
                            // guarantees at least one exists.
                            var parto = Bovino.Partos.OrderByDescending(x => x.Fecha).FirstOrDefault();
                            if (parto != null)
                            {
                                fechaInicioPeriodo = parto.Fecha;
                            }
                        }
                        else
                            fechaInicioPeriodo = bovino.FechaNacimiento;

                    }
                    else
                    {

                        // Goes back the given number of months and snaps to the first of that
                        // month. Example: with 2 in seDias and today falling in month 5, the start
                        // is day 1 of month 3, at midnight.
                        var fechaLimite = fechaActual.AddMonths(-meses);
                        fechaInicioPeriodo = new DateTime(fechaLimite.Year, fechaLimite.Month, 1);

                    }

                    {
                        // A plain ADO.NET connection is opened here from Operatoria's connection
                        // string, separate from the DbContext used by the Bovino setter.
                        var conexion = Operatoria.ObtenerCadenaDeConexion();

                        using (SqlConnection conn = new SqlConnection(conexion))
                        {
                            conn.Open();
                            using (SqlCommand command = new SqlCommand("CargarEventosAnimal", conn))
                            {
                                command.CommandType = CommandType.StoredProcedure;
                                command.Parameters.AddWithValue("@AnimalId", Bovino.AnimalId);
                                // The procedure receives the period start computed above.
                                command.Parameters.AddWithValue("@FechaInicio", fechaInicioPeriodo);

                                using (SqlDataReader reader = command.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        var evento = new VM();

                                        // The "as T?" casts give null both for DBNull and for any
                                        // value whose boxed type is not exactly T, so a column
                                        // returned with another numeric type would read as null.
                                        OrigenEntrada = reader["OrigenEntrada"] as int?;
                                        // ID, Fecha and Evento are required per row; Convert
                                        // throws on DBNull and the catch below then abandons the
                                        // whole load.
                                        evento.EventoId = Convert.ToInt32(reader["ID"]);
                                        evento.Fecha = Convert.ToDateTime(reader["Fecha"]);
                                        evento.Evento = reader["Evento"].ToString();
                                        // "-" is the fallback reference value and is kept when no
                                        // TipoEvento, DG or Diagnostico is present.
                                        evento.ValoresDeReferencia = "-";

                                        // DBNull.ToString() returns an empty string, so
                                        // Establecimiento, Responsable and Observaciones are never
                                        // null and their labels are always appended further down.
                                        establecimiento = reader["Establecimiento"].ToString();
                                        responsable = reader["Responsable"].ToString();
                                        fechaServicio = reader["FechaServicio"] as DateTime?;
                                        fechaParto = reader["FPParto"] as DateTime?;
                                        medicamento = reader["Medicamento"] != DBNull.Value ? reader["Medicamento"].ToString() : null;
                                        accionseguir = reader["AccionASeguir"] != DBNull.Value ? reader["AccionASeguir"].ToString() : null;
                                        rechazo = reader["AccionRechazo"] != DBNull.Value ? reader["AccionRechazo"].ToString() : null;
                                        loteDestino = reader["LoteDestino"] != DBNull.Value ? reader["LoteDestino"].ToString() : null;
                                        cc = reader["CC"] as double?;
                                        tipoevento = reader["TipoEvento"] != DBNull.Value ? reader["TipoEvento"].ToString() : null;
                                        obs = reader["Observaciones"].ToString();
                                        var dg1 = reader["DG"] as int?;
                                        descarte = reader["MotivoDescarte"] != DBNull.Value ? reader["MotivoDescarte"].ToString() : null;
                                        // From here on, rechazo holds the MotivoDescarte value
                                        // rather than AccionRechazo, and that is what the "Rech."
                                        // label shows.
                                        rechazo = descarte;
                                        peso = reader["Peso"] as double?;
                                        diagnostico = reader["Diagnostico"] != DBNull.Value ? reader["Diagnostico"].ToString() : null;
                                        rp1 = reader["RPC1"] != DBNull.Value ? reader["RPC1"].ToString() : null;
                                        tras1 = reader["RPTrazabilidadC1"] != DBNull.Value ? reader["RPTrazabilidadC1"].ToString() : null;
                                        id1 = reader["IDC1"] != DBNull.Value ? reader["IDC1"].ToString() : null;
                                        peso1 = reader["PesoC1"] as double?;
                                        sexo1 = reader["SexoC1"] != DBNull.Value ? reader["SexoC1"].ToString() : null;
                                        obsCria1 = reader["ObsC1"] != DBNull.Value ? reader["ObsC1"].ToString() : null;
                                        estadoCria1 = reader["EstadoC1"] != DBNull.Value ? reader["EstadoC1"].ToString() : null;
                                        rp2 = reader["RPC2"] != DBNull.Value ? reader["RPC2"].ToString() : null;
                                        tras2 = reader["RPTrazabilidadC2"] != DBNull.Value ? reader["RPTrazabilidadC2"].ToString() : null;
                                        id2 = reader["IDC2"] != DBNull.Value ? reader["IDC2"].ToString() : null;
                                        peso2 = reader["PesoC2"] as double?;
                                        sexo2 = reader["SexoC2"] != DBNull.Value ? reader["SexoC2"].ToString() : null;
                                        obsCria2 = reader["ObsC2"] != DBNull.Value ? reader["ObsC2"].ToString() : null;
                                        estadoCria2 = reader["EstadoC2"] != DBNull.Value ? reader["EstadoC2"].ToString() : null;
                                        rp3 = reader["RPC3"] != DBNull.Value ? reader["RPC3"].ToString() : null;
                                        tras3 = reader["RPTrazabilidadC3"] != DBNull.Value ? reader["RPTrazabilidadC3"].ToString() : null;
                                        id3 = reader["IDC3"] != DBNull.Value ? reader["IDC3"].ToString() : null;
                                        peso3 = reader["PesoC3"] as double?;
                                        sexo3 = reader["SexoC3"] != DBNull.Value ? reader["SexoC3"].ToString() : null;
                                        obsCria3 = reader["ObsC3"] != DBNull.Value ? reader["ObsC3"].ToString() : null;
                                        estadoCria3 = reader["EstadoC3"] != DBNull.Value ? reader["EstadoC3"].ToString() : null;
                                        Destetado = reader["Destetado"] as bool?;
                                        FechaDestetado = reader["FechaDestetado"] as DateTime?;
                                        PesoDestete1 = reader["PesoDestete1"] as double?;
                                        PesoDestete2 = reader["PesoDestete2"] as double?;
                                        PesoDestete3 = reader["PesoDestete3"] as double?;
                                        TipoSemen = reader["TipoSemen"] != DBNull.Value ? reader["TipoSemen"].ToString() : null;
                                        Atrituto = reader["Atrituto"] != DBNull.Value ? reader["Atrituto"].ToString() : null;
                                        Toro = reader["Toro"] != DBNull.Value ? reader["Toro"].ToString() : null;

                                        // When OrigenEntrada is null, OrigenCargaId keeps whatever
                                        // value the new VM started with.
                                        if (OrigenEntrada is int)
                                            evento.OrigenCargaId = OrigenEntrada.Value;

                                        // Each origin id selects an image from imageCollection1 by
                                        // index, so the collection must hold at least six images;
                                        // ids outside 1 to 6 share the manual-creation icon.
                                        if (evento.OrigenCargaId == 1) // Creacion Manual
                                            evento.Icono = this.imageCollection1.Images[2];
                                        else if (evento.OrigenCargaId == 2) // Manual PC
                                            evento.Icono = this.imageCollection1.Images[0];
                                        else if (evento.OrigenCargaId == 4) // Celular
                                            evento.Icono = this.imageCollection1.Images[1];
                                        else if (evento.OrigenCargaId == 3) // Balanza
                                            evento.Icono = this.imageCollection1.Images[4];
                                        else if (evento.OrigenCargaId == 5) // Http
                                            evento.Icono = this.imageCollection1.Images[3];
                                        else if (evento.OrigenCargaId == 6) // RFIDCOW
                                            evento.Icono = this.imageCollection1.Images[5];
                                        else
                                            evento.Icono = this.imageCollection1.Images[2];

                                        // Priority order: TipoEvento wins, then the DG number,
                                        // then the diagnosis text. Example: a row with DG 2 and no
                                        // TipoEvento shows "DG: 2".
                                        if (tipoevento != null)
                                            evento.ValoresDeReferencia = tipoevento;
                                        else if (dg1 != null)
                                            evento.ValoresDeReferencia = "DG: " + dg1.ToString();
                                        else if (diagnostico != null)
                                            evento.ValoresDeReferencia = "Diag.: " + diagnostico;

                                        // Only the medication part assigns Detalle outright; every
                                        // later part appends, with " / " separating groups and " -
                                        // " separating values inside a group.
                                        if (medicamento != null)
                                            evento.Detalle = "Med.: " + medicamento.ToString();
                                        if (descarte != null)
                                            evento.Detalle += " / Mot.: " + descarte;
                                        if (TipoSemen != null)
                                            evento.Detalle += " / T.Semen: " + TipoSemen;
                                        if (Atrituto != null)
                                            evento.Detalle += " / Atr.: " + Atrituto;
                                        if (Toro != null)
                                            evento.Detalle += " / Toro.: " + Toro;
                                        if (peso != null)
                                            evento.Detalle += " / Peso.: " + peso.ToString();


                                        // Calf headers appear only when the calf has some
                                        // identifier and either a recognised sex or a recognised
                                        // state; both branches append the same text.
                                        if (rp1 != null || tras1 != null || id1 != null)
                                        {
                                            if (sexo1 == "Macho" || sexo1 == "Hembra")
                                                evento.Detalle += " / Cria 1.: " + sexo1 + " - " + estadoCria1;
                                            else if (estadoCria1 == "Vivo" || estadoCria1 == "Muerto")
                                                evento.Detalle += " / Cria 1.: " + sexo1 + " - " + estadoCria1;
                                        }

                                        // The identifiers and weight are appended even when no
                                        // header was written. Example: sex "Macho", state "Vivo",
                                        // RP "123" and weight 30 give " / Cria 1.: Macho - Vivo -
                                        // 123 - 30".
                                        if (rp1 != null)
                                        {
                                            evento.Detalle += " - " + rp1;
                                        }
                                        if (tras1 != null)
                                        {
                                            evento.Detalle += " - " + tras1;
                                        }
                                        if (id1 != null)
                                        {
                                            evento.Detalle += " - " + id1;
                                        }
                                        if (peso1 != null)
                                            evento.Detalle += " - " + peso1;

                                        // The second and third calves follow the same pattern as
                                        // the first, reading their own columns.
                                        if (rp2 != null || tras2 != null || id2 != null)
                                        {

                                            if (sexo2 == "Macho" || sexo2 == "Hembra")
                                                evento.Detalle += " / Cria 2.: " + sexo2 + " - " + estadoCria2;
                                            else if (estadoCria2 == "Vivo" || estadoCria2 == "Muerto")
                                                evento.Detalle += " / Cria 2.: " + sexo2 + " - " + estadoCria2;
                                        }
                                        if (rp2 != null)
                                            evento.Detalle += " - " + rp2;
                                        if (tras2 != null)
                                            evento.Detalle += " - " + tras2;
                                        if (id2 != null)
                                            evento.Detalle += " - " + id2;
                                        if (peso2 != null)
                                            evento.Detalle += " - " + peso2;

                                        if (rp3 != null || tras3 != null || id3 != null)
                                        {
                                            if (sexo3 == "Macho" || sexo3 == "Hembra")
                                                evento.Detalle += " / Cria 3.: " + sexo3 + " - " + estadoCria3;
                                            else if (estadoCria3 == "Vivo" || estadoCria3 == "Muerto")
                                                evento.Detalle += " / Cria 3.: " + sexo3 + " - " + estadoCria3;
                                        }
                                        if (rp3 != null)
                                            evento.Detalle += " - " + rp3;
                                        if (tras3 != null)
                                            evento.Detalle += " - " + tras3;
                                        if (id3 != null)
                                            evento.Detalle += " - " + id3;
                                        if (peso3 != null)
                                            evento.Detalle += "-" + peso3;

                                        // Dates use ToShortDateString, so their format follows the
                                        // current culture.
                                        if (fechaServicio != null)
                                            evento.Detalle += " / F.Serv.: " + fechaServicio.Value.ToShortDateString();
                                        if (fechaParto != null)
                                            evento.Detalle += " / F.P.Parto.: " + fechaParto.Value.ToShortDateString();
                                        if (cc != null)
                                            evento.Detalle += " / CC.: " + cc.ToString();

                                        if (accionseguir != null)
                                            evento.Detalle += " / Acc.: " + accionseguir;
                                        if (rechazo != null)
                                            evento.Detalle += "/ Rech.: " + rechazo;
                                        if (loteDestino != null)
                                            evento.Detalle += "/ Lote.: " + loteDestino;

                                        // The establishment label is appended unconditionally,
                                        // even when the column was empty.
                                        evento.Detalle = evento.Detalle += " / Estab.: " + establecimiento;

                                        if (responsable != null)
                                            evento.Detalle += " / Resp.: " + responsable;

                                        // Destetado is flattened to 1 or 0; both null and false
                                        // give 0.
                                        if (Destetado == true)
                                            evento.Destetado = 1;
                                        else
                                            evento.Destetado = 0;

                                        if (evento.Destetado == 1)
                                        {
                                            // FechaDestetado.Value requires a date whenever
                                            // Destetado is true, because a null throws here and
                                            // ends the load in the catch below. A null weight
                                            // prints as nothing, leaving extra spaces inside the
                                            // parentheses.
                                            evento.Detalle += " / Destetado.: " + FechaDestetado.Value.ToShortDateString() + " / Peso: (" + PesoDestete1 + " " + PesoDestete2 + " " + PesoDestete3 + ")";
                                        }

                                        // CalcularEstado runs once for each Servicio row while
                                        // this reader and connection are still open.
                                        if (evento.Evento == "Servicio")
                                        {
                                            evento.EstadoServicio = NServicio.CalcularEstado(evento.EventoId);
                                        }


                                        // The observation text goes last; since obs comes from
                                        // ToString, this branch runs on every row.
                                        if (obs != null)
                                            evento.Detalle = evento.Detalle + " / Obs.: " + obs;

                                        miListaDeEventos.Add(evento);

                                    }
                                }
                            }

                            // The sort uses each event's Fecha, newest first, independent of the
                            // order the procedure returns rows in.
                            var todos = miListaDeEventos.OrderByDescending(x => x.Fecha);

                            RepositoryItemMemoEdit int_MemoEdit = new RepositoryItemMemoEdit();
                            // The editor is attached by column position, so reordering gridView's
                            // columns changes which column gets the multi-line memo editor.
                            this.gridView.Columns[4].ColumnEdit = int_MemoEdit;

                            // The grid is rebound only after every row has been read, so an
                            // exception during reading leaves the earlier data source in place.
                            this.gridControl.DataSource = todos.ToList();
                            if (miListaDeEventos.Count == 0)
                            {

                                // bbiConsultar is only disabled here and never re-enabled by this
                                // method, so after an empty load it stays off even when a later
                                // load finds events.
                                this.bbiConsultar.Enabled = false;
                            }
                        }



                    }

                }
                catch (Exception ex)
                {
                    // Any failure, whether from the connection, the procedure, a column conversion
                    // or the Value access above, ends the whole load and is shown to the user with
                    // no retry.
                    Console.Write(ex.Message);
                    XtraMessageBox.Show(ex.Message);
                }
            }


        }

    }

}
