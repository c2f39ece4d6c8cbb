/*
 * List elements that expose an integer number.
 */
namespace Selrolor.UI {
    public interface IGetNumber {
        int GetNumber();
    }
}
