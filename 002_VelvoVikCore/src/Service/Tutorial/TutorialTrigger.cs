using VelvoVik.Core.Model;
using VelvoVik.Core.Service.UI;

namespace VelvoVik.Core.Service.Tutorial
{
    /// <summary>
    /// SagaMap is the only trigger defined.
    /// </summary>
    public enum TutorialTrigger
    {
        SagaMap,
    }
}
