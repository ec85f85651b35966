// Stand-in for the Unity engine: Component, Behaviour and MonoBehaviour, with Unity's messages
// (Awake, Start, Update, OnGUI, OnDestroy) and coroutines.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject m_GameObject;
		internal bool m_Awoken;

		public GameObject gameObject
		{
			get { return m_GameObject; }
		}

		public Transform transform
		{
			get { return m_GameObject.transform; }
		}

		public Animation animation
		{
			get { return GetComponent<Animation>(); }
		}

		public override string name
		{
			get { return m_GameObject.name; }
			set { m_GameObject.name = value; }
		}

		public T GetComponent<T>() where T : Component
		{
			return m_GameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			return m_GameObject.GetComponentInChildren<T>();
		}

		internal void Awaken()
		{
			if (!m_Awoken && !m_Destroyed)
			{
				m_Awoken = true;
				SendTo(this, "Awake");
			}
		}

		internal void DestroyComponent()
		{
			if (m_Destroyed)
			{
				return;
			}
			if (m_Awoken)
			{
				SendTo(this, "OnDestroy");
			}
			m_Destroyed = true;
			m_GameObject.m_Components.Remove(this);
		}

		internal Component CopyTo(GameObject owner)
		{
			Component copy = (Component)ShallowCopy();
			copy.m_GameObject = owner;
			copy.m_Awoken = false;
			owner.m_Components.Add(copy);
			MonoBehaviour behaviour = copy as MonoBehaviour;
			if (behaviour != null)
			{
				behaviour.m_Started = false;
				Host.m_Behaviours.Add(behaviour);
			}
			return copy;
		}

		// Points the copy's fields that named the original's objects at their copies, as Unity does.
		internal void RemapReferences(Dictionary<Object, Object> copies)
		{
			for (System.Type type = GetType(); type != typeof(Component); type = type.BaseType)
			{
				foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					Object value = field.GetValue(this) as Object;
					Object copy;
					if (!ReferenceEquals(value, null) && copies.TryGetValue(value, out copy))
					{
						field.SetValue(this, copy);
					}
				}
			}
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool m_Started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (!gameObject.activeInHierarchy)
			{
				Debug.Log("Coroutine couldn't be started because the game object '" + name + "' is inactive!");
				return null;
			}
			Coroutine coroutine = new Coroutine(this, routine);
			Host.m_Coroutines.Add(coroutine);
			coroutine.Step();
			return coroutine;
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine coroutine in Host.m_Coroutines)
			{
				if (coroutine.m_Owner == this)
				{
					coroutine.m_Finished = true;
				}
			}
		}

		internal bool Runs
		{
			get { return enabled && !m_Destroyed && gameObject.activeInHierarchy; }
		}
	}
}
