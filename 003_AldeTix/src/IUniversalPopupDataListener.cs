/// <summary>
/// Listener receiving the data for a universal popup on a state entity.
/// </summary>
public interface IUniversalPopupDataListener {
	void OnUniversalPopupData (StateEntity entity, UniversalPopupInfo data);
}
