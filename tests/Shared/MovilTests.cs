/*
 * RutinasMovil keeps its state in statics: the device database code BDMovil and the in-memory
 * gruposMovil list. Each test clears the list or sets the code before use, because the tests share
 * this state. FrmGrupoMovil's private checks and its save and delete methods are called through
 * reflection after its text editors are filled. The reference files are then written into a new
 * temporary folder and compared line by line; each line holds double-quoted fields separated by
 * semicolons.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using CDatos.DataModel;
using DevExpress.XtraEditors;
using DXApp.Forms.Movil.Configurar;
using DXApp.Movil;
using Negocio.Clases;
using Xunit;

namespace Tests.Shared
{
    /// <summary>
    /// The mobile app's side that runs without a server: the groups kept in memory and the
    /// reference files written for the devices.
    /// </summary>
    public class MovilTests
    {
        private static string CarpetaNueva()
        {
            // A GUID in "N" format (32 hex digits, no hyphens) keeps each call's folder apart from
            // others in the temp directory.
            string carpeta = Path.Combine(Path.GetTempPath(), "movil-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            return carpeta;
        }

        /// <summary>
        /// Only instance, non-public methods with no parameters are found. The result is the
        /// method's return value, boxed.
        /// </summary>
        private static object Llamar(object objeto, string metodo)
        {
            return objeto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(objeto, null);
        }

        /// <summary>
        /// The editors are private fields of the form, read by their names.
        /// </summary>
        private static TextEdit Editor(FrmGrupoMovil frm, string nombre)
        {
            return (TextEdit)typeof(FrmGrupoMovil).GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
        }

        [Fact]
        public void GruposMovil_ElAltaExigeNombreYNumeroNoRepetidosYPasaAlArchivoDeGrupos()
        {
            RutinasMovil.BDMovil = "0000042";
            // The list is static, so groups left by another test are cleared first.
            RutinasMovil.gruposMovil.Clear();
            RutinasMovil.gruposMovil.Add(new GrupoMovil { GrupoId = 3, Codigo = 3, Nombre = "Sur", emails = new List<EmailGrupo>() });

            using (var frm = new FrmGrupoMovil())
            {
                GrupoMovil nuevo = null;
                frm.PrepararFormulario(FrmGrupoMovil.Verbo.Crear, ref nuevo);
                // With both editors empty, the required-data check fails.
                Assert.False((bool)Llamar(frm, "EstanTodosLosDatosRequeridos"));

                Editor(frm, "teNombre").Text = "Sur";
                Editor(frm, "teNumero").Text = "7";
                Assert.True((bool)Llamar(frm, "EstanTodosLosDatosRequeridos"));
                // The name "Sur" already belongs to group 3, so it collides even though the number
                // 7 is new.
                Assert.True((bool)Llamar(frm, "HayColision"));

                Editor(frm, "teNombre").Text = "Norte";
                Assert.False((bool)Llamar(frm, "HayColision"));
                Assert.True((bool)Llamar(frm, "GuardarEntidad"));
            }

            // Saving adds the group to the static list with the number typed into teNumero as its
            // code.
            Assert.Contains(RutinasMovil.gruposMovil, g => g.Codigo == 7 && g.Nombre == "Norte");
            string carpeta = CarpetaNueva();
            RutinasMovil.GeneraArchivoGruposMovil(carpeta);
            string[] lineas = File.ReadAllLines(Path.Combine(carpeta, "grupos.txt"));
            // grupos.txt carries no database code in its name. It has a header line, then the
            // groups in list order: Sur (3), then Norte (7).
            Assert.Equal(new[] { "\"idgrupo\";\"nombre\"", "\"3\";\"Sur\"", "\"7\";\"Norte\"" }, lineas);
        }

        [Fact]
        public void EnviarMovil_LosArchivosDeParametrosLlevanLaBaseYElOrdenElegidoParaElMovil()
        {
            RutinasMovil.BDMovil = "0000042";
            // Only "Normal" has a Codigo, and its name is written as "Normal(3)". The iddb column
            // carries BDMovil on each line.
            RepositorioParametros.TiposParto = new List<TipoParto>
            {
                new TipoParto { TipoPartoId = 1, Descripcion = "Normal", Codigo = 3 },
                new TipoParto { TipoPartoId = 2, Descripcion = "Cesárea" },
            };
            RepositorioParametros.MotivosNoServicio = new List<MotivoNoServicio>
            {
                new MotivoNoServicio { MotivoNoServicioId = 1, Descripcion = "Flaca" },
                new MotivoNoServicio { MotivoNoServicioId = 2, Descripcion = "Anestro", NroOrdenMovil = 2 },
                new MotivoNoServicio { MotivoNoServicioId = 3, Descripcion = "Cría al pie", NroOrdenMovil = 1 },
                new MotivoNoServicio { MotivoNoServicioId = 4, Descripcion = "Enferma" },
                new MotivoNoServicio { MotivoNoServicioId = 5, Descripcion = "Descartada", NroOrdenMovil = 0 },
            };
            string carpeta = CarpetaNueva();

            RutinasMovil.GeneraArchivoTiposPartoMovil(carpeta);
            RutinasMovil.GeneraArchivoMotivosNoServiciosMovil(carpeta);

            // The files are read back as Windows-1252, so the accented names match.
            Encoding ansi = Encoding.GetEncoding("Windows-1252");
            Assert.Equal(new[] { "\"idtipo\";\"iddb\";\"nombre\"", "\"1\";\"0000042\";\"Normal(3)\"", "\"2\";\"0000042\";\"Cesárea\"" },
                File.ReadAllLines(Path.Combine(carpeta, "TIPOSPARTO-0000042.TXT"), ansi));
            // Ordered first by the device order, then the rest by name; an order of 0 leaves it out.
            string[] motivos = File.ReadAllLines(Path.Combine(carpeta, "MOTIVOSNOSERVICIO-0000042.TXT"), ansi);
            // Tracing it: Cría al pie (order 1), Anestro (order 2), then Enferma and Flaca, which
            // have no order, by name; Descartada, with order 0, is absent. Skip(1) drops the
            // header before the name field is taken from each line.
            Assert.Equal(new[] { "Cría al pie", "Anestro", "Enferma", "Flaca" },
                motivos.Skip(1).Select(l => FileProcessor.BuscaCadena(FileProcessor.SacaComillaDoble(l), 2)).ToArray());
        }

        [Fact]
        public void GruposMovil_AlModificarNoSeTomaElNombreNiElNumeroDeOtroGrupo()
        {
            RutinasMovil.gruposMovil.Clear();
            var sur = new GrupoMovil { GrupoId = 3, Codigo = 3, Nombre = "Sur", emails = new List<EmailGrupo>() };
            RutinasMovil.gruposMovil.Add(sur);
            RutinasMovil.gruposMovil.Add(new GrupoMovil { GrupoId = 7, Codigo = 7, Nombre = "Norte", emails = new List<EmailGrupo>() });

            using (var frm = new FrmGrupoMovil())
            {
                // The form is opened on Sur itself. Its own name and number are not a collision
                // with itself, and nothing counts as changed yet.
                frm.PrepararFormulario(FrmGrupoMovil.Verbo.Modificar, ref sur);
                Assert.False((bool)Llamar(frm, "HayColision"));
                Assert.False((bool)Llamar(frm, "HayCambios"));

                Editor(frm, "teNombre").Text = "Norte";
                // Taking Norte's name collides, and so does keeping Sur's name while taking
                // Norte's number 7.
                Assert.True((bool)Llamar(frm, "HayColision"));
                Editor(frm, "teNombre").Text = "Sur";
                Editor(frm, "teNumero").Text = "7";
                Assert.True((bool)Llamar(frm, "HayColision"));
            }

            // Groups read without a code all share number 0 (the editor shows it blank): saving
            // or deleting one keeps the other.
            var oeste = new GrupoMovil { GrupoId = 0, Codigo = 0, Nombre = "Oeste", emails = new List<EmailGrupo>() };
            var este = new GrupoMovil { GrupoId = 0, Codigo = 0, Nombre = "Este", emails = new List<EmailGrupo>() };
            RutinasMovil.gruposMovil.Clear();
            RutinasMovil.gruposMovil.AddRange(new[] { oeste, este });
            using (var frm = new FrmGrupoMovil())
            {
                frm.PrepararFormulario(FrmGrupoMovil.Verbo.Modificar, ref este);
                Editor(frm, "teNombre").Text = "Levante";
                Editor(frm, "teNumero").Text = "0";
                Llamar(frm, "LogicaBotonCrearYModificarEntidad");
                // Only Este is replaced, and in place: Oeste keeps the first position and the
                // edited group keeps the second.
                Assert.Equal(new[] { "Oeste", "Levante" }, RutinasMovil.gruposMovil.Select(g => g.Nombre));

                // Deleting one of them deletes that one.
                frm.PrepararFormulario(FrmGrupoMovil.Verbo.Consultar, ref este);
                // este is passed by ref again, and the delete removes the edited group, leaving
                // only Oeste.
                Assert.True((bool)Llamar(frm, "EliminarEntidad"));
            }
            Assert.Equal(new[] { "Oeste" }, RutinasMovil.gruposMovil.Select(g => g.Nombre));
        }
    }
}
