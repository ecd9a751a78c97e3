/*
 * Drives a touch-controlled fighter. Each frame it publishes its own position, and the horizontal
 * gap to the object named "n18", through static fields. It turns touches on on-screen button
 * colliders into animator states, pushes and projectile spawns, and moves energy to and from
 * kitgoku.cadena. Damage comes from the static cpuño flag and from trigger hits by two projectile
 * clone names; life starts at 500 and one icon disappears per 50 lost. A one-second timer in
 * Update returns the animator to idle and releases the per-cycle locks and hit effects, and below
 * zero life the defeat animation plays before scene 2 loads.
 */
using UnityEngine;
 using UnityEngine.UI;

public class cotroladorgohan0l : MonoBehaviour
{

		/// <summary>
		/// x and y hold this object's world position, rewritten at the start of every Update so
		/// other scripts read the current frame's values.
		/// </summary>
		public static float x = 0;
		private GameObject kamejai;
		private GameObject kameja2;
		private GameObject kameja3;
		private GameObject s4;
		/// <summary>
		/// True while no explosion instance is alive; a trigger hit spawns a new one only in that
		/// state, and the timer reset destroys it and sets this back to true.
		/// </summary>
		private bool explosiondestruida = true;
		private GameObject explosion;
		public GameObject explotar;
		public GameObject botoncubrir;
		public GameObject botonarriba;
		public GameObject botonabajo;
		public GameObject botonup;
		public GameObject botonpuño;
		public GameObject botonpoder1;
		public GameObject kpoder;
		public GameObject kpoder1;
		public GameObject kpoder3;
		public GameObject kpoder4;
		public GameObject botonkit;
		public GameObject botonpatada;
		public GameObject botonsy;
		private BoxCollider2D ballaregion;
		private BoxCollider2D presiono;
		private BoxCollider2D presionob;
		private BoxCollider2D presionocubrir;
		private BoxCollider2D presionoup;
		private BoxCollider2D presionopuño;
		private BoxCollider2D presionopoder1;
		private BoxCollider2D presionokit;
		private BoxCollider2D presionopatada;
		private BoxCollider2D presionosy;
		private Animator animacion;
		private float Tiempo;
		public GameObject quejido;
		public GameObject vida1;
		public GameObject vida2;
		public GameObject vida3;
		public GameObject vida4;
		public GameObject vida5;
		public GameObject vida6;
		public GameObject vida7;
		public GameObject vida8;
		public GameObject vida9;
		public GameObject vida10;
		/// <summary>
		/// Life points: minus 1 per cpuño hit and minus 2 per projectile hit when not covering;
		/// tocandopantalla maps them onto the ten icons.
		/// </summary>
		private int vidagoku=500;
		/// <summary>
		/// Transformation stage, 0 to 2, advanced by the sy button; it picks which projectile
		/// prefab poder1 fires.
		/// </summary>
		private int fasesy = 0;
		private int kit = 0;
		private int poderkameja = 0;
		private bool enkit = false;	
		private bool tocado = false;
		private bool quejidodestruido = true; 
		/// <summary>
		/// xc and yc are the position of the "n18" object and dc is xc - x; for example xc 5 and x
		/// 3.5 give dc 1.5, which is under 2, so punches and kicks register.
		/// </summary>
		public static float xc;
		public static float dc;
	  	public static float y;
		public static float yc;
		private GameObject cellposition;
		private int kigoku;
		/// <summary>
		/// Refreshed only when charging, so the sy checks use the total from the last charge.
		/// </summary>
		private int kitotal;
		/// <summary>
		/// Set when a projectile fires and cleared only by the timer reset, so at most one
		/// projectile per cycle.
		/// </summary>
		private bool podergk = false;
		public static bool cpuño = false;
		public static bool cpatada = false;
		private GameObject iquejido;
		/// <summary>
		/// Field version of covering: it blocks cpuño and trigger damage until the timer reset
		/// clears it.
		/// </summary>
		private bool cubrir=false;
		/// <summary>
		/// Grows only while life is below zero; it times the delay before the scene change.
		/// </summary>
		private float Tiempod;

		// Use this for initialization
		void Start ()
		{
				
				// Start caches the button colliders, and Update relies on these being set because
				// it calls tocandopantalla every frame.
				presionosy = botonsy.GetComponent<BoxCollider2D> ();
				presionopatada = botonpatada.GetComponent<BoxCollider2D> ();
				presionocubrir = botoncubrir.GetComponent<BoxCollider2D> ();
				presionokit = botonkit.GetComponent<BoxCollider2D> ();
				presionopoder1 = botonpoder1.GetComponent<BoxCollider2D> ();
				presionopuño = botonpuño.GetComponent<BoxCollider2D> ();
				presiono = botonarriba.GetComponent<BoxCollider2D> ();
				presionob = botonabajo.GetComponent<BoxCollider2D> ();
				// Update reads this object's transform every frame, so an object with this name
				// must exist when Start runs.
				cellposition = GameObject.Find ("n18");
				
				animacion = GetComponent<Animator> ();
				
		}
		
