// Stand-in for Unity's engine (UnityEngine.SceneManagement): the build list of scenes. A scene is
// a name and a builder that the host gives. It is not Unity's code; see README.md.
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal static readonly List<(string name, System.Action build)> buildList = new List<(string, System.Action)>();

        /// <summary>Adds a scene at the next build index; its builder creates the scene's objects.</summary>
        public static void AddToBuild(string name, System.Action build) => buildList.Add((name, build));
    }
}
