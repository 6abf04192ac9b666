using DevExpress.XtraBars;
using System;

namespace DXApp.Forms.Eventos
{
public partial class FrmEditarAborto: TabForm
{
	/// <summary>
	/// Row model for listing an animal's prior services by id and date.
	/// </summary>
	public class VMServicio {
		public int ServicioId {get;set;}
		public DateTime Fecha {get;set;}
		public string Detalle{get;set;}
		public int Dias{get;set;}
	}
}
}
