namespace DXApp.Forms.Eventos
{
    /// <summary>
    /// Valores de referencia de las tablas de parámetros (los de SeedContainer) que usan los controles de carga de eventos.
    /// </summary>
    public static class Enumerables
    {
        public enum ErrorNivel { critico = 2 }

        /// <summary>EstadoAnimalId.</summary>
        public enum CategoriaAnimal { Activo = 1 }

        /// <summary>EstadoReproductivoId; una cría nace sin estado confirmado.</summary>
        public enum EstadoReproductivo { AConfirmar = -1 }

        public enum Sexo { Macho = 1, Hembra = 2 }

        /// <summary>TipoAnimalId.</summary>
        public enum TipoAnimalBovino { Ternera = 4, Ternero = 9 }

        /// <summary>TipoAnimalCRIARId.</summary>
        public enum TipoAnimalCRIARBovino { Ternera = 4, Ternero = 9 }

        /// <summary>TipoServicioId: servicio natural a campo.</summary>
        public enum TipoServicio { Natural = 2 }
    }

    public enum SiNo { No = 0, Si = 1 }

    /// <summary>ValorReferencia del grupo de medicamentos.</summary>
    public enum MedicamentoGrupos { Uso = 1 }

    /// <summary>EstadoAnimalId.</summary>
    public enum Estados { Activo = 1, Descartado = 2 }

    /// <summary>Sexo del animal (Animal.Sexo).</summary>
    public enum TipoSexoAnimal { Macho = 1, Hembra = 2 }

    /// <summary>A quién se aplican las acciones y rechazos que carga LlenarRepositorios (BuscarAccion, BuscarRechazo).</summary>
    public enum TiposRepositorios { Macho = 1, Hembra = 2 }
}
