using DevExpress.XtraEditors;
using Negocio.Clases;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DXApp
{
    /// <summary>
    /// Chooses the database to work on among those of the server of Criar.ini, or names a new one
    /// to be created. The choice is left in the statics that Program.Main and FrmMain.CambiarBase
    /// read; closing without a choice leaves SelectedDatabase and NewDatabaseName null.
    /// </summary>
    public partial class FrmElegirBase : XtraForm
    {
        public static string SelectedDatabase;
        public static string NewDatabaseName;
        public static string NewNombrepMostrar;
        public static bool CrearBase;
        public static List<RepositorioParametros.bases> availableDatabases = new List<RepositorioParametros.bases>();

        public FrmElegirBase()
        {
            InitializeComponent();
            SelectedDatabase = null;
            NewDatabaseName = null;
            NewNombrepMostrar = null;
            CrearBase = false;
        }

        private void FrmElegirBase_Load(object sender, EventArgs e)
        {
            availableDatabases = new List<RepositorioParametros.bases>();
            try
            {
                availableDatabases.AddRange(BasesDelServidor(RepositorioParametros.ServerName));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("No se pudo leer la lista de bases del servidor: " + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // The entry "Nueva" offers to create a base; Program.Main removes it from the list.
            availableDatabases.Add(new RepositorioParametros.bases { Descripcion = "Nueva", Nombre = "" });

            lueBases.Properties.DataSource = availableDatabases;
            lueBases.Properties.DisplayMember = "Descripcion";
            lueBases.Properties.ValueMember = "Nombre";
            lueBases.EditValue = availableDatabases.First().Nombre;
        }

        private static List<RepositorioParametros.bases> BasesDelServidor(string servidor)
        {
            List<RepositorioParametros.bases> bases = new List<RepositorioParametros.bases>();
            using (SqlConnection connection = new SqlConnection("Server=" + servidor + ";Database=master;Integrated Security=True;"))
            using (SqlCommand command = new SqlCommand("SELECT name FROM sys.databases WHERE database_id > 4 ORDER BY name", connection))
            {
                connection.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                        bases.Add(new RepositorioParametros.bases { Descripcion = reader.GetString(0), Nombre = reader.GetString(0) });
                }
            }
            return bases;
        }

        /// <summary>
        /// The name of a new base: the letters and digits of the name shown, without accents, so
        /// that it is a valid database name. "Campo Peñón 2" gives "CampoPenon2".
        /// </summary>
        public static string NombreDeBase(string nombreAMostrar)
        {
            StringBuilder nombre = new StringBuilder();
            foreach (char c in (nombreAMostrar ?? "").Normalize(NormalizationForm.FormD))
            {
                if (c < 128 && char.IsLetterOrDigit(c))
                    nombre.Append(c);
            }
            return nombre.ToString();
        }

        /// <summary>
        /// Chooses a new base shown as nombreAMostrar, to be created. Returns the error text, or an
        /// empty text once the choice is made.
        /// </summary>
        public static string ElegirNueva(string nombreAMostrar)
        {
            string nombre = NombreDeBase(nombreAMostrar);
            if (nombre == "")
                return "Debe ingresar el nombre de la nueva base.";
            if (availableDatabases.Any(b => string.Equals(b.Nombre, nombre, StringComparison.OrdinalIgnoreCase)))
                return "Ya existe una base llamada " + nombre + ".";

            SelectedDatabase = "";
            NewDatabaseName = nombre;
            NewNombrepMostrar = nombreAMostrar.Trim();
            CrearBase = true;
            return "";
        }

        private void lueBases_EditValueChanged(object sender, EventArgs e)
        {
            teNombreNueva.Enabled = (lueBases.EditValue as string) == "";
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            string nombre = lueBases.EditValue as string;
            if (nombre == null)
            {
                XtraMessageBox.Show("Debe elegir una base.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (nombre != "")
            {
                SelectedDatabase = nombre;
                Close();
                return;
            }

            string error = ElegirNueva(teNombreNueva.Text);
            if (error != "")
            {
                XtraMessageBox.Show(error, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
