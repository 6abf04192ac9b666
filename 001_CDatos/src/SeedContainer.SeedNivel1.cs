using CDatos.DataModel;

namespace CDatos
{
    static partial class SeedContainer
    {
        /// <summary>
        /// Second seeding stage, run after SeedTB has been saved and before SeedNivel2. It adds no
        /// rows of its own: the only rows the later stage references, the action groups, are
        /// already written by SeedTB.
        /// </summary>
        internal static void SeedNivel1(Model context)
        {
        }
    }
}
