/*
 * Loads an Animal into a tabbed record form and sets the form up for viewing, genealogy viewing,
 * creating or editing. PrepararFormulario is the entry point: it stores the entity, fills the
 * indicator panel and photo from the computed IndicadoresAnimal row, copies the entity's fields
 * into the editors, sets which toolbar buttons are visible and then writes the window title. The
 * entity is kept in entidadPrincipal and its indicator row in vmAnimal, and the later steps read
 * both. Small button handlers let the user clear the parent, breed and biological-origin pickers.
 */
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DXApp.Helpers;
using Negocio.Clases;
using System;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraSplashScreen;
using Microsoft.SqlServer.Server;
using CDatos;
using Negocio;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmFichaAnimalNEW : DevExpress.XtraBars.TabForm
    {
        // --------------------------------------------------------------------------------------------------------------
        // TIPOS PARA EL MODO ABMC DEL FORM ///////
        // --------------------------------------------------------------------------------------------------------------
        #region ESTADOS Y MODOS PARA FORMULARIOS ABMC

        #endregion



        // ----------------------------------------------------------------------------------------------
        // PROPIEDADES PUBLICAS DEL FORMULARIO  //////
        // ----------------------------------------------------------------------------------------------
        #region Propiedades Publicas del Formulario

        private void sleOrigenBiologico_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only a button whose Tag converts to "DELETE" clears the picker; Convert.ToString
            // turns a null Tag into an empty string, so untagged buttons do nothing. Both
            // EditValue and Text are emptied so the editor shows nothing.
            DevExpress.XtraEditors.SearchLookUpEdit pSearchLookUpEdit = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string Boton = Convert.ToString(e.Button.Tag);
            if (Boton == "DELETE")
            {
                sleOrigenBiologico.EditValue = null;
                sleOrigenBiologico.Text = null;
            }
        }

        

        /// <summary>
        /// Clearing the first breed also clears its proportion editor, so a percentage is not left
        /// behind without the breed it belongs to.
        /// </summary>
        private void swLUE_RazaN1_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.LookUpEdit pSearchLookUpEdit = (DevExpress.XtraEditors.LookUpEdit)sender;
            string Boton = Convert.ToString(e.Button.Tag);
            if (Boton == "DELETE")
            {
                swLUE_RazaN1.EditValue = null;
                swLUE_RazaN1.Text = null;
                swLUE_ProporciónRaza1.EditValue = null;
                swLUE_ProporciónRaza1.Text = null;
            }
        }

        /// <summary>
        /// Same clear-on-DELETE pattern as the biological-origin picker, applied to the mother
        /// picker.
        /// </summary>
        private void sleMadre_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit pSearchLookUpEdit = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string Boton = Convert.ToString(e.Button.Tag);
            if (Boton == "DELETE")
            {
                sleMadre.EditValue = null;
                sleMadre.Text = null;
            }
        }

        /// <summary>
        /// Same clear-on-DELETE pattern, applied to the father picker.
        /// </summary>
        private void slePadre_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.SearchLookUpEdit pSearchLookUpEdit = (DevExpress.XtraEditors.SearchLookUpEdit)sender;
            string Boton = Convert.ToString(e.Button.Tag);
            if (Boton == "DELETE")
            {
                slePadre.EditValue = null;
                slePadre.Text = null;
            }
        }


        #endregion

        // ----------------------------------------------------------------------------------------------
        // METODOS PRIVADOS DEL FORMULARIO  //////
        // ----------------------------------------------------------------------------------------------
        #region MEtodos PRIVADOS DEL FORMULARIO

        #region CAMBIAR ESTADO / CAMBIAR MODO DEL FORMULARIO - CARGAR TITULO

        private void CambiarEstado(Verbo nuevoEstado)
        {
            verboActualDelFormulario = nuevoEstado;
            // Each mode sets all six toolbar buttons explicitly, so switching modes does not leave
            // a button from the previous mode visible. Example: Crear shows AbrirNuevo,
            // GuardarNuevo and NuevoSalir; Modificar swaps GuardarNuevo for GuardarCambios and
            // adds Eliminar. A Verbo value not listed leaves the buttons as they were.
            switch (nuevoEstado)
            {
                case Verbo.Consultar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = true;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;
                    break;
                // Genealogy viewing hides every action except NuevoSalir, so the record can only
                // be left, not created, edited or deleted.
                case Verbo.ConsultarGenealogia:
                    bbiAbrirNuevo.Visible = false;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = false;
                    bbNuevoSalir.Visible = true;
                    break;
                case Verbo.Crear:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = true;
                    bbiGuardarCambios.Visible = false;
                    bbiEliminar.Visible = false;
                    bbNuevoSalir.Visible = true;
                    break;
                case Verbo.Modificar:
                    bbiAbrirNuevo.Visible = true;
                    bbiAbrirModificar.Visible = false;
                    bbiGuardarNuevo.Visible = false;
                    bbiGuardarCambios.Visible = true;
                    bbiEliminar.Visible = true;
                    bbNuevoSalir.Visible = true;
                    break;
            }
        }

        #endregion

        #region CARGAR ENTIDAD EN PROPIEDAD / CARGAR ENTIDAD EN CONTROLES / PREPARAR FORMULARIO

        private void CargarNuevaEntidadEnPropiedad()
        {
            // Replaces the form's entity with a blank Animal; the Crear path in PrepararFormulario
            // does not fill the controls from it.
            entidadPrincipal = new Animal();
        }


        /// <summary>
        /// Método principal para cargar el formulario
        /// </summary>
        public void PrepararFormulario(Verbo estadoABMC, ref Animal entidad)
        {
            // The button panel is enabled up front and disabled again only for Crear, so every
            // other mode leaves it usable.
            flpBotones.Enabled = true;

            // The entity must be stored before CargarEntidadEnControles reads entidadPrincipal. In
            // Crear the passed entity is ignored and a new Animal takes its place; the ref
            // parameter is only read here, never reassigned. A Verbo not listed skips straight to
            // the title step with nothing loaded.
            switch (estadoABMC)
            {
                case Verbo.Consultar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.Consultar);
                    break;
                case Verbo.ConsultarGenealogia:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    EstablecerControlesEnSoloLectura(true);
                    CambiarEstado(Verbo.ConsultarGenealogia);
                    break;
                    
                case Verbo.Crear:
                    CambiarEstado(Verbo.Crear);
                    CargarNuevaEntidadEnPropiedad();
                    flpBotones.Enabled = false;
                    break;
                case Verbo.Modificar:
                    CargarEntidadEnPropiedad(entidad);
                    CargarEntidadEnControles();
                    CambiarEstado(Verbo.Modificar);
                    break;
            }

            // Runs after the mode switch because the title depends on the mode; it also overwrites
            // the "RP (Ficha Animal)" text that CargarEntidadEnPropiedad set.
            ConfigurarTituloDeFormulario();

            
            // Focus goes to the RP box only when it is editable, so read-only modes do not place
            // the caret in it.
            if (!teRP.ReadOnly)
            {
                teRP.Focus();
            }



        }
        #endregion

        #region METODOS PARA CONFIGURAR SOLAPAS - TITULO DEL FORMULARIO

        private void ConfigurarTituloDeFormulario()
        {
            string tituloDelFormulario = string.Empty;
            // ConsultarGenealogia has no case here, so in that mode the title stays the empty
            // string and the form text is cleared.
            switch (VerboActualDelFormulario)
            {
                case Verbo.Consultar:
                    // The title uses the first non-null of RP, electronic identifier, tattoo and
                    // ELLADEX tag, in that order.
                    tituloDelFormulario = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnConsulta"), entidadPrincipal.RP??entidadPrincipal.IdentificadorElectronico??entidadPrincipal.Tatuaje??entidadPrincipal.CaravanaELLADEX);
                    break;
                case Verbo.Crear:
                    tituloDelFormulario = resxOwn.GetString("TituloEnCrear");
                    // In Crear there is no animal to name yet, so the title names the current
                    // establishment from RepositorioParametros instead.
                    tituloDelFormulario = tituloDelFormulario + " Est. " + RepositorioParametros.EstablecimientoActual.Nombre;
                    break;
                case Verbo.Modificar:
                    // Because + binds tighter than ??, the " Est. (...)" suffix attaches only to
                    // CaravanaELLADEX, so it shows only when RP, IdentificadorElectronico and
                    // Tatuaje are all null; otherwise the title is just the first non-null
                    // identifier.
                    tituloDelFormulario = string.Format("{0} \"{1}\"", resxOwn.GetString("TituloEnModificar"), entidadPrincipal.RP??entidadPrincipal.IdentificadorElectronico??entidadPrincipal.Tatuaje??entidadPrincipal.CaravanaELLADEX+" Est. ("+entidadPrincipal.Establecimiento.Nombre+")");
                    break;
            }
            this.Text = tituloDelFormulario;
        }

        #endregion

        #region METODOS PARA QUE LAS ENTIDADES SEAN TRATADAS EN LAS PROPIEDADES y TRAER LOS DATOS A LOS CONTROLES

        private void CargarEntidadEnPropiedad(Animal entidad)
        {
            // El objetivo de este método es usar la instancia de objeto recibida en el constructor o método 
            // y asignarlo a un objeto usado globalmente en el form.

            entidadPrincipal = entidad;
            // Starts as null; if no sex and type branch below matches, the picture box ends up
            // with no image.
            Image legajo = null;


            // The indicator routine runs before the context is opened; the row is then read by
            // AnimalId with FirstOrDefault, and every later step in this method reads vmAnimal
            // fields directly.
            Negocio.Clases.DataBases.CargarIndicadoresAnimalIndividual(entidadPrincipal.AnimalId);

            using (var Conexion = ConexionActual.CrearDbContext())
            {
               

                // Indicadores del animal calculados por CargarIndicadoresAnimalIndividual
                vmAnimal = Conexion.IndicadoresAnimal.FirstOrDefault(x => x.AnimalId == entidadPrincipal.AnimalId);
                // The technical-sheet control receives both the indicator row and the Animal
                // entity itself.
                ucFichaTecnicaAnimalNEW.VMAnimal = vmAnimal;

                // Se le envía al UC fichaAnimalNEW el objeto Hembra para poder mapear los datos.
                ucFichaTecnicaAnimalNEW.Hembra = entidadPrincipal;

                //  FOTO DE HEMBRAS

                if (vmAnimal.Sexo == "Hembra")
                {
                    // Si es hembra y ternera obtengo la foto 0
                    if (vmAnimal.TipoAnimal == "Ternera")
                    {
                        // A female calf uses index 0 by default and switches to index 18 when it
                        // has no weaning date.
                        legajo = imageCollection1.Images[0];
                        if (!vmAnimal.FechaDestete.HasValue)
                            legajo = imageCollection1.Images[18];
                    }

                    // fotos para vaquillonas
                    if (vmAnimal.TipoAnimal == "Vaquillona")
                    {
                        // Vaquillona
                        legajo = imageCollection1.Images[1];

                        // Vaquillona servida
                        if (vmAnimal.EstadoReproductivoC == "Servida")
                            legajo = imageCollection1.Images[3];

                        // Vaquillona preñada
                        if (vmAnimal.EstadoReproductivo.StartsWith("Pre"))
                            legajo = imageCollection1.Images[2];
                    }

                    // fotos para vaca Primer Parto
                    if (vmAnimal.TipoAnimal == "Vaca Primer Parto")
                    {
                        // Vaca primer parto
                        legajo = imageCollection1.Images[4];

                        // Vaca servida
                        if (vmAnimal.EstadoReproductivoC == "Servida")
                        {
                            // Within a type, later checks override earlier ones. Example: a
                            // first-calver with EstadoReproductivoC "Servida" and
                            // EstadoReproductivo starting with "Pre" first gets 7 (or 8 with calf)
                            // and ends on 5 (or 6). The served test reads EstadoReproductivoC
                            // while the pregnant and empty tests read EstadoReproductivo.
                            legajo = imageCollection1.Images[7];
                            if (vmAnimal.CondicionNN == "Con Ternero")
                                legajo = imageCollection1.Images[8];
                        }

                        // Vaca preñada
                        if (vmAnimal.EstadoReproductivo.StartsWith("Pre"))
                        {
                            legajo = imageCollection1.Images[5];
                            if (vmAnimal.CondicionNN == "Con Ternero")
                                legajo = imageCollection1.Images[6];
                        }
                        // A "Vac" state changes the image only when the cow has a calf, giving 19;
                        // otherwise the default or an earlier pick stands.
                        if (vmAnimal.EstadoReproductivo.StartsWith("Vac"))
                        {                            
                            if (vmAnimal.CondicionNN == "Con Ternero")
                                legajo = imageCollection1.Images[19];
                        }
                    }

                    // fotos para vaca Mas de Un Parto
                    if (vmAnimal.TipoAnimal == "Vaca + 1 Parto")
                    {
                        // Vaca de más de un parto
                        legajo = imageCollection1.Images[9];

                        // Vaca servida
                        if (vmAnimal.EstadoReproductivoC == "Servida")
                        {
                            legajo = imageCollection1.Images[12];
                            if (vmAnimal.CondicionNN == "Con Ternero")
                                legajo = imageCollection1.Images[13];
                        }

                        // Vaca preñada
                        if (vmAnimal.EstadoReproductivo.StartsWith("Pre"))
                        {
                            // Unlike first-calvers, a pregnant multiparous cow has a single image,
                            // 10, with no separate with-calf index.
                            legajo = imageCollection1.Images[10];
                        }
                        if (vmAnimal.EstadoReproductivo.StartsWith("Vac"))
                        {
                            // Mirrors the first-calver rule, using index 20 for an empty cow with
                            // calf.
                            if (vmAnimal.CondicionNN == "Con Ternero")
                                legajo = imageCollection1.Images[20];
                        }
                    }
                }
                else if (vmAnimal.Sexo == "Macho")
                {
                    // Foto de ternero
                    if (vmAnimal.TipoAnimal == "Ternero")
                        legajo = imageCollection1.Images[16];

                    // Foto de Macho Joven
                    else if (vmAnimal.TipoAnimal == "MEJ Macho Entero Joven")
                        legajo = imageCollection1.Images[14];

                    // foto de novillo
                    else if (vmAnimal.TipoAnimal == "Novillo")
                        legajo = imageCollection1.Images[15];

                    // Foto de toro
                    else if (vmAnimal.TipoAnimal == "Toro" || vmAnimal.TipoAnimal == "Toro Reproductor")
                        legajo = imageCollection1.Images[17];



                }

                // Males use an else-if chain, so at most one type matches; Toro and Toro
                // Reproductor share index 17. Whatever legajo holds, including null, replaces the
                // current picture.
                pictureBox1.Image = legajo;
                // Sets a provisional title; PrepararFormulario replaces it through
                // ConfigurarTituloDeFormulario right after.
                Text = vmAnimal.RP + " (Ficha Animal)";


            }

        }

        /// <summary>
        /// Age is measured up to now, or, when EstadoAnimalId is 2 and the animal has discard
        /// records, up to the Fecha of the first discard. Example: EstadoAnimalId 2 with one
        /// discard ages to that discard's date; EstadoAnimalId 2 with no discards ages to now.
        /// </summary>
        private void CalcularEdad()
        {
            DateTime fechaHora = DateTime.Now;
            if (entidadPrincipal.EstadoAnimalId == 2 && entidadPrincipal.Descartes.Count > 0)
            {
                var g = entidadPrincipal.Descartes.First();
                fechaHora = g.Fecha;
            }
            slEdad.Text = AtributosHelpers.ObtenerEdadMovil(entidadPrincipal.FechaNacimiento, fechaHora);
        }

        
        /// <summary>
        /// Copies entidadPrincipal into every editor and status label, so CargarEntidadEnPropiedad
        /// must have set the entity first.
        /// </summary>
        private void CargarEntidadEnControles()
        {
            DateTime fechaHora = DateTime.Now;

            #region Identificacion
            // The RP text is also stored in the Caravana property.
            teRP.Text = string.IsNullOrEmpty(entidadPrincipal.RP) ? string.Empty : entidadPrincipal.RP;
            this.Caravana = teRP.Text;

            // Sexo 1 checks Macho and 2 checks Hembra; any other value leaves both radio buttons
            // unchanged.
            if (entidadPrincipal.Sexo == 1)
            {
                rbMacho.Checked = true;
            }
            if (entidadPrincipal.Sexo == 2)
            {
                rbHembra.Checked = true;
            }

            if (entidadPrincipal.Peso.HasValue)
                sePeso.EditValue = entidadPrincipal.Peso;
            else
                sePeso.EditValue = null;

            // The nullable date is turned into text and parsed back into a DateTime. A value that
            // formats as 01/01/0001, the default DateTime, is shown as empty and no age is
            // computed, though fechaEntidad still receives the raw value.
            if (entidadPrincipal.FechaNacimiento != null)
            {
                var f = entidadPrincipal.FechaNacimiento.ToString();
                var fn = DateTime.Parse(f);

                if (fn.ToString("dd/MM/yyyy") == "01/01/0001") deNacimiento.EditValue = null;
                else
                {
                    deNacimiento.DateTime = fn;
                    CalcularEdad();
                }
                fechaEntidad = entidadPrincipal.FechaNacimiento;
            }
            else deNacimiento.EditValue = null;


            if (entidadPrincipal.FechaIngreso != null)
            {
                var f = entidadPrincipal.FechaIngreso.ToString();
                var fn = DateTime.Parse(f);

                if (fn.ToString("dd/MM/yyyy") == "01/01/0001") deIngreso.EditValue = null;
                else deIngreso.DateTime = fn;
            }
            else deIngreso.EditValue = null;

            // Nullable == is true when both dates are equal or both are null, e.g. two null dates:
            // the ingreso check box is ticked, the ingreso layout item hidden and its editor
            // emptied.
            if (entidadPrincipal.FechaIngreso == entidadPrincipal.FechaNacimiento)
            {
                cheIngreso.Checked = true;
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                deIngreso.EditValue = null;
                deIngreso.Text = "";
            }
            else
            {
                cheIngreso.Checked = false;
                lciIngreso.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            teIdentificadorElectronico.Text = string.IsNullOrEmpty(entidadPrincipal.IdentificadorElectronico) ? string.Empty : entidadPrincipal.IdentificadorElectronico;
            teTrazabilidad.Text = string.IsNullOrEmpty(entidadPrincipal.Trazabilidad) ? string.Empty : entidadPrincipal.Trazabilidad;
            // FechaActualizacion is formatted directly, so the label reads "F.Ult. Actualización
            // (dd/MM/yyyy)" with that date.
            sliActualizacion.Text = "F.Ult. Actualización (" + (string.IsNullOrEmpty(entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) ? string.Empty : entidadPrincipal.FechaActualizacion.ToString("dd/MM/yyyy")) + ")";

            #endregion

            #region Filiacion

            teMadreX.Text = string.IsNullOrEmpty(entidadPrincipal.MadreX) ? string.Empty : entidadPrincipal.MadreX;
            tePadreX.Text = string.IsNullOrEmpty(entidadPrincipal.PadreX) ? string.Empty : entidadPrincipal.PadreX;
            // Missing parent ids set the pickers to an empty string rather than null; the origin
            // check further down tests for both.
            if (entidadPrincipal.MadreId != null)
                sleMadre.EditValue = entidadPrincipal.MadreId.Value;
            else sleMadre.EditValue = "";

            if (entidadPrincipal.PadreId != null)
                slePadre.EditValue = entidadPrincipal.PadreId.Value;
            else slePadre.EditValue = "";
            #endregion

            #region Otros
            if (entidadPrincipal.Raza1Id != null)
                swLUE_RazaN1.EditValue = entidadPrincipal.Raza1Id.Value;
            else swLUE_RazaN1.EditValue = "";

            if (entidadPrincipal.OrigenBiologicoId != null)
                sleOrigenBiologico.EditValue = entidadPrincipal.OrigenBiologicoId.Value;
            else sleOrigenBiologico.EditValue = "";

            if (entidadPrincipal.OrigenId != null)
                sleOrigen.EditValue = entidadPrincipal.OrigenId.Value;
            else sleOrigen.EditValue = "";

            // The capitalization item is shown only when the origin id is 3; any other origin
            // hides it and clears its picker. With no origin (""), its visibility is left as it
            // was.
            if ((sleOrigen.EditValue != null) && (sleOrigen.EditValue.ToString() != ""))
            {
                if (int.Parse(sleOrigen.EditValue.ToString()) == 3)
                {
                    lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    lciCapitalizacion.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    sleCapitalizacion.EditValue = null;
                    sleCapitalizacion.Text = "";
                }
            }

            // This runs after the visibility step, so the owner id is loaded into
            // sleCapitalizacion even when the item was just hidden and cleared.
            if (entidadPrincipal.PropietarioId != null)
                sleCapitalizacion.EditValue = entidadPrincipal.PropietarioId.Value;
            else sleCapitalizacion.EditValue = "";


            meNotas.Text = entidadPrincipal.Observaciones;

            // Raza Principal
            swLUE_RazaN1.EditValueChanged -= swLUE_RazaN1_EditValueChanged;
            // Together with the line above, this detaches the breed change handlers so filling the
            // breed editors does not trigger them one field at a time.
            swLUE_RazaN2.EditValueChanged -= swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged -= swLUE_RazaN3_EditValueChanged;

            // A null id or percentage makes > false, so a breed is filled only when its id is
            // positive, and its percentage only when that is positive too.
            if ((entidadPrincipal.Raza1Id > 0) && (entidadPrincipal.Raza1Id != null))
            {
                swLUE_RazaN1.EditValue = entidadPrincipal.Raza1Id.Value;
                if ((entidadPrincipal.PorcentajeRaza1 > 0) && (entidadPrincipal.PorcentajeRaza1 != null))
                    swLUE_ProporciónRaza1.EditValue = entidadPrincipal.PorcentajeRaza1.Value;
            }

            // Raza segunda

            if ((entidadPrincipal.Raza2Id > 0) && (entidadPrincipal.Raza2Id != null))
            {
                swLUE_RazaN2.EditValue = entidadPrincipal.Raza2Id.Value;

                if ((entidadPrincipal.PorcentajeRaza2 > 0) && (entidadPrincipal.PorcentajeRaza2 != null))
                    swLUE_ProporciónRaza2.EditValue = entidadPrincipal.PorcentajeRaza2.Value;
            }

            // Raza tercera

            if ((entidadPrincipal.Raza3Id > 0) && (entidadPrincipal.Raza3Id != null))
            {
                swLUE_RazaN3.EditValue = entidadPrincipal.Raza3Id.Value;
                if ((entidadPrincipal.PorcentajeRaza3 > 0) && (entidadPrincipal.PorcentajeRaza3 != null))
                    swLUE_ProporciónRaza3.EditValue = entidadPrincipal.PorcentajeRaza3.Value;
            }

            swLUE_RazaN1.EditValueChanged += swLUE_RazaN1_EditValueChanged;
            swLUE_RazaN2.EditValueChanged += swLUE_RazaN2_EditValueChanged;
            swLUE_RazaN3.EditValueChanged += swLUE_RazaN3_EditValueChanged;
            // The handlers are reattached first, then GestorDeEstadosDeRaza runs once with all
            // three breeds already set.
            GestorDeEstadosDeRaza();

            if (entidadPrincipal.NroPartosHistoricos != null)
                sePartosHistoricos.EditValue = entidadPrincipal.NroPartosHistoricos;
            else
                sePartosHistoricos.EditValue = null;

            #endregion

            #region genealogia
            // The genealogy control receives the same entity the form holds.
            ucGenealogia.Animal = entidadPrincipal;
            #endregion

            EventoAccionRechazo rechazo = new EventoAccionRechazo();
            using (var Conexion = ConexionActual.CrearDbContext())
            {
                // Reads the most recent rejection by Fecha, with its Rechazo loaded in the same
                // query so Detalle is available for the label.
                rechazo = Conexion.AccionesRechazos.Include(p => p.Rechazo)
                    .Where(p => p.AnimalId == entidadPrincipal.AnimalId)
                    .OrderByDescending(t => t.Fecha)
                    .FirstOrDefault();

                if ((rechazo != null))
                {
                    this.slCUT.Text = "CUT/RECHAZO: " + rechazo.Fecha.ToShortDateString() + " / MOTIVO: " + rechazo.Rechazo.Detalle;

                }
                else
                {
                    this.slCUT.Text = null;
                }
            }

            // Only the first discard record is shown; its type and motive are looked up in the
            // cached parameter lists and each is appended only if found. With no discards the
            // status reads ACTIVO in black.
            if(entidadPrincipal.Descartes != null && entidadPrincipal.Descartes.Count>0)
            {
                var descarte = entidadPrincipal.Descartes.First();
                if(descarte != null)
                {
                    var tipo = RepositorioParametros.TiposDescarte.FirstOrDefault(x => x.TipoDescarteId == descarte.TipoDescarteId);
                    var motivo = RepositorioParametros.MotivoDescarte.FirstOrDefault(x => x.MotivoDescarteId == descarte.MotivoDescarteId);
                    slEstado.Text = "ESTADO: DESCARTADO "+descarte.Fecha.ToShortDateString();
                    if (tipo != null)
                    {
                        slEstado.Text = slEstado.Text + " / TIPO " + tipo.Descripcion;
                    }
                    if (motivo != null)
                    {
                        slEstado.Text = slEstado.Text + " / MOTIVO "+motivo.Descripcion;
                    }
                    this.slEstado.ForeColor = Color.Red;
                }
            }
            else
            {
                this.slEstado.Text = "ESTADO: ACTIVO ";
                this.slEstado.ForeColor = Color.Black;
            }

            // The lot and type labels default to "-" when the animal has none.
            slLote.Text = "-";
            if (entidadPrincipal.LoteActual != null){
                slLote.Text = entidadPrincipal.LoteActual.Descripcion;
            }

            slTipoAnimal.Text = "-";
            if (entidadPrincipal.TipoAnimalId != null)
            {
                // The general type description is upper-cased and marked "(GENERAL)".
                slTipoAnimal.Text = RepositorioParametros.TiposAnimal.FirstOrDefault(x => x.TipoAnimalId == entidadPrincipal.TipoAnimalId).Descripcion.ToUpper()+" (GENERAL)";
            }

        }





        #endregion
        #endregion





    }









}
