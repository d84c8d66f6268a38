    /*
     * Chooses the countdown length from the saved difficulty and can freeze the game. Awake and
     * Start both copy TiempoEnFacil, TiempoEnNormal or TiempoEnDificil into SecsCuentaAtras for
     * Dificultad 1, 2 or 3, and Awake also records the start time. paratiempo stops game time by
     * setting timeScale to 0, guarded by the static doonce flag.
     */
    using UnityEngine;

    public class Reloj : MonoBehaviour {
        
        private float startTime ;
        private int restSeconds ;
        private int roundedRestSeconds ;
        private int displaySeconds ;
        private int displayMinutes ;
        static public string text ;
        private int SecsCuentaAtras;
        public GUIText TextoReloj;
        static public bool Activo;
        public bool TimerOn;
        public int guiTime;
        public GameObject MuerteTiempo;
        public GameObject CamaraPrincipal;
        static public bool doonce;
        public GameObject ojo;
        public GameObject pausa;
        public int TiempoEnFacil;
        public int TiempoEnNormal;
        public int TiempoEnDificil;

        public virtual void  Awake (){
            // Dificultad values other than 1 to 3 leave SecsCuentaAtras at 0.
            if(PlayerPrefs.GetInt("Dificultad") == 1){
                SecsCuentaAtras = TiempoEnFacil;
                Debug.Log("Dificultad facil");
            }
            if(PlayerPrefs.GetInt("Dificultad") == 2){
                SecsCuentaAtras = TiempoEnNormal;
                Debug.Log("Dificultad Normal");
            }
            if(PlayerPrefs.GetInt("Dificultad") == 3){
                SecsCuentaAtras = TiempoEnDificil;
            Debug.Log("Dificultad Dificil");
            }
            // Time.time is scaled game time, so time spent with timeScale at 0 does not advance
            // from this point.
            startTime = Time.time;
        }

        public virtual void Start ()
        {

            if(PlayerPrefs.GetInt("Dificultad") == 1){
                SecsCuentaAtras = TiempoEnFacil;
                Debug.Log("Dificultad facil");
            }

            if(PlayerPrefs.GetInt("Dificultad") == 2){
                SecsCuentaAtras = TiempoEnNormal;
                Debug.Log("Dificultad Normal");
            }

            if(PlayerPrefs.GetInt("Dificultad") == 3){
                SecsCuentaAtras = TiempoEnDificil;
            Debug.Log("Dificultad Dificil");
            }
        }

        /// <summary>
        /// doonce is static, so once it is set it stays true across instances and scene loads, and
        /// later calls do nothing until it is reset to false.
        /// </summary>
        public virtual void 
        paratiempo (){
            if(doonce == false){
                doonce = true;
                Time.timeScale = 0;
            }
        }
    }
