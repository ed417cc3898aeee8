// Stand-in for the Unity engine, not Unity itself: one loaded scene at a time, by build index. The scenes are not in the
// project; the host's part builds a scene's objects once it sees its index.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public Scene(int buildIndex)
        {
            this.buildIndex = buildIndex;
        }

        public int buildIndex { get; }

        public GameObject[] GetRootGameObjects()
        {
            return SceneManager.오브젝트들.ToArray();
        }
    }

    public static class SceneManager
    {
        internal static readonly List<GameObject> 오브젝트들 = new List<GameObject>();

        static int 불러온씬번호;

        public static Scene GetActiveScene()
        {
            return new Scene(불러온씬번호);
        }

        /// <summary>
        /// The scene that is loaded replaces the one before it: every object of the old scene is
        /// destroyed.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            foreach (GameObject 오브젝트 in 오브젝트들.ToArray())
            {
                Object.Destroy(오브젝트);
            }

            불러온씬번호 = sceneBuildIndex;
        }
    }
}
