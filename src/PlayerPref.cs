using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Kept alive across scenes by DontDestroyOnLoad, and every static here is shared game-wide state.
/// The key arrays are filled in the Inspector and give the PlayerPrefs key for each saved cell.
/// </summary>
public class PlayerPref : MonoBehaviour {
	public string[] BanderasG = new string[30];
	public string[] ecang = new string[90];
	public string[] scoreG = new string[30];
	public string[] ecanb = new string[90];
	public string[] scoreb = new string[30];
	public AudioClip otro;
	public static AudioSource MusicaMenu;
	public static string Modo;
	public static string cancion;
	public static int[,] Ncancion = new int [10,3];
	public static bool Playcancion = false; //Detiene el sistema de reproducir canciones en el menu principal
	public static int[,] ApruebaCancionG = new int[10, 3];
	public static int P_cancion = 10;
	public static int dificultad = 3;
	public static int D_cancion = 30;
	public static int _dificultad = 3;
	public static int Dificultad;
	/// <summary>
	/// These arrays are 30 by 3 while the score arrays are 10 by 3, so the star and score tables
	/// use different row counts.
	/// </summary>
	public static int[,] Estrellas_Canciones_bateria = new int[D_cancion,_dificultad]; 
	public static int[,] Estrellas_Canciones_guitarra = new int[D_cancion,_dificultad];
	public static int [,] Score_Canciones_guitarra = new int[P_cancion,dificultad];
	public static int[,] Score_Canciones_bateria = new int[P_cancion,dificultad];
	public static int[] Tipo_Acierto = new int[5];
	public static int C_Estrellas_Bateria;
	public static int C_Estrellas_Guitarra;
	public static int notas_acertadas;
	public static int notascompletas;
	public static int Intentos;
	public static int entrada;
	void Awake(){
		DontDestroyOnLoad (gameObject);
	}
	void Start(){
			MusicaMenu = GetComponent <AudioSource> ();
			MusicaMenu.clip = otro; //Posiciona la cancion guardada al objeto con AudioSource
			MusicaMenu.Play ();
		
		C_Estrellas_Guitarra = PlayerPrefs.GetInt("ces"); //Recupera la cantidad de estrellas guardadas en modo guitarra
		C_Estrellas_Bateria = PlayerPrefs.GetInt("cesb");//Recupera la cantidad de estrellas guardadas en modo bateria
		entrada = PlayerPrefs.GetInt("Entrada"); // Para saber que el juego entro por distinta vez para entregar 4 intentos
		// A stored value of 0 also covers a fresh install, because GetInt returns 0 for a key that
		// is missing. The first run grants 4 attempts and marks entrada so later runs read the
		// saved count instead.
		if(entrada == 0){ 
			Intentos = 4;
			entrada = 1;
		}else {
			Intentos = PlayerPrefs.GetInt("Intent"); //Recupera los intentos en los anuncios de video
		}
			
		
			// The inner loops increment t once per cell, so keys are used in order: cell [x,y]
			// takes key t = x*3 + y, and ecang and ecanb hold 90 keys for the 30 rows.
			for (int t = 0; t < ecang.Length; t++) {
				for (int x = 0; x < D_cancion; x++) {
					for (int y = 0; y < _dificultad; y++) {
												
							
						Estrellas_Canciones_guitarra [x,y] = PlayerPrefs.GetInt (ecang[t]);
						t++;
						
					}
				}
			}
			//Recupera todos los datos
		
			for (int t = 0; t < scoreG.Length; t++) {
				for (int x = 0; x < P_cancion; x++) {
					for (int y = 0; y < dificultad; y++) {
												
						Score_Canciones_guitarra [x,y] = PlayerPrefs.GetInt (scoreG[t]);
						t++;
					}
				}
			}
		
			// As above, each of the 30 cells of ApruebaCancionG takes its own key.
			for (int t = 0; t < BanderasG.Length; t++) {
				for (int x = 0; x < P_cancion; x++) {
					for (int y = 0; y < dificultad; y++) {
												
						ApruebaCancionG[x,y]= PlayerPrefs.GetInt (BanderasG[t]);
						t++;
					}
				}
			}
		
			for (int t = 0; t < ecanb.Length; t++) {
				for (int x = 0; x <D_cancion; x++) {
					for (int y = 0; y < _dificultad; y++) {
												
						Estrellas_Canciones_bateria [x,y] = PlayerPrefs.GetInt (ecanb[t]);
						t++;
						
					}
				}
			}
		
			for (int t = 0; t < scoreb.Length; t++) {
				for (int x = 0; x < P_cancion; x++) {
					for (int y = 0; y < dificultad; y++) {
												
						Score_Canciones_bateria [x,y] = PlayerPrefs.GetInt (scoreb[t]);
						t++;
					}
				}
			}
		
			// This repeats the BanderasG load above, with the same result.
			for (int t = 0; t < BanderasG.Length; t++) {
				for (int x = 0; x < P_cancion; x++) {
					for (int y = 0; y < dificultad; y++) {
												
						ApruebaCancionG[x,y]= PlayerPrefs.GetInt (BanderasG[t]);
						t++;
					}
				}
			}
		
	}
	//Guarda los intentos cada vez que se entra en la escena de bateria o guitarra
	public static void GuardarIntentos () {
		// These are written only to the PlayerPrefs cache; Unity writes them to disk on a normal
		// quit or when PlayerPrefs.Save is called.
		PlayerPrefs.SetInt ("Intent", Intentos);
		PlayerPrefs.SetInt ("Entrada",entrada );
	}
	//Guarda todos los datos al ganar cada cancion en guitarra y bateria
	public void Guardar(){
		PlayerPrefs.SetInt ("ces", C_Estrellas_Guitarra);
		
		for (int t = 0; t < ecang.Length; t++) {
			for (int x = 0; x < D_cancion; x++) {
				for (int y = 0; y < _dificultad; y++) {
					
					PlayerPrefs.SetInt (ecang[t], Estrellas_Canciones_guitarra[x,y]);
					t++;
					
				}
			}
		}
		for (int t = 0; t < scoreG.Length; t++) {
			for (int x = 0; x < P_cancion; x++) {
				for (int y = 0; y < dificultad; y++) {
					
					PlayerPrefs.SetInt (scoreG[t], Score_Canciones_guitarra[x,y]);
					t++;
				}
			}
		}
		for (int t = 0; t < BanderasG.Length; t++) {
			for (int x = 0; x < P_cancion; x++) {
				for (int y = 0; y < dificultad; y++) {
					
					PlayerPrefs.SetInt (BanderasG[t], ApruebaCancionG[x,y]);
					t++;
				}
			}
		}
		// cesb is saved here, but Guardar never writes the attempt count; that is saved by
		// GuardarIntentos and on quit.
		PlayerPrefs.SetInt ("cesb", C_Estrellas_Bateria);
	
		for (int t = 0; t < ecanb.Length; t++) {
			for (int x = 0; x <D_cancion; x++) {
				for (int y = 0; y < _dificultad; y++) {
					
					PlayerPrefs.SetInt (ecanb[t], Estrellas_Canciones_bateria[x,y]);
					t++;
				}
			}
		}
	
		for (int t = 0; t < scoreb.Length; t++) {
			for (int x = 0; x < P_cancion; x++) {
				for (int y = 0; y < dificultad; y++) {
					
					PlayerPrefs.SetInt (scoreb[t], Score_Canciones_bateria[x,y]);
					t++;
				}
			}
		}

		for (int t = 0; t < BanderasG.Length; t++) {
			for (int x = 0; x < P_cancion; x++) {
				for (int y = 0; y < dificultad; y++) {
					
					PlayerPrefs.SetInt (BanderasG[t], ApruebaCancionG[x,y]);
					t++;
				}
			}
		}
	}
	/// <summary>
	/// Repeats Guardar and also stores the attempts, so quitting keeps progress even if Guardar was
	/// never called.
	/// </summary>
	void OnApplicationQuit () {
		PlayerPrefs.SetInt ("Intent", Intentos);
		PlayerPrefs.SetInt ("Entrada",entrada );
		PlayerPrefs.SetInt ("ces", C_Estrellas_Guitarra);
		PlayerPrefs.SetInt ("cesb", C_Estrellas_Bateria);
		
		for (int t = 0; t < ecang.Length; t++) {
			for (int x = 0; x < D_cancion; x++) {
				for (int y = 0; y < _dificultad; y++) {
					
					PlayerPrefs.SetInt (ecang[t], Estrellas_Canciones_guitarra[x,y]);
					t++;
				}
			}
		}
		for (int t = 0; t < scoreG.Length; t++) {
			for (int x = 0; x < P_cancion; x++) {
				for (int y = 0; y < dificultad; y++) {
					
					PlayerPrefs.SetInt (scoreG[t], Score_Canciones_guitarra[x,y]);
					t++;
				}
			}
		}
		for (int t = 0; t < BanderasG.Length; t++) {
			for (int x = 0; x < P_cancion; x++) {
				for (int y = 0; y < dificultad; y++) {
					
					PlayerPrefs.SetInt (BanderasG[t], ApruebaCancionG[x,y]);
					t++;
				}
			}
		}
		for (int t = 0; t < ecanb.Length; t++) {
			for (int x = 0; x <D_cancion; x++) {
				for (int y = 0; y < _dificultad; y++) {
					
					PlayerPrefs.SetInt (ecanb[t], Estrellas_Canciones_bateria[x,y]);
					t++;
				}
			}
		}
		for (int t = 0; t < scoreb.Length; t++) {
			for (int x = 0; x < P_cancion; x++) {
				for (int y = 0; y < dificultad; y++) {
					
					PlayerPrefs.SetInt (scoreb[t], Score_Canciones_bateria[x,y]);
					t++;
				}
			}
		}
		for (int t = 0; t < BanderasG.Length; t++) {
			for (int x = 0; x < P_cancion; x++) {
				for (int y = 0; y < dificultad; y++) {
					
					PlayerPrefs.SetInt (BanderasG[t], ApruebaCancionG[x,y]);
					t++;
				}
			}
		}
	}//Cuado el juego se cierrra inmediatamente guarda todos los datos
	//Reproduce las canciones de fondo
	public static void  Rep (){
		
		if (Seleccion_Cancion.Seleccionocancion) {//Si entra en una cancione detiene el audio back
			MusicaMenu.enabled = false;
		}
		if (Playcancion) {
			MusicaMenu.Play(); //reproduce
		}
	}
	
}
