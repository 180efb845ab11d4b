/*
 * Declares LocalizationData's row ID enum, which has no members.
 */
namespace Google2u
{
	public sealed partial class LocalizationData
	{
		public enum rowIds
		{
		};
	}
}
