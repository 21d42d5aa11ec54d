// Stand-in for the Unity Ads result type.
namespace UnityEngine.Advertisements
{
public enum ShowResult
{
	Failed,
	Skipped,
	Finished,
}
}
