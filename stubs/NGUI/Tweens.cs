// Stand-in for NGUI (Tasharen's UI kit for Unity): tweeners. Each moves its value from where it
// was to its target over the duration, eased by its method, then stops.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method
	{
		Linear,
		EaseInOut
	}

	public Method method = Method.Linear;
	public float duration = 1f;

	private float m_Factor;
	private float m_Direction = 1f;

	public void Reset()
	{
		m_Factor = m_Direction > 0 ? 0f : 1f;
	}

	public void Play(bool forward)
	{
		m_Direction = forward ? 1f : -1f;
		enabled = true;
	}

	private void Update()
	{
		m_Factor += m_Direction * (duration > 0f ? Time.deltaTime / duration : 1f);
		bool finished = m_Factor >= 1f || m_Factor <= 0f;
		if (finished)
		{
			m_Factor = m_Factor >= 1f ? 1f : 0f;
		}
		float eased = m_Factor;
		if (method == Method.EaseInOut)
		{
			const float pi2 = (float)(System.Math.PI * 2.0);
			eased = m_Factor - Mathf.Sin(m_Factor * pi2) / pi2;
		}
		OnUpdate(eased);
		if (finished)
		{
			enabled = false;
		}
	}

	protected abstract void OnUpdate(float factor);

	protected static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T tween = go.GetComponent<T>();
		if (tween == null)
		{
			tween = go.AddComponent<T>();
		}
		tween.duration = duration;
		tween.m_Direction = 1f;
		tween.m_Factor = 0f;
		tween.enabled = true;
		return tween;
	}

	protected static Vector3 Lerp(Vector3 from, Vector3 to, float factor)
	{
		return from + (to - from) * factor;
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void OnUpdate(float factor)
	{
		transform.localPosition = Lerp(from, to, factor);
	}

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		TweenPosition tween = Begin<TweenPosition>(go, duration);
		tween.from = go.transform.localPosition;
		tween.to = pos;
		return tween;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	protected override void OnUpdate(float factor)
	{
		transform.localScale = Lerp(from, to, factor);
	}

	public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
	{
		TweenScale tween = Begin<TweenScale>(go, duration);
		tween.from = go.transform.localScale;
		tween.to = scale;
		return tween;
	}
}

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;

	protected override void OnUpdate(float factor)
	{
		GetComponent<UIWidget>().color = new Color(
			from.r + (to.r - from.r) * factor,
			from.g + (to.g - from.g) * factor,
			from.b + (to.b - from.b) * factor,
			from.a + (to.a - from.a) * factor);
	}

	public static TweenColor Begin(GameObject go, float duration, Color color)
	{
		TweenColor tween = Begin<TweenColor>(go, duration);
		tween.from = go.GetComponent<UIWidget>().color;
		tween.to = color;
		return tween;
	}
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	protected override void OnUpdate(float factor)
	{
		GetComponent<UIWidget>().alpha = Mathf.Lerp(from, to, factor);
	}

	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha tween = Begin<TweenAlpha>(go, duration);
		tween.from = go.GetComponent<UIWidget>().alpha;
		tween.to = alpha;
		return tween;
	}
}
