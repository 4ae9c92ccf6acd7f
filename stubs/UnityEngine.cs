// Stand-in for the Unity engine's clock: only Time.unscaledTime, the seconds since the program
// started, read from the process's real start time.
using System;
using System.Diagnostics;
namespace UnityEngine
{
    public static class Time
    {
        public static float unscaledTime { get { return (float)(DateTime.Now - Process.GetCurrentProcess().StartTime).TotalSeconds; } }
    }
}
