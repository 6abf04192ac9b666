/*
 * Looks up one animal by the identifier typed into slePoblacion and, if it can join the campaign,
 * adds it to the selected campaign group. Enter in the text box runs CargarAnimalesAptos, which
 * queries the database, judges the animal against its pregnancy checks, shows the verdict in
 * lcCantidad and stores the match in idAnimal. InsertarAnimal reads idAnimal, writes a
 * CampaniaAnimal row and closes the form. Callers must set GrupoSeleccionado and Campania before
 * the first lookup, because both are read without a null check.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Data = CDatos.DataModel;

namespace DXApp.Forms.GestionCampanias
{
    public partial class FrmAgregarAnimalesIndividual : DevExpress.XtraBars.TabForm
    { 
        public FrmAgregarAnimalesIndividual()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller; supplies the group id, campaign id and the FechaDesde used to accept
        /// animals discarded after the group's start.
        /// </summary>
        public Data.CampaniaGrupo GrupoSeleccionado
        {
            get { return grupoSeleccionado; }
            set { grupoSeleccionado = value; }
        }
        public Data.Campania Campania
        {
            get { return campania; }
            set { campania = value; }
        }

        #region Campos
        /// <summary>
        /// idAnimal is the only link between a lookup and an insert; 0 means there is nothing to
        /// insert.
        /// </summary>
        Data.CampaniaGrupo grupoSeleccionado { get; set; }
        Data.Campania campania { get; set; }
        int idAnimal { get; set; }
        #endregion

        public void CargarAnimalesAptos()
        {
            Data.Animal animal = new Data.Animal();
            // Cleared first so that a failed or rejected lookup cannot leave the previous animal
            // ready to insert.
            idAnimal = 0;
            var rp = slePoblacion.Text;
            // The layout item holding deVacias is hidden, so this date is whatever has been set on
            // that public field.
            DateTime fechaReferencia = deVacias.DateTime;
            using (Model dm = new Model())
            {
                var añoActual = campania.Anio;
                // Ids of every campaign in the same year, used below to reject animals already
                // placed in any of them.
                var campañasDelAñoActual = dm.Campanias
                    .Where(c => c.Anio == añoActual)
                    .Select(c => c.CampaniaId)
                    .ToList();
                // The collections are loaded eagerly because the context is disposed before
                // Tactos, Partos and Abortos are read below. The identifier may match RP,
                // Trazabilidad or IdentificadorElectronico, ignoring case; only the first match is
                // taken.
                animal = dm.Animales
                    .Include(g => g.Tactos)
                    .Include(g => g.Partos)
                    .Include(g => g.Abortos)
                    .Include(g => g.Rechazos)
                    .Include(g => g.Campanias)
                    .Include(g => g.Servicios)
                    .Include(g => g.CambiosLote)
                    .Include(g => g.Poblaciones)
                    .FirstOrDefault(p => (p.EstablecimientoId == campania.EstablecimientoId && p.Sexo == 2 && (p.EstadoAnimalId == 1 || p.Descartes.Any(descarte => descarte.Fecha > grupoSeleccionado.FechaDesde))) &&
                    ((p.RP != null && p.RP.Equals(rp, StringComparison.OrdinalIgnoreCase))
                    || (p.Trazabilidad != null && p.Trazabilidad.Equals(rp, StringComparison.OrdinalIgnoreCase))
                    || (p.IdentificadorElectronico != null && p.IdentificadorElectronico.Equals(rp, StringComparison.OrdinalIgnoreCase)))
                    && !p.Campanias.Any(c => c.CampaniaId == campania.CampaniaId)
                    && !p.Campanias.Any(c => campañasDelAñoActual.Contains((int)c.CampaniaId)));
            }
            var validarFechaEvento = false;
            if (animal != null)
            {
                // Only events on or before the reference date count. With no check at all, the
                // animal is accepted.
                var ultimoTacto = animal.Tactos
                    .Where(t => t.Fecha <= fechaReferencia)
                    .OrderByDescending(t => t.Fecha)
                    .FirstOrDefault();
                if (ultimoTacto != null)
                {
                    if (ultimoTacto.Resultado == 1)
                    {
                        validarFechaEvento = true;
                    }
                    else
                    {
                        // Example: a check on day 10, a birth on day 15 and a reference date of
                        // day 20 make the animal eligible; a birth on day 5 would not.
                        var ultimoParto = animal.Partos
                            .Where(t => t.Fecha <= fechaReferencia)
                            .OrderByDescending(t => t.Fecha)
                            .FirstOrDefault();
                        var ultimoAborto = animal.Abortos
                            .Where(t => t.Fecha <= fechaReferencia)
                            .OrderByDescending(t => t.Fecha)
                            .FirstOrDefault();
                        // A birth or an abortion after the check makes the animal eligible. For
                        // example, with a check on 10 Mar, a birth on 1 Feb and an abortion on
                        // 20 Apr, the animal is eligible.
                        if (ultimoParto != null)
                        {
                            if (ultimoParto.Fecha > ultimoTacto.Fecha)
                                validarFechaEvento = true;
                        }
                        if (ultimoAborto != null)
                        {
                            if (ultimoAborto.Fecha > ultimoTacto.Fecha)
                                validarFechaEvento = true;
                        }
                    }
                }
                else
                {
                    validarFechaEvento = true;
                }

                // An animal with EstadoAnimalId 2 still gets its id stored, so it can be inserted;
                // only the message and colour differ.
                if (validarFechaEvento)
                {
                    idAnimal = animal.AnimalId;
                    lcCantidad.Text = "Animal Apto para Campaña";
                    lcCantidad.ForeColor = System.Drawing.Color.DarkGreen;
                    if (animal.EstadoAnimalId == 2)
                    {
                        lcCantidad.Text = "Animal Descartado Actualmente";
                        lcCantidad.ForeColor = System.Drawing.Color.Red;
                    }
                }
                else
                {
                    lcCantidad.Text = "Animal Preñado";
                    lcCantidad.ForeColor = System.Drawing.Color.Red;
                }
            }
            else
            {
                lcCantidad.Text = "Animal no Encontrado o no Apto para Campaña";
                lcCantidad.ForeColor = System.Drawing.Color.Red;
            }
        }
        /// <summary>
        /// Dispatches on the button Tag: "MAS" inserts the looked-up animal and "DELETE" closes the
        /// form.
        /// </summary>
        private void slePoblacion_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var slkp = (SearchLookUpEdit)sender;
            var btntag = Convert.ToString(e.Button.Tag);
            if (btntag == "MAS")
            {
                InsertarAnimal();
            }

            if (btntag == "DELETE")
            {
                this.Dispose();
            }
        }

        private void slePoblacion_KeyUp(object sender, KeyEventArgs e)
        {
            var slkp = sender as LookUpEdit;
            if (e.KeyCode == Keys.Delete && slkp != null)
            {
                slkp.ClosePopup();
                slkp.EditValue = null;
            }
            // Every key release is marked handled, whether or not Delete was pressed.
            e.Handled = true;
        }

        private void InsertarAnimal()
        {
            // Without a successful lookup, pressing Guardar does nothing and the form stays open.
            if (idAnimal == 0)
                return;
            using (Model dm = new Model())
            {
                try
                {
                    // Each new animal gets the group's highest NroSecuencia plus one, so a current
                    // maximum of 7 gives 8. If the group has no animals yet, the maximum is
                    // taken as 0, so the first animal gets 1.
                    int nro_max_secuencia = dm.CampaniaAnimales.Where(x => x.CampaniaGrupoId == grupoSeleccionado.CampaniaGrupoId).Max(x => (int?)x.NroSecuencia) ?? 0;
                    Data.CampaniaAnimal item = new Data.CampaniaAnimal();
                    item.CampaniaGrupoId = grupoSeleccionado.CampaniaGrupoId;
                    item.AnimalId = idAnimal;
                    item.NroSecuencia = nro_max_secuencia + 1;
                    item.FechaIngreso = deVacias.DateTime;
                    // The campaign id comes from the group, not from the Campania property.
                    item.CampaniaId = grupoSeleccionado.CampaniaId;
                    dm.CampaniaAnimales.Add(item);
                    dm.SaveChanges();

                }
                catch (Exception e)
                {
                    // On failure only the message is shown; the form is still closed below, so the
                    // user must reopen it to retry.
                    MessageBox.Show(e.Message);
                }
            }
            // Disposing closes the form whether or not the save succeeded.
            this.Dispose();
        }

        private void sbInsertar_Click(object sender, EventArgs e)
        {
            InsertarAnimal();
        }

        private void slePoblacion_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode.Equals(Keys.Return))
            {
                CargarAnimalesAptos();
            }
        }

        /// <summary>
        /// Applies the shared colour scheme; the lcCantidad colour set here lasts only until the
        /// first lookup overwrites it with green or red.
        /// </summary>
        private void FrmAgregarAnimalesIndividual_Load(object sender, EventArgs e)
        {
            lciResponsable.AppearanceItemCaption.ForeColor = RepositorioParametros.Color1NivelMenos2;
            sbClose.Appearance.ForeColor = System.Drawing.Color.White;
            sbClose.Appearance.BackColor = RepositorioParametros.Color1NivelMenos2;
            sbClose.AppearanceHovered.BackColor = RepositorioParametros.Color1NivelMenos2;
            lcCantidad.ForeColor = RepositorioParametros.Color2Nivel2;
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// Pairs an animal id with its identification text.
        /// </summary>
        public class VMAnimal
        {
            public int AnimalId { get; set; }
            public string Identificacion { get; set; }
        }

        List<VMAnimal> listaAnimales { get; set; } = new List<VMAnimal>();

        /// <summary>
        /// Closes the form without saving.
        /// </summary>
        private void sbClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
