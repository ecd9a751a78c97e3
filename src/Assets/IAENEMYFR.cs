/*
 * Drives a computer-controlled fighter that tracks the player chosen by instanciador.jugador,
 * loses health from melee flags and projectile triggers, and fights back with random ki blasts,
 * blocks, advances and melee strikes. Start finds the player object once. Update then runs three
 * timers: 0.5 s to clear the hurt effect and allow the next melee damage, 2 s to rearm firing, and
 * 1 s to clear animator flags and roll a new behaviour. Only after those timers does it apply
 * damage, publish positions and pick an action. Public static fields are the shared channel: other
 * scripts can set gpuño, gpatada, kameja and golpemono to report attacks, and this script sets
 * cpuño on the active player's controller to report its own hits. When vidacell drops below zero,
 * the defeat animation plays and a scene chosen by instanciador.jugador loads three seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

public class IAENEMYFR : MonoBehaviour
{
	/// <summary>
	/// True while no hurt effect is alive. Melee damage is only applied when this is true, so it
	/// limits punch and kick damage to one hit per 0.5 s window.
	/// </summary>
	private bool quejidodestruido = true;
	private bool explosiondestruida = true;
	/// <summary>
	/// Health points. It starts at 3000, and each drop below a threshold in Update removes one of
	/// the vida markers.
	/// </summary>
	private int vidacell = 3000;
	/// <summary>
	/// Prefab spawned at this fighter's position whenever a projectile hits it.
	/// </summary>
	public GameObject explotar;
	public GameObject balla;
	/// <summary>
	/// The four projectile prefabs fired to the left, chosen at random by valor6 in Update.
	/// </summary>
	public GameObject podercellka;
	public GameObject poderfr;
	public GameObject poderg1;
	public GameObject poderg3;
	/// <summary>
	/// Health markers destroyed one by one as vidacell falls below 2500, 2000, 1500, 1200, 900,
	/// 700, 500, 300, 200 and 0.
	/// </summary>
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
	/// Holds only the most recent explosion. A later hit overwrites the reference before the timers
	/// in Update destroy it.
	/// </summary>
	GameObject explosion;
	GameObject poder;
	GameObject ballacell;
	/// <summary>
	/// Shared rearm flag. Firing clears it and the 2 s timer sets it back, so at most one
	/// projectile leaves per Tiempo1 cycle.
	/// </summary>
	public static bool nuevopoder = true;
	/// <summary>
	/// When set, Update rolls each frame to either block (value ≤ 0.5) or fire back (value ≥ 0.8).
	/// Rolls in between leave it set, so the roll repeats on the next frame.
	/// </summary>
	public static bool kameja = false;
	/// <summary>
	/// Melee hit flags. Update applies damage while they are set and the fighter is not blocking;
	/// the 1 s reset clears them.
	/// </summary>
	public  static bool gpatada = false;
	public static bool gpuño = false;
	/// <summary>
	/// Positions refreshed every frame: x and y for this fighter, xg and yg for the player, and dx
	/// = x − xg for the horizontal gap.
	/// </summary>
	public  static float x = 0;
	public static float xg = 0;
	public  static float dx = 0;
	public  static float y = 0;
	public static float yg = 0;
	int minivel;
	int personaje = 1;
	private float valor;
	public GameObject quejidocel;
	GameObject iquejidocel;
	/// <summary>
	/// Hurt-effect prefab spawned on each applied melee hit. Its instance iquejido is destroyed 0.5
	/// s later.
	/// </summary>
	public GameObject squejido;
	GameObject iquejido;
	private Animator animacion;
	/// <summary>
	/// Set once a melee hit lands, and it keeps the "puño" animation on until the 1 s reset.
	/// </summary>
	bool freezergolpeado = false;
	bool nivelcargado = false;
	/// <summary>
	/// Seconds since the last hurt effect was spawned, compared with 0.5 in Update.
	/// </summary>
	float tiempoq = 0;
	/// <summary>
	/// Behaviour timer. Between 1 and 2 s it clears every animation flag and rolls valor1.
	/// </summary>
	float Tiempo = 0;
	/// <summary>
	/// Seconds toward the 2 s rearm of nuevopoder.
	/// </summary>
	float Tiempo1 = 0;
	/// <summary>
	/// Behaviour roll for the current second: ≤ 0.3 fires ki blasts, ≥ 0.4 advances and strikes. It
	/// starts at 0, so the first second is always a firing phase.
	/// </summary>
	float valor1 = 0;
	float valor3 = 0;
	float valor5 = 0;
	float valor6 = 0;
	/// <summary>
	/// Seconds spent defeated. It only grows while vidacell is below zero.
	/// </summary>
	float Tiempod = 0;
	/// <summary>
	/// True while blocking. Blocking skips all damage but still allows the knockback and explosion
	/// from projectiles.
	/// </summary>
	bool cubrio = false;
	public static bool gokukit = false;
	/// <summary>
	/// Set by every projectile hit. In the advance phase it triggers one extra knockback and 2 more
	/// damage.
	/// </summary>
	bool kamejacolision = false;
	GameObject gokuposition;
	int jugador;
	/// <summary>
	/// Extra-damage flag. A melee hit applied while it is set costs 40 more points and clears it.
	/// </summary>
	public static bool golpemono=false;
	/// <summary>
	/// Prevents another melee strike from being started until the hurt cleanup or the 1 s reset
	/// clears it.
	/// </summary>
	bool tocadoenemy=false;
	/// <summary>
	/// Resolves the player object by the fixed name that matches instanciador.jugador.
	/// GameObject.Find returns null when nothing matches, and Update reads gokuposition.transform
	/// every frame, so jugador must be one of the listed values and the named object must exist
	/// when Start runs.
	/// </summary>
	void Start ()
	{
		
		animacion= 
			GetComponent ("Animator") as Animator;

		if (instanciador.jugador == 1) {
						gokuposition = GameObject.Find ("goku");
				}
		if (instanciador.jugador == 2) {
						gokuposition = GameObject.Find ("gohan");
				}
		if (instanciador.jugador == 3) {
						gokuposition = GameObject.Find ("trunks");
				}
		if (instanciador.jugador == 7) {
						gokuposition = GameObject.Find ("gotenk");
				}
		if (instanciador.jugador == 8) {
						gokuposition = GameObject.Find ("vegeta");
				}
		if (instanciador.jugador == 9) {
						gokuposition = GameObject.Find ("pn");
				}
		if (instanciador.jugador == 10) {
						gokuposition = GameObject.Find ("picolo");
				}
		if (instanciador.jugador == 11) {
						gokuposition = GameObject.Find ("kigoku");
				}

		if (instanciador.jugador == 12) {
						gokuposition = GameObject.Find ("roshi");
				}

		
		if (instanciador.jugador == 14) {
			gokuposition = GameObject.Find ("gokuazul");
		}
		
		if (instanciador.jugador == 15) {
			gokuposition = GameObject.Find ("vegito");
		}

		if (instanciador.jugador == 16) {
			gokuposition = GameObject.Find ("gohanef");
		}
		if (instanciador.jugador == 18) {
			gokuposition = GameObject.Find ("gokuazul");
		}
		personaje = 1;




		
	}
	/// <summary>
	/// Order matters: the timers clear flags first, then health thresholds and defeat are checked,
	/// then positions are refreshed. Only then are incoming hits applied and this frame's action
	/// chosen.
	/// </summary>
	void Update ()
	{
		tiempoq = tiempoq + 1 * Time.deltaTime;
		
		// Ends the hurt window 0.5 s after a hit is applied. It removes the effect and explosion
		// and re-enables both melee damage and this fighter's own strikes.
		if (tiempoq >= 0.5f && quejidodestruido == false) {
			Object.Destroy (iquejido);
			quejidodestruido = true;
			tiempoq = 0;
			tocadoenemy=false;
			Object.Destroy (explosion);
				}



		Tiempo1 = Tiempo1 + 1 * Time.deltaTime;
		// Rearms firing every 2 s whether or not a projectile was fired.
		if (Tiempo1 >= 2f) {
			nuevopoder = true;
			Tiempo1 = 0;
				}
		
		Tiempo = Tiempo + 1 * Time.deltaTime;
		// Once a second, returns every animation flag to idle, rolls a new behaviour and clears
		// the incoming and outgoing melee flags. This includes cpuño on every player controller,
		// because only the active one is known to have been set.
		if (Tiempo >= 1f && Tiempo < 2F) {
			animacion.SetBool ("salta", false);			
			animacion.SetBool ("golpeado", false);
			animacion.SetBool ("cubre", false);
			animacion.SetBool ("patada", false);
			animacion.SetBool ("kameja", false);
			animacion.SetBool ("adelante", false);
			animacion.SetBool ("puño", false);
			animacion.SetBool ("golpeadopuño", false);
			valor1 = Random.value;	
			Object.Destroy (explosion);
			Tiempo = 0;
			kameja = false;
			cubrio = false;
			cotroladorgohan2L.cpuño = false;
			cotroladorL2.cpuño = false;
			cotroladorGO.cpuño = false;
			cotroladorv.cpuño = false;
			cotroladorp.cpuño = false;
			cotroladorpi.cpuño = false;
			cotroladork.cpuño = false;
			cotroladorr.cpuño = false;
			cotroladorgg.cpuño = false;
			controladorg2f.cpuño = false;
			gpuño = false;
			gpatada = false;
			freezergolpeado = false;	
			tocadoenemy=false;
			kamejacolision = false;

		}
		// The checks are not exclusive. At 1400 health, for example, every block from 2500 down to
		// 1500 runs each frame, so all three transformation flags stay on and vida10, vida9 and
		// vida8 are gone.
		if (vidacell < 2500) {
			animacion.SetBool("syf",true);
			Object.Destroy (vida10);
				}

		if (vidacell < 2000) {
			animacion.SetBool ("syg2", true);
			Object.Destroy (vida9);
			personaje = 3;
				}
		if (vidacell < 1500) {
			animacion.SetBool ("syg3", true);
			Object.Destroy (vida8);
			personaje = 4;
				}

		if (vidacell < 1200) {
		
			Object.Destroy(vida7);
				}
		if (vidacell < 900) {
					animacion.SetBool("sy",true);
					personaje = 4;
			Object.Destroy(vida6);
				}
		if (vidacell < 700) {
					Object.Destroy(vida5);
				}
		if (vidacell < 500) {
		Object.Destroy(vida4);
				}
		if (vidacell < 300){
			Object.Destroy(vida3);
				}
		if (vidacell < 200) {
			
			Object.Destroy (vida2);
				}
		// Defeat keeps the "derrotado" flag on and counts Tiempod. After 3 s, a build-index scene
		// chosen by the current player is loaded through Application.LoadLevel.
		if (vidacell < 0) {
						if (nivelcargado = true) {
								
								nivelcargado = false;
						}
						Object.Destroy (vida1);
						animacion.SetBool ("salta", false);			
						animacion.SetBool ("golpeado", false);
						animacion.SetBool ("cubre", false);
						animacion.SetBool ("kameja", false);
						animacion.SetBool ("derrotado", true);

						Tiempod = Tiempod + 1 * Time.deltaTime;
						if (Tiempod >= 3f) {
								if (instanciador.jugador == 1) {
										Application.LoadLevel (10);
								}
								if (instanciador.jugador == 2) {
										Application.LoadLevel (11);
								}
								if (instanciador.jugador == 3) {
										Application.LoadLevel (12);
								}
								if (instanciador.jugador == 7) {
										Application.LoadLevel (18);
								}

								if (instanciador.jugador == 8) {
										Application.LoadLevel (22);
								}
								if (instanciador.jugador == 9) {
										Application.LoadLevel (26);
								}
								if (instanciador.jugador == 10) {
										Application.LoadLevel (30);
								}
								if (instanciador.jugador == 11) {
										Application.LoadLevel (34);
								}
								if (instanciador.jugador == 12) {
										Application.LoadLevel (38);
								}
								// Players 14 and 18 share a target scene.
								if (instanciador.jugador == 14 || instanciador.jugador == 18) {
										Application.LoadLevel (3);
								}
								if (instanciador.jugador == 15) {
										Application.LoadLevel (44);
								}
								if (instanciador.jugador == 16) {
										Application.LoadLevel (48);
								}
						}
				}

		x = transform.position.x;
		y = transform.position.y;
		xg = gokuposition.transform.position.x;
		yg = gokuposition.transform.position.y;
		// Positive dx means this fighter stands to the right of the player. For example, x = 5 and
		// xg = 2 give dx = 3, which allows the advance in the approach phase.
		dx = x - xg;
		if (freezergolpeado == true) {
						animacion.SetBool ("puño", true);
				}
		// A reported punch lands only when not blocking, and it damages only if no hurt effect is
		// alive. Starting at 3000 with golpemono set, one punch costs 40 + 20, leaving 2940, and
		// the next one can only damage after the 0.5 s cleanup.
		if (gpuño == true && cubrio==false) {
			animacion.SetBool("golpeadopuño",true);
			freezergolpeado=true;
				if(quejidodestruido==true){
				if(golpemono==true){
				vidacell= vidacell-40;	
				golpemono=false;}
				vidacell= vidacell-20;
				// The punch hurt effect appears 0.7 units above the fighter; the kick version
				// below appears at the fighter's own height.
				iquejido=( GameObject)
				Instantiate(squejido,new Vector2(transform.position.x,(transform.position.y)+0.7f),transform.rotation);
				tiempoq = 0;
				quejidodestruido = false;
					}

		}
		// Kick handling mirrors the punch with the same costs, using the "golpeado" animation and
		// an unshifted hurt effect.
		if (gpatada == true && cubrio==false) {
			animacion.SetBool("golpeado",true);
			freezergolpeado=true;
				if(quejidodestruido==true){
				if(golpemono==true){
			vidacell= vidacell-40;	
				golpemono=false;}
				vidacell= vidacell-20;
				iquejido=( GameObject)
					Instantiate(squejido,new Vector2(transform.position.x,(transform.position.y)),transform.rotation);
				tiempoq = 0;
				quejidodestruido = false;
					}
				}
		// Reaction to an incoming ki attack. Rolls ≤ 0.5 block until the 1 s reset, and rolls ≥
		// 0.8 fire back if the rearm flag allows it.
		if (kameja == true) {
			valor=Random.value;
				if(valor<=0.5f){
					animacion.SetBool("cubre",true);
					kameja=false;
					cubrio=true;
					}
				if(valor>=0.8f)
				if(nuevopoder==true){
					// Projectile choice: below 0.3 poderg1, 0.3 to 0.5 podercellka, 0.5 to 0.7
					// poderg3, and above 0.7 poderfr. Every branch spawns 2 units to the left and
					// pushes with force −300 in x, with this fighter's own vertical velocity as
					// the y component.
					valor6=Random.value;
					if(valor6<0.3){
					poder=( GameObject)
					Instantiate(poderg1,new Vector2(transform.position.x-2,(transform.position.y)),transform.rotation);
					poder.rigidbody2D.AddForce(new Vector2(-300,rigidbody2D.velocity.y));
					gokukit=false;
					nuevopoder=false;
					}
					if(valor6>0.3&&valor6<0.5){
					poder=( GameObject)
					Instantiate(podercellka, new Vector2(transform.position.x-2,(transform.position.y)),transform.rotation);
					poder.rigidbody2D.AddForce(new Vector2(-300,rigidbody2D.velocity.y));
					gokukit=false;
					nuevopoder=false;
					}
					if(valor6>0.5&&valor6<0.7){
					poder=( GameObject)
					Instantiate(poderg3,new Vector2(transform.position.x-2,(transform.position.y)),transform.rotation);
					poder.rigidbody2D.AddForce(new Vector2(-300,rigidbody2D.velocity.y));
					gokukit=false;
					nuevopoder=false;
					}
					if(valor6>0.7){
					poder=( GameObject)
					Instantiate(poderfr,new Vector2(transform.position.x-2,(transform.position.y)),transform.rotation);
					poder.rigidbody2D.AddForce(new Vector2(-300,rigidbody2D.velocity.y));
					gokukit=false;
					nuevopoder=false;
					}
					}
				}
		// Firing phase: plays the "kameja" animation and launches one projectile each time
		// nuevopoder is rearmed, using the same random table as the counterattack.
		if (valor1 <= 0.3f) {
						if(nuevopoder==true){
			animacion.SetBool("kameja",true);
			valor6=Random.value;
			if(valor6<0.3){
				poder=( GameObject)
					Instantiate(poderg1,new Vector2(transform.position.x-2,(transform.position.y)),transform.rotation);
				poder.rigidbody2D.AddForce(new Vector2(-300,rigidbody2D.velocity.y));
				gokukit=false;
				nuevopoder=false;
					}
			if(valor6>0.3&&valor6<0.5){
				poder=( GameObject)
					Instantiate(podercellka, new Vector2(transform.position.x-2,(transform.position.y)),transform.rotation);
				poder.rigidbody2D.AddForce(new Vector2(-300,rigidbody2D.velocity.y));
				gokukit=false;
				nuevopoder=false;
					}
			if(valor6>0.5&&valor6<0.7){
					poder=( GameObject)
					Instantiate(poderg3,new Vector2(transform.position.x-2,(transform.position.y)),transform.rotation);
					poder.rigidbody2D.AddForce(new Vector2(-300,rigidbody2D.velocity.y));
					gokukit=false;
					nuevopoder=false;
					}
			if(valor6>0.7){
					poder=( GameObject)
					Instantiate(poderfr,new Vector2(transform.position.x-2,(transform.position.y)),transform.rotation);
					poder.rigidbody2D.AddForce(new Vector2(-300,rigidbody2D.velocity.y));
					gokukit=false;
					nuevopoder=false;
					}
						}
				}


		// Approach phase. Rolls between 0.3 and 0.4 reach neither phase, so the fighter only
		// reacts to hits for that second.
		if (valor1 >= 0.4) {
						valor3 = Random.value;
						// While farther than 2 units to the player's right, it walks left with a
						// −100 push on about one frame in five.
						if (dx > 2&&valor3>0.8) {
								animacion.SetBool ("adelante", true);
								rigidbody2D.AddForce (new Vector2 (-100, rigidbody2D.velocity.y));
						}
						// Follow-up to a projectile hit: stops walking, plays "golpeado", takes 2
						// more damage and is pushed right again. It runs only in this phase, and
						// the flag is cleared here or at the 1 s reset.
						if (kamejacolision == true) {
								animacion.SetBool ("adelante", false);
								animacion.SetBool ("golpeado", true);
								vidacell=vidacell-2;
								rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
								kamejacolision = false;
						}
						// Melee is tried only when close (dx < 2, which includes any negative gap)
						// and not currently being hit. Each frame, a roll below 0.2 starts a
						// punch, and a roll between 0.2 and 0.4 starts a kick.
						if (dx < 2 && gpatada == false && gpuño == false) {
								valor5 = Random.value;
								if (valor5 < 0.2&&tocadoenemy==false) {
									tocadoenemy=true;
										animacion.SetBool ("adelante", false);
										animacion.SetBool ("puño", true);
										// Reports the hit by setting cpuño on the controller class
										// mapped to the current player. Players 2, 3 and 15 share
										// one controller here, and 14 and 18 share another.
										if (instanciador.jugador == 2) {
												cotroladorgohan2L.cpuño = true;
										}
										if (instanciador.jugador == 1) {
												cotroladorL2.cpuño = true;
										}
										if (instanciador.jugador == 3) {
												cotroladorgohan2L.cpuño = true;
										}
										if (instanciador.jugador == 7) {
												cotroladorGO.cpuño = true;
										}

										if (instanciador.jugador == 8) {
												cotroladorv.cpuño = true;
										}

										if (instanciador.jugador == 9) {
												cotroladorp.cpuño = true;
										}

										if (instanciador.jugador == 10) {
												cotroladorpi.cpuño = true;
										}
										if (instanciador.jugador == 11) {
												cotroladork.cpuño = true;
										}
										if (instanciador.jugador == 12) {
												cotroladorr.cpuño = true;
										}

										if (instanciador.jugador == 14 || instanciador.jugador == 18) {
												cotroladorgg.cpuño = true;
										}

										if (instanciador.jugador == 15) {
												cotroladorgohan2L.cpuño = true;
										}

										if (instanciador.jugador == 16) {
												controladorg2f.cpuño = true;
										}
								}
								// The kick sets the same cpuño flags as the punch; only the
								// animation differs.
								if (valor5 > 0.2f && valor5 < 0.4&&tocadoenemy==false) {
									tocadoenemy=true;
										animacion.SetBool ("adelante", false);
										animacion.SetBool ("patada", true);
										if (instanciador.jugador == 2) {
												cotroladorgohan2L.cpuño = true;
										}
												
										if (instanciador.jugador == 1) {
												cotroladorL2.cpuño = true;
										}
												
										if (instanciador.jugador == 3) {
												cotroladorgohan2L.cpuño = true;
										}

										if (instanciador.jugador == 7) {
												cotroladorGO.cpuño = true;
										}

										if (instanciador.jugador == 8) {
												cotroladorv.cpuño = true;
										}

										if (instanciador.jugador == 9) {
												cotroladorp.cpuño = true;
										}

										if (instanciador.jugador == 10) {
												cotroladorpi.cpuño = true;
										}
										if (instanciador.jugador == 11) {
												cotroladork.cpuño = true;
										}
										if (instanciador.jugador == 12) {
												cotroladorr.cpuño = true;
										}

										if (instanciador.jugador == 14 || instanciador.jugador == 18) {
												cotroladorgg.cpuño = true;
										}

										if (instanciador.jugador == 15) {
												cotroladorgohan2L.cpuño = true;
										}

										if (instanciador.jugador == 16) {
												controladorg2f.cpuño = true;
										}
								}
						}

				}
		}

	/// <summary>
	/// Each recognised projectile is matched by its clone name. The handler destroys it, costs 20,
	/// 40 or 60 health unless blocking, spawns an explosion and pushes this fighter right. It also
	/// sets kamejacolision for the follow-up in Update.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other)
	{
		if (other.name == "kameja1000(Clone)") {
						Destroy (other.gameObject);
			// Blocking removes the damage and hurt animation, but the explosion, knockback and
			// follow-up flag below still apply.
			if(cubrio==false){
						vidacell = vidacell - 40;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						// The push only has a horizontal force; its y component reuses the current
						// vertical velocity.
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}
		if (other.name == "poderkig(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 20;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}
		if (other.name == "pikameja(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 20;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}
		if (other.name == "poderp(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 20;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
						return;
				}
		if (other.name == "kameja1(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 20;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}

		if (other.name == "podervegeta(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 20;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}

		if (other.name == "podervegeta1(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 20;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}

		if (other.name == "podervegeta2(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 20;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}
		if (other.name == "kameja2(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 40;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}

		// Heavy hit: 60 damage.
		if (other.name == "ssy3poder(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 60;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}
		if (other.name == "poderssy4(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 20;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}
		if (other.name == "kameja5(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 20;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}
		if (other.name == "kameja6(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 20;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}
		if (other.name == "kameja7(Clone)") {
						Destroy (other.gameObject);
			if(cubrio==false){
						vidacell = vidacell - 40;
						animacion.SetBool ("golpeado", true);
						}
						explosion = ( GameObject)
								Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
						rigidbody2D.AddForce (new Vector2 (500, rigidbody2D.velocity.y));
						kamejacolision = true;
				}
		
		// The last two kinds push harder, at 800 instead of 500.
		if (other.name == "kameja10(Clone)") {
			Destroy (other.gameObject);
			if(cubrio==false){
			vidacell = vidacell - 40;
			animacion.SetBool ("golpeado", true);
			}
			explosion = ( GameObject)
				Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
			rigidbody2D.AddForce (new Vector2 (800, rigidbody2D.velocity.y));
			kamejacolision = true;
		}
		if (other.name == "kameja11(Clone)") {
			Destroy (other.gameObject);
			if(cubrio==false){
			vidacell = vidacell - 60;
			animacion.SetBool ("golpeado", true);
			}
			explosion = ( GameObject)
				Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
			rigidbody2D.AddForce (new Vector2 (800, rigidbody2D.velocity.y));
			kamejacolision = true;
		}
		if (other.name == "poderp(Clone)") {
			Destroy (other.gameObject);
			if(cubrio==false){
			vidacell = vidacell - 60;
			animacion.SetBool ("golpeado", true);
			}
			explosion = ( GameObject)
				Instantiate (explotar, new Vector2 (transform.position.x, (transform.position.y )), transform.rotation);
			rigidbody2D.AddForce (new Vector2 (800, rigidbody2D.velocity.y));
			kamejacolision = true;
		}
	}
}
