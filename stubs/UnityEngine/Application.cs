// Stand-in for the Unity engine, not Unity itself: Application's Quit and OpenURL.
using System;

namespace UnityEngine
{
    public static class Application
    {
        public static event Action quitting;

        public static void Quit()
        {
            quitting?.Invoke();
        }

        /// <summary>
        /// Hands the address to the platform, which here means writing it to standard output.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine(url);
        }
    }
}
