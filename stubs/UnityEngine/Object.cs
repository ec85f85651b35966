// Stand-in for the Unity engine: Object, the base of every engine object, with Unity's
// rule that a destroyed object compares equal to null.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		private string m_Name = string.Empty;
		internal bool m_Destroyed;

		public virtual string name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public static void Destroy(Object obj)
		{
			if (obj == null)
			{
				return;
			}
			GameObject go = obj as GameObject;
			if (go != null)
			{
				go.DestroyHierarchy();
			}
			else if (!(obj is Component))
			{
				obj.m_Destroyed = true;
			}
			else if (!(obj is Transform))
			{
				((Component)obj).DestroyComponent();
			}
		}

		public static Object Instantiate(Object original)
		{
			Component component = original as Component;
			GameObject source = component != null ? component.gameObject : (GameObject)original;
			Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
			GameObject copy = source.CopyHierarchy(null, copies);
			copy.name = source.name + "(Clone)";
			foreach (Object made in copies.Values)
			{
				Component madeComponent = made as Component;
				if (madeComponent != null)
				{
					madeComponent.RemapReferences(copies);
				}
			}
			copy.AwakeHierarchy();
			return component != null ? copies[component] : copy;
		}

		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in Host.m_Objects)
			{
				if (go.activeInHierarchy)
				{
					foreach (Component component in go.m_Components)
					{
						if (type.IsInstanceOfType(component))
						{
							return component;
						}
					}
				}
			}
			return null;
		}

		public override bool Equals(object other)
		{
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public override string ToString()
		{
			return name;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.m_Destroyed;
			bool bNull = ReferenceEquals(b, null) || b.m_Destroyed;
			if (aNull || bNull)
			{
				return aNull && bNull;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object obj)
		{
			return obj != null;
		}

		internal Object ShallowCopy()
		{
			return (Object)MemberwiseClone();
		}

		// Calls the parameterless method of that name, public or not, if the object's class has one.
		internal static bool SendTo(object target, string methodName)
		{
			for (Type type = target.GetType(); type != null && type != typeof(MonoBehaviour); type = type.BaseType)
			{
				MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (method != null)
				{
					try
					{
						method.Invoke(target, null);
					}
					catch (TargetInvocationException e)
					{
						System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
					}
					return true;
				}
			}
			return false;
		}
	}
}
