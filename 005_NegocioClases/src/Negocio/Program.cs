/*
 * Program entry point. Main takes the arguments and returns without doing anything.
 */
using CDatos;
using CDatos.DataModel;
using CDatos.Migrations;
using Newtonsoft.Json;
using Negocios.Clases;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Media;
using System.Windows.Forms;


namespace Negocio
{
    class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
