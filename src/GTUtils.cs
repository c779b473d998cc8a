/// <summary>
/// Converts an ad type string to AdTypes by exact, case-sensitive match; any other string, null
/// included, gives UnKnown.
/// </summary>
public class GTUtils
{
    public static AdTypes ToAdType(string AdType)
    {
        switch(AdType)
        {
            case "INTERSTITIAL":return AdTypes.Interstitial;
            case "VIDEO":       return AdTypes.Video;
            case "REWARD_AD":   return AdTypes.Rewarded;
            default:            return AdTypes.UnKnown;
        }
    }
}
