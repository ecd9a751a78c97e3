/*
 * Runs a computer-controlled fighter with a health pool that reacts to the player's hits and
 * projectiles and picks attacks at random. Start finds the player's character object by name from
 * instanciador.jugador. Each Update reads both positions, applies melee damage signalled through
 * static flags, and runs a one-second cycle that clears animation flags and rolls a new action,
 * then blocks, fires, closes in or strikes. OnTriggerEnter2D applies projectile damage and
 * knockback and leaves kamejacolision set for Update to finish. The public static fields are how
 * other scripts signal hits and read this fighter's position.
 */
using UnityEngine;

public class IAENEMIMG : MonoBehaviour {

	public GameObject explotar;
	public GameObject balla;
	public GameObject podercellka;
	public GameObject poderfr;
	public GameObject quejidocel;
	public GameObject squejido;

	private GameObject explosion;
	private GameObject poder;
	private GameObject ballacell;
	/// <summary>
	/// Set outside this class; while true, each Update rolls a chance to block or counter-fire, and
	/// the one-second reset clears it.
	/// </summary>
	public static bool kameja;
	/// <summary>
	/// Melee-hit flags set outside this class; they deal damage at most once per cycle and are
	/// cleared by the one-second reset.
	/// </summary>
	public static bool gpatada;
	public static bool gpuño;
	/// <summary>
	/// Gate that lets only one melee hit per cycle deal damage and spawn a grunt object; the punch
	/// and kick paths share it, and the reset sets it back to true.
	/// </summary>
	private bool quejidodestruido= true;
	private bool explosiondestruida = true;
	private GameObject iquejidocel;
	private GameObject iquejido;
	private Animator animacion;
	/// <summary>
	/// Published every frame; dx is this object's x minus the player's x, so a positive dx means
	/// the player is to the left.
	/// </summary>
	public static float x;
	public static float xg;
	public static float dx;
	public static float y;
	public static float yg;
	private int minivel;
	private bool nivelcargado;
	/// <summary>
	/// Seconds since the last cycle reset; Tiempo1 counts separately toward the two-second firing
	/// window.
	/// </summary>
	private float Tiempo;
	private float Tiempo1;
	private float valor;
	/// <summary>
	/// Rolled once per cycle, so the branch it selects holds for the whole second; it starts at 0,
	/// which puts the first cycle in the firing branch.
	/// </summary>
	private float valor1;
	private float valor3;
	private float valor5;
	private float valor6;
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
	/// Health, starting at 5000; the vida objects are destroyed at fixed thresholds as it falls,
	/// and below 0 the defeat sequence runs.
	/// </summary>
	private int vidacell=5000;
	/// <summary>
	/// Set by a successful block; while true, melee and projectile hits deal no damage (projectiles
	/// still push back) until the cycle reset clears it.
	/// </summary>
	private bool cubrio;
	public static bool gokukit;
	/// <summary>
	/// Seconds spent defeated; once it reaches 3 the defeat sequence loads scene 3.
	/// </summary>
	private float Tiempod;
	/// <summary>
	/// Set by any projectile hit; Update adds 2 damage and a second push, but only in a cycle where
	/// valor1 is at least 0.4, so otherwise it stays set.
	/// </summary>
	private bool kamejacolision;
	/// <summary>
	/// The player's character object; only the ids listed in Start assign it, and Update reads its
	/// transform every frame.
	/// </summary>
	private GameObject gokuposition;
	/// <summary>
	/// Firing permit: each projectile launch in this class clears it and Tiempo1 sets it back every
	/// two seconds, so this class launches at most one projectile between two resets.
	/// </summary>
	public static bool nuevopoder=true;
	private int jugador;
	/// <summary>
	/// Adds 40 extra damage to the next melee hit that gets through the gate, then is cleared.
	/// </summary>
	public static bool golpemono;
	// Use this for initialization
	void Start () {
		animacion = GetComponent<Animator>();
		// Maps each player id to the name of that character's object; ids 1 and 4 both look up
		// "goku".
		if(instanciador.jugador == 1){
			gokuposition=GameObject.Find("goku");}
		if(instanciador.jugador == 2){
			gokuposition=GameObject.Find("gohan");}
		if(instanciador.jugador == 3){
			gokuposition=GameObject.Find("trunks");}
		if(instanciador.jugador == 4){gokuposition=GameObject.Find("goku");}
		if(instanciador.jugador == 7){
			gokuposition=GameObject.Find("gotenk");
		}
		if(instanciador.jugador == 8){
			gokuposition=GameObject.Find("vegeta");}
		if(instanciador.jugador == 9){
			gokuposition=GameObject.Find("pn");}
		if(instanciador.jugador == 10){
			gokuposition=GameObject.Find("picolo");}
		if(instanciador.jugador == 11){
			gokuposition=GameObject.Find("kigoku");}
		if(instanciador.jugador == 12){
			gokuposition=GameObject.Find("roshi");}
		if(instanciador.jugador == 15){
			gokuposition=GameObject.Find("vegito");}
		if(instanciador.jugador == 16){
			gokuposition=GameObject.Find("gohanef");}

	}
	
