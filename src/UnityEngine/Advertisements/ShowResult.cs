/*
 * Encodes how showing an ad ended: failed, skipped or finished.
 */
namespace UnityEngine.Advertisements
{
	public enum ShowResult : int
	{
		Failed = 0,
		Skipped = 1,
		Finished = 2
	}
}
