// Stand-in for Unity's engine (UnityEngine) and UnityScript's Array.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		public Transform transform;
		List<Component> components = new();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : Component => (T)gameObject.GetComponent(typeof(T));
	}

	public class Transform : Component
	{
		/// <summary>
		/// eulerAngles is a plain field here and is not combined with the parent's rotation as it
		/// is in Unity.
		/// </summary>
		public Vector3 localScale, localPosition, eulerAngles;
		Transform parentTransform;
		List<Transform> children = new();

		public Transform parent
		{
			get => parentTransform;
			// Unlike in Unity, a null parent throws here and the old parent keeps the child.
			set { parentTransform = value; value.children.Add(this); }
		}

		public Transform Find(string name) => children.Find(child => child.gameObject.name == name);

		public void Rotate(Vector3 axis, float angle)
		{
			eulerAngles = new Vector3(eulerAngles.x + axis.x * angle, eulerAngles.y + axis.y * angle, eulerAngles.z + axis.z * angle);
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class GUIText : Behaviour
	{
	}

	public enum CameraClearFlags { Skybox, SolidColor, Depth, Nothing }

	public class Camera : Behaviour
	{
		public float farClipPlane = 1000;
		public CameraClearFlags clearFlags;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material sharedMaterial;
		/// <summary>
		/// The getter returns the shared material itself, whereas Unity gives the renderer its own
		/// copy.
		/// </summary>
		public Material material { get => sharedMaterial; set => sharedMaterial = value; }
	}

	public class Texture2D : Object
	{
	}

	public class Material : Object
	{
		public int renderQueue = 2000;
		Dictionary<string, Texture2D> textures = new();

		public void SetTexture(string name, Texture2D texture) => textures[name] = texture;

		public Texture2D GetTexture(string name) => textures.GetValueOrDefault(name);
	}

	public struct Vector3
	{
		public float x, y, z;
		public static Vector3 up = new(0, 1, 0);

		public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

		public override string ToString() => $"({x}, {y}, {z})";
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public enum KeyCode { K }

	public static class Input
	{
		public static List<KeyCode> keysDown = new();

		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
	}
}

namespace UnityScript.Lang
{
	public class Array : List<object>
	{
		public Array(object[] items) : base(items)
		{
		}
	}
}
