/*
 * On Android only, gets Unity's current activity and passes it to the static run method of a fixed
 * Java class on that activity's UI thread.
 */
using UnityEngine;

public class TCPlugin {
	public const string Version = "8-1.20";
	
	private const string pluginClassName = "com.bralaria.african.safarihunting.Runable";
	private const string methodName = "run";

    public static void Init ()
    {
        // Every other platform returns before any Java class is touched.
        if( Application.platform != RuntimePlatform.Android )
			return;

        AndroidJavaClass unityClass = new AndroidJavaClass( "com.unity3d.player.UnityPlayer" );
        
        AndroidJavaObject curActivity = unityClass.GetStatic <AndroidJavaObject> ("currentActivity");

        AndroidJavaClass pluginClass = new AndroidJavaClass( pluginClassName );

        // Execute the java code on the Android activity
        AndroidJavaRunnable runnable = new AndroidJavaRunnable( () => 
        {
       		pluginClass.CallStatic( methodName, curActivity );
        });
        
        // runOnUiThread queues the runnable, so run may execute after Init has returned.
        curActivity.Call( "runOnUiThread", runnable );
    }
}
