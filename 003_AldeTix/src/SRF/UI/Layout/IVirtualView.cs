/*
 * A virtualized view item that receives its data as an object.
 */
namespace SRF.UI.Layout {
    public interface IVirtualView {
        void SetDataContext(object data);
    }
}
