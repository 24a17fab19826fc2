/*
 * Connection kinds. Wifi is implicitly 1, so 2 has no name.
 */
namespace CommonModels.Enums
{
	public enum NetworkState
	{
		Mobile = 0,
		Wifi,
		NotConnected = 3
	}
}
