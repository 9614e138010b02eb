// Stand-in for the Unity engine's runtime: not Unity. It holds the one scene's objects, the clock
// and the queue of MonoBehaviour.Invoke timers, and where the engine's visible effects (sounds, URLs,
// ads) are printed, since there is no speaker, browser or ad service here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Engine
    {
        public static readonly List<GameObject> Objects = new List<GameObject>();
        public static Action<string> Print = Console.WriteLine;
        public static float Time;
        static readonly SortedList<(float, long), (MonoBehaviour, string)> timers =
            new SortedList<(float, long), (MonoBehaviour, string)>();
        static long order;

        public static void Reset()
        {
            Objects.Clear();
            timers.Clear();
            Time = 0;
        }

        internal static void Queue(MonoBehaviour target, string method, float delay)
        {
            timers.Add((Time + delay, order++), (target, method));
        }

        public static bool TimerPending => timers.Count > 0;

        /// <summary>Takes the earliest timer off the queue and moves the clock to its time.</summary>
        public static (MonoBehaviour target, string method) NextTimer()
        {
            var timer = timers.Values[0];
            Time = timers.Keys[0].Item1;
            timers.RemoveAt(0);
            return timer;
        }
    }
}
