/*
 * Prints, for each argument, the primary ad for a numeric level or the ad type for a name, then
 * lists the preload content and the Java calls made on Android.
 */
#:project src/Game.csproj
using UnityEngine;

foreach (string arg in args)
    Console.WriteLine(arg + ": " + (int.TryParse(arg, out int level) ? new AdStrategy().GetPrimaryAd(level) : GTUtils.ToAdType(arg)));

foreach (ContentStruct content in new AdStrategy().GetAutoInitContent())
    Console.WriteLine("preload: " + content.AdType + " " + content.AdSize);

Application.platform = RuntimePlatform.Android;
TCPlugin.Init();
foreach (string call in AndroidJavaObject.Calls)
    Console.WriteLine("java: " + call);
