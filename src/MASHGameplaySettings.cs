/// <summary>
/// Gameplay settings of the game.
/// </summary>
public class MASHGameplaySettings
{
	public static int getTotalNoOfLevels()
	{
		return 20;
	}
}
