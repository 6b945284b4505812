/// <summary>
/// The game events at which an ad may be shown.
/// </summary>
public enum AdvertisementEventType
{
	PlayButtonPress,
	GameplayStart,
	GamePause,
	GameComplete,
	GameFail,
	GameplayHome,
	MainMenuExitDialogue,
	GameplayExitDialogue,
	SelectionScene,
	GameStart
}
