/// <summary>
/// Listener receiving the data for a standard small popup on a state entity.
/// </summary>
public interface IStandardSmallPopupDataListener {
    void OnStandardSmallPopupData(StateEntity entity, StandardSmallPopupInfo data);
}
