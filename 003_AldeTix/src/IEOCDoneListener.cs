/// <summary>
/// Listener called with the state entity when EOC is done.
/// </summary>
public interface IEOCDoneListener {
    void OnEOCDone(StateEntity entity);
}
