/*
 * Drives one pre-level booster button in the level briefing. Setup caches the child images by path
 * along with BoosterService. OnEnable enables presses only once the current level reaches the
 * booster's unlock level, then draws the icon state. OnDisable removes the press listeners, so
 * repeated enables do not stack handlers. Pressing with no stock queues a coin purchase and
 * switches to BoosterPopup, while pressing with stock toggles the booster's selection in
 * BoosterService. Every press fires OnBoosterClickedSoundToEmit.
 */
using DG.Tweening;
using Selrolor.Helpers;
using AldeTix.Map.UI;
using AldeTix.Services;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class BoosterMediator : BaseUI
{
    /// <summary>
    /// Static, so it is shared by every booster button. OnPressed fires it with false and the
    /// single key "OnBoosterSelected".
    /// </summary>
    public static GenericAction<bool, string[]> OnBoosterClickedSoundToEmit; 
    
	BriefingBoosterButton selectButtonAppearAnimation;
	Image buttonImage, plusIcon, selectedIcon, quantityIcon;
	GameObject lockImage;
	TextMeshProUGUI quantityText;
	BoosterService boosterService;

	[SerializeField] public PowerupType boosterType;
	public Image boosterIcon { get; private set; }

	protected override void Setup()
	{
		selectButtonAppearAnimation = GetComponent<BriefingBoosterButton>();
		buttonImage = GetComponent<Image>();
		plusIcon = this.GetUIComponent<Image>("Status/plusIcon");
		selectedIcon = this.GetUIComponent<Image>("SelectedState");
		quantityIcon = this.GetUIComponent<Image>("Status/QuantityIcon");
		quantityText = this.GetUIComponent<TextMeshProUGUI>("Status/QuantityIcon/text");
		boosterIcon = this.GetUIComponent<Image>("icon");
		lockImage = transform.Find("lock").gameObject;
		// Runs after all the lookups, because it touches lockImage and every icon.
		disableIcons();
		boosterService = ServiceRegistry.Get<BoosterService>();
	}

	private void OnEnable()
	{
		if( BoosterIsUnlocked() )
		{
			selectButtonAppearAnimation.Activate();
			selectButtonAppearAnimation.AddPressedListener( OnPressed );
		}
		else
		{
			selectButtonAppearAnimation.Deactivate();
		}

		UpdateIcon();
	}

	private void OnDisable()
	{
		// Removes every press listener, matching the one added in OnEnable.
		selectButtonAppearAnimation.RemoveAllPressedListeners();
	}

	void OnPressed()
	{
		// Stock is read here from PowerupHelper, while the icon shows BoosterService's quantity.
		if( PowerupHelper.GetPowerupCount( boosterType ) <= 0 )
		{
			CreateTransaction( boosterType );
			// The current dialog closes first, and BoosterPopup opens through a DOTween call 0.05
			// seconds later.
			Singleton<UIManager>.Instance.CloseLastDialog( false );

			DOVirtual.DelayedCall( 0.05f, () =>
			{
				Singleton<UIManager>.Instance.OpenDialog<BoosterPopup>( true );
			});
		}
		else
		{
			SelectBooster();
		}
		
		GenericEventHandlerHelper.Fire(OnBoosterClickedSoundToEmit, false, new[] { "OnBoosterSelected" });
	}

	private void CreateTransaction( PowerupType powerupType )
	{
		var powerupsDataProviderService = ServiceRegistry.Get<PowerupsDataProviderService>();

		// The purchase is a new state entity holding the bought booster and its coin price. It is
		// marked as a transaction request after the other data is added.
		StateEntity transactionRequest = Contexts.sharedInstance.state.CreateEntity();
		transactionRequest.isTransaction = true;
		transactionRequest.AddBoughtPreLevelPowerup( powerupType );
		transactionRequest.AddSoftCurrencyPrice( powerupsDataProviderService.GetPowerupPrice( powerupType ),
			GameData.CurrencyTypes.COINS.ToString() );
		transactionRequest.isTransactionRequest = true;
	}

	void UpdateIcon()
	{
		if( BoosterIsUnlocked() )
		{
			SetUnlocked();
		}
		else
		{
			SetLocked();
		}
	}

	private bool BoosterIsUnlocked()
	{
		// Example: with an unlock level of 5, level 5 is unlocked and level 4 is locked.
		return GameData.CurrentLevel >= PowerupHelper.GetPowerupUnlockLevel( boosterType );
	}

	void SetLocked()
	{
		disableIcons();
		lockImage.SetActive( true );
	}

	/// <summary>
	/// Priority order: a selected booster shows the selected state and its quantity, zero stock
	/// shows the plus icon, and otherwise the quantity is shown.
	/// </summary>
	void SetUnlocked()
	{
		disableIcons();
		boosterIcon.gameObject.SetActive( true );
		buttonImage.enabled = true;
		var quantity = boosterService.GetQuantity( boosterType );
		if( boosterService.GetActive( boosterType ) )
		{
			selectedIcon.gameObject.SetActive( true );
			SetQuantity( quantity.ToString() );
		}
		else if( quantity <= 0 )
		{
			plusIcon.gameObject.SetActive( true );
		}
		else
		{
			SetQuantity( quantity.ToString() );
		}
	}

	void SetQuantity( string quantity )
	{
		quantityIcon.gameObject.SetActive( true );
		quantityText.text = quantity.ToString();
	}

	void disableIcons()
	{
		lockImage.SetActive( false );
		plusIcon.gameObject.SetActive( false );
		selectedIcon.gameObject.SetActive( false );
		quantityIcon.gameObject.SetActive( false );
		boosterIcon.gameObject.SetActive( false );
	}

	public void RefillBooster()
	{
		
		// Sets the quantity to the configured maximum and marks the booster selected.
		var maxBoosterQuantity = GameData.InitConfig.maxBoosterQuantity;
		boosterService.SetQuantity( boosterType, maxBoosterQuantity );
		boosterService.SetActive( boosterType, true );
		UpdateIcon();
	}

	void SelectBooster()
	{
		bool isActive = boosterService.GetActive( boosterType );
		boosterService.SetActive( boosterType, !isActive );
		UpdateIcon();
		// Each toggle creates a new game entity flagged isTutorialPowerupDone.
		Contexts.sharedInstance.game.CreateEntity().isTutorialPowerupDone = true;
	}
}
