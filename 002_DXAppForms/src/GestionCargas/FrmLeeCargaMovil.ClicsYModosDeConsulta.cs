/*
 * Click handlers on the result grids keep the Edit and Delete buttons in step with the focused
 * row, turning them on only when the row's EntidadOrigen has Estado 0. Double-click handlers pass
 * the focused row's AnimalId to ConsultarRegistro. The two consultation-mode methods look up a
 * load type by its ValorReferencia, then ask Operatoria.BuscarCargaExistente for a load of that
 * type on the date of the current carga in the current establishment. When one exists, they copy
 * its date, responsible, notes and id onto the form and the grillaEventoParteDiarioDetalle grid,
 * then collapse the list area of tableLayoutPanel1 so only the detail shows. The identifier mode
 * also fills its grid through BuscarAnimalesIdentificadores, and the fields carga, idCarga and
 * tipoCarga carry the found load between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CDatos;
using CDatos.DataModel;
using Negocio;
using Negocio.Clases;
using Point = System.Drawing.Point;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Image = System.Drawing.Image;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using static DevExpress.XtraEditors.Mask.MaskSettings;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Navigation;

namespace DXApp.Forms.GestionCargas
{
    public partial class FrmLeeCargaMovil : DevExpress.XtraBars.TabForm
    {
        #region Funciones Genericas

        /// <summary>
        /// Runs on each click of the Parto results grid. The focused row is cast to VM_CargasParto,
        /// and its EntidadOrigen, typed dynamic, is cast back to VM_CargasParto. This means every
        /// row's EntidadOrigen must be of that same type or the cast throws.
        /// </summary>
        private void gcResultadosDeBusqueda_Parto_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Parto.RowCount > 0)
            {
                // Only a pending row (Estado 0) turns on Edit and Delete. A focused row that is
                // not pending turns both off, and an empty grid turns both off.
                if ((VM_CargasParto)gvResultadosDeBusqueda_Parto.GetFocusedRow() != null)
                {
                    dynamic EntidadOrigen = ((VM_CargasParto)gvResultadosDeBusqueda_Parto.GetFocusedRow()).EntidadOrigen;

                    // Estado 0 is the only value that enables both buttons. Any other value
                    // disables them, for example the 1 that BuscarAnimalesIdentificadores gives to
                    // identifier rows.
                    if (((VM_CargasParto)EntidadOrigen).Estado == 0)
                    {
                        sbEditar.Enabled = true;
                        sbEliminar.Enabled = true;
                    }
                    else
                    {
                        sbEditar.Enabled = false;
                        sbEliminar.Enabled = false;
                    }
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule as the Parto handler, for VM_CargasClinica rows. When the grid has rows but
        /// GetFocusedRow returns null, neither inner branch runs, so sbEditar and sbEliminar keep
        /// the state they already had.
        /// </summary>
        private void gcResultadosDeBusqueda_Clinica_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Clinica.RowCount > 0)
            {
                if ((VM_CargasClinica)gvResultadosDeBusqueda_Clinica.GetFocusedRow() != null)
                {
                    dynamic EntidadOrigen = ((VM_CargasClinica)gvResultadosDeBusqueda_Clinica.GetFocusedRow())
                        .EntidadOrigen;

                    // The cast back to VM_CargasClinica assumes EntidadOrigen holds a row of the
                    // same view-model type as the grid row.
                    if (((VM_CargasClinica)EntidadOrigen).Estado == 0)
                    {
                        sbEditar.Enabled = true;
                        sbEliminar.Enabled = true;
                    }
                    else
                    {
                        sbEditar.Enabled = false;
                        sbEliminar.Enabled = false;
                    }
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }
        }

        /// <summary>
        /// Same RowCount, focused-row and Estado tests as Parto, applied to the VM_CargasPodal
        /// grid.
        /// </summary>
        private void gcResultadosDeBusqueda_Podal_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Podal.RowCount > 0)
            {
                if ((VM_CargasPodal)gvResultadosDeBusqueda_Podal.GetFocusedRow() != null)
                {
                    dynamic EntidadOrigen = ((VM_CargasPodal)gvResultadosDeBusqueda_Podal.GetFocusedRow())
                        .EntidadOrigen;

                    if (((VM_CargasPodal)EntidadOrigen).Estado == 0)
                    {
                        sbEditar.Enabled = true;
                        sbEliminar.Enabled = true;
                    }
                    else
                    {
                        sbEditar.Enabled = false;
                        sbEliminar.Enabled = false;
                    }
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern for VM_CargasUbre rows: only a pending focused row turns both buttons on.
        /// </summary>
        private void gcResultadosDeBusqueda_Ubre_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Ubre.RowCount > 0)
            {
                if ((VM_CargasUbre)gvResultadosDeBusqueda_Ubre.GetFocusedRow() != null)
                {
                    dynamic EntidadOrigen = ((VM_CargasUbre)gvResultadosDeBusqueda_Ubre.GetFocusedRow())
                        .EntidadOrigen;

                    if (((VM_CargasUbre)EntidadOrigen).Estado == 0)
                    {
                        sbEditar.Enabled = true;
                        sbEliminar.Enabled = true;
                    }
                    else
                    {
                        sbEditar.Enabled = false;
                        sbEliminar.Enabled = false;
                    }
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }
        }

        private void gcResultadosDeBusqueda_CambioLote_Click(object sender, EventArgs e)
        {
            // This handler has no RowCount test. Both buttons are turned off when no row is
            // focused or the focused row is not pending.
            if ((VM_CargasCambioLote)gvResultadosDeBusqueda_CambioLote.GetFocusedRow() != null)
            {
                // EntidadOrigen is read from a second GetFocusedRow call, so it reflects the same
                // focused row that passed the null test just above.
                dynamic EntidadOrigen = ((VM_CargasCambioLote)gvResultadosDeBusqueda_CambioLote.GetFocusedRow())
                    .EntidadOrigen;

                if (((VM_CargasCambioLote)EntidadOrigen).Estado == 0)
                {
                    sbEditar.Enabled = true;
                    sbEliminar.Enabled = true;
                }
                else
                {
                    sbEditar.Enabled = false;
                    sbEliminar.Enabled = false;
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }    
        }
        
        /// <summary>
        /// Same Estado rule as the other grids, for VM_CargasPesada rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Pesada_Click(object sender, EventArgs e)
        {
            // As with lot changes, there is no RowCount test here.
            if ((VM_CargasPesada)gvResultadosDeBusqueda_Pesada.GetFocusedRow() != null)
            {
                dynamic EntidadOrigen = ((VM_CargasPesada)gvResultadosDeBusqueda_Pesada.GetFocusedRow())
                    .EntidadOrigen;

                if (((VM_CargasPesada)EntidadOrigen).Estado == 0)
                {
                    sbEditar.Enabled = true;
                    sbEliminar.Enabled = true;
                }
                else
                {
                    sbEditar.Enabled = false;
                    sbEliminar.Enabled = false;
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }    
        }
        
        /// <summary>
        /// Profilaxis follows the two-level test of the Parto handler. RowCount is checked first,
        /// then the focused row, then the Estado of its EntidadOrigen.
        /// </summary>
        private void gcResultadosDeBusqueda_Profilaxis_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Profilaxis.RowCount > 0)
            {
                if ((VM_CargasProfilaxis)gvResultadosDeBusqueda_Profilaxis.GetFocusedRow() != null)
                {
                    dynamic EntidadOrigen = ((VM_CargasProfilaxis)gvResultadosDeBusqueda_Profilaxis.GetFocusedRow())
                        .EntidadOrigen;

                    if (((VM_CargasProfilaxis)EntidadOrigen).Estado == 0)
                    {
                        sbEditar.Enabled = true;
                        sbEliminar.Enabled = true;
                    }
                    else
                    {
                        sbEditar.Enabled = false;
                        sbEliminar.Enabled = false;
                    }
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }      
        }
        
        /// <summary>
        /// Same rule for VM_CargasDesparacitado rows. An empty grid turns both buttons off before
        /// any cast is attempted.
        /// </summary>
        private void gcResultadosDeBusqueda_Desparacitado_Click(object sender, EventArgs e)
        {
                     
            if (gvResultadosDeBusqueda_Desparacitado.RowCount > 0)
            {
                if ((VM_CargasDesparacitado)gvResultadosDeBusqueda_Desparacitado.GetFocusedRow() != null)
                {
                    dynamic EntidadOrigen = ((VM_CargasDesparacitado)gvResultadosDeBusqueda_Desparacitado.GetFocusedRow())
                        .EntidadOrigen;

                    if (((VM_CargasDesparacitado)EntidadOrigen).Estado == 0)
                    {
                        sbEditar.Enabled = true;
                        sbEliminar.Enabled = true;
                    }
                    else
                    {
                        sbEditar.Enabled = false;
                        sbEliminar.Enabled = false;
                    }
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }  
        }
        
        /// <summary>
        /// Same rule for VM_CargasSuplemento rows: Estado 0 enables Edit and Delete, and anything
        /// else disables them.
        /// </summary>
        private void gcResultadosDeBusqueda_Suplemento_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Suplemento.RowCount > 0)
            {
                if ((VM_CargasSuplemento)gvResultadosDeBusqueda_Suplemento.GetFocusedRow() != null)
                {
                    dynamic EntidadOrigen = ((VM_CargasSuplemento)gvResultadosDeBusqueda_Suplemento.GetFocusedRow())
                        .EntidadOrigen;

                    if (((VM_CargasSuplemento)EntidadOrigen).Estado == 0)
                    {
                        sbEditar.Enabled = true;
                        sbEliminar.Enabled = true;
                    }
                    else
                    {
                        sbEditar.Enabled = false;
                        sbEliminar.Enabled = false;
                    }
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            } 
             
        }
        
        /// <summary>
        /// Same rule for VM_CargasCastracion rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Castracion_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Castracion.RowCount > 0)
            {
                if ((VM_CargasCastracion)gvResultadosDeBusqueda_Castracion.GetFocusedRow() != null)
                {
                    dynamic EntidadOrigen = ((VM_CargasCastracion)gvResultadosDeBusqueda_Castracion.GetFocusedRow())
                        .EntidadOrigen;

                    if (((VM_CargasCastracion)EntidadOrigen).Estado == 0)
                    {
                        sbEditar.Enabled = true;
                        sbEliminar.Enabled = true;
                    }
                    else
                    {
                        sbEditar.Enabled = false;
                        sbEliminar.Enabled = false;
                    }
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }
        }
        
        /// <summary>
        /// Same rule for VM_CargasDestete rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Destete_Click(object sender, EventArgs e)
        {
            if (gvResultadosDeBusqueda_Destete.RowCount > 0)
            {
                if ((VM_CargasDestete)gvResultadosDeBusqueda_Destete.GetFocusedRow() != null)
                {
                    dynamic EntidadOrigen = ((VM_CargasDestete)gvResultadosDeBusqueda_Destete.GetFocusedRow())
                        .EntidadOrigen;

                    if (((VM_CargasDestete)EntidadOrigen).Estado == 0)
                    {
                        sbEditar.Enabled = true;
                        sbEliminar.Enabled = true;
                    }
                    else
                    {
                        sbEditar.Enabled = false;
                        sbEliminar.Enabled = false;
                    }
                }
            }
            else
            {
                sbEditar.Enabled = false;
                sbEliminar.Enabled = false;
            }   
        }
        
        /// <summary>
        /// Double-clicking opens the record of the row's animal through ConsultarRegistro. The
        /// lookup is keyed on AnimalId, not on any id of the load row.
        /// </summary>
        private void gcResultadosDeBusqueda_Tacto_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            // A grid with no focused row leaves EntidadOrigen null, so the null test covers both
            // a missing row and an empty EntidadOrigen.
            EntidadOrigen = ((VM_CargasTacto)this.gvResultadosDeBusqueda_Tacto.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                // The dynamic EntidadOrigen is cast back to VM_CargasTacto, so it must hold that
                // type for AnimalId to be read here.
                VM_CargasTacto Entidad = (VM_CargasTacto)EntidadOrigen;
                // The (int) cast converts AnimalId to the int passed to ConsultarRegistro. For
                // example, a row whose AnimalId is 42 opens the record of animal 42.
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }
        
        /// <summary>
        /// Same double-click path for VM_CargasServicio rows: focused row, then EntidadOrigen, then
        /// AnimalId, then ConsultarRegistro.
        /// </summary>
        private void gcResultadosDeBusqueda_Servicio_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasServicio)this.gvResultadosDeBusqueda_Servicio.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasServicio Entidad = (VM_CargasServicio)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }
        
        /// <summary>
        /// Same double-click path for VM_CargasDescarte rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Descarte_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasDescarte)this.gvResultadosDeBusqueda_Descarte.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasDescarte Entidad = (VM_CargasDescarte)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }
        
        /// <summary>
        /// Opens the animal of the focused Parto row. The single click on this grid only toggles
        /// buttons, while the double click opens the record.
        /// </summary>
        private void gcResultadosDeBusqueda_Parto_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasParto)this.gvResultadosDeBusqueda_Parto.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasParto Entidad = (VM_CargasParto)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }
        
        /// <summary>
        /// Same double-click path for VM_CargasClinica rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Clinica_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasClinica)this.gvResultadosDeBusqueda_Clinica.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasClinica Entidad = (VM_CargasClinica)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }
        
        /// <summary>
        /// Same double-click path for VM_CargasPodal rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Podal_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasPodal)this.gvResultadosDeBusqueda_Podal.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasPodal Entidad = (VM_CargasPodal)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }
        
        private void gcResultadosDeBusqueda_Ubre_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasUbre)this.gvResultadosDeBusqueda_Ubre.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasUbre Entidad = (VM_CargasUbre)EntidadOrigen;
                // AnimalId is passed here without the (int) cast used in the other handlers. Its
                // type must therefore already convert implicitly to the parameter of
                // ConsultarRegistro.
                ConsultarRegistro(Entidad.AnimalId);
            }
        }
        
        /// <summary>
        /// Same double-click path for VM_CargasCambioLote rows.
        /// </summary>
        private void gcResultadosDeBusqueda_CambioLote_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasCambioLote)this.gvResultadosDeBusqueda_CambioLote.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasCambioLote Entidad = (VM_CargasCambioLote)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }
        
        /// <summary>
        /// Same double-click path for VM_CargasPesada rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Pesada_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasPesada)this.gvResultadosDeBusqueda_Pesada.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasPesada Entidad = (VM_CargasPesada)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }
        
        /// <summary>
        /// Same double-click path for VM_CargasProfilaxis rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Profilaxis_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasProfilaxis)this.gvResultadosDeBusqueda_Profilaxis.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasProfilaxis Entidad = (VM_CargasProfilaxis)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }
        
        /// <summary>
        /// Same double-click path for VM_CargasDesparacitado rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Desparacitado_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasDesparacitado)this.gvResultadosDeBusqueda_Desparacitado.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasDesparacitado Entidad = (VM_CargasDesparacitado)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }
        
        /// <summary>
        /// Same double-click path for VM_CargasSuplemento rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Suplemento_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasSuplemento)this.gvResultadosDeBusqueda_Suplemento.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasSuplemento Entidad = (VM_CargasSuplemento)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }
        
        /// <summary>
        /// Same double-click path for VM_CargasCastracion rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Castracion_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasCastracion)this.gvResultadosDeBusqueda_Castracion.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasCastracion Entidad = (VM_CargasCastracion)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }
        
        /// <summary>
        /// Same double-click path for VM_CargasDestete rows.
        /// </summary>
        private void gcResultadosDeBusqueda_Destete_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen = ((VM_CargasDestete)this.gvResultadosDeBusqueda_Destete.GetFocusedRow())?.EntidadOrigen;
            

            if (EntidadOrigen != null)
            {
                VM_CargasDestete Entidad = (VM_CargasDestete)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }

        /// <summary>
        /// Unlike the other click handlers, this one takes no event arguments, so it is called
        /// directly. It changes only sbEditar: a pending focused row turns it on, and a non-empty
        /// grid with no focused row turns it off.
        /// </summary>
        private void gcResultadosDeBusqueda_Identificadores_Click()
        {
            if (gvResultadosDeBusqueda_Identificadores.RowCount > 0)
            {
                if ((VM_CargasIdentificador)gvResultadosDeBusqueda_Identificadores.GetFocusedRow() != null)
                {
                    dynamic EntidadOrigen =
                        ((VM_CargasIdentificador)gvResultadosDeBusqueda_Identificadores.GetFocusedRow())
                        .EntidadOrigen;

                    // Rows built by BuscarAnimalesIdentificadores carry Estado 1, so for those
                    // rows this test fails and sbEditar is not turned on here.
                    if (((VM_CargasIdentificador)EntidadOrigen).Estado == 0)
                    {
                        sbEditar.Enabled = true;
                    }
                }
                else
                    sbEditar.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the animal of the focused identifier row. For rows built by
        /// BuscarAnimalesIdentificadores, EntidadOrigen is the row itself, so the cast below
        /// succeeds.
        /// </summary>
        private void gcResultadosDeBusqueda_Identificadores_DoubleClick(object sender, EventArgs e)
        {
            dynamic EntidadOrigen = null;
            EntidadOrigen =
                ((VM_CargasIdentificador)this.gvResultadosDeBusqueda_Identificadores.GetFocusedRow())?.EntidadOrigen;


            if (EntidadOrigen != null)
            {
                VM_CargasIdentificador Entidad = (VM_CargasIdentificador)EntidadOrigen;
                ConsultarRegistro((int)Entidad.AnimalId);
            }
        }

        #endregion


                #region MODO CONSULTA NOVEDADES

        /// <summary>
        /// Método que buscar si existe una carga de novedades del dia
        /// </summary>
        public void PrepararParaConsultaNovedades()
        {
            // The lookup needs an existing carga because its Fecha supplies the date searched.
            // With carga null, the method only switches the layout and buttons.
            if (carga != null)
            {
                // This instance is overwritten by the query result a few lines below.
                TipoCarga tipoCargaEncontrada = new TipoCarga();
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // Looks up the load type whose ValorReferencia equals (int)TC.NovedadesMovil.
                    // FirstOrDefault takes the first match.
                    tipoCargaEncontrada = context.TiposCarga
                        .Where(x => x.ValorReferencia == (int)TC.NovedadesMovil)
                        .FirstOrDefault();

                    // tipoCarga is a field, so this id stays on the form after the context is
                    // disposed and is passed to the search below.
                    tipoCarga = tipoCargaEncontrada.TipoCargaId;
                }
                // carga is replaced by the search result. Fecha.Date drops the time of day, so a
                // carga stamped 14:30 is searched as 00:00 of that same day.
                carga = Operatoria.BuscarCargaExistente(carga.Fecha.Date, tipoCarga,
                    RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                // When a load exists, its values are copied into the editors and the detail grid
                // receives both its id and the load, so form and grid work on the same load.
                if (carga != null)
                {
                    //Cargo pantalla con la fecha de la carga
                    deFechaCarga.DateTime = carga.Fecha;
                    idCarga = carga.CargaId;

                    // ResponsableId is written only when set, so a load without a responsible
                    // leaves the editor's previous value in place.
                    if (carga.ResponsableId != null)
                        sleResponsable.EditValue = carga.ResponsableId;
                    meNotas.Text = carga.Observaciones;

                    grillaEventoParteDiarioDetalle.IdCarga = idCarga;
                    grillaEventoParteDiarioDetalle.Carga = carga;
                }
                else
                {
                    // With no load found, the field carga is now null, idCarga becomes -1, and the
                    // detail grid gets the same -1 with a null Carga.
                    idCarga = -1;
                    grillaEventoParteDiarioDetalle.IdCarga = idCarga;
                    grillaEventoParteDiarioDetalle.Carga = null;
                }
            }

            // Saving is enabled only when the form's Estado is 1. Any other value disables it.
            if (Estado == 1)
                sbGuardar.Enabled = true;
            else
                sbGuardar.Enabled = false;

            // Edit and Delete start disabled. The grid click handlers turn them on again once a
            // pending row is clicked.
            sbEditar.Enabled = false;
            sbEliminar.Enabled = false;
            lcgDetalleCarga.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // Enables the tab page at index 17 of TCG, so this index must match the order of pages
            // in TCG.
            this.TCG.TabPages[17].Enabled = true;
            this.Text = "Carga Novedades Móvil";

            //Oculto el splitcontainer del listado en pantalla y dejo el detalle en primer plano
            tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent;
            // Column 0 and rows 2 and 3 are each set to 0 percent, which collapses the list area
            // so the detail fills the form. SizeType is set before each size so the 0 is read as a
            // percentage.
            tableLayoutPanel1.ColumnStyles[0].Width = 0;
            tableLayoutPanel1.RowStyles[2].SizeType = SizeType.Percent;
            tableLayoutPanel1.RowStyles[2].Height = 0;
            tableLayoutPanel1.RowStyles[3].SizeType = SizeType.Percent;
            tableLayoutPanel1.RowStyles[3].Height = 0;

            bbiBorrarCarga.Visible = true;
        }

        #endregion

        #region MODO CONSULTA IDENTIFICADORES

        /// <summary>
        /// Método que busca si existe una carga de identificadores del dia
        /// </summary>
        public void PrepararParaConsultaIdentificadores()
        {
            // Same lookup as the Novedades mode, but for the load type with ValorReferencia
            // (int)TC.IdentificadorElectronicoMovil. When a load is found, its animals are also
            // loaded into the identifier grid.
            if (carga != null)
            {
                TipoCarga tipoCargaEncontrada = new TipoCarga();
                using (Model context = ConexionActual.CrearDbContext())
                {
                    tipoCargaEncontrada = context.TiposCarga
                        .Where(x => x.ValorReferencia == (int)TC.IdentificadorElectronicoMovil)
                        .FirstOrDefault();

                    // The found type's id is kept in the field tipoCarga and used by the search
                    // that follows.
                    tipoCarga = tipoCargaEncontrada.TipoCargaId;
                }
                // The search again uses only the date part of the current carga, and carga is
                // replaced by whatever it returns, including null.
                carga = Operatoria.BuscarCargaExistente(carga.Fecha.Date, tipoCarga,
                    RepositorioParametros.EstablecimientoActual.EstablecimientoId);

                if (carga != null)
                {
                    //Cargo pantalla con la fecha de la carga
                    deFechaCarga.DateTime = carga.Fecha;
                    idCarga = carga.CargaId;

                    if (carga.ResponsableId != null)
                        sleResponsable.EditValue = carga.ResponsableId;
                    meNotas.Text = carga.Observaciones;

                    grillaEventoParteDiarioDetalle.IdCarga = idCarga;
                    grillaEventoParteDiarioDetalle.Carga = carga;

                    #region Carga lista inicial 'EN PROCESO'

                    //Por defecto cargo la lista inicial de todos los campos
                    Cursor.Current = Cursors.WaitCursor;
                    // BeginUpdate holds the grid's redraws until EndUpdate, so the rows added by
                    // BuscarAnimalesIdentificadores are drawn once rather than row by row.
                    gcResultadosDeBusqueda_Identificadores.BeginUpdate();
                    // The FocusedRowChanged handler is detached during the load so adding rows
                    // does not run it repeatedly. It is attached again right after the load.
                    this.gvResultadosDeBusqueda_Identificadores.FocusedRowChanged -= new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Identificadores_FocusedRowChanged);
                    // Collects the FieldName of each visible column, in the order VisibleColumns
                    // returns them, for the loader.
                    var columnasACargar = (from c in gvResultadosDeBusqueda_Identificadores.VisibleColumns select c.FieldName).ToArray();
                    // Rows go into listaEntidades_Identificadores, which must be a BindingList of
                    // VM_CargasIdentificador because the loader casts it to that type.
                    BuscarAnimalesIdentificadores(listaEntidades_Identificadores, columnasACargar, carga);
                    this.gvResultadosDeBusqueda_Identificadores.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvResultadosDeBusqueda_Identificadores_FocusedRowChanged);
                    gcResultadosDeBusqueda_Identificadores.EndUpdate();
                    // Called once directly, with null event arguments, so the handler runs for the
                    // focus left after the load.
                    gvResultadosDeBusqueda_Identificadores_FocusedRowChanged(this, null);
                    #endregion
                }
            }

            // Unlike the Novedades mode, saving stays off here whatever the value of Estado.
            sbGuardar.Enabled = false;
            sbEditar.Enabled = false;
            sbEliminar.Enabled = false;
            // The tab page at index 4 is both enabled and made visible, while the Novedades mode
            // only enables index 17.
            this.TCG.TabPages[4].Enabled = true;
            this.TCG.TabPages[4].Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.Text = "Carga Identificadores Móvil";

            //Oculto el splitcontainer del listado en pantalla y dejo el detalle en primer plano
            tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent;
            tableLayoutPanel1.ColumnStyles[0].Width = 0;
            tableLayoutPanel1.RowStyles[2].SizeType = SizeType.Percent;
            tableLayoutPanel1.RowStyles[2].Height = 0;
            tableLayoutPanel1.RowStyles[3].SizeType = SizeType.Percent;
            tableLayoutPanel1.RowStyles[3].Height = 0;

            bbiBorrarCarga.Visible = true;
        }

        /// <summary>
        /// Procedimiento que busca los animales manejados en la carga de identificadores , sin tener en cuenta estado
        /// </summary>
        /// <param name="listaDeEntidadesGenerica"></param>
        /// <param name="columnasACargar"></param>
        /// <param name="carga"></param>
        private void BuscarAnimalesIdentificadores(IBindingList listaDeEntidadesGenerica,
            string[] columnasACargar, Carga carga)
        {
            // Rows are first gathered in this local list and added to the bound list only at the
            // end.
            List<VM_CargasIdentificador> cargasIdentificador = new List<VM_CargasIdentificador>();
            // The explicit cast means any IBindingList other than a BindingList of
            // VM_CargasIdentificador throws InvalidCastException here.
            BindingList<VM_CargasIdentificador> listaDeEntidades = (BindingList<VM_CargasIdentificador>)listaDeEntidadesGenerica;
            // With a null carga no query runs and the final loop adds nothing, but the totals are
            // still recalculated.
            if (carga != null)
                using (Model context = ConexionActual.CrearDbContext())
                {
                    // First set: animals linked to this load by both CargaIdentificadorId and
                    // CargaTrazabilidadId.
                    var Entidades = context.Animales.Where(x => x.CargaIdentificadorId == carga.CargaId && x.CargaTrazabilidadId == carga.CargaId).ToList();
                    foreach (var Entidad in Entidades)
                    {
                        VM_CargasIdentificador cargaModelView = new VM_CargasIdentificador();
                        if (Entidad != null)
                        {
                            cargaModelView.AnimalId = Entidad.AnimalId;
                            cargaModelView.RP = Entidad.RP;
                            cargaModelView.Trazabilidad = Entidad.Trazabilidad;
                            cargaModelView.Identificador = Entidad.IdentificadorElectronico;
                            // Every row gets Estado 1, whichever of the three sets it came from.
                            cargaModelView.Estado = 1;
                            cargasIdentificador.Add(cargaModelView);
                        }
                    }

                    // Second set: animals linked by CargaIdentificadorId only, whose
                    // CargaTrazabilidadId points elsewhere or is null. The null case is named on
                    // its own so animals with no trazabilidad load are included.
                    Entidades = context.Animales.Where(x => x.CargaIdentificadorId == carga.CargaId && (x.CargaTrazabilidadId != carga.CargaId || x.CargaTrazabilidadId == null)).ToList();
                    foreach (var Entidad in Entidades)
                    {
                        VM_CargasIdentificador cargaModelView = new VM_CargasIdentificador();
                        if (Entidad != null)
                        {
                            cargaModelView.AnimalId = Entidad.AnimalId;
                            cargaModelView.RP = Entidad.RP;
                            cargaModelView.Trazabilidad = Entidad.Trazabilidad;
                            cargaModelView.Identificador = Entidad.IdentificadorElectronico;
                            cargaModelView.Estado = 1;
                            cargasIdentificador.Add(cargaModelView);
                        }
                    }

                    // Third set: animals linked by CargaTrazabilidadId only. The three conditions
                    // exclude one another, so each animal is added at most once. For example, an
                    // animal with CargaIdentificadorId equal to the load and CargaTrazabilidadId
                    // null falls only in the second set.
                    Entidades = context.Animales.Where(x => x.CargaTrazabilidadId == carga.CargaId && (x.CargaIdentificadorId != carga.CargaId || x.CargaIdentificadorId == null)).ToList();
                    foreach (var Entidad in Entidades)
                    {
                        VM_CargasIdentificador cargaModelView = new VM_CargasIdentificador();
                        if (Entidad != null)
                        {
                            cargaModelView.AnimalId = Entidad.AnimalId;
                            cargaModelView.RP = Entidad.RP;
                            cargaModelView.Trazabilidad = Entidad.Trazabilidad;
                            cargaModelView.Identificador = Entidad.IdentificadorElectronico;
                            cargaModelView.Estado = 1;
                            cargasIdentificador.Add(cargaModelView);
                        }
                    }

                }
            // Rows are added to the bound list in set order: animals linked both ways first, then
            // identifier-only, then trazabilidad-only.
            foreach (VM_CargasIdentificador objeto in cargasIdentificador)
            {
                // A row with no EntidadOrigen points to itself, which lets the click and
                // double-click handlers cast EntidadOrigen back to VM_CargasIdentificador.
                if (objeto.EntidadOrigen == null)
                    objeto.EntidadOrigen = objeto;
                listaDeEntidades.Add(objeto);
            }
            // Totals are recomputed after the bound list has received all the rows.
            PonerTotales_Identificadores();
        }



        #endregion

    }
}
