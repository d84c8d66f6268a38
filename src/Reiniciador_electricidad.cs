/*
 * Holds one inspector flag, Chivato_electrico, and has no behaviour of its own.
 */
using UnityEngine;

public class Reiniciador_electricidad : MonoBehaviour {
    public bool Chivato_electrico;
}
