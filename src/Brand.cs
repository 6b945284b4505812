/// <summary>
/// The brands the game can be uploaded under, one for each MORE_APPS_URL_* field.
/// </summary>
public enum Brand
{
	MASH,
	ZENSALIO,
	LORNETEC,
	VAIR,
	ZAPPY,
	TORTAVIK,
	ZALTENEX,
	SELLENEX,
	WELDARO,
	STAIN,
	JS
}
