// Stand-in for the Unity engine: assets (textures, fonts, materials, shaders, clips), Resources,
// and the plain components that the scripts hold: renderers, filters, colliders, audio, animation.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public sealed class Texture2D : Object
	{
		public int width;
		public int height;

		public Texture2D()
		{
		}

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public sealed class Font : Object
	{
	}

	public sealed class Shader : Object
	{
		public static Shader Find(string name)
		{
			Shader shader = new Shader();
			shader.name = name;
			return shader;
		}
	}

	public sealed class Material : Object
	{
		public Material(Shader shader)
		{
			name = shader.name;
		}
	}

	public sealed class AudioClip : Object
	{
	}

	public sealed class AnimationClip : Object
	{
	}

	public static class Resources
	{
		// A blank placeholder of the asked type, named by the path, when a file of that path
		// (any extension) lies under the Resources folder of the working directory; else null.
		public static Object Load(string path, Type systemTypeInstance)
		{
			string file = Path.Combine(Directory.GetCurrentDirectory(), "Resources", path);
			string folder = Path.GetDirectoryName(file);
			if (!Directory.Exists(folder) || Directory.GetFiles(folder, Path.GetFileName(file) + ".*").Length == 0)
			{
				return null;
			}
			Object asset = (Object)Activator.CreateInstance(systemTypeInstance);
			asset.name = path;
			return asset;
		}

		public static void UnloadAsset(Object assetToUnload)
		{
			assetToUnload.m_Destroyed = true;
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public sealed class MeshRenderer : Renderer
	{
	}

	public sealed class SkinnedMeshRenderer : Renderer
	{
	}

	public sealed class MeshFilter : Component
	{
	}

	public sealed class LineRenderer : Renderer
	{
	}

	public sealed class BoxCollider : Component
	{
	}

	public sealed class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Console.WriteLine("AudioSource.PlayOneShot: " + clip.name + " at volume " + volumeScale);
		}
	}

	public sealed class Animation : Behaviour
	{
		private Dictionary<string, AnimationClip> m_Clips = new Dictionary<string, AnimationClip>();
		private string m_Playing;

		public AnimationClip GetClip(string name)
		{
			AnimationClip clip;
			return m_Clips.TryGetValue(name, out clip) ? clip : null;
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			m_Clips[newName] = clip;
		}

		public bool Play(string animation)
		{
			if (GetClip(animation) == null)
			{
				return false;
			}
			m_Playing = animation;
			return true;
		}

		public bool IsPlaying(string name)
		{
			return m_Playing == name;
		}
	}
}
