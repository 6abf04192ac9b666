/*
 * Turns a tile menu into a launcher for data-entry windows inside the application's main MDI
 * window, which is reached through CPrimario.MainForm. Each tile handler calls a Nuevo… method.
 * That method first searches the main window's MdiChildren for a window already open for that kind
 * of entry and, if one is found, brings it to the front. Otherwise it builds the window, sets
 * EsAlta, calls the matching PrepararParaCarga… method, tags it where one form class serves
 * several modes, attaches it to the main window and shows it. The search only works because every
 * created window is given MdiParent, so the lookup and the creation steps of each method must stay
 * in agreement.
 */
#region

using DXApp.Forms.GestionAnimales;
using System;
using System.Linq;
using System.Windows.Forms;
using Negocio.Clases;

#endregion

namespace DXApp.Forms.GestionCargas {
    public partial class FrmCRUDCargas : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because it creates tileControl1, which the next line
        /// styles.
        /// </summary>
        public FrmCRUDCargas()
        {
            InitializeComponent();
            // ForeColor is a Color struct, so the parameter's value is copied here once. A later
            // change to RepositorioParametros.Color1NivelMenos2 does not recolor the group titles
            // of a form that is already built.
            tileControl1.AppearanceGroupText.ForeColor= RepositorioParametros.Color1NivelMenos2;
        }

        #endregion Constructors

