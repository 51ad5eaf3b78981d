/*
 * Drives AdManager for 400 simulated one-second frames; in each frame it closes the open
 * interstitial on every tenth frame, answers any pending load, and prints and then clears the
 * stub's log.
 */
using System;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;

public class Program
{
    public static void Main()
    {
        AdManager manager = new AdManager();
        manager.Start();
        for (int second = 0; second < 400; second++)
        {
            Frame(manager);
            if (second % 10 == 0) InterstitialAd.Last.Close();
            InterstitialAd.Last.Answer();
            foreach (string line in MobileAds.Log) Console.WriteLine(second + " s: " + line);
            MobileAds.Log.Clear();
        }
    }

    public static void Frame(AdManager manager)
    {
        Time.deltaTime = 1;
        // Update is non-public, so reflection calls it.
        typeof(AdManager).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
    }
}
