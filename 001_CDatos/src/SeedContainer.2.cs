using CDatos.DataModel;

namespace CDatos
{
    static partial class SeedContainer
    {
    }
}