		// Update is called once per frame
		void Update ()
		{
		
				// Snapshot of the shared energy; the poder1 conditions in this frame test this
				// value, not later changes.
				kigoku = kitgoku.cadena;
				x = transform.position.x;
				y = transform.position.y;
				xc = cellposition.transform.position.x;
				yc = cellposition.transform.position.y;
				dc = xc - x;
				// Input runs before the timer check, so in the frame the timer reaches one second
				// the reset overwrites the animator states the touches just set.
				tocandopantalla ();
				Tiempo = Tiempo + 1 * Time.deltaTime;
				// The reset fires once Tiempo lands in [1, 2) and then zeroes it, giving roughly
				// one cycle per second.
				if (Tiempo >= 1 && Tiempo < 2) {
						animacion.SetBool ("cubrir", false);
						animacion.SetBool ("gmove", false);
						animacion.SetBool ("atras", false);
						animacion.SetBool ("puño", false);
						animacion.SetBool ("parado", true);
						animacion.SetBool ("kameja", false);
						animacion.SetBool ("kit", false);
						animacion.SetBool ("patada", false);
						animacion.SetBool ("golpeado", false);
						cpuño = false;
						cubrir = false;
						tocado = false;
						podergk = false;						
						if (!explosiondestruida) {
								Destroy (explosion);
								explosiondestruida = true;
						}
						if (!quejidodestruido) {
								Destroy (iquejido);
								quejidodestruido = true;
						}
						Tiempo = 0;
						IAENEMY18.gokukit = false;
						enkit = false;
						
				}	
				// Damage here needs quejidodestruido, which only the reset restores, so a held
				// cpuño costs one point per cycle; for example 500 drops to 499 and one quejido
				// spawns.
				if (cpuño && !cubrir) {
						animacion.SetBool ("golpeado", true);
				if (quejidodestruido) {
						vidagoku = vidagoku - 1;
						iquejido = (GameObject)Instantiate (quejido, new Vector2 (transform.position.x, transform.position.y), transform.rotation);
						quejidodestruido = false;
				}
				}
	
		}
		
