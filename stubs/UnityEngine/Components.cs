// Stand-in for the Unity engine: the components the scripts use (animation, audio, sprites, physics, camera) and
// PlayerPrefs. Nothing is drawn or heard; each keeps the state it is given, and a one-shot sound is logged.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public float speed { get; set; } = 1;

        // The state last played.
        public string stateName { get; private set; } = "";

        /// <summary>
        /// This only records the name, unlike Unity, where the state also starts to animate.
        /// </summary>
        public void Play(string stateName) { this.stateName = stateName; }

        public void SetBool(string name, bool value) { bools[name] = value; }

        public bool GetBool(string name) { return bools.TryGetValue(name, out bool value) && value; }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }

        public void Pause() { isPlaying = false; }

        public void Stop() { isPlaying = false; }

        // Logs each one-shot, as each one is heard over the others.
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            isPlaying = true;
            Debug.Log("audio: one shot on " + name);
        }
    }

    public static class AudioListener
    {
        public static float volume { get; set; } = 1;
    }

    public class Sprite : Object { }

    public class Renderer : Component
    {
        public string sortingLayerName { get; set; } = "Default";
    }

    public class SpriteRenderer : Renderer
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity { get; set; }
        public float gravityScale { get; set; } = 1;
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }

        public void Stop() { isPlaying = false; }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5;
        public int cullingMask { get; set; } = -1;

        // The first active camera.
        public static Camera main
        {
            // Tags and the Camera's own enabled flag are ignored here, unlike Unity, where
            // Camera.main is the first enabled camera tagged MainCamera.
            get { return Host.live.Where(g => g.activeSelf).Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null); }
        }

        // No screen here: a screen point is the world point.
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
    }

    public class CircleCollider2D : Collider2D
    {
        public float radius { get; set; } = 0.5f;
    }

    public struct RaycastHit2D
    {
        public Collider2D collider;
    }

    public static class Physics2D
    {
        // The first active collider holding the point.
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            // The direction is ignored and only circle colliders count, so this is a point test,
            // unlike Unity, which casts along the direction and checks every kind of 2D collider.
            foreach (GameObject g in Host.live.Where(g => g.activeSelf))
            {
                CircleCollider2D c = g.GetComponent<CircleCollider2D>();
                float dx = g.transform.position.x - origin.x, dy = g.transform.position.y - origin.y;
                if (c != null && c.enabled && Math.Sqrt(dx * dx + dy * dy) <= c.radius)
                {
                    return new RaycastHit2D { collider = c };
                }
            }
            return new RaycastHit2D();
        }
    }

    public class Collision
    {
        public Collision(GameObject other) { gameObject = other; }

        public GameObject gameObject { get; private set; }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// The values are held in memory for this run only, unlike Unity, which keeps them across
        /// launches.
        /// </summary>
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static string GetString(string key) { return values.TryGetValue(key, out object v) ? (string)v : ""; }

        public static int GetInt(string key) { return values.TryGetValue(key, out object v) ? (int)v : 0; }

        public static void SetString(string key, string value) { values[key] = value; }

        public static void SetInt(string key, int value) { values[key] = value; }

        internal static void Clear() { values.Clear(); }
    }
}
