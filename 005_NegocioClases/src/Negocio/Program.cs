using CDatos;
using CDatos.Comparer;
using CDatos.DataModel;
using CDatos.Extensions;
using CDatos.Migrations;
using CDatos.Repositorios;
using Newtonsoft.Json;
using Negocios.Clases;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Media;
using System.Windows.Forms;
using Negocios.Herramientas;


namespace Negocio
{
    class Program
    {
        /// <summary>
        /// Empty entry point; running this assembly performs no work.
        /// </summary>
        static void Main(string[] args)
        {
        }
    }
}
