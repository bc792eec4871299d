// A plain stand-in for the Unity engine, not the engine: only what the scripts and the example call.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;
	}
	
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;
		public static Vector3 up { get { return new Vector3 { y = 1 }; } }
	}
	
	// The host sets it each frame.
	public static class Time
	{
		public static float deltaTime;
	}
	
	public class GameObject
	{
		private List<Component> components = new List<Component> ();
		public Transform transform;
		
		public GameObject ()
		{
			this.transform = this.AddComponent<Transform> ();
		}
		
		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T ();
			component.gameObject = this;
			this.components.Add (component);
			return component;
		}
		
		public T GetComponent<T> () where T : Component
		{
			foreach (Component component in this.components)
				if (component is T found)
					return found;
			return null;
		}
	}
	
	public class Component
	{
		public GameObject gameObject;
		public Transform transform { get { return this.gameObject.transform; } }
		
		public T GetComponent<T> () where T : Component
		{
			return this.gameObject.GetComponent<T> ();
		}
	}
	
	public class Transform : Component
	{
		public Vector3 localEulerAngles;
		
		/// <summary>
		/// Adds axis times angle straight onto the stored angles, with no wrap into 0 to 360 as
		/// Unity's localEulerAngles gives.
		/// </summary>
		public void Rotate (Vector3 axis, float angle)
		{
			this.localEulerAngles.x += axis.x * angle;
			this.localEulerAngles.y += axis.y * angle;
			this.localEulerAngles.z += axis.z * angle;
		}
	}
	
	public class MonoBehaviour : Component
	{
	}
	
	public class Renderer : Component
	{
		public Material material = new Material ();
	}
	
	public class Material
	{
		public Vector2 mainTextureOffset;
	}
}
