/*
 * Checks three things: the level-to-ad mapping, exact-name parsing of ad types, and the Java calls
 * TCPlugin.Init makes. Each Init test clears the shared static AndroidJavaObject.Calls log first,
 * then reads the calls back in order.
 */
using System;
using UnityEngine;
using Xunit;

public class Tests {
    [Fact]
    public void PrimaryAdFollowsTheLevel() {
        Assert.Equal(AdTypes.Interstitial, new AdStrategy().GetPrimaryAd(4));
        Assert.Equal(AdTypes.Video, new AdStrategy().GetPrimaryAd(5));
        // Level 31 is out of range, and it throws instead of falling back to a default type.
        Assert.Throws<IndexOutOfRangeException>(() => new AdStrategy().GetPrimaryAd(31));
    }

    [Fact]
    public void AutoInitContentIsSharedAndSized() {
        AdStrategy strategy = new AdStrategy();
        ContentStruct[] content = strategy.GetAutoInitContent();
        Assert.Equal(3, content.Length);
        Assert.Equal(AdTypes.CPOverAll, content[0].AdType);
        Assert.Equal(AdSizes.Small, content[2].AdSize);
        // Same checks reference identity, so every call returns one shared array, and editing it
        // changes it for all callers.
        Assert.Same(content, strategy.GetAutoInitContent());
    }

    [Fact]
    public void AdTypeMatchesExactNamesOnly() {
        Assert.Equal(AdTypes.Interstitial, GTUtils.ToAdType("INTERSTITIAL"));
        Assert.Equal(AdTypes.Video, GTUtils.ToAdType("VIDEO"));
        Assert.Equal(AdTypes.Rewarded, GTUtils.ToAdType("REWARD_AD"));
        // Matching is case-sensitive, so lowercase "video" gives UnKnown, and null does too
        // without throwing.
        Assert.Equal(AdTypes.UnKnown, GTUtils.ToAdType("video"));
        Assert.Equal(AdTypes.UnKnown, GTUtils.ToAdType(null));
    }

    [Fact]
    public void InitRunsThePluginOnTheActivitysUiThread() {
        // Calls is static and shared, so clearing it keeps this test's calls at index 0.
        AndroidJavaObject.Calls.Clear();
        Application.platform = RuntimePlatform.Android;
        TCPlugin.Init();
        Assert.Contains(".currentActivity.runOnUiThread(", AndroidJavaObject.Calls[0]);
        Assert.EndsWith(".run(com.unity3d.player.UnityPlayer.currentActivity)", AndroidJavaObject.Calls[1]);
    }

    [Fact]
    public void InitOffAndroidCallsNoJava() {
        AndroidJavaObject.Calls.Clear();
        // Platform is static state, so it is set explicitly here, since an earlier test may have
        // left it on Android.
        Application.platform = RuntimePlatform.LinuxPlayer;
        TCPlugin.Init();
        Assert.Empty(AndroidJavaObject.Calls);
    }
}
