/*
 * Points where tutorials can be triggered; only SagaMap is defined.
 */
using VelvoVik.Core.Model;

namespace VelvoVik.Core.Service.Tutorial
{
    public enum TutorialTrigger
    {
        SagaMap,
    }
}
