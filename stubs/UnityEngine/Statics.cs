// Stand-in for the Unity engine, written for this project: Time, Screen, Application, Input, Camera, Physics.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// Fixed at one sixtieth of a second in this stub; in Unity it is the measured duration of
        /// the previous frame.
        /// </summary>
        public static float deltaTime => 1f / 60f;
        public static float time { get; internal set; }
    }

    public static class Screen
    {
        /// <summary>
        /// The screen is a fixed 1024 by 768 here; Unity reports the size of the current window or
        /// display.
        /// </summary>
        public static int width => 1024;
        public static int height => 768;
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static string loadedLevelName { get; internal set; } = "";
        public static string dataPath { get; set; } = Path.Combine(Directory.GetCurrentDirectory(), "Data");
        public static void LoadLevel(int n) { Engine.pendingLoad = n; }
        /// <summary>
        /// Only prints the address to the engine output, where Unity would open it in a browser.
        /// </summary>
        public static void OpenURL(string url) => Engine.Out.WriteLine("url: " + url);
    }

    public enum KeyCode
    {
        None, Space, Escape, Return, LeftControl, RightControl, LeftShift, RightShift, LeftAlt, RightAlt,
        UpArrow, DownArrow, LeftArrow, RightArrow, Tab, Backspace,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z
    }

    public static class Input
    {
        internal static bool[] mouse = new bool[3], mousePrev = new bool[3], mouseNow = new bool[3];
        internal static HashSet<KeyCode> keys = new HashSet<KeyCode>(), keysPrev = new HashSet<KeyCode>(), keysNow = new HashSet<KeyCode>();
        internal static Dictionary<string, float> axes = new Dictionary<string, float>();
        public static Vector3 mousePosition { get; set; }
        // Host side: the held state the next frame sees.
        public static void SetMouse(int b, bool down) => mouse[b] = down;
        public static void SetKey(KeyCode k, bool down) { if (down) keys.Add(k); else keys.Remove(k); }
        public static void SetAxis(string name, float v) => axes[name] = v;
        internal static void BeginFrame() { mousePrev = mouseNow; mouseNow = (bool[])mouse.Clone(); keysPrev = keysNow; keysNow = new HashSet<KeyCode>(keys); }
        internal static void Reset() { mouse = new bool[3]; mousePrev = new bool[3]; mouseNow = new bool[3]; keys.Clear(); keysPrev = new(); keysNow = new(); axes.Clear(); mousePosition = Vector3.zero; }

        public static bool GetMouseButton(int b) => mouseNow[b];
        public static bool GetMouseButtonDown(int b) => mouseNow[b] && !mousePrev[b];
        public static bool GetMouseButtonUp(int b) => !mouseNow[b] && mousePrev[b];
        public static bool GetKey(KeyCode k) => keysNow.Contains(k);
        public static bool GetKeyDown(KeyCode k) => keysNow.Contains(k) && !keysPrev.Contains(k);
        public static bool GetKeyUp(KeyCode k) => !keysNow.Contains(k) && keysPrev.Contains(k);
        public static float GetAxis(string name) => axes.TryGetValue(name, out var v) ? v : 0;
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// Constants in this stub, while each Unity camera has its own settable fieldOfView and
        /// nearClipPlane.
        /// </summary>
        const float fieldOfView = 60, nearClipPlane = 0.3f;
        static GameObject found;
        public static Camera main
        {
            get
            {
                if (!(found && found.tag == "MainCamera" && found.activeInHierarchy && !Engine.IsPrefab(found))) found = GameObject.FindGameObjectWithTag("MainCamera");
                return found == null ? null : found.camera;
            }
        }
        public static Camera mainCamera => main;
        float TanH => (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            var l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
            float h = Screen.height / 2f, w = Screen.width / 2f, aspect = w / h;
            return new Vector3(w + l.x / (l.z * TanH * aspect) * w, h + l.y / (l.z * TanH) * h, l.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 s)
        {
            float h = Screen.height / 2f, w = Screen.width / 2f, aspect = w / h;
            var l = new Vector3((s.x - w) / w * s.z * TanH * aspect, (s.y - h) / h * s.z * TanH, s.z);
            return transform.position + transform.rotation * l;
        }
        public Ray ScreenPointToRay(Vector3 s)
        {
            var o = ScreenToWorldPoint(new Vector3(s.x, s.y, nearClipPlane));
            return new Ray(o, o - transform.position);
        }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public float distance;
        public Collider collider;
        public Transform transform => collider == null ? null : collider.transform;
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hit, float dist) => Raycast(ray.origin, ray.direction, out hit, dist);
        public static bool Raycast(Vector3 o, Vector3 d, out RaycastHit hit) => Raycast(o, d, out hit, float.PositiveInfinity);
        public static bool Raycast(Vector3 o, Vector3 d, out RaycastHit hit, float dist)
        {
            hit = default; d = d.normalized; float best = dist;
            foreach (var c in Engine.Colliders())
            {
                if (c.gameObject.layer == 2) continue;
                // Each collider is intersected as an axis-aligned box built from Center and Size,
                // whereas Unity tests the collider's own shape.
                Vector3 ce = c.Center, h = c.Size * 0.5f;
                float t0 = float.NegativeInfinity, t1 = float.PositiveInfinity; bool miss = false;
                for (int i = 0; i < 3 && !miss; i++)
                {
                    float oi = i == 0 ? o.x : i == 1 ? o.y : o.z, di = i == 0 ? d.x : i == 1 ? d.y : d.z;
                    float lo = (i == 0 ? ce.x : i == 1 ? ce.y : ce.z) - Math.Abs(i == 0 ? h.x : i == 1 ? h.y : h.z);
                    float hi = lo + 2 * Math.Abs(i == 0 ? h.x : i == 1 ? h.y : h.z);
                    if (Math.Abs(di) < 1e-9f) { if (oi < lo || oi > hi) miss = true; continue; }
                    float a = (lo - oi) / di, b = (hi - oi) / di;
                    if (a > b) (a, b) = (b, a);
                    t0 = Math.Max(t0, a); t1 = Math.Min(t1, b);
                }
                if (miss || t0 > t1 || t0 <= 0 || t0 > best) continue;
                best = t0;
                hit = new RaycastHit { point = o + d * t0, distance = t0, collider = c };
            }
            return hit.collider != null;
        }
    }
}
