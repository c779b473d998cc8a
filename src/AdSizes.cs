/// <summary>
/// Size of an ad, paired with its type in ContentStruct.
/// </summary>
public enum AdSizes { Large, Small }
