/// <summary>
/// The game's store, page and version settings.
/// </summary>
public class MASHSettings
{
	/// <summary>
	/// Each getter returns a fixed string. The link tests expect the link buttons to open exactly
	/// these values, so a change here must keep them full URLs.
	/// </summary>
	public static string getFB_LINK()
	{
		return "https://www.facebook.com/ExampleGameStudio";
	}

	public static string getTWITTER_LINK()
	{
		return "https://twitter.com/ExampleGameStudio";
	}

	public static string getGOOGLE_PLUS_LINK()
	{
		return "https://plus.google.com/+ExampleGameStudio";
	}

	public static string getANDROID_PACKAGE()
	{
		return "com.truck.driving.offroad.hillclimb.simulator.game3d2018";
	}

	/// <summary>
	/// The tests expect Flurry event names to end in " v 1.0", which matches this value.
	/// </summary>
	public static string getBUNDLE_VERSION()
	{
		return "1.0";
	}

	public static string getNAME()
	{
		return "YOUR_GAME_NAME";
	}
}
