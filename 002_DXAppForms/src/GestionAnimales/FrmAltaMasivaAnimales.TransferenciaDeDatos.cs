/*
 * Converts one animal record between three shapes: the grid row VM_AltaMasiva, which holds breeds,
 * origins, owner and lot as text; the form's view model from ObtenerVM, which holds IDs; and the
 * form's entidadPrincipal field. Text becomes IDs by searching the cached lists in
 * RepositorioParametros, the form's proporcionesDeRaza lists and the Lotes table. IDs become text
 * again through LlenarVM, which Actualizar runs one column at a time over a whole grid list. Two
 * methods write entidadPrincipal, and two editor handlers keep the entry date and the owner field
 * in step with other inputs.
 */
using CDatos;
using CDatos.DataModel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Negocio.Clases;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraCharts;
using System.Data.Entity;

namespace DXApp.Forms.GestionAnimales
{
    public partial class FrmAltaMasivaAnimales : RibbonForm
    {
        #region metodos 


        /// <summary>
        /// Writes a grid row into entidadPrincipal, turning each text cell into an ID by lookup.
        /// Empty or null text cells leave the matching entity field as it was, so values from
        /// earlier calls can remain. Fields that do not need a lookup are copied directly.
        /// </summary>
        private void TransferirDatosDeEntidadAEntidadPrincipal(VM_AltaMasiva vm)
        {
            // start and end are reused by every lookup below; each block resets them before use.
            string start = null;
            string end = null;
            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Peso = vm.Peso;
            entidadPrincipal.NroPartosHistoricos = vm.PartosHistoricos;
            entidadPrincipal.FechaNacimiento = vm.FechaNacimiento;
            entidadPrincipal.EsAproximada = vm.Aproximada;
            // A Sexo text other than these two exact, case-sensitive strings leaves
            // entidadPrincipal.Sexo unchanged.
            if (vm.Sexo == "Macho") entidadPrincipal.Sexo = (int)CN.tipoSexo.macho;
            else if (vm.Sexo == "Hembra") entidadPrincipal.Sexo = (int)CN.tipoSexo.hembra;
            entidadPrincipal.IdentificadorElectronico = vm.IdentificadorElectronico;
            entidadPrincipal.FechaIngreso = vm.FechaIngreso;
            // Only the date part is kept, so the time of day is always midnight.
            entidadPrincipal.FechaActualizacion = DateTime.Now.Date;
            entidadPrincipal.CodigoValidacion = vm.CodigoValidacion;
            entidadPrincipal.ErrorValidacion = vm.ErrorValidacion;
            entidadPrincipal.Trazabilidad = vm.Trazabilidad;
            // The establishment always comes from the current session, not from the row.
            entidadPrincipal.EstablecimientoId = Negocio.Clases.RepositorioParametros.EstablecimientoActual.EstablecimientoId;

            // Only serves as the out target of TryParse when the lot text is tested.
            int cantidadCaracteres;
            Raza raza = new Raza();
            if (vm.Raza1 != "" && vm.Raza1 != null)
            {
                // A breed name shorter than 5 characters uses its whole text for both ends. The
                // same holds for the origin fields, and for proportion fields shorter than 2
                // characters.
                start = vm.Raza1.Substring(0, Math.Min(5, vm.Raza1.Length));
                // For example, "Hereford" (8 characters) gives start "Heref" and end "eford".
                end = vm.Raza1.Substring(vm.Raza1.Length - Math.Min(5, vm.Raza1.Length));

                raza = null;
                // The breed is matched in three ways: the same name ignoring case, or the same
                // first five characters, or the same last five characters. The same name is tried
                // first. Otherwise FirstOrDefault returns the first breed that passes either other
                // test, not the closest one. For example, two names that share only their first
                // five characters will both match, and the one listed earlier wins.
                raza = RepositorioParametros.Razas.FirstOrDefault(e => e.Descripcion.ToLower() == vm.Raza1.ToLower()) ??
                       RepositorioParametros.Razas.FirstOrDefault(e => e.Descripcion.ToLower().StartsWith(start.ToLower()) ||
                                                                       e.Descripcion.ToLower().EndsWith(end.ToLower()));
                // When no breed is found, the ID is cleared to null. Owner, origin and lot below
                // instead keep their old value when not found.
                if (raza != null)
                {
                    entidadPrincipal.Raza1Id = raza.RazaId;
                }
                else
                {
                    entidadPrincipal.Raza1Id = null;
                }

            }
            // Same lookup as Raza1, written to Raza2Id.
            if (vm.Raza2 != "" && vm.Raza2 != null)
            {
                start = vm.Raza2.Substring(0, Math.Min(5, vm.Raza2.Length));
                end = vm.Raza2.Substring(vm.Raza2.Length - Math.Min(5, vm.Raza2.Length));

                raza = null;
                raza = RepositorioParametros.Razas.FirstOrDefault(e => e.Descripcion.ToLower() == vm.Raza2.ToLower()) ??
                       RepositorioParametros.Razas.FirstOrDefault(e => e.Descripcion.ToLower().StartsWith(start.ToLower()) ||
                                                                       e.Descripcion.ToLower().EndsWith(end.ToLower()));
                if (raza != null)
                {
                    entidadPrincipal.Raza2Id = raza.RazaId;
                }
                else
                {
                    entidadPrincipal.Raza2Id = null;
                }
            }
            // Same lookup as Raza1, written to Raza3Id.
            if (vm.Raza3 != "" && vm.Raza3 != null)
            {
                raza = null;
                start = vm.Raza3.Substring(0, Math.Min(5, vm.Raza3.Length));
                end = vm.Raza3.Substring(vm.Raza3.Length - Math.Min(5, vm.Raza3.Length));

                raza = null;
                raza = RepositorioParametros.Razas.FirstOrDefault(e => e.Descripcion.ToLower() == vm.Raza3.ToLower()) ??
                       RepositorioParametros.Razas.FirstOrDefault(e => e.Descripcion.ToLower().StartsWith(start.ToLower()) ||
                                                                       e.Descripcion.ToLower().EndsWith(end.ToLower()));
                if (raza != null)
                {
                    entidadPrincipal.Raza3Id = raza.RazaId;
                }
                else
                {
                    entidadPrincipal.Raza3Id = null;
                }
            }

            // Proportions are matched on their first and last two characters. Short descriptions
            // like these can overlap a lot, so the first entry in the list that shares
            // either end is taken.
            Razas.VM_ProporciónDeRaza raza2 = new Razas.VM_ProporciónDeRaza();
            if (vm.PRaza1 != "" && vm.PRaza1 != null)
            {
                raza2 = null;
                // For example, "ABCD" gives start "AB" and end "CD". A one-character text uses
                // that character for both ends.
                start = vm.PRaza1.Substring(0, Math.Min(2, vm.PRaza1.Length));
                end = vm.PRaza1.Substring(vm.PRaza1.Length - Math.Min(2, vm.PRaza1.Length));
                // Each proportion is matched against its own list, N1, N2 or N3, the same lists
                // that LlenarVM reads.
                raza2 = proporcionesDeRazaN1.FirstOrDefault(e => e.Descripción.ToLower() == vm.PRaza1.ToLower() ||
                                                                       e.Descripción.ToLower().StartsWith(start.ToLower()) ||
                                                                       e.Descripción.ToLower().EndsWith(end.ToLower()));
                // A proportion with no match clears PorcentajeRaza1, the same as the breeds do.
                if (raza2 != null) entidadPrincipal.PorcentajeRaza1 = raza2.Id;
                else entidadPrincipal.PorcentajeRaza1 = null;
            }
            if (vm.PRaza2 != "" && vm.PRaza2 != null)
            {
                raza2 = null;
                start = vm.PRaza2.Substring(0, Math.Min(2, vm.PRaza2.Length));
                end = vm.PRaza2.Substring(vm.PRaza2.Length - Math.Min(2, vm.PRaza2.Length));
                raza2 = proporcionesDeRazaN2.FirstOrDefault(e => e.Descripción.ToLower() == vm.PRaza2.ToLower() ||
                                                                       e.Descripción.ToLower().StartsWith(start.ToLower()) ||
                                                                       e.Descripción.ToLower().EndsWith(end.ToLower()));
                if (raza2 != null) entidadPrincipal.PorcentajeRaza2 = raza2.Id;
                else entidadPrincipal.PorcentajeRaza2 = null;
            }
            if (vm.PRaza3 != "" && vm.PRaza3 != null)
            {
                raza2 = null;
                start = vm.PRaza3.Substring(0, Math.Min(2, vm.PRaza3.Length));
                end = vm.PRaza3.Substring(vm.PRaza3.Length - Math.Min(2, vm.PRaza3.Length));
                raza2 = proporcionesDeRazaN3.FirstOrDefault(e => e.Descripción.ToLower() == vm.PRaza3.ToLower() ||
                                                                       e.Descripción.ToLower().StartsWith(start.ToLower()) ||
                                                                       e.Descripción.ToLower().EndsWith(end.ToLower()));
                if (raza2 != null) entidadPrincipal.PorcentajeRaza3 = raza2.Id;
                else entidadPrincipal.PorcentajeRaza3 = null;
            }
            PropietarioExterno propietario = null;
            // The owner needs the exact name, ignoring case. There is no partial match by start or
            // end here.
            if (vm.Capitalizacion != "" && vm.Capitalizacion != null)
            {
                propietario = null;
                propietario = RepositorioParametros.PropietariosExternos.FirstOrDefault(e =>
                                                                       e.Nombre.ToLower() == vm.Capitalizacion.ToLower());
                // If no owner matches, PropietarioId keeps whatever it held before.
                if (propietario != null)
                {
                    entidadPrincipal.PropietarioId = propietario.PropietarioExternoId;
                }
            }
            OrigenBiologico origenBiologico = null;
            if (vm.OrigenBiologico != "" && vm.OrigenBiologico != null)
            {
                origenBiologico = null;
                start = vm.OrigenBiologico.Substring(0, Math.Min(5, vm.OrigenBiologico.Length));
                end = vm.OrigenBiologico.Substring(vm.OrigenBiologico.Length - Math.Min(5, vm.OrigenBiologico.Length));

                // Exact, start and end tests share one predicate, so an exact match is not
                // preferred. The first entry in list order that passes any test wins. For example,
                // a list with "Compra local" before "Compra" would give "Compra local" for the
                // input "Compra".
                origenBiologico = RepositorioParametros.OrigenesBiologicos.FirstOrDefault(e => e.Descripcion.ToLower() == vm.OrigenBiologico.ToLower() ||
                                                                       e.Descripcion.ToLower().StartsWith(start.ToLower()) ||
                                                                       e.Descripcion.ToLower().EndsWith(end.ToLower()));
                if (origenBiologico != null)
                {
                    entidadPrincipal.OrigenBiologicoId = origenBiologico.OrigenBiologicoId;
                }
            }

            // The Lote created here is replaced before it is read, so only lookups decide the
            // result.
            Lote lote = new Lote();
            if (vm.Lote != "" && vm.Lote != null)
            {
                // A fresh Model context is opened for this query alone and disposed at the end of
                // the block.
                using (Model dS = new Model())
                {

                    lote = null;
                    // Text that parses as an integer is matched against Numero, and any other text
                    // against Descripcion. So "12" finds the lot numbered 12, and "Potrero" finds
                    // it by name. Both searches are limited to the current establishment.
                    if (Int32.TryParse(vm.Lote, out cantidadCaracteres) == false)
                    {
                        // Both sides are lowercased, so the description matches in any letter case.
                        lote = dS.Lotes.FirstOrDefault(e => e.Descripcion.ToLower() == vm.Lote.ToLower() && e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    else
                    {
                        var numero = Int32.Parse(vm.Lote);
                        lote = dS.Lotes.FirstOrDefault(e => e.Numero == numero && e.EstablecimientoId == RepositorioParametros.EstablecimientoActual.EstablecimientoId);
                    }
                    // If no lot is found, LoteActualId keeps its earlier value.
                    if (lote != null)
                    {
                        entidadPrincipal.LoteActualId = lote.LoteId;
                    }
                }
            }
            Origen origen = null;
            if (vm.Origen != "" && vm.Origen != null)
            {
                origen = null;
                start = vm.Origen.Substring(0, Math.Min(5, vm.Origen.Length));
                end = vm.Origen.Substring(vm.Origen.Length - Math.Min(5, vm.Origen.Length));

                // Same single-predicate rule as the biological origin: the first entry in list
                // order that matches by name, start or end is chosen.
                origen = RepositorioParametros.Origenes.FirstOrDefault(e => e.Descripcion.ToLower() == vm.Origen.ToLower() ||
                                                                       e.Descripcion.ToLower().StartsWith(start.ToLower()) ||
                                                                       e.Descripcion.ToLower().EndsWith(end.ToLower()));
                if (origen != null)
                {
                    entidadPrincipal.OrigenId = origen.OrigenId;
                }
            }

            // The user is set last and always comes from the session.
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
        }

        /// <summary>
        /// Fills the given grid row from the form's view model. The parameter shares its name with
        /// the form field but refers to the row, not to the entity. Both the display texts and the
        /// IDs are copied, so the row carries the same data in both forms.
        /// </summary>
        private void TransferirDatosVM_Alta(VM_AltaMasiva entidadPrincipal)
        {

            var vm = ObtenerVM();
            entidadPrincipal.RP = vm.RP;

            // When the view model has no weight, the row keeps its previous Peso.
            if (vm.Peso.HasValue) entidadPrincipal.Peso = (double)vm.Peso.Value;
            // A null count leaves the row's PartosHistoricos unchanged.
            if (vm.PartosHistoricos != null) entidadPrincipal.PartosHistoricos = (int)vm.PartosHistoricos;
            // Reverses the mapping in TransferirDatosDeEntidadAEntidadPrincipal. A Sexo value that
            // is neither macho nor hembra leaves the row's text unchanged.
            if (vm.Sexo == (int)CN.tipoSexo.macho) entidadPrincipal.Sexo = "Macho";
            else if (vm.Sexo == (int)CN.tipoSexo.hembra) entidadPrincipal.Sexo = "Hembra";
            entidadPrincipal.FechaNacimiento = vm.FechaNacimiento;
            entidadPrincipal.Aproximada = vm.EsAproximada;
            entidadPrincipal.IdentificadorElectronico = vm.IdentificadorElectronico;
            entidadPrincipal.Trazabilidad = vm.Trazabilidad;
            entidadPrincipal.FechaIngreso = vm.FechaIngreso;
            entidadPrincipal.Origen = vm.Origen;
            entidadPrincipal.OrigenBiologico = vm.OrigenBiologico;
            entidadPrincipal.Capitalizacion = vm.Capitalizacion;
            entidadPrincipal.Raza1 = vm.Raza1;
            entidadPrincipal.Raza2 = vm.Raza2;
            entidadPrincipal.Raza3 = vm.Raza3;
            entidadPrincipal.PRaza1 = vm.PRaza1;
            entidadPrincipal.PRaza2 = vm.PRaza2;
            entidadPrincipal.PRaza3 = vm.PRaza3;
            entidadPrincipal.Lote = vm.Lote;
            // Copying IDs as well as texts lets the row keep IDs already chosen in the editors,
            // with no text lookup needed.
            entidadPrincipal.Raza1Id = vm.Raza1Id;
            entidadPrincipal.Raza2Id = vm.Raza2Id;
            entidadPrincipal.Raza3Id = vm.Raza3Id;
            // The view model's PorcentajeRaza fields become the row's PRaza Id fields.
            entidadPrincipal.PRaza1Id = vm.PorcentajeRaza1;
            entidadPrincipal.PRaza2Id = vm.PorcentajeRaza2;
            entidadPrincipal.PRaza3Id = vm.PorcentajeRaza3;
            entidadPrincipal.OrigenBiologicoId = vm.OrigenBiologicoId;
            entidadPrincipal.OrigenId = vm.OrigenId;
            // The external owner ID is stored in the row as CapitalizacionId.
            entidadPrincipal.CapitalizacionId = vm.PropietarioExternoId;
            entidadPrincipal.LoteId = vm.LoteId;
            // Every row filled here starts with Estado 0.
            entidadPrincipal.Estado = 0;
        }

        /// <summary>
        /// Copies the form's view model straight into entidadPrincipal. No text is resolved,
        /// because the view model already holds IDs.
        /// </summary>
        private void TransferirDatosDeVMAEntidad()
        {
            var vm = ObtenerVM();
            entidadPrincipal.RP = vm.RP;
            entidadPrincipal.Peso = vm.Peso;
            entidadPrincipal.Sexo = vm.Sexo;
            entidadPrincipal.NroPartosHistoricos = vm.PartosHistoricos;
            entidadPrincipal.FechaNacimiento = vm.FechaNacimiento;
            entidadPrincipal.EsAproximada = vm.EsAproximada;
            entidadPrincipal.IdentificadorElectronico = vm.IdentificadorElectronico;
            entidadPrincipal.Trazabilidad = vm.Trazabilidad;
            entidadPrincipal.FechaIngreso = vm.FechaIngreso;
            // Here the establishment comes from the view model, while
            // TransferirDatosDeEntidadAEntidadPrincipal takes it from the session.
            entidadPrincipal.EstablecimientoId = vm.EstablecimientoId;
            entidadPrincipal.Raza1Id = vm.Raza1Id;
            entidadPrincipal.Raza2Id = vm.Raza2Id;
            entidadPrincipal.Raza3Id = vm.Raza3Id;
            entidadPrincipal.PorcentajeRaza1 = vm.PorcentajeRaza1;
            entidadPrincipal.PorcentajeRaza2 = vm.PorcentajeRaza2;
            entidadPrincipal.PorcentajeRaza3 = vm.PorcentajeRaza3;
            entidadPrincipal.OrigenBiologicoId = vm.OrigenBiologicoId;
            entidadPrincipal.OrigenId = vm.OrigenId;
            entidadPrincipal.PropietarioId = vm.PropietarioExternoId;
            entidadPrincipal.LoteActualId = vm.LoteId;
            // As in the row path, the user always comes from the current session.
            entidadPrincipal.UsuarioId = RepositorioParametros.UsuarioActual.UsuarioId;
        }

        /// <summary>
        /// Reloads one column, named by columnaACarga, on every row of a grid list from the Animal
        /// stored in each row's EntidadOrigen.
        /// </summary>
        private void Actualizar(IBindingList listaDeEntidadesGenerica, string columnaACarga)
        {
            try
            {
                // The list must really be a BindingList of VM_AltaMasiva. Otherwise the cast
                // throws and the catch below ends the method with no row changed.
                var listaDeEntidades = (BindingList<VM_AltaMasiva>)listaDeEntidadesGenerica;
                foreach (var vm in listaDeEntidades)
                {
                    // Each row gets a single-column request, so its other cells keep their current
                    // values.
                    LlenarVM(vm, (Animal)vm.EntidadOrigen, new[] { columnaACarga });
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Copies the chosen columns from an Animal into a grid row. Columns are named by the row's
        /// property names, such as nameof(vm.Peso). IDs are turned back into display text through
        /// the same lists the reverse transfer searches. Any exception ends the method silently, so
        /// columns tested later in this fixed order stay unloaded.
        /// </summary>
        private void LlenarVM(VM_AltaMasiva vm, Animal entidadOrigen, string[] columnasACargar)
        {
            try
            {
                // Columns are tested in the order written here, whatever the order of the array.
                // Names not listed in the array are never read.
                if (columnasACargar.Contains(nameof(vm.FechaNacimiento)))
                {
                    vm.FechaNacimiento = entidadOrigen.FechaNacimiento;
                }
                if (columnasACargar.Contains(nameof(vm.FechaIngreso)))
                {
                    vm.FechaIngreso = entidadOrigen.FechaIngreso;
                }
                if (columnasACargar.Contains(nameof(vm.Peso)))
                {
                    // A null, zero or negative weight leaves the row's Peso as it was.
                    if (entidadOrigen.Peso != null && entidadOrigen.Peso > 0)
                    {
                        vm.Peso = (double)entidadOrigen.Peso;
                    }

                }
                if (columnasACargar.Contains(nameof(vm.Origen)))
                {
                    // IDs that are null or 0 or less are skipped, and the row keeps its current
                    // text. The same rule holds for lot, biological origin, owner, breeds and
                    // proportions below.
                    if (entidadOrigen.OrigenId != null && entidadOrigen.OrigenId > 0)
                    {
                        var data3 = RepositorioParametros.Origenes.FirstOrDefault(e => e.OrigenId == entidadOrigen.OrigenId);
                        vm.Origen = data3.Descripcion;
                    }
                }
                if (columnasACargar.Contains(nameof(vm.Sexo)))
                {
                    // An Animal Sexo that is neither macho nor hembra leaves the row's text
                    // unchanged.
                    if (entidadOrigen.Sexo == (int)CN.tipoSexo.macho) vm.Sexo = "Macho";
                    else if (entidadOrigen.Sexo == (int)CN.tipoSexo.hembra) vm.Sexo = "Hembra";
                }
                if (columnasACargar.Contains(nameof(vm.Lote)))
                {
                    if (entidadOrigen.LoteActualId != null && entidadOrigen.LoteActualId > 0)
                    {
                        // Lots come from the database through a short-lived context, not from a
                        // cached list.
                        using (Model dS = new Model())
                        {
                            var data2 = dS.Lotes.Where(e => e.LoteId == entidadOrigen.LoteActualId).FirstOrDefault();
                            vm.Lote = data2.Descripcion;
                        }
                    }
                        
                }

                if (columnasACargar.Contains(nameof(vm.RP)))
                {
                    vm.RP = entidadOrigen.RP;
                }
                if (columnasACargar.Contains(nameof(vm.Trazabilidad)))
                {
                    vm.Trazabilidad = entidadOrigen.Trazabilidad;
                }
                if (columnasACargar.Contains(nameof(vm.IdentificadorElectronico)))
                {
                    vm.IdentificadorElectronico = entidadOrigen.IdentificadorElectronico;
                }
                if (columnasACargar.Contains(nameof(vm.CodigoValidacion)))
                {
                    // The entity value is cast to int before it is stored in the row.
                    vm.CodigoValidacion = (int)entidadOrigen.CodigoValidacion;
                }
                if (columnasACargar.Contains(nameof(vm.ErrorValidacion)))
                {
                    vm.ErrorValidacion = entidadOrigen.ErrorValidacion;
                }
                if (columnasACargar.Contains(nameof(vm.OrigenBiologico)))
                {
                    if (entidadOrigen.OrigenBiologicoId != null && entidadOrigen.OrigenBiologicoId > 0)
                    {
                        var data4 = RepositorioParametros.OrigenesBiologicos.FirstOrDefault(e => e.OrigenBiologicoId == entidadOrigen.OrigenBiologicoId);

                        vm.OrigenBiologico = data4.Descripcion;
                    }
                }
                if (columnasACargar.Contains(nameof(vm.Capitalizacion)))
                {
                    if (entidadOrigen.PropietarioId != null && entidadOrigen.PropietarioId > 0)
                    {
                        var data5 = RepositorioParametros.PropietariosExternos.FirstOrDefault(e => e.PropietarioExternoId == entidadOrigen.PropietarioId);
                        vm.Capitalizacion = data5.Nombre;
                    }
                }
                if (columnasACargar.Contains(nameof(vm.Raza1)))
                {
                    if (entidadOrigen.Raza1Id != null && entidadOrigen.Raza1Id > 0)
                    {
                        var raza = RepositorioParametros.Razas.FirstOrDefault(e => e.RazaId == entidadOrigen.Raza1Id);
                        // Breeds check for a missing entry before reading it, so an unknown ID
                        // leaves Raza1 unchanged instead of ending the method.
                        if (raza != null) vm.Raza1 = raza.Descripcion;
                    }
                }
                if (columnasACargar.Contains(nameof(vm.Raza2)))
                {
                    if (entidadOrigen.Raza2Id != null && entidadOrigen.Raza2Id > 0)
                    {
                        var raza = RepositorioParametros.Razas.FirstOrDefault(e => e.RazaId == entidadOrigen.Raza2Id);
                        if (raza != null) vm.Raza2 = raza.Descripcion;
                    }
                }
                if (columnasACargar.Contains(nameof(vm.Raza3)))
                {
                    if (entidadOrigen.Raza3Id != null && entidadOrigen.Raza3Id > 0)
                    {
                        var raza = RepositorioParametros.Razas.FirstOrDefault(e => e.RazaId == entidadOrigen.Raza3Id);
                        if (raza != null) vm.Raza3 = raza.Descripcion;
                    }
                }
                if (columnasACargar.Contains(nameof(vm.PRaza1)))
                {
                    if (entidadOrigen.PorcentajeRaza1 != null && entidadOrigen.PorcentajeRaza1 > 0)
                    {
                        // Each proportion is looked up in its own list, N1, N2 or N3, matching the
                        // list used when the text was turned into an ID.
                        var data = proporcionesDeRazaN1.Where(e => e.Id == entidadOrigen.PorcentajeRaza1).FirstOrDefault();
                        vm.PRaza1 = data.Descripción;
                    }
                }
                if (columnasACargar.Contains(nameof(vm.PRaza2)))
                {
                    if (entidadOrigen.PorcentajeRaza2 != null && entidadOrigen.PorcentajeRaza2 > 0)
                    {
                        var data = proporcionesDeRazaN2.Where(e => e.Id == entidadOrigen.PorcentajeRaza2).FirstOrDefault();
                        vm.PRaza2 = data.Descripción;
                    }
                }
                if (columnasACargar.Contains(nameof(vm.PRaza3)))
                {
                    if (entidadOrigen.PorcentajeRaza3 != null && entidadOrigen.PorcentajeRaza3 > 0)
                    {
                        var data = proporcionesDeRazaN3.Where(e => e.Id == entidadOrigen.PorcentajeRaza3).FirstOrDefault();
                        vm.PRaza3 = data.Descripción;
                    }
                }
                // This runs last, so the Animal is attached only when every earlier step finished.
                // A row that already has a source keeps it.
                if (vm.EntidadOrigen == null)
                {
                    vm.EntidadOrigen = entidadOrigen;
                }

            }
            catch (Exception)
            {

            }
        }


        #endregion

        #region eventos
        /// <summary>
        /// Keeps the entry date no earlier than the birth date and expands a short typed date to a
        /// fuller form.
        /// </summary>
        private void deIngreso_EditValueChanged(object sender, EventArgs e)
        {
            // An entry date before the birth date is raised to the birth date. For example, birth
            // 10/05 and entry 01/05 gives entry 10/05.
            if (deIngreso.DateTime < deNacimiento.DateTime) deIngreso.DateTime = deNacimiento.DateTime;
            // An empty string clears any error marker on the entry date.
            dxErrorProvider.SetError(deIngreso, "");
            var dateEdit = sender as DateEdit;
            if (dateEdit is DateEdit && dateEdit.EditValue is DateTime)
            {
                DateTime fecha = (DateTime)dateEdit.EditValue;
                // A 2-character text is rewritten as day and month, and a 5-character text as the
                // full date. Both use the date held in EditValue. In .NET custom formats the "/"
                // is the culture's date separator.
                if (dateEdit.Text.Length == 2)
                {
                    dateEdit.Text = fecha.ToString("dd/MM");
                }
                else if (dateEdit.Text.Length == 5)
                {
                    dateEdit.Text = fecha.ToString("dd/MM/yyyy");
                }
            }
        }

        /// <summary>
        /// Shows the owner editor only for one origin value and hides and clears it for all others.
        /// </summary>
        private void sleOrigen_EditValueChanged(object sender, EventArgs e)
        {
            // A null or empty origin leaves the owner editor as it is.
            if (sleOrigen.EditValue != null && sleOrigen.EditValue.ToString() != "")
            {
                // The value is parsed as an integer, so EditValue must hold numeric text here.
                if (int.Parse(sleOrigen.EditValue.ToString()) == 3)
                {
                    lciCapitalizacion.Visibility = LayoutVisibility.Always;
                    // Focus moves only to an owner editor that can take input.
                    if (!sleCapitalizacion.ReadOnly && sleCapitalizacion.Enabled) sleCapitalizacion.Focus();
                }
                else
                {
                    // Hiding the owner editor also clears its value and text, so no owner from an
                    // earlier choice stays behind.
                    lciCapitalizacion.Visibility = LayoutVisibility.Never;
                    sleCapitalizacion.EditValue = null;
                    sleCapitalizacion.Text = "";
                }
            }
        }
        #endregion
    }
}
