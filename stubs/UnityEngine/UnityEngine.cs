// A stand-in for the Unity engine, written for this game's scripts and its console host. It renders
// nothing, plays no sound and simulates no contacts: it keeps the state that the scripts set, so that
// their results can be seen, and the host runs the frames.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		/// <summary>
		/// Removes the object from the scene at once, and any argument that is not a GameObject
		/// removes nothing; Unity delays destruction until after the current Update loop and can
		/// destroy components too.
		/// </summary>
		public static void Destroy(Object obj)
		{
			GameObject.scene.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object
	{
		// The objects of the loaded scene, in the order they were made.
		public static List<GameObject> scene = new List<GameObject>();

		public List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			scene.Add(this);
		}

		public Transform transform { get { return GetComponent<Transform>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T)
				{
					return (T)component;
				}
			}
			return null;
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in scene)
			{
				if (go.name == name)
				{
					return go;
				}
			}
			return null;
		}

		/// <summary>
		/// Calls the method of that name, private ones too, on every script of the object.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// A component without the method is passed over silently, whereas Unity's default
				// RequireReceiver option logs an error when no component takes the message.
				if (component is MonoBehaviour && method != null)
				{
					object[] args = method.GetParameters().Length == 0 ? null : new object[] { value };
					method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, args, null);
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return gameObject.GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
		public GUITexture guiTexture { get { return gameObject.GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return gameObject.GetComponent<GUIText>(); } }
		public Light light { get { return gameObject.GetComponent<Light>(); } }
		public Camera camera { get { return gameObject.GetComponent<Camera>(); } }
		public Animation animation { get { return gameObject.GetComponent<Animation>(); } }
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 up { get { return new Vector3(0, 1, 0); } }
		public static Vector3 down { get { return new Vector3(0, -1, 0); } }
		public static Vector3 left { get { return new Vector3(-1, 0, 0); } }
		public static Vector3 right { get { return new Vector3(1, 0, 0); } }
		public static Vector3 forward { get { return new Vector3(0, 0, 1); } }
		public static Vector3 back { get { return new Vector3(0, 0, -1); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color black { get { return new Color(0, 0, 0, 1); } }
		public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f, 1); } }

		public override string ToString() { return "(" + r + ", " + g + ", " + b + ", " + a + ")"; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended }

	public enum KeyCode { A, D, N, R, S, Escape, UpArrow, DownArrow, RightArrow, LeftArrow }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
		public int fingerId;
	}

	/// <summary>
	/// The input of the current frame, and the keys held in the frame before, set by the host.
	/// </summary>
	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static List<KeyCode> keys = new List<KeyCode>();
		public static List<KeyCode> lastKeys = new List<KeyCode>();
		public static bool mouseButton;

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index) { return touches[index]; }
		public static bool GetKey(KeyCode key) { return keys.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key) && !lastKeys.Contains(key); }
		public static bool GetMouseButton(int button) { return button == 0 && mouseButton; }
		/// <summary>
		/// True on every frame the button is held, just like GetMouseButton; Unity returns true
		/// only in the frame it was pressed.
		/// </summary>
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseButton; }
	}

	public enum ScreenOrientation { Unknown, LandscapeLeft }

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1280 by 720 here; in Unity these give the actual screen size.
		/// </summary>
		public const int width = 1280;
		public const int height = 720;
		public static ScreenOrientation orientation;
	}

	public static class Application
	{
		public static int loadedLevel;
		// The level asked for by LoadLevel, loaded by the host at the end of the frame; -1 for none.
		public static int levelToLoad = -1;
		public static bool quit;

		public static void LoadLevel(int index) { levelToLoad = index; }
		public static void Quit() { quit = true; }
	}

	/// <summary>
	/// Keeps ints and floats in memory under one set of keys; a key never set reads 0.
	/// </summary>
	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in this dictionary and are gone when the process ends, unlike Unity,
		/// which keeps them between runs.
		/// </summary>
		public static SortedDictionary<string, object> saved = new SortedDictionary<string, object>(StringComparer.Ordinal);

		public static int GetInt(string key)
		{
			object value;
			return saved.TryGetValue(key, out value) && value is int ? (int)value : 0;
		}

		public static float GetFloat(string key)
		{
			object value;
			return saved.TryGetValue(key, out value) && value is float ? (float)value : 0;
		}

		public static void SetInt(string key, int value) { saved[key] = value; }
		public static void SetFloat(string key, float value) { saved[key] = value; }
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float timeSinceLevelLoad;
	}

	public static class QualitySettings
	{
		static int level;

		public static void SetQualityLevel(int index) { level = index; }
		public static int GetQualityLevel() { return level; }
	}

	public static class Mathf
	{
		public static float Round(float f) { return (float)Math.Round(f); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public struct Ray
	{
		public Vector3 origin, direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);

		/// <summary>
		/// Finds the nearest collider whose box, of its size around its object's position, the ray
		/// crosses.
		/// </summary>
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = new RaycastHit();
			float nearest = float.MaxValue;
			foreach (GameObject go in GameObject.scene)
			{
				Collider box = go.GetComponent<Collider>();
				if (box == null)
				{
					continue;
				}
				float[] origin = { ray.origin.x, ray.origin.y, ray.origin.z };
				float[] direction = { ray.direction.x, ray.direction.y, ray.direction.z };
				float[] centre = { go.transform.position.x, go.transform.position.y, go.transform.position.z };
				float[] size = { box.size.x, box.size.y, box.size.z };
				float enter = 0, exit = float.MaxValue;
				for (int i = 0; i < 3; i++)
				{
					float low = centre[i] - size[i] / 2, high = centre[i] + size[i] / 2;
					if (direction[i] == 0)
					{
						if (origin[i] < low || origin[i] > high)
						{
							exit = -1;
						}
					}
					else
					{
						float a = (low - origin[i]) / direction[i], b = (high - origin[i]) / direction[i];
						enter = Math.Max(enter, Math.Min(a, b));
						exit = Math.Min(exit, Math.Max(a, b));
					}
				}
				if (enter <= exit && enter < nearest)
				{
					nearest = enter;
					hit.collider = box;
				}
			}
			return hit.collider != null;
		}
	}

	public class Collider : Component
	{
		public Vector3 size;
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	/// <summary>
	/// A force or torque changes the velocity by itself times one physics step of 0.02 s (mass 1);
	/// the host moves the object by its velocity.
	/// </summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 angularVelocity;

		public void AddForce(Vector3 force) { velocity += force * 0.02f; }
		public void AddTorque(Vector3 torque) { angularVelocity += torque * 0.02f; }
	}

	public class Camera : Behaviour
	{
		public float nearClipPlane = 0.3f;

		public static Camera main
		{
			// Returns the first camera in the scene; Unity returns the first enabled camera tagged
			// MainCamera.
			get
			{
				foreach (GameObject go in GameObject.scene)
				{
					Camera camera = go.GetComponent<Camera>();
					if (camera != null)
					{
						return camera;
					}
				}
				return null;
			}
		}

		/// <summary>
		/// A pixel maps straight into the scene: the ray starts at pixel x, y and the camera's depth
		/// and looks forward.
		/// </summary>
		public Ray ScreenPointToRay(Vector2 position)
		{
			return new Ray(new Vector3(position.x, position.y, transform.position.z), Vector3.forward);
		}
	}

	public class Animation : Behaviour
	{
		public string playingClip;

		public void Play(string animation) { playingClip = animation; }
	}

	public class AudioClip : Object
	{
	}

	public class Texture : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public float pitch = 1;

		public bool isPlaying { get; private set; }

		/// <summary>
		/// isPlaying stays true until Stop; in Unity it turns false once the clip has finished.
		/// </summary>
		public void Play() { isPlaying = clip != null; }
		public void Stop() { isPlaying = false; }
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Color color;
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public enum LightType { Directional, Point }

	public class Light : Behaviour
	{
		public float intensity = 1;
		public float range = 10;
		public LightType type;
	}
}
