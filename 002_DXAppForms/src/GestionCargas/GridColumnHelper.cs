using System;
using System.ComponentModel;
using System.Reflection;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DXApp.Forms.GestionCargas
{
    /// <summary>
    /// Pone a las columnas de una grilla el texto del atributo Description de la propiedad
    /// del mismo nombre en el tipo indicado.
    /// </summary>
    public static class GridColumnHelper
    {
        public static void AplicarDescripciones(GridView vista, Type tipo, bool soloVisibles, bool reemplazarCaption)
        {
            foreach (GridColumn columna in vista.Columns)
            {
                if (soloVisibles && !columna.Visible) continue;
                if (!reemplazarCaption && !string.IsNullOrEmpty(columna.Caption)) continue;

                PropertyInfo propiedad = tipo.GetProperty(columna.FieldName);
                DescriptionAttribute descripcion = propiedad?.GetCustomAttribute<DescriptionAttribute>();
                if (descripcion != null) columna.Caption = descripcion.Description;
            }
        }
    }
}
