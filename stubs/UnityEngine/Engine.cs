// Stand-in for Unity's engine (UnityEngine): the player loop, scene loading, Instantiate and
// Destroy, as the host program drives them. It is not Unity's code; see README.md.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    /// <summary>
    /// What the host calls to play Unity's part: Boot loads the first scene, Frame runs one frame
    /// (fixed step 1/60 s). Script errors are logged, as Unity logs them, and kept in Errors.
    /// </summary>
    public static class Engine
    {
        public const float Step = 1f / 60f;

        internal static List<GameObject> objects = new List<GameObject>();
        static List<(Object obj, float at)> timedDestroys = new List<(Object, float)>();
        static List<Object> destroys = new List<Object>();
        static List<Coroutine> routines = new List<Coroutine>();
        static readonly Dictionary<(System.Type, string, bool), MethodInfo> methods = new Dictionary<(System.Type, string, bool), MethodInfo>();
        static int pendingLoad = -1;
        static bool building;

        public static List<string> Errors { get; private set; } = new List<string>();
        public static bool Quitting { get; internal set; }

        /// <summary>Forgets every object, prefab, scene and pending call, as a new launch does.</summary>
        public static void Reset()
        {
            objects = new List<GameObject>();
            timedDestroys = new List<(Object, float)>();
            destroys = new List<Object>();
            routines = new List<Coroutine>();
            Errors = new List<string>();
            pendingLoad = -1;
            building = false;
            Quitting = false;
            Application.quitRequested = false;
            SceneManager.buildList.Clear();
            Time.Reset();
            Input.Reset();
            PlayerPrefs.Reset();
        }

        /// <summary>Takes a built object and its children out of the scene: a prefab for Instantiate.</summary>
        public static GameObject MakePrefab(GameObject go)
        {
            objects.Remove(go);
            go.prefab = true;
            foreach (Transform child in go.transform.children) MakePrefab(child.gameObject);
            return go;
        }

        public static void Boot(int index) => Load(index, false);

        public static void Frame()
        {
            Time.frameCount++;
            Time.deltaTime = Step * Time.timeScale;
            Time.time += Time.deltaTime;

            foreach (MonoBehaviour mb in Behaviours(false))
            {
                if (Runs(mb) && !mb.started)
                {
                    mb.started = true;
                    Call(mb, "Start", null);
                }
            }
            // Unlike Unity, which runs FixedUpdate zero or more times per frame at its own fixed
            // interval, this stub runs FixedUpdate and the physics step exactly once per frame
            // with the frame's scaled delta, so physics advances 1/60 s per frame at time scale 1.
            if (Time.timeScale > 0)
            {
                Each("FixedUpdate");
                Physics.Step(Time.deltaTime);
            }
            Each("Update");
            StepCoroutines();
            Each("LateUpdate");

            List<(Object obj, float at)> due = timedDestroys.FindAll(d => d.at <= Time.time);
            timedDestroys.RemoveAll(d => d.at <= Time.time);
            foreach (var (obj, _) in due) DestroyNow(obj);
            List<Object> now = destroys;
            destroys = new List<Object>();
            foreach (Object obj in now) DestroyNow(obj);

            if (pendingLoad >= 0)
            {
                int index = pendingLoad;
                pendingLoad = -1;
                Load(index, true);
            }
            if (Application.quitRequested && !Quitting)
            {
                Quitting = true;
                PlayerPrefs.Save();
            }
        }

        internal static void RequestLoad(int index) => pendingLoad = index;

        static void Load(int index, bool notify)
        {
            foreach (GameObject go in objects.ToArray())
                if (go.transform.parent == null && !go.kept) DestroyNow(go);
            Application.loadedLevel = index;
            building = true;
            try { SceneManager.buildList[index].build(); }
            finally { building = false; }
            foreach (GameObject go in objects.ToArray())
                if (go.transform.parent == null) AwakeTree(go);
            if (!notify) return;
            foreach (MonoBehaviour mb in Behaviours(false))
                if (!mb.destroyed && mb.gameObject.activeInHierarchy) Call(mb, "OnLevelWasLoaded", index);
        }

        internal static void Register(GameObject go) => objects.Add(go);

        internal static void Added(Component c)
        {
            if (!building && c is MonoBehaviour mb && !c.gameObject.prefab && c.gameObject.activeInHierarchy) Awake(mb);
        }

        internal static void AwakeTree(GameObject go)
        {
            if (building || go.prefab || !go.activeInHierarchy) return;
            foreach (Component c in go.components.ToArray())
                if (c is MonoBehaviour mb) Awake(mb);
            foreach (Transform child in go.transform.children.ToArray()) AwakeTree(child.gameObject);
        }

        static void Awake(MonoBehaviour mb)
        {
            if (mb.awoken || mb.destroyed) return;
            mb.awoken = true;
            Call(mb, "Awake", null);
        }

        static bool Runs(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;

        static List<MonoBehaviour> Behaviours(bool startedOnly)
        {
            var list = new List<MonoBehaviour>();
            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components)
                    if (c is MonoBehaviour mb && (mb.started || !startedOnly)) list.Add(mb);
            return list;
        }

        static void Each(string method)
        {
            foreach (MonoBehaviour mb in Behaviours(true))
                if (Runs(mb)) Call(mb, method, null);
        }

        /// <summary>Calls a message method found by name (public or not), with one argument or none.</summary>
        internal static void Call(MonoBehaviour mb, string name, object arg)
        {
            bool withArg = arg != null;
            var key = (mb.GetType(), name, withArg);
            if (!methods.TryGetValue(key, out MethodInfo m))
            {
                m = null;
                for (System.Type t = mb.GetType(); t != null && m == null; t = t.BaseType)
                    foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (candidate.Name == name && candidate.GetParameters().Length == (withArg ? 1 : 0)
                            && (!withArg || candidate.GetParameters()[0].ParameterType.IsInstanceOfType(arg)))
                            m = candidate;
                methods[key] = m;
            }
            if (m == null) return;
            try { m.Invoke(mb, withArg ? new[] { arg } : null); }
            catch (TargetInvocationException e) { LogError(e.InnerException); }
        }

        /// <summary>Logs a script error, as Unity does, and keeps it in Errors.</summary>
        public static void LogError(System.Exception e)
        {
            string line = e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace;
            Errors.Add(line);
            System.Console.WriteLine(line);
        }

        internal static GameObject Find(string name)
        {
            foreach (GameObject go in objects)
                if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }

        internal static GameObject[] FindAll(string tag) => objects.FindAll(go => go.tag == tag && go.activeInHierarchy).ToArray();

        internal static IEnumerable<T> Live<T>() where T : Component
        {
            foreach (GameObject go in objects.ToArray())
                if (go.activeInHierarchy)
                    foreach (Component c in go.components)
                        if (c is T t && !c.destroyed) yield return t;
        }

        /// <summary>The names of the active objects that hold a T, in scene order.</summary>
        public static IEnumerable<string> ActiveNames<T>() where T : Component
        {
            foreach (T c in Live<T>()) yield return c.name;
        }

        // ---------- Destroy ----------

        internal static void Destroy(Object obj, float t)
        {
            if (!obj) return;
            if (t > 0) timedDestroys.Add((obj, Time.time + t));
            else destroys.Add(obj);
        }

        static void DestroyNow(Object obj)
        {
            if (!obj) return;
            if (obj is GameObject go)
            {
                foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
                foreach (Component c in go.components) c.destroyed = true;
                go.transform.parentTransform?.children.Remove(go.transform);
                go.transform.parentTransform = null;
                objects.Remove(go);
            }
            else if (obj is Component c && !(c is Transform))
            {
                c.gameObject.components.Remove(c);
            }
            obj.destroyed = true;
        }

        // ---------- Instantiate ----------

        internal static T Instantiate<T>(T original, Vector3? position, Quaternion? rotation) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component).gameObject;
            var map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(source, map);
            foreach (var pair in map)
                if (pair.Key is Component from && !(from is Transform)) CopyFields(from, (Component)pair.Value, map);
            copy.name = source.name + "(Clone)";
            copy.transform.position = position ?? source.transform.position;
            copy.transform.rotation = rotation ?? source.transform.rotation;
            AwakeTree(copy);
            return (T)map[original];
        }

        static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map)
        {
            var copy = new GameObject(source.name) { tag = source.tag, isStatic = source.isStatic, active = source.active };
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.transform.localPosition = source.transform.localPosition;
            copy.transform.localScale = source.transform.localScale;
            copy.transform.rotation = source.transform.rotation;
            foreach (Component c in source.components)
            {
                if (c is Transform || c.destroyed) continue;
                var twin = (Component)System.Activator.CreateInstance(c.GetType(), true);
                copy.Attach(twin);
                map[c] = twin;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject childCopy = CloneTree(child.gameObject, map);
                childCopy.transform.parentTransform = copy.transform;
                copy.transform.children.Add(childCopy.transform);
            }
            return copy;
        }

        /// <summary>Copies the serialized fields; references into the copied tree point at the copy.</summary>
        static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
        {
            for (System.Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Unity's Instantiate copies only serialized fields and builds new lists; this
                    // stub copies every non-readonly instance field, private ones too unless
                    // marked NonSerialized, and a List or other non-array object stays shared with
                    // the original.
                    if (f.IsInitOnly || f.IsDefined(typeof(System.NonSerializedAttribute), false)) continue;
                    object value = f.GetValue(from);
                    if (value is Object o && map.TryGetValue(o, out Object mapped)) value = mapped;
                    else if (value is System.Array array)
                    {
                        array = (System.Array)array.Clone();
                        for (int i = 0; i < array.Length; i++)
                            if (array.GetValue(i) is Object e && map.TryGetValue(e, out Object m)) array.SetValue(m, i);
                        value = array;
                    }
                    f.SetValue(to, value);
                }
            }
            to.AfterCopy();
        }

        // ---------- Coroutines ----------

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { owner = owner, routine = routine };
            if (Advance(co)) routines.Add(co);
            return co;
        }

        static bool Advance(Coroutine co)
        {
            try
            {
                if (!co.routine.MoveNext()) return false;
            }
            catch (System.Exception e)
            {
                LogError(e);
                return false;
            }
            co.frame = Time.frameCount;
            // Only WaitForSeconds delays a coroutine here; any other yielded value, including a
            // nested Coroutine, WaitForFixedUpdate or WaitForEndOfFrame, resumes it on the next
            // frame after Update, whereas Unity waits for the nested coroutine to finish or for
            // that point in the frame.
            co.wakeAt = co.routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0f;
            return true;
        }

        static void StepCoroutines()
        {
            foreach (Coroutine co in routines.ToArray())
            {
                if (co.owner.destroyed || !co.owner.gameObject.activeInHierarchy) routines.Remove(co);
                else if (co.frame < Time.frameCount && Time.time >= co.wakeAt && !Advance(co)) routines.Remove(co);
            }
        }
    }
}
