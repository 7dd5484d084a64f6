/*
 * An empty class whose only member is a parameterless constructor that does nothing.
 */
namespace NativeInterface
{
	public class BatteryInfo
	{
		public BatteryInfo()
		{
		}
	}
}
