/*
 * Tests for management forms that open a new record in Crear mode through PrepararFormulario with
 * a null entity. They fill the editors through the Pantalla helpers and run the form's
 * required-field check with Pantalla.Requeridos. Pantalla.Error reads the message left on each
 * editor, and the tests compare it with the form's resource strings. Some tests assign the static
 * RepositorioParametros lists before building a form, and those assignments outlast the test.
 * Forms whose constructors reach SQL Server are created with GetUninitializedObject, get only
 * their base constructor and InitializeComponent, and have private fields set by reflection.
 * Private steps such as TransferirDatosDeVMAEntidad, ObtenerVM and AbrirNuevo are invoked the same
 * way to see what reaches the entity.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using CDatos.DataModel;
using DXApp.Forms.GestionAcciones;
using DXApp.Forms.GestionEstablecimientos;
using DXApp.Forms.GestionMotivosDescartes;
using DXApp.Forms.GestionPropietarios;
using DXApp.Forms.GestionPropietariosExternos;
using DXApp.Forms.GestionUsuarios;
using Negocio.Clases;
using Xunit;
using AccionResx = DXApp.Forms.GestionAcciones.ResxFiles.FrmCRUDAccionResx;
using RechazoResx = DXApp.Forms.GestionAcciones.ResxFiles.FrmCRUDRechazoResx;

namespace Tests.Gestion
{
    /// <summary>
    /// A new record on each management screen that opens without the database: its own check of
    /// the required fields refuses an empty one with that field's message and accepts a good one.
    /// </summary>
    public class CRUDTests
    {
        [Fact]
        public void Accion_NuevaSinDetalleNiSexo_SeRechazaYConAmbosSeAcepta()
        {
            using (var frm = new FrmCRUDAccion())
            {
                Accion accion = null;
                // A null entity in Crear mode gives the form a fresh record to fill.
                frm.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref accion, null);
                // Text made only of spaces counts as empty, so the description is still missing.
                Pantalla.Texto(frm, "teDescripcion", "   ");
                Pantalla.Campo<DevExpress.XtraEditors.CheckEdit>(frm, "cheHembra").Checked = false;
                Pantalla.Campo<DevExpress.XtraEditors.CheckEdit>(frm, "cheMacho").Checked = false;

                Assert.False(Pantalla.Requeridos(frm));
                Assert.Equal(AccionResx.RequeridoNombre, Pantalla.Error(frm, "teDescripcion"));
                // With both sex boxes clear, the "applicable" message is read from cheHembra.
                Assert.Equal(AccionResx.Aplicable, Pantalla.Error(frm, "cheHembra"));

                Pantalla.Texto(frm, "teDescripcion", "Revisar ubre");
                Pantalla.Campo<DevExpress.XtraEditors.CheckEdit>(frm, "cheMacho").Checked = true;
                Assert.True(Pantalla.Requeridos(frm));
                // Both messages go back to empty after a passing check, so a fixed field does not
                // keep its old error.
                Assert.Equal("", Pantalla.Error(frm, "teDescripcion"));
                Assert.Equal("", Pantalla.Error(frm, "cheHembra"));
            }
        }

        [Fact]
        public void Accion_YaGuardada_ConservaSuIdMovilAlGuardarDeNuevo()
        {
            // Both cached lists hold one record before the form is built.
            RepositorioParametros.Rechazos = new List<Rechazo> { new Rechazo() };
            RepositorioParametros.Acciones = new List<Accion> { new Accion() };
            using (var frm = new FrmCRUDAccion())
            {
                Accion accion = null;
                frm.PrepararFormulario(FrmCRUDAccion.Verbo.Crear, ref accion, null);
                Pantalla.Texto(frm, "teDescripcion", "Revisar ubre");
                MethodInfo transferir = typeof(FrmCRUDAccion).GetMethod("TransferirDatosDeVMAEntidad", BindingFlags.Instance | BindingFlags.NonPublic);
                transferir.Invoke(frm, null);
                Accion guardada = Pantalla.Campo<Accion>(frm, "entidadPrincipal");
                // With these lists in place, the first transfer gives the new action IdMovil 3.
                // The second transfer must keep that value.
                Assert.Equal(3, guardada.IdMovil);

                // As the insert leaves it: the key from the store, and the record in the cached list.
                typeof(FrmCRUDAccion).GetField("idEntidadPrincipal", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, (int?)9);
                // The second transfer sees the record as saved, with a key and a place in the
                // cached list, and must not renumber it.
                RepositorioParametros.Acciones.Add(guardada);
                transferir.Invoke(frm, null);
                Assert.Equal(3, guardada.IdMovil);
            }
        }

        [Fact]
        public void Establecimiento_GuardadoComoGuachera_LoSigueSiendoAlGuardarDeNuevo()
        {
            const BindingFlags privado = BindingFlags.Instance | BindingFlags.NonPublic;
            // Their constructors number the next establishment from SQL Server; the editors are
            // built by InitializeComponent alone.
            foreach (System.Type tipo in new[] { typeof(FrmCRUDEstablecimientosNEW), typeof(FrmCRUDEstablecimiento) })
            {
                // GetUninitializedObject skips every constructor. Invoking the base type's
                // parameterless constructor on the same object sets up the form base without the
                // subclass's database work.
                var frm = (System.Windows.Forms.Form)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(tipo);
                tipo.BaseType.GetConstructor(System.Type.EmptyTypes).Invoke(frm, null);
                using (frm)
                {
                    tipo.GetMethod("InitializeComponent", privado).Invoke(frm, null);
                    var guachera = new Establecimiento { EstablecimientoId = 5, Nombre = "La Cuna", EsGuachera = true };
                    tipo.GetField("entidadPrincipal", privado).SetValue(frm, guachera);
                    MethodInfo transferir = tipo.GetMethod("TransferirDatosDeVMAEntidad", privado);
                    // The two forms differ in signature: one transfer takes no arguments and the
                    // other takes the view model returned by ObtenerVM. The parameter count
                    // decides which call is made.
                    transferir.Invoke(frm, transferir.GetParameters().Length == 0 ? null : new[] { tipo.GetMethod("ObtenerVM", privado).Invoke(frm, null) });
                    // Nothing loaded the entity into the editors, so this checks that a transfer
                    // from unloaded editors leaves EsGuachera true. The type name in the message
                    // shows which form failed.
                    Assert.True(guachera.EsGuachera, tipo.Name);
                }
            }
        }

        [Fact]
        public void Rechazo_NuevoDesdeLaLista_PideDetalleYUnSexo()
        {
            using (var frm = new FrmCRUDRechazo())
            {
                Rechazo rechazo = null;
                frm.PrepararFormulario(FrmCRUDRechazo.Verbo.Crear, ref rechazo, null);
                // In Crear mode the title shows TituloEnCrear.
                Assert.Equal(RechazoResx.TituloEnCrear, Pantalla.Campo<System.Windows.Forms.Control>(frm, "lcTitulo").Text);
                Pantalla.Texto(frm, "teDescripcion", "");
                Pantalla.Campo<DevExpress.XtraEditors.CheckEdit>(frm, "cheHembra").Checked = false;
                Pantalla.Campo<DevExpress.XtraEditors.CheckEdit>(frm, "cheMacho").Checked = false;

                Assert.False(Pantalla.Requeridos(frm));
                Assert.Equal(RechazoResx.RequeridoNombre, Pantalla.Error(frm, "teDescripcion"));
                Assert.Equal(RechazoResx.Aplicable, Pantalla.Error(frm, "cheHembra"));

                Pantalla.Texto(frm, "teDescripcion", "Mastitis crónica");
                Pantalla.Campo<DevExpress.XtraEditors.CheckEdit>(frm, "cheHembra").Checked = true;
                // Marking a single sex box is enough to pass.
                Assert.True(Pantalla.Requeridos(frm));
            }
        }

        [Fact]
        public void MotivoDescarte_NuevoSinDescripcion_SeRechazaYConElla_SeAcepta()
        {
            using (var frm = new FrmCRUDMotivoDescarte())
            {
                MotivoDescarte motivo = null;
                frm.PrepararFormulario(FrmCRUDMotivoDescarte.Verbo.Crear, ref motivo, null);
                // One space is rejected just as an empty text is.
                Pantalla.Texto(frm, "teDescripcion", " ");
                Assert.False(Pantalla.Requeridos(frm));
                Assert.Equal(global::DXApp.Forms.GestionMotivosDescartes.ResxFiles.FrmCRUDMotivoDescarteResx.RequeridoNombre, Pantalla.Error(frm, "teDescripcion"));

                Pantalla.Texto(frm, "teDescripcion", "Edad");
                Assert.True(Pantalla.Requeridos(frm));
                Assert.Equal("", Pantalla.Error(frm, "teDescripcion"));
            }
        }

        [Fact]
        public void PropietarioExterno_NuevoSinNombre_SeRechazaYConNombre_SeAcepta()
        {
            using (var frm = new FrmCRUDPropietarioExterno())
            {
                PropietarioExterno propietario = null;
                frm.PrepararFormulario(FrmCRUDPropietarioExterno.Verbo.Crear, ref propietario, null);
                Pantalla.Texto(frm, "teNombre", "");
                Assert.False(Pantalla.Requeridos(frm));
                Assert.Equal(global::DXApp.Forms.GestionPropietariosExternos.ResxFiles.FrmCRUDPropietarioExternoResx.RequeridoNombre, Pantalla.Error(frm, "teNombre"));

                Pantalla.Texto(frm, "teNombre", "La Esperanza S.A.");
                Assert.True(Pantalla.Requeridos(frm));
            }
        }

        [Fact]
        public void Usuario_NuevoPideLoginClaveYNivelDeAcceso()
        {
            // The single access level has id 1, which lets EditValue 1 below select a real level.
            RepositorioParametros.NivelAcceso = new List<UsuarioNivelAcceso>
            {
                new UsuarioNivelAcceso { UsuarioNivelAccesoId = 1, Descripcion = "Administrador" }
            };
            using (var frm = new FrmCRUDUsuarios())
            {
                Usuario usuario = null;
                frm.PrepararFormulario(FrmCRUDUsuarios.Verbo.Crear, ref usuario, null);
                Pantalla.Texto(frm, "teLogin", "");
                Pantalla.Texto(frm, "tePWD", "");
                // A null EditValue leaves no level chosen, so the access message must appear.
                Pantalla.Campo<DevExpress.XtraEditors.BaseEdit>(frm, "sleNivelAcceso").EditValue = null;

                Assert.False(Pantalla.Requeridos(frm));
                Assert.Equal(global::DXApp.Forms.GestionUsuarios.ResxFiles.FrmCRUDUsuariosResx.RequeridoNombre, Pantalla.Error(frm, "teNombre"));
                Assert.Equal(global::DXApp.Forms.GestionUsuarios.ResxFiles.FrmCRUDUsuariosResx.RequeridoPWD, Pantalla.Error(frm, "tePWD"));
                Assert.Equal(global::DXApp.Forms.GestionUsuarios.ResxFiles.FrmCRUDUsuariosResx.RequeridoAcceso, Pantalla.Error(frm, "sleNivelAcceso"));

                Pantalla.Texto(frm, "teLogin", "jperez");
                Pantalla.Texto(frm, "tePWD", "clave");
                Pantalla.Campo<DevExpress.XtraEditors.BaseEdit>(frm, "sleNivelAcceso").EditValue = 1;
                // Login, password and level together pass the check.
                Assert.True(Pantalla.Requeridos(frm));
            }
        }

        [Fact]
        public void ContactoDePropietario_NuevoSinNombre_SeRechazaYConNombre_SeAcepta()
        {
            // This form's constructor takes the owner that the contact belongs to.
            using (var frm = new FrmCRUDContacto(new Propietario { PropietarioId = 3, Nombre = "Los Álamos" }))
            {
                Contacto contacto = null;
                frm.PrepararFormulario(FrmCRUDContacto.Verbo.Crear, ref contacto, null);
                Pantalla.Texto(frm, "teNombre", "");
                Assert.False(Pantalla.Requeridos(frm));
                Assert.Equal(global::DXApp.Forms.GestionPropietarios.ResxFiles.FrmCRUDContactoResx.RequeridoNombre, Pantalla.Error(frm, "teNombre"));

                Pantalla.Texto(frm, "teNombre", "Ana Gómez");
                Assert.True(Pantalla.Requeridos(frm));
            }
        }

        [Fact]
        public void ContactoDeEstablecimiento_NuevoSinNombre_SeRechazaYConNombre_SeAcepta()
        {
            // The establishment passed to the constructor owns the new contact.
            using (var frm = new FrmCRUDContactoEstablecimiento(new Establecimiento { EstablecimientoId = 7, Nombre = "El Ombú" }))
            {
                ContactoEstablecimiento contacto = null;
                frm.PrepararFormulario(FrmCRUDContactoEstablecimiento.Verbo.Crear, ref contacto, null);
                Pantalla.Texto(frm, "teNombre", "");
                Assert.False(Pantalla.Requeridos(frm));
                Assert.Equal(global::DXApp.Forms.GestionEstablecimientos.ResxFiles.FrmCRUDContactoEstablecimientoResx.RequeridoNombre, Pantalla.Error(frm, "teNombre"));

                Pantalla.Texto(frm, "teNombre", "Capataz");
                Assert.True(Pantalla.Requeridos(frm));
            }
        }

        [Fact]
        public void Diagnostico_AlCambiarDeTipo_NoGuardaElSubtipoDelTipoAnterior()
        {
            // Subtype 11 belongs to type 2 and subtype 21 to type 3.
            RepositorioParametros.TiposDiagnostico = new List<TipoDiagnostico>
            {
                new TipoDiagnostico { TipoDiagnosticoId = 1, Descripcion = "Normal" },
                new TipoDiagnostico { TipoDiagnosticoId = 2, Descripcion = "Patologías Reproductivas" },
                new TipoDiagnostico { TipoDiagnosticoId = 3, Descripcion = "Enfermedades de Ubre" }
            };
            RepositorioParametros.SubtiposDiagnosticos = new List<SubTipoDiagnostico>
            {
                new SubTipoDiagnostico { SubTipoDiagnosticoId = 11, TipoDiagnosticoId = 2, Descripcion = "Leve" },
                new SubTipoDiagnostico { SubTipoDiagnosticoId = 21, TipoDiagnosticoId = 3, Descripcion = "Clínica" }
            };
            using (var frm = new global::DXApp.Forms.GestionDiagnosticos.FrmCRUDDiagnostico())
            {
                // Trace: type 2, then its subtype 11, then type 3. Subtype 11 does not belong to
                // type 3, so the view model must drop it. The form is used straight after
                // construction, with no PrepararFormulario call.
                Pantalla.Campo<DevExpress.XtraEditors.LookUpEdit>(frm, "sleTipo").EditValue = 2;
                Pantalla.Campo<DevExpress.XtraEditors.LookUpEdit>(frm, "sleSubtipo").EditValue = 11;
                Pantalla.Campo<DevExpress.XtraEditors.LookUpEdit>(frm, "sleTipo").EditValue = 3;

                object vm = frm.GetType().GetMethod("ObtenerVM", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, null);
                // The property is read through reflection on the view model's runtime type.
                Assert.Null(vm.GetType().GetProperty("SubTipoDiagnosticoId").GetValue(vm));
            }
        }

        [Fact]
        public void Medicamento_DeProtocoloSinDias_SeRechazaYConDias_SeAcepta()
        {
            // Type 3 and the group's ValorReferencia 2 are the values this test feeds to the form.
            RepositorioParametros.TiposMedicamento = new List<TipoMedicamento> { new TipoMedicamento { TipoMedicamentoId = 3, Descripcion = "IATF" } };
            RepositorioParametros.GruposMedicamentos = new List<GrupoMedicamento> { new GrupoMedicamento { GrupoMedicamentoId = 1, Descripcion = "Reproductivo", ValorReferencia = 2 } };
            using (var frm = new global::DXApp.Forms.GestionMedicamentos.FrmCRUDMedicamento())
            {
                Medicamento medicamento = null;
                // This form's PrepararFormulario takes one more argument, passed here as 0.
                frm.PrepararFormulario(global::DXApp.Forms.GestionMedicamentos.FrmCRUDMedicamento.Verbo.Crear, ref medicamento, 0, null);
                Pantalla.Texto(frm, "teDescripcion", "Benzoato de estradiol");
                Pantalla.Campo<DevExpress.XtraEditors.LookUpEdit>(frm, "sleTipoMedicamento").EditValue = 3;
                // With 2 added to the private listaVisibles and type 3 chosen, an empty
                // seDiasProtocolo is rejected with RequeridoDiasProtocolo.
                Pantalla.Campo<List<int>>(frm, "listaVisibles").Add(2);
                var dias = Pantalla.Campo<DevExpress.XtraEditors.SpinEdit>(frm, "seDiasProtocolo");
                dias.EditValue = null;

                Assert.False(Pantalla.Requeridos(frm));
                Assert.Equal(global::DXApp.Forms.GestionMedicamentos.ResxFiles.FrmCRUDMedicamentoResx.RequeridoDiasProtocolo, Pantalla.Error(frm, "seDiasProtocolo"));

                // Any day count makes the check pass.
                dias.EditValue = 9;
                Assert.True(Pantalla.Requeridos(frm));

                // A code beyond the int range is a change: leaving asks, and Yes leaves.
                Pantalla.Texto(frm, "teCodigo", "99999999999");
                bool puedeSalir = false;
                // ContestarSi answers the confirmation with Yes. A true result means the form may
                // close.
                Pantalla.ContestarSi(() => puedeSalir = frm.LogicaBotonCerrar(false));
                Assert.True(puedeSalir);
            }
        }

        [Fact]
        public void Usuario_NuevoTrasUnoYaGuardado_NoTomaSuId()
        {
            RepositorioParametros.NivelAcceso = new List<UsuarioNivelAcceso>
            {
                new UsuarioNivelAcceso { UsuarioNivelAccesoId = 1, Descripcion = "Administrador" }
            };
            const BindingFlags privado = BindingFlags.Instance | BindingFlags.NonPublic;
            using (var frm = new FrmCRUDUsuarios())
            {
                Usuario usuario = null;
                // The key set next stands in for the record that was just inserted.
                frm.PrepararFormulario(FrmCRUDUsuarios.Verbo.Crear, ref usuario, null);
                // As the insert leaves it: the key from the store.
                typeof(FrmCRUDUsuarios).GetField("idEntidadPrincipal", privado).SetValue(frm, (int?)9);

                // AbrirNuevo asks a question before starting the next record, and the test answers
                // Yes.
                Pantalla.ContestarSi(() => typeof(FrmCRUDUsuarios).GetMethod("AbrirNuevo", privado).Invoke(frm, null));
                Pantalla.Texto(frm, "teLogin", "jperez");
                typeof(FrmCRUDUsuarios).GetMethod("TransferirDatosDeVMAEntidad", privado).Invoke(frm, null);
                // The new user's UsuarioId stays 0, so the key 9 left in idEntidadPrincipal does
                // not carry over to it.
                Assert.Equal(0, Pantalla.Campo<Usuario>(frm, "entidadPrincipal").UsuarioId);
            }
        }

        [Fact]
        public void Propietario_ConProvincia_LaMuestraYLaGuardaSinTomarlaPorFax()
        {
            // An empty cities list gives the form a list to read without any city in it.
            RepositorioParametros.Provincias = new List<Provincia> { new Provincia { ProvinciaId = 2, Descripcion = "Córdoba" } };
            RepositorioParametros.Ciudades = new List<Ciudad>();
            const BindingFlags privado = BindingFlags.Instance | BindingFlags.NonPublic;
            // This local helper invokes a private parameterless method by name.
            void Invocar(object frm, string metodo) => typeof(FrmCRUDPropietario).GetMethod(metodo, privado).Invoke(frm, null);
            // The screen's constructor reads the owners in SQL Server; its editors are built by
            // InitializeComponent alone.
            var pantalla = (FrmCRUDPropietario)FormatterServices.GetUninitializedObject(typeof(FrmCRUDPropietario));
            // The TabForm base constructor sets up the form without FrmCRUDPropietario's own
            // constructor.
            typeof(DevExpress.XtraBars.TabForm).GetConstructor(System.Type.EmptyTypes).Invoke(pantalla, null);
            Invocar(pantalla, "InitializeComponent");
            using (pantalla)
            {
                // BuscarProvincia runs before the entity is loaded, and sleProvincia must hold
                // province 2 afterwards.
                Invocar(pantalla, "BuscarProvincia");
                // ProvinciaId and Fax hold different values, so a mix-up between them shows in the
                // asserts.
                var propietario = new Propietario { PropietarioId = 5, Nombre = "Los Álamos", ProvinciaId = 2, Fax = "4555-1234" };
                typeof(FrmCRUDPropietario).GetField("entidadPrincipal", privado).SetValue(pantalla, propietario);
                // The owner's contacts are read in SQL Server once the controls are filled.
                Assert.ThrowsAny<TargetInvocationException>(() => Invocar(pantalla, "CargarEntidadEnControles"));
                Assert.Equal(2, Pantalla.Campo<DevExpress.XtraEditors.LookUpEdit>(pantalla, "sleProvincia").EditValue);

                Invocar(pantalla, "TransferirDatosDeVMAEntidad");
                Assert.Equal(2, propietario.ProvinciaId);
                // After transferring back, each field keeps its own value: the province is still 2
                // and the fax is not overwritten.
                Assert.Equal("4555-1234", propietario.Fax);
            }
        }
    }
}
