/*
 * Reports whether an action is currently valid.
 */
namespace VelvoVik.Core.Utilities.Validators
{
    public interface IActionValidator
    {
        bool IsValid();
    }
}