	// Update is called once per frame
	void Update () {

		// Health bar: each threshold destroys one vida object, and earlier ones stay satisfied as
		// health falls. For example, at 4350 vida10 and vida9 are gone and "sd" is set; at 3700
		// vida8 and vida6 go and "sy" is set.
		if(vidacell < 4700){ Destroy(vida10);}
		if(vidacell < 4400){animacion.SetBool("sd",true);Destroy(vida9);}
		if(vidacell < 4100){ Destroy(vida8);}
		if(vidacell < 3800){animacion.SetBool("sy",true); Destroy(vida6);}
		if(vidacell < 3100){ Destroy(vida7);}
		if(vidacell < 2400){  Destroy(vida5);}
		if(vidacell < 1700){ Destroy(vida4);}
		if(vidacell < 1000){ Destroy(vida3);}
		if(vidacell < 300){ Destroy(vida2); }
		// Defeat: clears the action animations, sets "derrotado" and accumulates Tiempod every
		// frame; ids not listed below never trigger a scene load.
		if(vidacell < 0){
			if(nivelcargado){
				nivelcargado=false;
			}Destroy(vida1);
			animacion.SetBool("salta",false);
			animacion.SetBool("golpeado",false);
			animacion.SetBool("cubre",false);
			animacion.SetBool("kameja",false);
			animacion.SetBool("derrotado",true);
			Tiempod=Tiempod+1*Time.deltaTime;
			if(Tiempod>=3){
				if(instanciador.jugador == 1){Application.LoadLevel(3); }	
				if(instanciador.jugador == 2){Application.LoadLevel(3); }
				if(instanciador.jugador == 3){Application.LoadLevel(3); }	
				if(instanciador.jugador == 4){Application.LoadLevel(3); }
				if(instanciador.jugador == 7){Application.LoadLevel(3); }
				if(instanciador.jugador == 8){Application.LoadLevel(3); }
				if(instanciador.jugador == 9){Application.LoadLevel(3); }
				if(instanciador.jugador == 10){Application.LoadLevel(3); }
				if(instanciador.jugador == 11){Application.LoadLevel(3); }
				if(instanciador.jugador == 12){Application.LoadLevel(3); }	
				if(instanciador.jugador == 15){Application.LoadLevel(3); }
				if(instanciador.jugador == 16){Application.LoadLevel(3); }}
		}

	// Positions are refreshed before the attack logic so the dx distance checks below use this
	// frame's values.
	x= this.transform.position.x;
		y= this.transform.position.y;
		xg= gokuposition.transform.position.x;
		yg= gokuposition.transform.position.y;
		dx=x-xg;

		// A punch or kick only lands when not blocking. Worked case: golpemono set and health 5000
		// gives 5000 - 40 - 20 = 4940, and the gate then blocks further melee damage until the
		// reset.
		if(gpuño && !cubrio){animacion.SetBool("golpeadopuño",true);
			if(quejidodestruido){
				if(golpemono){vidacell=vidacell-40;golpemono=false;}
				vidacell=vidacell-20;
				// The grunt object spawns 2 units left of this fighter and is destroyed by the
				// next cycle reset.
				iquejido =(GameObject) Instantiate(squejido,new Vector2(this.transform.position.x-2,this.transform.position.y), this.transform.rotation);
				quejidodestruido=false
				;}
		}
		if(gpatada && !cubrio){animacion.SetBool("golpeado",true);
			if(quejidodestruido){
				if(golpemono){vidacell=vidacell-40;golpemono=false;}
				vidacell=vidacell-20;
				iquejido =(GameObject) Instantiate(squejido,new Vector2(this.transform.position.x-2,this.transform.position.y), this.transform.rotation);
				quejidodestruido=false
				;}
		}


		// Restores the firing permit every two seconds, independent of the one-second action
		// cycle.
		Tiempo1=Tiempo1+1*Time.deltaTime;
		if(Tiempo1>=2){nuevopoder=true;Tiempo1=0;}
		Tiempo=Tiempo+1*Time.deltaTime;
		// Cycle reset, roughly once per second: clears every action animation flag, rolls the next
		// action into valor1, removes the last explosion and grunt, and reopens the melee gate.
		if(Tiempo>=1 && Tiempo<2){animacion.SetBool("salta",false);
			animacion.SetBool("golpeado",false);
			animacion.SetBool("cubre",false);
			animacion.SetBool("patada",false);
			animacion.SetBool("kameja",false);
			animacion.SetBool("adelante",false); 
			animacion.SetBool("puño",false);
			animacion.SetBool("golpeadopuño",false);
			valor1= UnityEngine.Random.value;
			Destroy(explosion);


			// Clearing cubrio here ends a block after at most one cycle.
			Tiempo=0;kameja=false;cubrio=false;


			Destroy(iquejido);
			gpuño=false;
			gpatada=false;
			quejidodestruido=true;}

		////////animaciones//

		//ataque1//

		if(kameja){valor=UnityEngine.Random.value;
				// The block check comes first: at or below 0.5 the fighter blocks and clears
				// kameja, so no more rolls happen this cycle.
				if(valor <= 0.5f){animacion.SetBool("cubre",true);
					kameja=false;
					cubrio=true;
				}
			// A roll between 0.5 and 0.8 does nothing this frame, and kameja stays set, so the
			// roll repeats next frame. valor6 picks between the two projectile prefabs, and a
			// value of exactly 0.5 matches neither branch.
			if(valor >= 0.8f && nuevopoder){valor6=UnityEngine.Random.value;
				// Projectiles spawn 2 units to the left and are pushed left with an x force of
				// 300.
				if(valor6 < 0.5){poder =(GameObject) Instantiate(podercellka,new Vector2(this.transform.position.x-2,this.transform.position.y), this.transform.rotation);
					poder.rigidbody2D.AddForce(new Vector2(-300,rigidbody2D.velocity.y));
					gokukit=false;
					nuevopoder=false;
				}
				if(valor6 > 0.5){poder =(GameObject) Instantiate(poderfr,new Vector2(this.transform.position.x-2,this.transform.position.y), this.transform.rotation);
					poder.rigidbody2D.AddForce(new Vector2(-300,rigidbody2D.velocity.y));
					gokukit=false;
					nuevopoder=false;
				}
			}

		}

		// With valor1 at or below 0.3 the fighter fires whenever the permit is set, so it can fire
		// again within the same cycle once Tiempo1 restores nuevopoder.
		if(valor1 <= 0.3f && nuevopoder){animacion.SetBool("kameja",true);
			valor6=UnityEngine.Random.value;
			if(valor6 < 0.5){poder =(GameObject) Instantiate(podercellka,new Vector2(this.transform.position.x-2,this.transform.position.y), this.transform.rotation);
				poder.rigidbody2D.AddForce(new Vector2(-300,rigidbody2D.velocity.y));
				gokukit=false;
				nuevopoder=false;
			}
			if(valor6 > 0.5){poder =(GameObject) Instantiate(poderfr,new Vector2(this.transform.position.x-2,this.transform.position.y), this.transform.rotation);
				poder.rigidbody2D.AddForce(new Vector2(-300,rigidbody2D.velocity.y));
				gokukit=false;
				nuevopoder=false;
			}
		}

		//ataque2//
		if(valor1 >= 0.4f){valor3 =UnityEngine.Random.value;
			// When farther than 2 units, each frame has a 20% chance to push toward the player
			// with x force -100.
			if(dx > 2 && valor3 > 0.8f){animacion.SetBool("adelante",true);
				rigidbody2D.AddForce(new Vector2(-100,rigidbody2D.velocity.y));
				}
			// Finishes a projectile hit recorded by OnTriggerEnter2D: cancels the approach, takes
			// 2 extra damage regardless of blocking, and is pushed right again.
			if(kamejacolision){animacion.SetBool("adelante",false);
				animacion.SetBool("golpeado",true);
				vidacell=vidacell-2;
				rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
				kamejacolision=false;
			}

			//ataque3//
			if(dx < 2 && !gpatada && !gpuño){valor5 =UnityEngine.Random.value;
				// In melee range and not currently being hit, a coin flip chooses punch or kick,
				// and the cpuño flag is set on the class matching the player id; ids 2, 3 and 15
				// all use gohanM.
				if(valor5 < 0.5){animacion.SetBool("adelante",false);
					animacion.SetBool("puño",true);
					if(instanciador.jugador == 2){gohanM.cpuño=true;}
					if(instanciador.jugador == 1){cotroladorM.cpuño=true;}
					if(instanciador.jugador == 3){gohanM.cpuño=true;}
					if(instanciador.jugador == 4){cotrolador4.cpuño=true;}
					if(instanciador.jugador == 7){controladorGO4.cpuño=true;}
					if(instanciador.jugador == 8){cotroladorv3.cpuño=true;}
					if(instanciador.jugador == 9){cotroladorp4.cpuño=true;}
					if(instanciador.jugador == 10){cotroladorpi4.cpuño=true;}
					if(instanciador.jugador == 11){cotroloadork4.cpuño=true;}
					if(instanciador.jugador == 12){cotroladorr4.cpuño=true;}
					if(instanciador.jugador == 15){gohanM.cpuño=true;}
					if(instanciador.jugador == 16){controladorgm.cpuño=true;}
				}
				// The kick branch sets the same cpuño flags as the punch branch; only the
				// animation differs.
				if(valor5 > 0.5){animacion.SetBool("adelante",false);
					animacion.SetBool("patada",true);
					if(instanciador.jugador == 2){gohanM.cpuño=true;}
					if(instanciador.jugador == 1){cotroladorM.cpuño=true;}
					if(instanciador.jugador == 3){gohanM.cpuño=true;}
					if(instanciador.jugador == 4){cotrolador4.cpuño=true;}
					if(instanciador.jugador == 7){controladorGO4.cpuño=true;}
					if(instanciador.jugador == 8){cotroladorv3.cpuño=true;}
					if(instanciador.jugador == 9){cotroladorp4.cpuño=true;}
					if(instanciador.jugador == 10){cotroladorpi4.cpuño=true;}
					if(instanciador.jugador == 11){cotroloadork4.cpuño=true;}
					if(instanciador.jugador == 12){cotroladorr4.cpuño=true;}
					if(instanciador.jugador == 15){gohanM.cpuño=true;}
					if(instanciador.jugador == 16){controladorgm.cpuño=true;}
				}
			}
		}
		///////animaciones//
	}
	////////////conflictos ataques