		public void tocandopantalla ()
		{
				// Each threshold is 50 below the previous one; at 420 only vida10 goes, and at 120
				// vida10 through vida4 go.
				if (vidagoku < 450) {
						Destroy (vida10);
				}
				if (vidagoku < 400) {
						Destroy (vida9);
				}
		if (vidagoku < 350) {
				Destroy (vida8);
		}
		if (vidagoku < 300) {
				Destroy (vida7);
		}
		if (vidagoku < 250) {
				Destroy (vida6);
		}
		if (vidagoku < 200) {
				Destroy (vida5);
		}
		if (vidagoku < 150) {
				Destroy (vida4);
		}
		if (vidagoku < 100) {
				Destroy (vida3);
		}
		if (vidagoku < 50) {
				Destroy (vida2);
		}
		// Life must fall strictly below zero, so 0 still counts as alive.
		if (vidagoku < 0) {
				Destroy (vida1);
				animacion.SetBool ("cubrir", false);
				animacion.SetBool ("gmove", false);
				animacion.SetBool ("atras", false);
				animacion.SetBool ("puño", false);
				animacion.SetBool ("parado", true);
				animacion.SetBool ("kameja", false);
				animacion.SetBool ("kit", false);
				animacion.SetBool ("patada", false);
				animacion.SetBool ("golpeado", false);
				animacion.SetBool ("derrotado", true);
				Tiempod = Tiempod + 1 * Time.deltaTime;
				// Tiempod grows each frame while defeated, so scene 2 loads once it reaches one
				// second.
				if (Tiempod >= 1 && Tiempod < 3) {
						Application.LoadLevel (2);		
				}
						
		}
				
				// Counts only touches still in progress; ended or canceled ones do not trigger
				// input.
				int len = 0;
				foreach (Touch t in Input.touches) {
						if (t.phase != TouchPhase.Canceled && t.phase != TouchPhase.Ended) {
								len++;
						}
				}
				// A mouse press counts only on the frame it goes down, while any active touch runs
				// the loop every frame it is held.
				if (len > 0 || Input.GetMouseButtonDown (0)) foreach (Vector3 toque in dedos.puntos ()) {
						// Each point is treated as a screen position and converted through the
						// main camera before the collider tests.
						Vector3 wp = Camera.main.ScreenToWorldPoint (toque);
						Vector2 touchPos = new Vector2 (wp.x, wp.y);
						bool arriba = presiono.OverlapPoint (touchPos);
						bool abajo = presionob.OverlapPoint (touchPos);
						// This local shadows the field; the cover branch writes the field through
						// this.cubrir.
						bool cubrir = presionocubrir.OverlapPoint (touchPos);
						bool puño = presionopuño.OverlapPoint (touchPos);
						bool poder1 = presionopoder1.OverlapPoint (touchPos);
						bool kits = presionokit.OverlapPoint (touchPos);
						bool patada = presionopatada.OverlapPoint (touchPos);
						bool sy = presionosy.OverlapPoint (touchPos);
				// Movement and most attacks need tocado false, which a projectile hit sets until
				// the next reset.
				if (arriba & !tocado) {
						animacion.SetBool ("kameja", false);
						animacion.SetBool ("gmove", true);
						animacion.SetBool ("gsalta", false);
						animacion.SetBool ("atras", false);	
						animacion.SetBool ("parado", false);
						GetComponent<Rigidbody2D> ().AddForce (new Vector2 (50, 0));
				}
				if (abajo & !tocado) {
						animacion.SetBool ("kameja", false);
						animacion.SetBool ("gmove", false);
						animacion.SetBool ("gsalta", false);
						animacion.SetBool ("atras", true);	
						animacion.SetBool ("parado", false);
						GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-15, 0));
				}
				if (cubrir) {
						animacion.SetBool ("kameja", false);
						animacion.SetBool ("gmove", false);
						animacion.SetBool ("gsalta", false);
						animacion.SetBool ("atras", false);	
						animacion.SetBool ("parado", true);
						animacion.SetBool ("cubrir", true);
						this.cubrir = true;
				}
				if (puño & !tocado) {
						animacion.SetBool ("atras", false);	
						animacion.SetBool ("parado", true);
						animacion.SetBool ("gmove", false);
						animacion.SetBool ("gsalta", false);
						animacion.SetBool ("puño", true);
						animacion.SetBool ("kameja", false);
						// dc under 2 includes negative gaps, so a target behind also registers the
						// punch.
						if (dc < 2) {
								IAENEMY18.gpuño = true;
						}
				}
				// Needs more than 1000 energy, so exactly 1000 is not enough; for example 1500
				// becomes 500. Because podergk turns true here, only one of the three stage
				// branches can fire per cycle.
				if (poder1 && fasesy == 0 && kigoku > 1000 & !enkit && !podergk) {
						kitgoku.cadena = kigoku - 1000;
						animacion.SetBool ("atras", false);	
						animacion.SetBool ("parado", true);
						animacion.SetBool ("gmove", false);
						animacion.SetBool ("gsalta", false);
						animacion.SetBool ("puño", false);
						animacion.SetBool ("kameja", true);
						// Stage 0 spawns 2 units ahead and 1 up; the other stages spawn 1 ahead.
						kamejai = (GameObject)Instantiate (kpoder, new Vector2 (transform.position.x + 2, transform.position.y + 1), transform.rotation);
						kamejai.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (300, GetComponent<Rigidbody2D> ().velocity.y));
						poderkameja = 0;
						podergk = true;
				} 
				if (poder1 && fasesy == 1 && kigoku > 1000 & !enkit && !podergk) {
						kitgoku.cadena = kigoku - 1000;
						animacion.SetBool ("atras", false);	
						animacion.SetBool ("gmove", false);
						animacion.SetBool ("gsalta", false);
						animacion.SetBool ("puño", false);
						animacion.SetBool ("kameja", true);
						kameja2 = (GameObject)Instantiate (kpoder1, new Vector2 (transform.position.x + 1, transform.position.y + 1), transform.rotation);
						kameja2.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (300, GetComponent<Rigidbody2D> ().velocity.y));
						poderkameja = 0;
						podergk = true;
				}
				if (poder1 && fasesy == 2 && kigoku > 1000 & !enkit && !podergk) {
						kitgoku.cadena = kigoku - 1000;
						animacion.SetBool ("atras", false);	
						animacion.SetBool ("gmove", false);
						animacion.SetBool ("gsalta", false);
						animacion.SetBool ("puño", false);
						animacion.SetBool ("kameja", true);
						kameja2 = (GameObject)Instantiate (kpoder3, new Vector2 (transform.position.x + 1, transform.position.y + 1), transform.rotation);
						kameja2.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (300, GetComponent<Rigidbody2D> ().velocity.y));
						poderkameja = 0;
						podergk = true;
				}
				// Every pass over a point on this button adds 100 energy, so holding a touch
				// charges every frame until a hit sets tocado.
				if (kits & !tocado) {
						kit = kit + 1;
						animacion.SetBool ("atras", false);	
						animacion.SetBool ("parado", true);
						animacion.SetBool ("gmove", false);
						animacion.SetBool ("gsalta", false);
						animacion.SetBool ("puño", false);
						animacion.SetBool ("kameja", false);
						animacion.SetBool ("kit", true);
						poderkameja = poderkameja + 1;
						IAENEMY18.gokukit = true;
						enkit = true;
						kigoku = kitgoku.cadena;
						kitgoku.cadena = kigoku + 100;
						kitotal = kitgoku.cadena;
						// The checks run in rising order, so the highest threshold passed wins;
						// 300100 sets 1, then 3.
						if (kitotal > 50000) {
								ssj.sj = 1;
						}
						if (kitotal > 300000) {
								ssj.sj = 3;
						}
						if (kitotal > 500000) {
								ssj.sj = 4;
						}
				} 
				if (patada & !tocado) {
						animacion.SetBool ("atras", false);	
						animacion.SetBool ("parado", true);
						animacion.SetBool ("gmove", false);
						animacion.SetBool ("gsalta", false);
						animacion.SetBool ("puño", false);
						animacion.SetBool ("kameja", false);
						animacion.SetBool ("kit", false);
						animacion.SetBool ("patada", true);
						if (dc < 2) {
								IAENEMY18.gpatada = true;
						}
				}
				// Because of the else-if, one point advances at most one stage: 0 to 1 needs
				// kitotal over 50000, and 1 to 2 over 100000.
				if (sy && fasesy == 0 && kitotal > 50000) {
						fasesy = 1;
						animacion.SetBool ("atras", false);	
						animacion.SetBool ("parado", false);
						animacion.SetBool ("gmove", false);
						animacion.SetBool ("gsalta", false);
						animacion.SetBool ("puño", false);
						animacion.SetBool ("kameja", false);
						animacion.SetBool ("kit", false);
						animacion.SetBool ("patada", false);
						animacion.SetBool ("sy1", true);
				}
				else if (sy && fasesy == 1 && kitotal > 100000) {
						fasesy = 2;
						animacion.SetBool ("atras", false);	
						animacion.SetBool ("parado", false);
						animacion.SetBool ("gmove", false);
						animacion.SetBool ("gsalta", false);
						animacion.SetBool ("puño", false);
						animacion.SetBool ("kameja", false);
						animacion.SetBool ("kit", false);
						animacion.SetBool ("patada", false);
						animacion.SetBool ("sy2", true);
				}
						
				
				}
			
				
				
		}
	
	/// <summary>
	/// The two projectile names are handled identically: 2 damage unless covering, the projectile
	/// destroyed, a push of -100 in x, and IAENEMY18.nuevopoder raised.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other)
	{
		// Instantiate appends "(Clone)" to the prefab name, so this matches spawned copies only.
		if (other.name == "podercellk(Clone)") {
			if (!cubrir) {
			vidagoku = vidagoku - 2;
			animacion.SetBool ("golpeado", true);
			}
			Destroy (other.gameObject);
			animacion.SetBool ("gmove", false);
			IAENEMY18.nuevopoder = true;
			GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-100, GetComponent<Rigidbody2D> ().velocity.y));
			// A second hit before the reset skips the spawn, so only one explosion exists and the
			// reset destroys exactly that one.
			if (explosiondestruida) {

				explosion = (GameObject)Instantiate (explotar, new Vector2 (transform.position.x, transform.position.y), transform.rotation);
			}
			explosiondestruida = false;
				// Locks movement and the punch, kick and charge buttons until the timer reset.
				tocado = true;
			
		}
		if (other.name == "poder18(Clone)") {
			if (!cubrir) {
			vidagoku = vidagoku - 2;
			animacion.SetBool ("golpeado", true);
			}
			Destroy (other.gameObject);
			animacion.SetBool ("gmove", false);
			IAENEMY18.nuevopoder = true;
			GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-100, GetComponent<Rigidbody2D> ().velocity.y));
			if (explosiondestruida) {
								
				explosion = (GameObject)Instantiate (explotar, new Vector2 (transform.position.x, transform.position.y), transform.rotation);
			}
			explosiondestruida = false;
				tocado = true;

		}
	}
	
		
}
