/*
 * Lifts YoMismo with an upward force taken from the soplido value of a MicrophoneInput component.
 * Update reads that input and the current height each frame. FixedUpdate then applies the force
 * through SubeBaja and limits this object's speed to maxVel. No lift is added once the height
 * reaches AlturaMaxima. Start finds the ball and the main camera by tag.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public partial class Helice : MonoBehaviour
{
	public GameObject CamaraPrincipal;

	public GameObject YoMismo;

	public float Fuerza;

	public Collider PlayerBola;

	public float masa;

	public float presion;

	public float speed;

	public float speed_papel;

	public float presionpapel;

	private GameObject kanika;

	public float DevolverValoresEn;

	private bool unavez;

	[NonSerialized]
	public static bool DisparoPapel;

	public float MatameEn;

	[NonSerialized]
	public static bool BurbujaDentro;

	public MicrophoneInput SoplidoInstance;

	public float maxVel;

	public float AlturaMaxima;

	public float AlturaActual;

	public Helice()
	{
		// By default, DevolverValoresEn is 2 seconds and MatameEn is 10 seconds.
		DevolverValoresEn = 2;
		MatameEn = 10;
	}

	public virtual void Start()
	{
		kanika = GameObject.FindWithTag("Bolajuego");
		CamaraPrincipal = GameObject.FindWithTag("MainCamera");
	}

	public virtual void Update()
	{
		// The MicrophoneInput is looked up through the Helice tag on every frame. Fuerza is capped
		// so that any reading of 50 or more becomes 49.5.
		SoplidoInstance = (MicrophoneInput)GameObject.FindWithTag("Helice").GetComponent(typeof(MicrophoneInput));
		Fuerza = SoplidoInstance.soplido;
		if (!(Fuerza < 50))
		{
			Fuerza = 49.5f;
		}
		// Height is read from YoMismo's rigidbody, and SubeBaja pushes that same rigidbody.
		// FixedUpdate, however, clamps the velocity of this object's own rigidbody.
		AlturaActual = YoMismo.rigidbody.position.y;
	}

	public virtual void FixedUpdate()
	{
		SubeBaja();
		// ClampMagnitude keeps the direction and shortens only the length. For example, a velocity
		// of length 10 with maxVel 5 becomes length 5.
		rigidbody.velocity = Vector3.ClampMagnitude(rigidbody.velocity, maxVel);
		if (!(AlturaActual < AlturaMaxima))
		{
			AlturaActual = AlturaMaxima;
		}
	}

	public virtual IEnumerator OnTriggerExit(Collider theCollision)
	{
		// Unity runs the returned enumerator as a coroutine. The nested generator carries the
		// exiting collider and this instance into it.
		return new Helice.OnTriggerExitGenerator(theCollision, this).GetEnumerator();
	}

	public virtual void SubeBaja()
	{
		// The force is added only while the height is strictly below AlturaMaxima.
		if (AlturaActual < AlturaMaxima)
		{
			YoMismo.rigidbody.AddForce(Vector3.up * Fuerza);
		}
	}

	public virtual void Main()
	{
	}

	[Serializable]
	internal sealed partial class OnTriggerExitGenerator : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal Collider collision;

		internal Helice owner;

		public OnTriggerExitGenerator(Collider theCollision, Helice self_)
		{
			this.collision = theCollision;
			owner = self_;
		}

		public override System.Collections.Generic.IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Helice.OnTriggerExitGenerator.Enumerator(collision, owner);
		}

		[Serializable]
		internal sealed partial class Enumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
		{
			internal Collider collision;

			internal Helice owner;

			public Enumerator(Collider theCollision, Helice self_)
			{
				this.collision = theCollision;
				owner = self_;
			}
		}
	}
}
