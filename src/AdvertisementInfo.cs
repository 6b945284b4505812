/// <summary>
/// One ad of an event: its network, its weight and the random range that weight takes.
/// </summary>
[System.Serializable]
public class AdvertisementInfo
{
	public AdvertisementType Type;
	public int Percentage;
	public int RandomRangeStart;
	public int RandomRangeEnd;
}
