/// <summary>
/// Pairs an ad type with a size, one entry per preloaded ad.
/// </summary>
public struct ContentStruct {
    public AdTypes AdType;
    public AdSizes AdSize;

    public ContentStruct(AdTypes AdType, AdSizes AdSize) {
        this.AdType = AdType;
        this.AdSize = AdSize;
    }
}