	void OnTriggerEnter2D (Collider2D other) {
		// Projectiles are matched by clone name, and each match destroys the projectile, deals
		// damage unless blocking, spawns an explosion, pushes right and sets kamejacolision.
		// Damage is 20 by default, 40 for kameja1000, kameja2, kameja7 and kameja10, 60 for
		// ssy3poder and kameja11, and 100 for poderssy4.
		if (other.name == "kameja1000(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 40;
				animacion.SetBool ("golpeado", true);
			}
			// The field holds only the latest explosion, which the next cycle reset destroys.
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}


		if (other.name == "poderkig(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 20;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}

		if (other.name == "pikameja(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 20;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}


		if (other.name == "poderp(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 20;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		if (other.name == "podervegeta2(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 20;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		if (other.name == "podervegeta1(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 20;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		if (other.name == "podervegeta(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 20;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		if (other.name == "kameja1(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 20;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		if (other.name == "kameja2(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
			vidacell = vidacell - 40;
			animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		if (other.name == "ssy3poder(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 60;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		if (other.name == "poderssy4(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 100;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		if (other.name == "kameja5(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 20;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		if (other.name == "kameja6(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 20;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		if (other.name == "kameja7(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
			vidacell = vidacell - 40;
			animacion.SetBool ("golpeado", true);}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		// The last two beam types push with x force 800 instead of 500.
		if (other.name == "kameja10(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 40;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(800,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		if (other.name == "kameja11(Clone)") {
			Destroy (other.gameObject);
			if(!cubrio){
				vidacell = vidacell - 60;
				animacion.SetBool ("golpeado", true);
			}
			explosion =(GameObject) Instantiate(explotar, new Vector2(this.transform.position.x, this.transform.position.y), this.transform.rotation);
			rigidbody2D.AddForce(new Vector2(800,rigidbody2D.velocity.y));
			kamejacolision=true;
		}
		}
}
