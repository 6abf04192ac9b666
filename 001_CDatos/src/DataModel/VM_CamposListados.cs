using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;


namespace CDatos.DataModel
{
    /// <summary>
    /// Composite key of CampoId, ListadoId and ListadoEstablecimientoId, in that column order. The
    /// same CampoId can repeat across lists, and any lookup or Find call must pass all three values
    /// in this order.
    /// </summary>
    public class VM_CamposListados
    {

        /// <summary>
        /// Id del campo en la DB
        /// </summary>
        [Key, Column(Order = 0)]
        public int CampoId { get; set; }

        /// <summary>
        /// Lista la que pertenece el campo
        /// </summary>
        [Key, Column(Order = 1)]
        [ForeignKey(nameof(Listado))]
        public int ListadoId { get; set; }
        /// <summary>
        /// Lazy-loaded because it is virtual. ListadoId is stored here as well as on the
        /// establishment list, and nothing in this class checks that the two agree.
        /// </summary>
        public virtual VM_Listados Listado { get; set; }


        /// <summary>
        /// Listado al cual se le añade el campo
        /// </summary>
        [Key, Column(Order = 2)]
        [ForeignKey(nameof(ListadoEstablecimiento))]
        public int ListadoEstablecimientoId { get; set; }
        /// <summary>
        /// The establishment list that owns this customised field. The row only counts as unique
        /// once this key is combined with the other two.
        /// </summary>
        public virtual VM_ListadosDisponiblesEstablecimiento ListadoEstablecimiento { get; set; }


        #region CAMPOS PARA EL USUARIO  

        /// <summary>
        /// Nombre del campo de la tabla 
        /// </summary>
        public string NombreDeCampo { get; set; }


        /// <summary>
        /// Nombre del campo a mostar en el listado
        /// </summary>
        public string NombreDelCampoParaMostrar { get; set; }

        /// <summary>
        /// Es la posicion que se muestra en el listado, el index
        /// </summary>
        public int VisibleIndex { get; set; }

        #region Estilos del header 
        /// <summary>
        /// Np<: usar el campo ColorARGB 
        /// </summary>
        public int? HeaderBackColor { get; set; }


        /// <summary>
        /// Np: Id del Campo de colores ColorARGB
        /// </summary>
        public int? HeaderForeColor { get; set; }


        /// <summary>
        /// Tamaño de la letra del header
        /// </summary>
        public float? HeaderFontSize { get; set; }


        /// <summary>
        /// Letras Negrita dentro del header
        /// </summary>
        public bool HeaderFontBold { get; set; }


        /// <summary>
        /// Letras cirsivas en el Header  20/05/2021
        /// </summary>
        public bool HeaderFontItalic { get; set; }


        /// <summary>
        /// Letra Subrayada en el header  20/05/2021
        /// </summary>
        public bool HeaderFontUnderline { get; set; }
        #endregion


        #region Estilos por celda

        /// <summary>
        /// ID del Color de fondo de celda 
        /// </summary>
        public int? CellBackColor { get; set; }


        /// <summary>
        /// Id del Color de fondo de celda 2
        /// </summary>
        public int? CellBackColor2 { get; set; }


        /// <summary>
        /// Id del Color de la letra de la columna/celda  
        /// </summary>
        public int? CellForeColor { get; set; }


        /// <summary> 
        /// Tamaño de letra del contenido de la celda
        /// </summary>
        public float? CellFontSize { get; set; }


        /// <summary>
        /// Letras en Negritas dentro de la celda 
        /// </summary>
        public bool CellFontBold { get; set; }


        /// <summary>
        ///  Letras cirsivas en el Celda
        /// </summary>
        public bool CellFontItalic { get; set; }


        /// <summary>
        ///  Letra Subrayada en la celda
        /// </summary>
        public bool CellFontUnderline { get; set; }
        #endregion

        /// <summary>
        /// Ancho del campo  13/03/2020 
        /// </summary>
        public float? ColumnWidth { get; set; }


        /// <summary>
        /// Alto del campo  13/03/2020 
        /// </summary>
        public float? ColumnHeigh { get; set; }


        #endregion


    }
}
