/// <summary>
/// Picks the first ad to show for a game level from a fixed 31-entry rotation, and supplies a fixed
/// list of ad type and size pairs for preloading.
/// </summary>
public class AdStrategy {
    /// <summary>
    /// Repeats a six-step cycle: CPOverAll or CPCategory in turn, each followed by Interstitial
    /// then Video.
    /// </summary>
    readonly AdTypes[] DefaultAdStrategy = new AdTypes[]{
        CPO,IAd,VAd,
        CPC,IAd,VAd,
        CPO,IAd,VAd,
        CPC,IAd,VAd,
        CPO,IAd,VAd,
        CPC,IAd,VAd,
        CPO,IAd,VAd,
        CPC,IAd,VAd,
        CPO,IAd,VAd,
        CPC,IAd,VAd,
        CPO
    };
    readonly ContentStruct[] PreLoadContent = new ContentStruct[]{
        new ContentStruct(AdTypes.CPOverAll,AdSizes.Large),
        new ContentStruct(AdTypes.CPCategory,AdSizes.Large),
        new ContentStruct(AdTypes.Rewarded,AdSizes.Small)
    };
    
    /// <summary>
    /// Static fields are set before any instance field initializer runs, so the array above may use
    /// them despite coming first.
    /// </summary>
    static readonly AdTypes CPO = AdTypes.CPOverAll;
    static readonly AdTypes IAd = AdTypes.Interstitial;
    static readonly AdTypes VAd = AdTypes.Video;
    static readonly AdTypes CPC = AdTypes.CPCategory;

    public ContentStruct[] GetAutoInitContent() { return PreLoadContent; }

    /// <summary>
    /// GameLevel is a direct index: 4 gives Interstitial, 30 gives CPOverAll, and anything outside
    /// 0 to 30 throws.
    /// </summary>
    public AdTypes GetPrimaryAd(int GameLevel) { return DefaultAdStrategy[GameLevel]; }
}
