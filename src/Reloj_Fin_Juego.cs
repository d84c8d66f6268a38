    /*
     * Shows the time elapsed since the component awoke as minutes and seconds in a GUIText,
     * updating every frame while Activo is true.
     */
    using UnityEngine;

    public class Reloj_Fin_Juego : MonoBehaviour {
        
        private float startTime ;
        private int restSeconds ;
        private int roundedRestSeconds ;
        private int displaySeconds ;
        private int displayMinutes ;
        static public string text ;
        public int SecsCuentaAtras;
        public GUIText Reloj;
        public bool Activo;
        public int guiTime;
        
        public virtual void Awake (){
            startTime = Time.time;
        }

        public virtual void Update ()
        {
            if(Activo){
                // Elapsed time counts from Awake, not from when Activo became true, and the cast
                // truncates it to whole seconds; for example, 125.7 seconds gives 125, which
                // displays as 02:05.
                guiTime = (int)(Time.time - startTime);

                restSeconds = guiTime;
                roundedRestSeconds = Mathf.CeilToInt (restSeconds);
                
                displaySeconds = roundedRestSeconds % 60;
                displayMinutes = roundedRestSeconds / 60;
                
                // {0:00} pads to at least two digits but sets no upper limit, so 6000 seconds
                // displays as 100:00.
                text = string.Format ("{0:00}:{1:00}", displayMinutes, displaySeconds);
                
                Reloj.guiText.text = text;
            }
        }
    }
