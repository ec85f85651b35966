/*
 * Loads a Font named Name from Resources/Fonts on the first Load call, then returns the cached
 * font on later calls.
 */
using System;
using UnityEngine;

[Serializable]
public class AVFont
{
	public Font Load()
	{
		if (this.m_Font != null)
		{
			return this.m_Font;
		}
		this.m_Font = (Resources.Load("Fonts/" + this.Name, typeof(Font)) as Font);
		return this.m_Font;
	}

	private Font m_Font;

	public int Size;

	public string Name;
}
