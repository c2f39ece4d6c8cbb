/*
 * Exposes parameterless start and finish events around a repair.
 */
using Selrolor.Helpers;

public interface ICharacterWithWrench
{
    event GenericAction OnRepairStart;

    event GenericAction OnRepairFinish;
}
