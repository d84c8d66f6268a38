// Stand-in for Unity 4's physics: rigidbodies take their forces and gravity into velocity and
// position at each fixed step, with no collision solving; OverlapSphere and Raycast test the simple
// shapes of sphere and box colliders (boxes axis-aligned). Contacts are the host's to send with
// SendMessage (OnTriggerEnter, OnTriggerStay, OnTriggerExit, OnCollisionEnter).
using System;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public float mass = 1f;
		public Vector3 velocity;
		public bool useGravity = true;
		public bool isKinematic;
		Vector3 fuerza;

		public Vector3 position { get { return transform.position; } set { transform.position = value; } }

		public void AddForce(Vector3 force) { fuerza = fuerza + force; }

		/// <summary>
		/// The position is ignored here, so no torque results; Unity's AddForceAtPosition also adds
		/// torque when the point is away from the centre of mass.
		/// </summary>
		public void AddForceAtPosition(Vector3 force, Vector3 position) { fuerza = fuerza + force; }

		/// <summary>
		/// The push falls off linearly from the centre to the radius, and is zero beyond it.
		/// </summary>
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius)
		{
			Vector3 d = position - explosionPosition;
			float distancia = d.magnitude;
			if (explosionRadius > 0 && distancia > explosionRadius) return;
			float factor = explosionRadius > 0 ? 1f - distancia / explosionRadius : 1f;
			fuerza = fuerza + d.normalized * (explosionForce * factor);
		}

		internal void Paso(float dt)
		{
			if (!isKinematic)
			{
				Vector3 aceleracion = fuerza / mass + (useGravity ? Physics.gravity : Vector3.zero);
				velocity = velocity + aceleracion * dt;
				position = position + velocity * dt;
			}
			fuerza = Vector3.zero;
		}
	}

	public class Collider : Component
	{
		public bool isTrigger;

		internal virtual bool Toca(Vector3 centro, float radio) { return false; }

		internal virtual bool Rayo(Vector3 origen, Vector3 direccion, out float distancia) { distancia = 0; return false; }
	}

	public class SphereCollider : Collider
	{
		public Vector3 center;
		public float radius = 0.5f;

		Vector3 Centro { get { return transform.TransformPoint(center); } }

		float Radio
		{
			get { Vector3 s = transform.lossyScale; return radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z))); }
		}

		internal override bool Toca(Vector3 c, float r) { return Vector3.Distance(Centro, c) <= Radio + r; }

		internal override bool Rayo(Vector3 origen, Vector3 direccion, out float distancia)
		{
			Vector3 oc = origen - Centro;
			float b = Vector3.Dot(oc, direccion), c = oc.sqrMagnitude - Radio * Radio;
			float disc = b * b - c;
			distancia = disc < 0 ? 0 : -b - (float)Math.Sqrt(disc);
			// A ray starting inside the sphere counts here as a hit at distance 0, whereas Unity's
			// Raycast does not detect a collider that contains the ray's origin.
			if (distancia < 0 && disc >= 0) distancia = 0;
			return disc >= 0 && -b + (float)Math.Sqrt(disc) >= 0;
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = Vector3.one;

		void Limites(out Vector3 min, out Vector3 max)
		{
			Vector3 c = transform.TransformPoint(center), m = Vector3.Scale(size, transform.lossyScale) * 0.5f;
			m = new Vector3(Math.Abs(m.x), Math.Abs(m.y), Math.Abs(m.z));
			min = c - m;
			max = c + m;
		}

		internal override bool Toca(Vector3 c, float r)
		{
			Vector3 min, max;
			Limites(out min, out max);
			Vector3 p = new Vector3(Mathf.Clamp(c.x, min.x, max.x), Mathf.Clamp(c.y, min.y, max.y), Mathf.Clamp(c.z, min.z, max.z));
			return Vector3.Distance(p, c) <= r;
		}

		internal override bool Rayo(Vector3 o, Vector3 d, out float distancia)
		{
			Vector3 min, max;
			Limites(out min, out max);
			float entra = float.NegativeInfinity, sale = float.PositiveInfinity;
			float[] oo = { o.x, o.y, o.z }, dd = { d.x, d.y, d.z }, mn = { min.x, min.y, min.z }, mx = { max.x, max.y, max.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(dd[i]) < 1e-9f)
				{
					if (oo[i] < mn[i] || oo[i] > mx[i]) { distancia = 0; return false; }
					continue;
				}
				float t1 = (mn[i] - oo[i]) / dd[i], t2 = (mx[i] - oo[i]) / dd[i];
				entra = Math.Max(entra, Math.Min(t1, t2));
				sale = Math.Min(sale, Math.Max(t1, t2));
			}
			// As with the sphere, an origin inside the box gives a hit at distance 0 here, where
			// Unity reports no hit on that collider.
			distancia = Math.Max(entra, 0f);
			return sale >= entra && sale >= 0;
		}
	}

	public class Collision
	{
		public Vector3 relativeVelocity;
		public GameObject gameObject;
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public float distance;
		public Collider collider;
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);

		internal static void Paso(float dt)
		{
			foreach (GameObject go in Motor.Objetos())
				if (go.activeInHierarchy)
					foreach (Component c in go.GetComponents(typeof(Rigidbody))) ((Rigidbody)c).Paso(dt);
		}

		static bool EnCapa(Collider c, int layerMask) { return c.gameObject.activeInHierarchy && ((1 << c.gameObject.layer) & layerMask) != 0; }

		static Collider[] Colliders()
		{
			System.Collections.Generic.List<Collider> lista = new System.Collections.Generic.List<Collider>();
			foreach (GameObject go in Motor.Objetos())
				foreach (Component c in go.GetComponents(typeof(Collider))) lista.Add((Collider)c);
			return lista.ToArray();
		}

		public static Collider[] OverlapSphere(Vector3 position, float radius) { return OverlapSphere(position, radius, -1); }

		public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
		{
			return Array.FindAll(Colliders(), c => EnCapa(c, layerMask) && c.Toca(position, radius));
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			bool toca = false;
			Vector3 d = direction.normalized;
			foreach (Collider c in Colliders())
			{
				float t;
				if (!EnCapa(c, layerMask) || !c.Rayo(origin, d, out t) || t > distance || (toca && t >= hitInfo.distance)) continue;
				toca = true;
				hitInfo.distance = t;
				hitInfo.point = origin + d * t;
				hitInfo.collider = c;
			}
			return toca;
		}
	}
}
