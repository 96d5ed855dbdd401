// Stand-in for the Unity engine's plain components and data: animation, audio source, collider,
// raycast hit and the component menu attribute.
using System;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
		// The clip that plays.
		public string playing;

		public void Play(string animation)
		{
			playing = animation;
		}

		public void CrossFade(string animation, float fadeLength = 0.3f)
		{
			playing = animation;
		}
	}

	public class AudioSource : Behaviour
	{
		public bool mute;
	}

	public class Collider : Component
	{
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
