namespace DXApp.Forms.Eventos
{
    /// <summary>
    /// Códigos de evento (ValorReferencia del tipo de evento elegido en sleEvento) que compara la carga de eventos suplementarios.
    /// </summary>
    public static class CodigosEventos
    {
        public const int PROFILAXIS = 5;
        public const int DESPARACITADO = 6;
        public const int SUPLEMENTO = 7;
        public const int LABOREO = 16;
        public const int UBRE = 18;

        public const int IdEventoProfilaxisSanitaria = PROFILAXIS;
        public const int IdEventoDesparacitado = DESPARACITADO;
        public const int IdEventoSuplementos = SUPLEMENTO;
        public const int IdEventoPodales = LABOREO;
        public const int IdEventoRevisionTetasUbre = UBRE;
    }
}
