/*
 * Plays MasterAudio sounds and music in response to static game events, and applies the mute
 * settings. OnEnable subscribes handlers to the events and OnDisable removes the same set. Start
 * restores the saved music and sound states, and ChangeMusic switches the playlist when the map or
 * match scene fades in.
 */
using DarkTonic.MasterAudio;
using Selrolor.Helpers;
using AldeTix.Ingame;
using AldeTix.Ingame.UI;
using AldeTix.Map.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class AudioController : MonoBehaviour
{
	/// <summary>
	/// Sound names that other code passes to PlaySound, which hands each one to
	/// MasterAudio.PlaySoundAndForget.
	/// </summary>
	public const string AREA_KILLER_ACTIVATED = "SFX_Soda_Bomb_Explosion_Explosion";
	public const string BERRY_BASKET = "SFX_BerryBasket";
	public const string COINS_SPEND = "SFX_Coin_Spend_01";
	public const string FIREWORK_EXPLOSION = "SFX_FireworkExplosion";
	public const string HONEY_BREAK = "SFX_HoneyBreaks";
	public const string HONEY_SPREAD = "SFX_HoneySpread";
	public const string LINE_KILLER_ACTIVATED = "SFX_Row_Column_Breaker_Champagne_Bottle_01";
	public const string MAP_OBJECT_SELECTION = "SFX_Asset_Select";
	public const string MOVE_TO_POWERUP_HIGHLIGHT = "SFX_Move_To_Powerup_Highlight";
	public const string MOVE_TO_POWERUP_START = "SFX_Move_To_Powerup_Start";
	public const string ON_BOOSTER_SELECTED = "OnBoosterSelected";
	public const string ON_BOX_DESTROYED = "SFX_CrateBreaks";
	public const string ON_CHAIN_DESTORYED = "OnChainDestroyed";
	public const string ON_CHANGABLE_CLICK = "OnChangableClick";
	public const string ON_DIALOG_CLOSED = "OnDialogClosed";
	public const string ON_DIALOG_OPENED = "OnDialogOpened";
	public const string ON_EXPLOSION = "OnExplosion";
	public const string ON_GRASS_DESTOYRED = "SFX_Bubble_Pop";
	public const string ON_ICE_DESTORYED = "OnIceDestroyed";
	public const string ON_LOSE = "OnLose";
	public const string ON_MATCH = "OnMatch";
	public const string ON_MISMATCH = "OnMismatch";
	public const string ON_NUT_DESTORYED = "SFX_MugBreak";
	public const string ON_RESHUFFLE = "OnReshuffle";
	public const string ON_STAR_SPENT = "OnStarSpent";
	public const string ON_TICK_DRAWN = "OnTickDrawn";
	public const string ON_TOKEN_SWITCH = "OnTokenSwitch";
	public const string ON_WIN = "OnWin";
	public const string ON_WIN_2 = "OnWin2";
	public const string ORDER_COMPLETE = "SFX_Order_Complete";
	public const string PINATA_CAKE_BREAKS = "SFX_PinataCakeBreaks";
	public const string PIZZA_CUTTER = "SFX_PizzaCutter";
	public const string POPCORN_POP = "SFX_PopcornPop";
	public const string POWERUP_CREATION = "SFX_Powerup_Creation_01";
	public const string PROGRESS_BAR = "SFX_Progress_Bar_Fill";
	public const string RAINBOW_RAINBOW_FULLBOARD_CLEAR = "SFX_RainbowRainbow_FullBoardClear";
	public const string ROCKET_STAR = "SFX_RocketStar";
	public const string SEVERAL_TOKENS_TAP = "SFX_Piece_Match";
	public const string SINGLE_TOKEN_TAP = "SFX_Invalid_Move";
	public const string SMALL_INGREDIENT_COLLECTED = "SFX_SandPJarCollect";
	public const string SPATULA = "SFX_Spatula";
	public const string SPOON = "SFX_SpoonBooster";
	public const string STAR_SPEND = "SFX_Star_Spend_01";
	public const string TASK_COMPLETE = "SFX_Task_Complete";
	public const string TASK_NEW = "SFX_Task_New";
	public const string TWO_AREA_KILLERS_FUSE = "SFX_Soda_Bomb_Explosion_Fuse";
	public const string WHISK = "SFX_WhiskBooster";

	/// <summary>
	/// Playlist names and the clip started in each, used by ChangeMusic.
	/// </summary>
	private const string INGAME_PLAYLIST = "Match3 music";
	private const string INGAME_SONG = "game_music";
	private const string MAP_PLAYLIST = "Map music";
	private const string MAP_SONG = "game_map_music";

	/// <summary>
	/// Every subscription here must be matched in OnDisable. The events are static, so a handler
	/// left attached would keep being called for a disabled or destroyed controller.
	/// </summary>
	private void OnEnable()
	{
		FadeInOutEffectMediator.OnFadeEffectSoundToEmit += ChangeMusic;
		WinGameSystem.OnWinSequenceSoundToEmit += PlaySound;
		LoseGameSystem.OnLoseSequenceSoundToEmit += PlaySound;
		BaseDialog.OnDialogStateChangedSoundToEmit += PlaySound;
		BoosterMediator.OnBoosterClickedSoundToEmit += PlaySound;
		TaskElement.OnTaskSlidedOutSoundToEmit += PlaySound;
		AudioToggleBehaviour.MuteMusic += MuteMusic;
		AudioToggleBehaviour.MuteSound += MuteSound;
		SettingsMediator.MuteMusic += MuteMusic;
		SettingsMediator.MuteSound += MuteSound;
		BoxDamageSystem.OnBreakingBox += PlaySound;
		ActionOnGrassSystem.OnBreakingGrass += PlaySound;
		MugDamageSystem.OnBreakingAcorn += PlaySound;
		ReshuffleSystem.OnReshuffle += PlaySound;
		FindStandardTokensToCollapseSystem.OnSingleTokenTapped += PlaySound;
		FindStandardTokensToCollapseSystem.OnSeveralTokensTapped += PlaySound;
		AreaKillerPowerupCreateSystem.PowerupSpawned += PlaySound;
		LineKillerPowerupCreateSystem.PowerupSpawned += PlaySound;
		RainbowPowerupCreateSystem.PowerupSpawned += PlaySound;
		PowerupUseSystem.AreaKillerFused += PlaySound;
		AreaKillerDamageSystem.PowerupActivated += PlaySound;
		LineKillerDamageSystem.PowerupActivated += PlaySound;
	}

	private void OnDisable()
	{
		FadeInOutEffectMediator.OnFadeEffectSoundToEmit -= ChangeMusic;
		WinGameSystem.OnWinSequenceSoundToEmit -= PlaySound;
		LoseGameSystem.OnLoseSequenceSoundToEmit -= PlaySound;
		BaseDialog.OnDialogStateChangedSoundToEmit -= PlaySound;
		BoosterMediator.OnBoosterClickedSoundToEmit -= PlaySound;
		TaskElement.OnTaskSlidedOutSoundToEmit -= PlaySound;
		AudioToggleBehaviour.MuteMusic -= MuteMusic;
		AudioToggleBehaviour.MuteSound -= MuteSound;
		SettingsMediator.MuteMusic -= MuteMusic;
		SettingsMediator.MuteSound -= MuteSound;
		BoxDamageSystem.OnBreakingBox -= PlaySound;
		ActionOnGrassSystem.OnBreakingGrass -= PlaySound;
		MugDamageSystem.OnBreakingAcorn -= PlaySound;
		ReshuffleSystem.OnReshuffle -= PlaySound;
		FindStandardTokensToCollapseSystem.OnSingleTokenTapped -= PlaySound;
		FindStandardTokensToCollapseSystem.OnSeveralTokensTapped -= PlaySound;
		AreaKillerPowerupCreateSystem.PowerupSpawned -= PlaySound;
		LineKillerPowerupCreateSystem.PowerupSpawned -= PlaySound;
		RainbowPowerupCreateSystem.PowerupSpawned -= PlaySound;
		PowerupUseSystem.AreaKillerFused -= PlaySound;
		AreaKillerDamageSystem.PowerupActivated -= PlaySound;
		LineKillerDamageSystem.PowerupActivated -= PlaySound;
	}

	/// <summary>
	/// A missing PlayerPrefs key means no choice has been stored yet, so both states default to On
	/// before they are applied.
	/// </summary>
	private void Start()
	{
		if (!PlayerPrefs.HasKey(GameData.musicPath))
		{
			GameData.MusicState = (int) StateAudio.On;
		}

		// Convert.ToBoolean treats any nonzero stored state as on, so a stored 0 mutes the
		// playlists.
		MuteMusic(!System.Convert.ToBoolean(GameData.MusicState));

		if (!PlayerPrefs.HasKey(GameData.soundPath))
		{
			GameData.SoundState = (int) StateAudio.On;
		}

		MuteSound(!System.Convert.ToBoolean(GameData.SoundState));
	}

	/// <summary>
	/// Affects only the playlists; sound effects are controlled by MuteSound.
	/// </summary>
	private void MuteMusic(bool mute)
	{
		if (mute)
		{
			MasterAudio.MuteAllPlaylists();
		}
		else
		{
			MasterAudio.UnmuteAllPlaylists();
		}
	}

	/// <summary>
	/// Sets MasterAudio's mixer mute, which covers the sound groups but not the playlists.
	/// </summary>
	private void MuteSound(bool mute)
	{
		if (mute)
		{
			MasterAudio.MixerMuted = true;
		}
		else
		{
			MasterAudio.MixerMuted = false;
		}
	}

	/// <summary>
	/// Only the appearing half of a fade switches music. A scene that is neither the map nor the
	/// match scene keeps the current playlist.
	/// </summary>
	private void ChangeMusic(bool isSceneAppearing)
	{
		if (!isSceneAppearing) return;

		if (SceneManager.GetActiveScene().name == SRScenes.MapScene.name)
		{
			MasterAudio.ChangePlaylistByName(MAP_PLAYLIST);
			MasterAudio.TriggerPlaylistClip(MAP_SONG);
		}
		else if (SceneManager.GetActiveScene().name == SRScenes.Ingame.name)
		{
			MasterAudio.ChangePlaylistByName(INGAME_PLAYLIST);
			MasterAudio.TriggerPlaylistClip(INGAME_SONG);
		}
	}

	/// <summary>
	/// Static and params, so event handlers can play several sounds at once. With shouldStopMusic
	/// set, all playlists stop before the sounds play, and with an empty array the music still
	/// stops.
	/// </summary>
	public static void PlaySound(bool shouldStopMusic, params string[] sounds)
	{
		if (shouldStopMusic)
		{
			MasterAudio.StopAllPlaylists();
		}

		// Each sound is fire-and-forget, so nothing here keeps a handle to stop it later.
		foreach (string sound in sounds)
		{
			MasterAudio.PlaySoundAndForget(sound);
		}
	}
}
