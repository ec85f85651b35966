// Stand-in for the Unity engine: GameObject, a named object in the scene holding components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal List<Component> m_Components = new List<Component>();
		private bool m_ActiveSelf = true;
		private Transform m_Transform;

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			Host.m_Objects.Add(this);
		}

		public Transform transform
		{
			get { return m_Transform; }
		}

		public bool activeSelf
		{
			get { return m_ActiveSelf; }
		}

		public bool activeInHierarchy
		{
			get { return m_ActiveSelf && !m_Destroyed && (m_Transform.parent == null || m_Transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			bool wasActive = activeInHierarchy;
			m_ActiveSelf = value;
			if (!wasActive && activeInHierarchy)
			{
				AwakeHierarchy();
			}
			else if (wasActive && !activeInHierarchy)
			{
				Host.StopCoroutinesUnder(this);
			}
		}

		public T AddComponent<T>() where T : Component
		{
			foreach (RequireComponent require in typeof(T).GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(require.m_Type) == null)
				{
					AddComponent(require.m_Type);
				}
			}
			return (T)AddComponent(typeof(T));
		}

		private Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type, true);
			component.m_GameObject = this;
			m_Components.Add(component);
			if (component is MonoBehaviour)
			{
				Host.m_Behaviours.Add((MonoBehaviour)component);
			}
			if (activeInHierarchy)
			{
				component.Awaken();
			}
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		internal Component GetComponent(Type type)
		{
			foreach (Component component in m_Components)
			{
				if (type.IsInstanceOfType(component) && !component.m_Destroyed)
				{
					return component;
				}
			}
			return null;
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			if (!activeInHierarchy)
			{
				return null;
			}
			T found = GetComponent<T>();
			for (int i = 0; found == null && i < m_Transform.m_Children.Count; i++)
			{
				found = m_Transform.m_Children[i].gameObject.GetComponentInChildren<T>();
			}
			return found;
		}

		// A "Parent/Child" path names an active object and the names of the parents above it.
		public static GameObject Find(string path)
		{
			string[] names = path.Split('/');
			foreach (GameObject go in Host.m_Objects)
			{
				if (!go.activeInHierarchy || go.name != names[names.Length - 1])
				{
					continue;
				}
				Transform parent = go.transform.parent;
				int i = names.Length - 2;
				while (i >= 0 && parent != null && parent.name == names[i])
				{
					parent = parent.parent;
					i--;
				}
				if (i < 0)
				{
					return go;
				}
			}
			return null;
		}

		public void SendMessage(string methodName)
		{
			foreach (Component component in m_Components.ToArray())
			{
				if (component is MonoBehaviour)
				{
					SendTo(component, methodName);
				}
			}
		}

		internal void AwakeHierarchy()
		{
			if (!activeInHierarchy)
			{
				return;
			}
			foreach (Component component in m_Components.ToArray())
			{
				component.Awaken();
			}
			foreach (Transform child in m_Transform.m_Children.ToArray())
			{
				child.gameObject.AwakeHierarchy();
			}
		}

		internal void DestroyHierarchy()
		{
			foreach (Transform child in m_Transform.m_Children.ToArray())
			{
				child.gameObject.DestroyHierarchy();
			}
			foreach (Component component in m_Components.ToArray())
			{
				component.DestroyComponent();
			}
			m_Transform.parent = null;
			m_Destroyed = true;
			Host.m_Objects.Remove(this);
		}

		internal GameObject CopyHierarchy(Transform parent, Dictionary<Object, Object> copies)
		{
			GameObject copy = (GameObject)ShallowCopy();
			copy.m_Components = new List<Component>();
			copies[this] = copy;
			foreach (Component component in m_Components)
			{
				Component made = component.CopyTo(copy);
				copies[component] = made;
				if (component == m_Transform)
				{
					copy.m_Transform = (Transform)made;
				}
			}
			copy.m_Transform.m_Children = new List<Transform>();
			copy.m_Transform.m_Parent = null;
			copy.m_Transform.SetParent(parent, false);
			Host.m_Objects.Add(copy);
			foreach (Transform child in m_Transform.m_Children)
			{
				child.gameObject.CopyHierarchy(copy.m_Transform, copies);
			}
			return copy;
		}
	}
}
