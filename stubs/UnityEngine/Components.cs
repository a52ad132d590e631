// Stand-in for the Unity engine (UnityEngine and UnityEngine.AI): the built-in components the
// scripts use. They keep the values set on them; sounds are written out, one line each.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public void PlayOneShot(AudioClip clip) => PlayOneShot(clip, 1);
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			if (clip != null) Engine.Write("sound " + clip.name);
		}
		public void Play() => PlayOneShot(clip);
		public void Stop() => Engine.Write("sound stop" + (clip != null ? " " + clip.name : ""));
	}

	public class Animator : Behaviour
	{
		public string state;
		public void Play(string stateName, int layer = -1, float normalizedTime = 0) => state = stateName;
	}

	public class Animation : Behaviour
	{
		public string state;
		public bool Play(string animation)
		{
			state = animation;
			return true;
		}
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
	}

	public class BoxCollider : Collider { }

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class MeshRenderer : Renderer { }

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public bool useGravity = true;
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;
		public void Play() => isPlaying = true;
	}
}

namespace UnityEngine.AI
{
	public class NavMeshAgent : Behaviour
	{
		public Vector3 destination;
		public float stoppingDistance;
		// No nav mesh here: a path is ready at once and runs straight; the host moves the object.
		public bool pathPending => false;
		public float remainingDistance => Vector3.Distance(transform.position, destination);
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}
}

namespace UnityEngine.EventSystems
{
	public class PointerEventData { }

	public interface IPointerDownHandler
	{
		void OnPointerDown(PointerEventData eventData);
	}

	public interface IPointerUpHandler
	{
		void OnPointerUp(PointerEventData eventData);
	}
}

// The scripts name this namespace only.
namespace UnityEngine.Advertisements { }
