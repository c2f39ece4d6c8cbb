/*
 * Base for clickable UI elements on a Unity Button: a pointer click calls OnPressed, which
 * dispatches an analytics click event when a source name was registered, then stops if the
 * UIManager blocks UI or the button isn't interactable, and otherwise fires the pressed listeners
 * followed by either the interaction override or the OnDefaultAction hook. Subclasses extend
 * through OnAwake and OnDefaultAction. The isEnabled flag gates the pointer callbacks, while
 * Interactable forwards to the Button itself.
 */
using Selrolor.Helpers;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[RequireComponent(typeof(Button))]
public abstract class BaseButton : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler
{
    [SerializeField]
    protected bool isEnabled = true;
    protected event GenericAction pressedEvent;
    protected event GenericAction downEvent;
    protected event GenericAction upEvent;

    protected GenericAction interactionOverride;

    protected Button button;
    private string srcName;
    private string itemName;

    /// <summary>
    /// Copies the serialized isEnabled into both button.interactable and this component's enabled
    /// flag before the subclass OnAwake hook runs.
    /// </summary>
    protected void Awake()
    {
		button = GetComponent<Button>();
		if ( button != null)
		{
			button.interactable = isEnabled;
			this.enabled = isEnabled;
		}
        OnAwake();
    }

    protected virtual void OnAwake()
    {
    }

    /// <summary>
    /// Each call overwrites srcName and itemName, so the analytics event uses the names from the
    /// most recent registration, and a call without srcName turns analytics off.
    /// </summary>
    public virtual void AddPressedListener(GenericAction handler, string srcName=null, string itemName=null)
    {
        this.srcName = srcName;
        this.itemName = itemName;

        pressedEvent += handler;
    }

    public virtual void RemovePressedListener(GenericAction handler)
    {
        pressedEvent -= handler;
    }

    public virtual void RemoveAllPressedListeners()
    {
        pressedEvent = null;
    }

    /// <summary>
    /// The analytic is sent before the blocking checks, so a click is still reported when the UI is
    /// blocked or the button is not interactable.
    /// </summary>
    public virtual void OnPressed()
    {
        SendPressedAnalytic();

        if (Singleton<UIManager>.Instance.IsUIBlocked)
        {
            return;
        }

        if (!button.interactable)
        {
            return;
        }
        
        pressedEvent.Fire();

        if (interactionOverride != null)
        {
            interactionOverride.Invoke();
        }
        else
        {
            OnDefaultAction();
        }
    }

    private void SendPressedAnalytic()
    {
        if (srcName != null)
        {
            AldeTix.Core.Service.State.ServiceLocator.EventService.Dispatch<Aldetix.Taxonomy.GameAppItemClickedEvent>(e =>
            {
                e.Src = srcName;
                // Falls back to the GameObject's name when no item name was given.
                e.ItemID = itemName == null ? name : itemName;
            });
        }
    }

    public virtual void OnDefaultAction()
    {
    }

	public void OnPointerDown(PointerEventData eventData) 
	{
        if (isEnabled)
		{
            downEvent.Fire();
        }
    }

	public void OnPointerUp(PointerEventData eventData)
	{
        if (isEnabled)
		{
            upEvent.Fire();
        }
    }

	public void OnPointerClick(PointerEventData eventData) 
	{
        if (isEnabled)
        {
            OnPressed();
        }
    }

	public void Activate()
	{
		isEnabled = true;
	}

    public void Deactivate()
	{
		isEnabled = false;
	}

	public bool Interactable
	{
		get { return button.interactable; }
		set { button.interactable = value; }
	}
}
