/// <summary>
/// Listener called with the state entity when EOC becomes active.
/// </summary>
public interface IEOCActiveListener {
    void OnEOCActive(StateEntity entity);
}
