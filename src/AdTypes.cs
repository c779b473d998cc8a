/// <summary>
/// Ad kinds; names that match nothing, and null, map to UnKnown.
/// </summary>
public enum AdTypes { UnKnown, Interstitial, Video, Rewarded, CPOverAll, CPCategory }