        private void tiAltaHembras_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            
        }

   

        #region Methods

        /// <summary>
        /// Keeps at most one bulk animal-entry window. Any open FrmAltaMasivaAnimales is reused
        /// whatever opened it, because the match is by type alone.
        /// </summary>
        private void NuevaAltaMasivaAnimales()
        {
            // The explicit cast throws InvalidCastException if CPrimario.MainForm does not hold a
            // Form. In that case nothing is opened.
            var frp = (Form) CPrimario.MainForm;
            // FirstOrDefault yields null when no MDI child matches, and that null is what sends
            // control to the creation branch.
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmAltaMasivaAnimales);
            if (formularioPadre != null) {
                formularioPadre.BringToFront();
            }
            else {
                // The current establishment id is passed only when the window is constructed.
                // Bringing an existing window forward hands it nothing new, so it keeps the id it
                // was created with.
                var fa = new FrmAltaMasivaAnimales(RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                // Setting MdiParent adds the window to the main form's MdiChildren, the same list
                // the lookup searches. Without it, each double click would open another copy.
                fa.MdiParent = (Form) CPrimario.MainForm;
                fa.Show();
            }
        }

        #endregion Methods

        /// <summary>
        /// The bulk entry window opens on a double click of this tile; the single-click handler
        /// above has an empty body.
        /// </summary>
        private void tiAltasAnimales_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevaAltaMasivaAnimales();
        }

        private void bbNuevoSalir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

            // The close button routes through LogicaBotonCerrar so other code can trigger the same
            // closing path.
            LogicaBotonCerrar(true);
        }

        /// <summary>
        /// Dispose on a shown form closes its window and frees its controls and tiles. Any later
        /// use of this instance would touch a disposed object.
        /// </summary>
        public void LogicaBotonCerrar(bool CerrarFrm )
        {
            this.Dispose();
        }

        #region funciones nuevas acciones 

        /// <summary>
        /// Opens or reuses the caravana (RP) change window. EsAlta is set before
        /// PrepararParaCargaCambioRP runs, so the preparation sees the form in creation mode.
        /// </summary>
        private void NuevoCambioCaravana()
        {
            FrmCargaEventosMovimientos fa;
            var frp = (Form)CPrimario.MainForm;
            // Cambio de caravana, lote and establecimiento all share FrmCargaEventosMovimientos,
            // so the lookup matches the window's Tag, which names the mode it was prepared for.
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosMovimientos && "CambioRP".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosMovimientos();
                fa.EsAlta = true;
                fa.PrepararParaCargaCambioRP();
                // The Tag must equal the literal used in the lookup above. With a different string
                // the lookup would never match, and each double click would open a new window.
                fa.Tag = "CambioRP";
                fa.MdiParent = (Form)CPrimario.MainForm;
                // Show is modeless, so the method returns at once and the new window lives on as a
                // child of the main form.
                fa.Show();
            }
        }
        /// <summary>
        /// Same reuse-or-create steps as the caravana change, but the window is prepared for lote
        /// changes and tagged "CambioLote". An open "CambioRP" window of the same class is
        /// therefore not reused here.
        /// </summary>
        private void NuevoCambioLote()
        {
            FrmCargaEventosMovimientos fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosMovimientos && "CambioLote".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosMovimientos();
                fa.EsAlta = true;
                fa.PrepararParaCargaCambioLote();
                fa.Tag = "CambioLote";
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Prepares FrmCargaEventosMovimientos for establishment changes. The
        /// "CambioEstablecimiento" tag keeps this window apart from the RP and lote windows of the
        /// same class.
        /// </summary>
        private void NuevoCambioEstablecimiento()
        {
            FrmCargaEventosMovimientos fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosMovimientos && "CambioEstablecimiento".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosMovimientos();
                fa.EsAlta = true;
                fa.PrepararParaCargaCambioEstablecimiento();
                fa.Tag = "CambioEstablecimiento";
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Opens or reuses the desparacitado window. Order matters: EsAlta, then the preparation
        /// call, then the Tag, then MdiParent, and Show last of all.
        /// </summary>
        private void NuevoDesparacitado()
        {
            FrmCargaEventosSuplementarios fa;
            var frp = (Form)CPrimario.MainForm;
            // Desparacitados, suplementos, profilaxis, ubre and podal all share
            // FrmCargaEventosSuplementarios; each tile reuses only the window tagged with its mode.
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosSuplementarios && "Desparacitado".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosSuplementarios();
                fa.EsAlta = true;
                fa.PrepararParaCargaDesparacitado();
                fa.Tag = "Desparacitado";
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Supplement entry. The tag "Suplemento" lets this window sit open next to a desparacitado
        /// or profilaxis window built from the same class.
        /// </summary>
        private void NuevoSuplemento()
        {
            FrmCargaEventosSuplementarios fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosSuplementarios && "Suplemento".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosSuplementarios();
                fa.EsAlta = true;
                fa.PrepararParaCargaSuplemento();
                fa.Tag = "Suplemento";
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Profilaxis entry, matched by the "Profilaxis" tag. A supplementary-events window with
        /// any other tag is left alone, and a new one is created.
        /// </summary>
        private void NuevaProfilaxis()
        {
            FrmCargaEventosSuplementarios fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosSuplementarios && "Profilaxis".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosSuplementarios();
                fa.EsAlta = true;
                fa.PrepararParaCargaProfilaxis();
                fa.Tag = "Profilaxis";
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Udder (ubre) entry on FrmCargaEventosSuplementarios, identified by the "Ubre" tag.
        /// </summary>
        private void NuevaUbre()
        {
            FrmCargaEventosSuplementarios fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosSuplementarios && "Ubre".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosSuplementarios();
                fa.EsAlta = true;
                fa.PrepararParaCargaUbre();
                fa.Tag = "Ubre";
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Opens or reuses the clinical-event window. If a "Pesada" or "Destete" window is open, it
        /// is not a match, because the lookup checks both the class and the Tag.
        /// </summary>
        private void NuevaClinica()
        {
            FrmCargaEventosDiarias fa;
            var frp = (Form)CPrimario.MainForm;
            // Clínica, castración, descarte, destete and pesada share FrmCargaEventosDiarias under
            // the same one-window-per-mode rule.
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosDiarias && "Clinica".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosDiarias();
                fa.EsAlta = true;
                fa.PrepararParaCargaClinica();
                fa.Tag = "Clinica";
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Castration entry on FrmCargaEventosDiarias. The preparation call sets the mode, and the
        /// "Castracion" tag set right after it is what later lookups rely on.
        /// </summary>
        private void NuevaCastracion()
        {
            FrmCargaEventosDiarias fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosDiarias && "Castracion".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosDiarias();
                fa.EsAlta = true;
                fa.PrepararParaCargaCastracion();
                fa.Tag = "Castracion";
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Discard (descarte) entry on the shared daily-events form, reused only when a window
        /// tagged "Descarte" is open.
        /// </summary>
        private void NuevoDescarte()
        {
            FrmCargaEventosDiarias fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosDiarias && "Descarte".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosDiarias();
                fa.EsAlta = true;
                fa.PrepararParaCargaDescarte();
                fa.Tag = "Descarte";
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Weaning (destete) entry. The window is created with EsAlta true and prepared by
        /// PrepararParaCargaDestete before it is tagged and shown.
        /// </summary>
        private void NuevoDestete()
        {
            FrmCargaEventosDiarias fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosDiarias && "Destete".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosDiarias();
                fa.EsAlta = true;
                fa.PrepararParaCargaDestete();
                fa.Tag = "Destete";
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Weighing (pesada) entry, kept to one open window through the "Pesada" tag.
        /// </summary>
        private void NuevaPesada()
        {
            FrmCargaEventosDiarias fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosDiarias && "Pesada".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosDiarias();
                fa.EsAlta = true;
                fa.PrepararParaCargaPesada();
                fa.Tag = "Pesada";
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Hoof (podal) entry. It uses FrmCargaEventosSuplementarios rather than the daily-events
        /// form, so its lookup filters on that class and the "Podal" tag.
        /// </summary>
        private void NuevaPodal()
        {
            FrmCargaEventosSuplementarios fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosSuplementarios && "Podal".Equals(x.Tag));
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosSuplementarios();
                fa.EsAlta = true;
                fa.PrepararParaCargaPodal();
                fa.Tag = "Podal";
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// FrmCargaEventosAbortos serves a single mode in this menu, so the lookup matches on type
        /// alone and no Tag is set.
        /// </summary>
        private void NuevoAborto()
        {
            FrmCargaEventosAbortos fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosAbortos);
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosAbortos();
                fa.EsAlta = true;
                fa.PrepararParaCargaAborto();
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Birth (parto) entry is matched by type only. Any open FrmCargaEventosPartos is brought
        /// forward, whatever state it is in.
        /// </summary>
        private void NuevoParto()
        {
            FrmCargaEventosPartos fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosPartos);
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosPartos();
                fa.EsAlta = true;
                fa.PrepararParaCargaParto();
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Pregnancy-check (tacto) entry follows the type-only pattern: the first
        /// FrmCargaEventosTactos among the MDI children wins.
        /// </summary>
        private void NuevoTacto()
        {
            FrmCargaEventosTactos fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosTactos);
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosTactos();
                fa.EsAlta = true;
                fa.PrepararParaCargaTacto();
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        /// <summary>
        /// Service entry is matched by type only. The window is prepared with
        /// PrepararParaCargaServicio before it is attached and shown.
        /// </summary>
        private void NuevoServicio()
        {
            FrmCargaEventosServicios fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaEventosServicios);
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaEventosServicios();
                fa.EsAlta = true;
                fa.PrepararParaCargaServicio();
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
        #endregion

        /// <summary>
        /// The double click on the RP tile leads to the caravana change window.
        /// </summary>
        private void tiCambioRP_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevoCambioCaravana();
        }

        
        private void tiDesparacitados_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevoDesparacitado();
        }

        private void tiSuplementos_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevoSuplemento();
        }

        private void tiProfilaxis_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevaProfilaxis();
        }

        /// <summary>
        /// The loteos tile opens the lote change mode of FrmCargaEventosMovimientos.
        /// </summary>
        private void tiLoteos_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevoCambioLote();
        }

        private void tiCambioEstablecimiento_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevoCambioEstablecimiento();
        }

        private void tiUbre_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevaUbre();
        }

        private void tiPodal_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevaPodal();
        }

        private void tiClinica_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevaClinica();
        }

        private void tiCastracion_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevaCastracion();
        }

        private void tiDescarte_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevoDescarte();
        }

        private void tiPesadas_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevaPesada();
        }

        private void tiServicios_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevoServicio();
        }

        private void tiAborto_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevoAborto();
        }

        /// <summary>
        /// This handler has the ItemClick signature, not ItemDoubleClick, yet it reaches NuevoParto
        /// in the same way.
        /// </summary>
        private void tiPartos_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevoParto();
        }

        private void tiTacto_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevoTacto();
        }

        private void tiDestetes_ItemDoubleClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevoDestete();
        }

        /// <summary>
        /// StartPosition is assigned in the Load handler, not in the constructor.
        /// </summary>
        private void FrmCRUDCargas_Load(object sender, EventArgs e)
        {
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        /// <summary>
        /// The electronic-identifier tile, like the parto tile, uses an ItemClick handler.
        /// </summary>
        private void tiIDElectronicos_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            NuevoIDElectronico();
        }
        /// <summary>
        /// Unlike the event windows, FrmCargaIdentificadores gets no PrepararParaCarga call. Only
        /// EsAlta is set before it is attached, and reuse is by type alone, so one identifier
        /// window is kept open at most.
        /// </summary>
        private void NuevoIDElectronico()
        {
            FrmCargaIdentificadores fa;
            var frp = (Form)CPrimario.MainForm;
            var formularioPadre = frp.MdiChildren.FirstOrDefault(x => x is FrmCargaIdentificadores);
            if (formularioPadre != null)
            {
                formularioPadre.BringToFront();
            }
            else
            {
                fa = new FrmCargaIdentificadores();
                fa.EsAlta = true;
                fa.MdiParent = (Form)CPrimario.MainForm;
                fa.Show();
            }
        }
    }
}
