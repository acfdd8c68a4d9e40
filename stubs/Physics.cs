// Stand-in for the Unity engine's physics: box colliders round their objects' positions, rigidbodies
// moved each step, trigger messages on overlap, and raycasts from the camera straight onto x, y.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Collider : Component
	{
		public Vector2 size = new Vector2(1, 1);

		internal bool Holds(float x, float y) => Meets(x, y, 0, 0);

		internal bool Overlaps(Collider other) => Meets(other.transform.position.x, other.transform.position.y, other.size.x, other.size.y);

		/// <summary>Whether a box of that size round x, y overlaps this one.</summary>
		bool Meets(float x, float y, float width, float height) =>
			Math.Abs(x - transform.position.x) < (size.x + width) / 2 && Math.Abs(y - transform.position.y) < (size.y + height) / 2;
	}

	public class Rigidbody : Component
	{
		internal Vector3 force;
		public Vector3 velocity;
		/// <summary>With mass 1: the force counts in the next physics step.</summary>
		public void AddForce(Vector3 force) => this.force = this.force + force;
	}

	public class Camera : Behaviour
	{
		public static Camera main =>
			Engine.Live().Where(g => g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);

		/// <summary>A ray straight into the scene from that point, one to one onto world x, y.</summary>
		public Ray ScreenPointToRay(Vector3 position) => new Ray { origin = new Vector3(position.x, position.y, transform.position.z) };
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Transform transform;
	}

	public static class Physics
	{
		internal static HashSet<(Collider body, Collider other)> touching = new HashSet<(Collider, Collider)>();

		static List<Collider> Colliders(List<GameObject> live) => live.Select(g => g.GetComponent<Collider>()).Where(c => c != null).ToList();

		/// <summary>Hits the live collider that holds the ray's x, y, nearest the camera.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			Collider nearest = Colliders(Engine.Live()).Where(c => c.Holds(ray.origin.x, ray.origin.y))
				.OrderBy(c => Math.Abs(c.transform.position.z - ray.origin.z)).FirstOrDefault();
			hit = new RaycastHit { transform = nearest?.transform };
			return nearest != null;
		}

		internal static void Step(float deltaTime)
		{
			List<GameObject> live = Engine.Live();
			foreach (var body in live.Select(g => g.rigidbody).Where(b => b != null))
			{
				body.velocity = body.velocity + body.force * deltaTime;
				body.force = Vector3.zero;
				body.transform.position = body.transform.position + body.velocity * deltaTime;
			}
			var colliders = Colliders(live);
			var now = new HashSet<(Collider, Collider)>();
			foreach (var body in colliders.Where(c => c.rigidbody != null))
				foreach (var other in colliders)
					if (other.gameObject != body.gameObject && body.Overlaps(other)) now.Add((body, other));
			foreach (var (body, other) in now.Where(pair => !touching.Contains(pair)).ToList())
				Tell("OnTriggerEnter", body, other);
			foreach (var (body, other) in touching.Where(pair => !now.Contains(pair)).ToList())
				if (body.gameObject.live && other.gameObject.live) Tell("OnTriggerExit", body, other);
			touching = now;
		}

		static void Tell(string message, Collider body, Collider other)
		{
			foreach (var script in Engine.Scripts(other.gameObject)) Engine.Send(script, message, body);
			foreach (var script in Engine.Scripts(body.gameObject)) Engine.Send(script, message, other);
		}
	}
}
