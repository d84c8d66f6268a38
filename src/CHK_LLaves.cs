using UnityEngine;

/// <summary>
/// Every frame, mirrors the found state of the three keys onto their icons.
/// </summary>
public class CHK_LLaves : MonoBehaviour 
{

	public GameObject LlaveB;
	public GameObject LlaveP;
	public GameObject LlaveD;

	void Start ()
	{
	}


	void Update ()
	{
		if (LlaveBronceada.OnLlaveBronceada) //ENCONTRADA LLAVE BRONCEADA
			this.LlaveB.SetActive (true);											


		if (LlavePlateada.OnLlavePlateada) //ENCONTRADA LLAVE PLATEADA
			this.LlaveP.SetActive (true);

		if (LlaveDorada.OnLlaveDorada) //ENCONTRADA LLAVE DORADA
			this.LlaveD.SetActive (true);


		// The hide checks come after the show checks and are their exact opposites, so each icon
		// ends up matching its flag.
		if (!LlaveBronceada.OnLlaveBronceada) //NO ENCONTRADA LLAVE BRONCEADA
			this.LlaveB.SetActive (false);

		if (!LlavePlateada.OnLlavePlateada) //NO ENCONTRADA LLAVE PLATEADA
			this.LlaveP.SetActive (false);

		if (!LlaveDorada.OnLlaveDorada) //NO ENCONTRADA LLAVE DORADA
			this.LlaveD.SetActive (false);
	}
}
