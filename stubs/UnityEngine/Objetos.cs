// Stand-in for Unity 4's object model: Object, GameObject, Component, Transform, Behaviour and
// MonoBehaviour, with the semantics the scripts rely on (a destroyed object equals null, Find and
// tags see active objects only, RequireComponent, the Unity 4 component shortcuts).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destruido;
		string nombre = string.Empty;

		public virtual string name { get { return nombre; } set { nombre = value; } }

		internal static bool Vivo(Object o) { return !ReferenceEquals(o, null) && !o.destruido; }

		public static implicit operator bool(Object o) { return Vivo(o); }

		public static bool operator ==(Object a, Object b)
		{
			bool va = Vivo(a), vb = Vivo(b);
			if (!va || !vb) return va == vb;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object o) { return o == null ? !Vivo(this) : o is Object && this == (Object)o; }

		public override int GetHashCode() { return base.GetHashCode(); }

		public override string ToString() { return name; }

		public static Object Instantiate(Object original)
		{
			GameObject go = original as GameObject;
			if (!Vivo(go)) throw new ArgumentException("The Object you want to instantiate is null.");
			return Motor.Clonar(go, go.transform.position, go.transform.rotation);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject go = original as GameObject;
			if (!Vivo(go)) throw new ArgumentException("The Object you want to instantiate is null.");
			return Motor.Clonar(go, position, rotation);
		}

		public static void Destroy(Object obj) { Motor.Destruir(obj, 0f); }

		public static void Destroy(Object obj, float t) { Motor.Destruir(obj, t); }

		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject go in Motor.Objetos())
				if (go.activeInHierarchy)
				{
					Component c = go.GetComponent(type);
					if (Vivo(c)) return c;
				}
			return null;
		}

		internal Object Copia() { return (Object)MemberwiseClone(); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> componentes = new List<Component>();
		internal bool activo = true;
		internal bool esAsset;
		Transform t;

		public string tag = "Untagged";
		public int layer;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			t = new Transform();
			t.gameObject = this;
			componentes.Add(t);
			Motor.Registrar(this);
		}

		public Transform transform { get { return t; } }
		public GameObject gameObject { get { return this; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }

		public bool activeSelf { get { return activo; } }

		public bool activeInHierarchy
		{
			get { return activo && !esAsset && !destruido && (t.parent == null || t.parent.gameObject.activeInHierarchy); }
		}

		/// <summary>
		/// Unity 4's old flag: reading it tells whether the object is active in the hierarchy,
		/// writing it is SetActive.
		/// </summary>
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			bool antes = activeInHierarchy;
			activo = value;
			if (!antes && activeInHierarchy) Motor.Despertar(this);
			if (antes && !activeInHierarchy) Motor.PararRutinas();
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in componentes)
				if (type.IsInstanceOfType(c) && !c.destruido) return c;
			return null;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		/// <summary>
		/// Finds a component by its class name, as Unity's string overload does.
		/// </summary>
		public Component GetComponent(string type)
		{
			foreach (Component c in componentes)
				if (c.GetType().Name == type && !c.destruido) return c;
			return null;
		}

		public Component[] GetComponents(Type type)
		{
			List<Component> lista = new List<Component>();
			foreach (Component c in componentes)
				if (type.IsInstanceOfType(c) && !c.destruido) lista.Add(c);
			return lista.ToArray();
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			componentes.Add(c);
			Motor.Anadido(c);
			return c;
		}

		public void SendMessage(string methodName) { Motor.Mensaje(this, methodName, null, false); }

		public void SendMessage(string methodName, object value) { Motor.Mensaje(this, methodName, value, true); }

		/// <summary>
		/// Active objects only; "/Name" looks among the root objects alone.
		/// </summary>
		public static GameObject Find(string name)
		{
			bool raiz = name.StartsWith("/");
			if (raiz) name = name.Substring(1);
			foreach (GameObject go in Motor.Objetos())
				if (go.name == name && go.activeInHierarchy && (!raiz || go.transform.parent == null)) return go;
			return null;
		}

		public static GameObject FindWithTag(string tag)
		{
			foreach (GameObject go in Motor.Objetos())
				if (go.tag == tag && go.activeInHierarchy) return go;
			return null;
		}

		public static GameObject FindGameObjectWithTag(string tag) { return FindWithTag(tag); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
		public Renderer renderer { get { return gameObject.renderer; } }
		public GUIText guiText { get { return gameObject.guiText; } }
		public GUITexture guiTexture { get { return gameObject.guiTexture; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Collider collider { get { return gameObject.collider; } }

		/// <summary>
		/// Unity 4's old flag, which stands for the game object's active state.
		/// </summary>
		public bool active { get { return gameObject.active; } set { gameObject.active = value; } }

		public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }

		public void SendMessage(string methodName, object value) { gameObject.SendMessage(methodName, value); }

		/// <summary>
		/// Called on the copy that Instantiate makes, so it doesn't share the original's lists.
		/// </summary>
		internal virtual void AlClonar() { }
	}

	public class Behaviour : Component
	{
		internal bool habilitado = true;
		internal bool despierto;

		public bool enabled { get { return habilitado; } set { habilitado = value; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool iniciado;

		public Coroutine StartCoroutine(IEnumerator routine) { return Motor.Rutina(this, routine); }

		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return Motor.Rutina(this, routine); }
	}

	public class Transform : Component
	{
		Vector3 posicionLocal;
		Quaternion rotacionLocal = Quaternion.identity;
		Vector3 escala = Vector3.one;
		Transform padre;
		internal readonly List<Transform> hijos = new List<Transform>();

		internal Transform() { }

		public Vector3 localPosition { get { return posicionLocal; } set { posicionLocal = value; } }
		public Quaternion localRotation { get { return rotacionLocal; } set { rotacionLocal = Quaternion.Normalize(value); } }
		public Vector3 localScale { get { return escala; } set { escala = value; } }

		public Vector3 lossyScale { get { return padre == null ? escala : Vector3.Scale(padre.lossyScale, escala); } }

		public Vector3 position
		{
			get { return padre == null ? posicionLocal : padre.TransformPoint(posicionLocal); }
			set { posicionLocal = padre == null ? value : padre.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return padre == null ? rotacionLocal : padre.rotation * rotacionLocal; }
			set
			{
				value = Quaternion.Normalize(value);
				rotacionLocal = padre == null ? value : Quaternion.Inverse(padre.rotation) * value;
			}
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }

		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		/// <summary>
		/// Setting the parent keeps the world position and rotation, as Unity does.
		/// </summary>
		public Transform parent
		{
			get { return padre; }
			set
			{
				Vector3 p = position;
				Quaternion r = rotation;
				if (padre != null) padre.hijos.Remove(this);
				padre = value;
				if (padre != null) padre.hijos.Add(this);
				position = p;
				rotation = r;
			}
		}

		public int childCount { get { return hijos.Count; } }

		public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }

		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 s = lossyScale;
			Vector3 v = Quaternion.Inverse(rotation) * (p - position);
			return new Vector3(s.x != 0 ? v.x / s.x : 0, s.y != 0 ? v.y / s.y : 0, s.z != 0 ? v.z / s.z : 0);
		}

		public Transform Find(string name)
		{
			Transform actual = this;
			foreach (string parte in name.Split('/'))
			{
				Transform encontrado = null;
				foreach (Transform h in actual.hijos)
					if (h.name == parte) { encontrado = h; break; }
				if (encontrado == null) return null;
				actual = encontrado;
			}
			return actual;
		}

		public void Rotate(float xAngle, float yAngle, float zAngle) { Rotate(xAngle, yAngle, zAngle, Space.Self); }

		public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
		{
			Quaternion giro = Quaternion.Euler(xAngle, yAngle, zAngle);
			if (relativeTo == Space.Self) rotacionLocal = rotacionLocal * giro;
			else rotation = giro * rotation;
		}

		public void Translate(Vector3 translation) { position = position + rotation * translation; }

		public void LookAt(Transform target) { rotation = Quaternion.LookRotation(target.position - position, Vector3.up); }

		internal void CopiarLocal(Transform otro)
		{
			posicionLocal = otro.posicionLocal;
			rotacionLocal = otro.rotacionLocal;
			escala = otro.escala;
		}

		internal void PonerPadreLocal(Transform nuevo)
		{
			padre = nuevo;
			nuevo.hijos.Add(this);
		}

		internal void Soltar()
		{
			if (padre != null) padre.hijos.Remove(this);
			padre = null;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;

		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
