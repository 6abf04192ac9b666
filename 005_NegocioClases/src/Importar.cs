/*
 * Provides two file utilities. importarExcel loads the Hoja1 sheet of an Excel workbook chosen by
 * the user into a DataTable through the ACE OLE DB provider, then binds the table to a
 * DataGridView. CopyDirectory copies the files found directly in one folder into another folder.
 * The connection, adapter and table are kept in instance fields, so each call replaces the ones
 * from the previous call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Negocio.Clases
{
    public class Importar
    {

        OleDbConnection conn;
        OleDbDataAdapter MyDataAdapter;
        DataTable dt;

        public void importarExcel(DataGridView dgv)
        {
            string pathArchivo = "";
            // The OLE DB Excel driver exposes each worksheet as a table whose name ends in $, so
            // the query reads [Hoja1$]. HDR=Yes makes the first row supply the column names.
            string hoja = "Hoja1";

            try
            {
                OpenFileDialog openFile = new OpenFileDialog();
                openFile.Filter = "Archivos de Excel (*.xls;*.xlsx)|*.xls;*.xlsx";
                openFile.Title = "Seleccione el archivo de Excel";
                openFile.FileName = string.Empty;
                // Si abrimos el archivo
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    if (!openFile.FileName.Equals(""))
                    {
                        pathArchivo = openFile.FileName;
                    }
                }
                // 
                // creacion de la conexion 
                conn = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;" + "data source=" +
                                       pathArchivo + ";Extended Properties='Excel 12.0 Xml;HDR=Yes'");
                // 
                // seleccion de la informacion de esa hoja que esta en el libro en este caso "hoja1"
                MyDataAdapter = new OleDbDataAdapter("Select * from [" + hoja + "$]", conn);
                //                                                                      
                // llenamos los datos en un datatable
                dt = new DataTable();
                // 
                // llenamos la informacion en el dataadapter
                MyDataAdapter.Fill(dt);
                //                                               
                // finalmente llenamos la informacion al grid
                dgv.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing sheet or provider, is shown with its full stack
                // trace. The grid's DataSource is left unchanged because it is assigned last.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Copies only the files directly in sourceDir, and creates targetDir first if it does not
        /// exist.
        /// </summary>
        public static void CopyDirectory(string sourceDir, string targetDir)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDir);
            DirectoryInfo[] dirs = dir.GetDirectories();

            if (!Directory.Exists(targetDir))
            {
                Directory.CreateDirectory(targetDir);
            }

            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string tempPath = Path.Combine(targetDir, file.Name);
                // With overwrite set to false, a file of the same name already in targetDir raises
                // IOException and stops the loop. Files copied before that point remain in
                // targetDir.
                file.CopyTo(tempPath, false);
            }
        }

    }
}
