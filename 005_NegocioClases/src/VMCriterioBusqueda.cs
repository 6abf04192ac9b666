/*
 * Holds an id and description pair, with an empty constructor so instances can start blank.
 */
using CDatos;
using DevExpress.XtraEditors;
using System.Data.Entity;
using System.Data.SqlClient;



namespace Negocio.Clases
{
    public class VMCriterioBusqueda
    {
        public int Id { get; set; }
        public string Descripcion { get; set; }

        public VMCriterioBusqueda()
        {

        }
    }

}
