using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class AudioManager : MonoBehaviour
{
	public static AudioManager Manager;

	public AudioClip MenuBongoTry;
	public AudioClip MenuForward;
	public AudioClip MenuBack;

	private AudioSource m_Source;

	private void Awake()
	{
		AudioManager.Manager = this;
		this.m_Source = base.GetComponent<AudioSource>();
	}

	public void PlaySound(AudioClip clip)
	{
		this.m_Source.PlayOneShot(clip, PlayerData.Sound);
	}

	public static void PlayMenuForward()
	{
		AudioManager.Manager.PlaySound(AudioManager.Manager.MenuForward);
	}

	public static void PlayMenuBack()
	{
		AudioManager.Manager.PlaySound(AudioManager.Manager.MenuBack);
	}
}
