/*
 * Runs one player fighter in a 2D touch fighting scene, with an on-screen button pad, a life bar,
 * a ki counter and stage changes. Each frame, Update advances its timers, writes this object's
 * position and the position of the object named "n18" into static fields, calls tocandopantalla
 * for button input and life-bar upkeep, and then applies damage from the static cpuño and cpatada
 * flags. tocandopantalla hit-tests every touch point against the button colliders and sets
 * Animator bools, adds forces, spawns projectiles, and changes kitgoku.cadena, ssj.sj and
 * IAENEMY18 flags. OnTriggerEnter2D handles incoming projectiles and "bola1" pickups. Start must
 * run first, because it caches the colliders, the "n18" object and the Animator.
 */
using UnityEngine;
using UnityEngine.UI;

public class cotroladork2 : MonoBehaviour {


	private GameObject kamejai;
	private GameObject kameja2;
	private GameObject kameja3;
	private GameObject s4;
	private GameObject explosion;
	private GameObject esferad;
	private GameObject kameja10;
	private GameObject kameja55;

	public GameObject kamejamono;
	public GameObject esfera;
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
	public GameObject kpoder5;
	public GameObject botonkit;
	public GameObject botonpatada;
	public GameObject botonsy;

	private BoxCollider2D ballaregion;
	/// <summary>
	/// Button colliders cached in Start. Touch points are tested against them in world space with
	/// OverlapPoint, so each button needs a BoxCollider2D.
	/// </summary>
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
	/// <summary>
	/// Seconds since the last general reset. When it reaches 1, Update clears the action bools and
	/// the hit, block and firing flags.
	/// </summary>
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
	/// Count of "bola1" pickups. It is static, so it is shared by every instance, and each pickup
	/// copies it into tesferas.cadena.
	/// </summary>
	public static int nesferas;
	/// <summary>
	/// Stage index. The shown transitions set it to 0, 1, 3, 4 or 5, and each value selects which
	/// projectile prefab fires.
	/// </summary>
	private int fasesy;
	private int kit;
	private int poderkameja;
	/// <summary>
	/// Seconds since the current quejido instance was spawned. It is reset on every spawn.
	/// </summary>
	private float tiempoq;
	private bool enkit;
	/// <summary>
	/// Set when hit. It blocks moving, punching, charging and kicking until the next one-second
	/// reset.
	/// </summary>
	private bool tocado;
	private bool compradossj5;
	/// <summary>
	/// x, y, xc and yc are republished every frame. dc = xc - x is the horizontal distance from
	/// this object to "n18".
	/// </summary>
	public static float x;
	public static float xc;
	public static float dc;
	public static float y;
	public static float yc;
	/// <summary>
	/// Found by name in Start. Update reads its transform every frame, so an object named "n18"
	/// must exist in the scene.
	/// </summary>
	private GameObject cellposition;
	private int kigoku;
	private int kitotal;
	/// <summary>
	/// Set when a projectile fires and cleared by the one-second reset, which allows at most one
	/// projectile per reset cycle.
	/// </summary>
	private bool podergk;
	public static bool cpuño;
	public static bool cpatada;
	private GameObject iquejido;
	private bool cubrir;
	/// <summary>
	/// Life, starting at 500. Each 50 points lost removes one of vida10 down to vida1.
	/// </summary>
	private int vidagoku=500;
	private float Tiempod;
	/// <summary>
	/// Timer in seconds. At 8 it ends the "oz" state, and at 32 it spawns esfera and restarts from
	/// 0.
	/// </summary>
	private float tiempoes;
	/// <summary>
	/// Set by a "bola1" pickup. While set, punches and kicks push "n18" and the stage-0 and stage-1
	/// shots use kamejamono.
	/// </summary>
	private bool monogoku;

	/// <summary>
	/// Both flags start true, so the first hit spawns its effect. They turn false while an effect
	/// instance is alive.
	/// </summary>
	private bool explosiondestruida = true;
	private bool quejidodestruido = true;
	private float valoresf;

	public static int nivel = 1;

	
	void Start() {
		presionosy = botonsy.GetComponent<BoxCollider2D>(); 
		presionopatada = botonpatada.GetComponent<BoxCollider2D>(); 
		presionocubrir = botoncubrir.GetComponent<BoxCollider2D>(); 
		presionokit = botonkit.GetComponent<BoxCollider2D>(); 
		presionopoder1 = botonpoder1.GetComponent<BoxCollider2D>(); 
		presionopuño = botonpuño.GetComponent<BoxCollider2D>(); 
		presiono = botonarriba.GetComponent<BoxCollider2D>(); 
		presionob = botonabajo.GetComponent<BoxCollider2D>(); 
		cellposition = GameObject.Find ("n18");
		animacion=this.GetComponent<Animator>();

	}
	
	// Update is called once per frame
	void Update () {

		tiempoq=tiempoq+1f*Time.deltaTime;

		// Destroys the hit effect about half a second after it spawned. This also reopens the gate
		// that lets the next hit cost life.
		if(tiempoq>=0.5f&&quejidodestruido==false){
			Destroy(iquejido);
			quejidodestruido=true;
			tiempoq=0;
		}

		Tiempo=Tiempo+1f*Time.deltaTime;

		// The reset runs once Tiempo falls in [1,2). At 60 fps that is about every 60 frames, and
		// Tiempo then restarts from 0.
		if(Tiempo>=1&&Tiempo<2){
			animacion.SetBool("cubrir",false);
			animacion.SetBool("gmove",false);
			animacion.SetBool("atras",false);
			animacion.SetBool("puño",false);
			animacion.SetBool("parado",true);
			animacion.SetBool("kameja",false);
			animacion.SetBool("kit",false);
			animacion.SetBool("patada",false);
			animacion.SetBool("golpeado",false);
			cpuño=false;
			cubrir=false;
			tocado=false;
			podergk=false;
			// The explosion from OnTriggerEnter2D is removed here, and only if one was spawned.
			if(explosiondestruida==false){
				Destroy (explosion);
				explosiondestruida=true;
			}
			Tiempo=0;
			// Clearing IAENEMY18.gokukit together with enkit ends the charge state, so projectiles
			// can fire again.
			IAENEMY18.gokukit=false;
			enkit=false;
		}
		// Snapshot of the ki counter. The projectile checks in tocandopantalla compare against
		// this value, not the live one.
		kigoku = kitgoku.cadena;


		x=this.transform.position.x;
		y=this.transform.position.y;

		xc=cellposition.transform.position.x;
		yc=cellposition.transform.position.y;

		// Example: this object at x=3 and "n18" at x=4.5 gives dc=1.5, under the 2-unit reach used
		// for punches and kicks.
		dc=xc-x;


		// Called after dc is updated, so reach checks use this frame's positions.
		tocandopantalla();

		tiempoes=tiempoes+1f*Time.deltaTime;
		if(tiempoes>=8){
			animacion.SetBool("oz",false);
			monogoku=false;
		}
		// Spawns esfera 1 unit right of and 5 units above this object. Resetting tiempoes also
		// restarts the 8-second "oz" window.
		if(tiempoes>=32){
			esferad = Instantiate (esfera, new Vector2 (this.transform.position.x+1, this.transform.position.y+5),
			            this.transform.rotation) as GameObject;
			tiempoes=0;
		
		}

		// While cpatada stays true and no block is up, life drops by 1 only when no hit effect is
		// alive. With the 0.5 s effect lifetime, a two-second kick costs about 4 points.
		if(cpatada&&cubrir==false){
			tocado=true;
			animacion.SetBool("golpeado",true);
			if(quejidodestruido){
				vidagoku=vidagoku-1;
				
				iquejido = Instantiate (quejido, new Vector2 (this.transform.position.x, this.transform.position.y),
				                  this.transform.rotation) as GameObject;	
				tiempoq=0;
				quejidodestruido=false;
			}
			
		}


		// Same damage rule as the kick, but the hit effect spawns 0.7 units higher.
		if(cpuño&&cubrir==false){
			tocado=true;
			animacion.SetBool("golpeado",true);
			if(quejidodestruido){
				vidagoku=vidagoku-1;
				
				iquejido = Instantiate (quejido, new Vector2 (this.transform.position.x, this.transform.position.y+0.7f),
				                        this.transform.rotation) as GameObject;	
				tiempoq=0;
				quejidodestruido=false;
			}
		}
	}
	
	public void tocandopantalla(){


		// These thresholds are checked every frame and are cumulative. At vidagoku 420 only vida10
		// is gone, and at 180 vida10 through vida5 are gone.
		if(vidagoku<450){
			DestroyImmediate(vida10,true);
		}
		if(vidagoku<400){
			DestroyImmediate(vida9,true);
		}
		if(vidagoku<350){
			DestroyImmediate(vida8,true);
		}
		if(vidagoku<300){
			DestroyImmediate(vida7,true);
		}
		if(vidagoku<250){
			DestroyImmediate(vida6,true);
		}
		if(vidagoku<200){
			DestroyImmediate(vida5,true);
		}
		if(vidagoku<150){
			DestroyImmediate(vida4,true);
		}
		if(vidagoku<100){
			DestroyImmediate(vida3,true);
	
		}
		if(vidagoku<50){
			DestroyImmediate(vida2,true);
			
		}
		// Below 0 the defeat animation is forced each frame. Tiempod grows only while this branch
		// runs, so scene index 2 loads after about 4 seconds of defeat.
		if(vidagoku<0){
			DestroyImmediate(vida1,true);

			animacion.SetBool("cubrir",false);
			animacion.SetBool("gmove",false);
			animacion.SetBool("atras",false);
			animacion.SetBool("puño",false);
			animacion.SetBool("parado",true);
			animacion.SetBool("kameja",false);
			animacion.SetBool("kit",false);
			animacion.SetBool("patada",false);
			animacion.SetBool("golpeado",false);

			animacion.SetBool("derrotado",true);


			Tiempod=Tiempod+Time.deltaTime*1f;

			if(Tiempod>=4){

				Application.LoadLevel(2);
			}
		}


		// Counts touches that are neither ended nor canceled. With none, buttons are processed
		// only on a frame where the left mouse button goes down.
		int toques=0;
		foreach (Touch touch in Input.touches) {
						if (touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled) {
								toques++;
						}
				}
		// Every point from dedos.puntos() is tested against every button, so several buttons can
		// act in the same frame.
		if(toques>0 || Input.GetMouseButtonDown(0)) foreach (Vector3 toque in dedos.puntos ()) {
			
		// OverlapPoint is 2D, so only x and y of the world point are kept.
		Vector3 wp = Camera.main.ScreenToWorldPoint(toque); 
		Vector2 touchPos = new Vector2(wp.x, wp.y); 
		bool tocandoarriba = presiono.OverlapPoint(touchPos);
		bool tocandoabajo = presionob.OverlapPoint(touchPos);
		bool tocandocubrir = presionocubrir.OverlapPoint(touchPos);
		bool tocandopuño = presionopuño.OverlapPoint(touchPos);
		bool tocandopoder1 = presionopoder1.OverlapPoint(touchPos);
		bool tocandokit = presionokit.OverlapPoint(touchPos);
		bool tocandopatada = presionopatada.OverlapPoint(touchPos);
		bool tocandosy = presionosy.OverlapPoint(touchPos);

				
		// The force is added on every frame the button is held: 50 forward, against only 15
		// backward.
		if(tocandoarriba&&tocado==false){
			animacion.SetBool("kameja",false);
			animacion.SetBool("gmove",true);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("atras",false);
			animacion.SetBool("parado",false);

			this.rigidbody2D.AddForce(new Vector2(50f,0));

			
		} 
		

		if(tocandoabajo&&tocado==false){
			animacion.SetBool("kameja",false);
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("atras",true);
			animacion.SetBool("parado",false);
			
			this.rigidbody2D.AddForce(new Vector2(-15,0));
			
		}
		//cubrir
		if (tocandocubrir) {
			// Blocking has no tocado check, so it works while being hit. cubrir then stays true
			// until the reset, cancelling punch, kick and projectile damage.
			animacion.SetBool("kameja",false);
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("atras",false);
			animacion.SetBool("parado",true);

			animacion.SetBool("cubrir",true);
			cubrir=true;
		
		}

		// While stunned, pressing punch only keeps the hit animation playing.
		if (tocandopuño&&tocado) {
			animacion.SetBool("atras",false);
			animacion.SetBool("parado",true);
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("puño",false);
			animacion.SetBool("kameja",false);
			animacion.SetBool("golpeado",true);
			
			
		}

		if (tocandopuño&&tocado==false) {
			animacion.SetBool("atras",false);
			animacion.SetBool("parado",true);
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("puño",true);
			animacion.SetBool("kameja",false);

			// dc<2 is also true when "n18" is to the left, because dc is negative then.
			if(dc<2){


				IAENEMY18.gpuño=true;
			}
			// The y component of this force is this object's vertical velocity, not a fixed value.
			if(monogoku){
				cellposition.rigidbody2D.AddForce(new Vector2(500f,this.rigidbody2D.velocity.y));
			}


		}

		// Firing needs more than 1000 ki, no active charge, and no shot yet this cycle, and it
		// costs 1000. Example: 1250 leaves 250, and exactly 1000 is refused.
		if(tocandopoder1&&fasesy==0&&kigoku>1000&&enkit==false&&podergk==false){
			kitgoku.cadena=kigoku-1000;
			
			animacion.SetBool("atras",false);
			animacion.SetBool("parado",true);
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("puño",false);
			animacion.SetBool("kameja",true);

			// Every projectile spawns 2 units ahead. The kamejamono variant is pushed with 500
			// force against 300 for the stage prefabs.
			if(monogoku){
				kamejai = Instantiate (kamejamono, new Vector2 (this.transform.position.x+2,this.transform.position.y),
				                       this.transform.rotation) as GameObject;
				kamejai.rigidbody2D.AddForce(new Vector2(500f,this.rigidbody2D.velocity.y));
				poderkameja=0;
				podergk=true;
			}else{


				kamejai = Instantiate (kpoder, new Vector2 (this.transform.position.x+2,this.transform.position.y),
				                       this.transform.rotation) as GameObject;
				kamejai.rigidbody2D.AddForce(new Vector2(300f,this.rigidbody2D.velocity.y));
				poderkameja=0;
				podergk=true;
			}
		}


		// Stage 1 repeats stage 0 with kpoder1, but it leaves "parado" unchanged.
		if(tocandopoder1&&fasesy==1&&kigoku>1000&&enkit==false&&podergk==false){
			kitgoku.cadena=kigoku-1000;
			animacion.SetBool("atras",false);
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("puño",false);
			animacion.SetBool("kameja",true);
			if(monogoku){
				kamejai = Instantiate (kamejamono, new Vector2 (this.transform.position.x+2,this.transform.position.y),
				                       this.transform.rotation) as GameObject;
				kamejai.rigidbody2D.AddForce(new Vector2(500f,this.rigidbody2D.velocity.y));
				poderkameja=0;
				podergk=true;
			}else{



			kameja2 = Instantiate (kpoder1, new Vector2 (this.transform.position.x+2,this.transform.position.y),
			                        this.transform.rotation) as GameObject;
			kameja2.rigidbody2D.AddForce(new Vector2(300f,this.rigidbody2D.velocity.y));
			poderkameja=0;
			podergk=true;
			}
		}

		// Stages 3, 4 and 5 have no kamejamono variant and always use their own prefab.
		if(tocandopoder1&&fasesy==3&&kigoku>1000&&enkit==false&&podergk==false){
			animacion.SetBool("atras",false);
			kitgoku.cadena=kigoku-1000;
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("puño",false);
			animacion.SetBool("kameja",true);
			
			kameja3 = Instantiate (kpoder3, new Vector2 (this.transform.position.x+2,this.transform.position.y),
			                       this.transform.rotation) as GameObject;
			kameja3.rigidbody2D.AddForce(new Vector2(300f,this.rigidbody2D.velocity.y));
			poderkameja=0;
			podergk=true;
		}


		if(tocandopoder1&&fasesy==4&&kigoku>1000&&enkit==false&&podergk==false){
			kitgoku.cadena=kigoku-1000;
			animacion.SetBool("atras",false);
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("puño",false);
			animacion.SetBool("kameja",true);


			s4 = Instantiate (kpoder4, new Vector2 (this.transform.position.x+2,this.transform.position.y),
			                       this.transform.rotation) as GameObject;
			s4.rigidbody2D.AddForce(new Vector2(300f,this.rigidbody2D.velocity.y));
			poderkameja=0;
			podergk=true;
		}

		if(tocandopoder1&&fasesy==5&&kigoku>1000&&enkit==false&&podergk==false){
			kitgoku.cadena=kigoku-1000;
			animacion.SetBool("atras",false);
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("puño",false);
			animacion.SetBool("kameja",true);
			kameja55 = Instantiate (kpoder5, new Vector2 (this.transform.position.x+2,this.transform.position.y),
			                       this.transform.rotation) as GameObject;
			kameja55.rigidbody2D.AddForce(new Vector2(300f,this.rigidbody2D.velocity.y));
			poderkameja=0;
			podergk=true;
		}

		// Each frame the button is held adds 100 ki and sets enkit, which blocks firing until the
		// reset. kitotal is only refreshed here, so the stage checks below see the value from the
		// last charge.
		if(tocandokit&&tocado==false){
			kit=kit+1;
			animacion.SetBool("atras",false);
			animacion.SetBool("parado",true);
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("puño",false);
			animacion.SetBool("kameja",false);
			animacion.SetBool("kit",true);
			poderkameja=poderkameja+1;

			IAENEMY18.gokukit=true;
			enkit=true;
			kigoku = kitgoku.cadena;
			kitgoku.cadena=kigoku+100;
			kitotal=kitgoku.cadena;

			// The checks run in order and later ones overwrite ssj.sj. Example: 49950 becomes
			// 50050, so ssj.sj becomes 1, and any total above 500000 ends at 4.
			if(kitotal>50000){
				ssj.sj=1;


			}
			if(kitotal>300000){
				ssj.sj=3;
				
				
			}
			if(kitotal>500000){
				ssj.sj=4;
				
				
			}



		}

		if(tocandopatada&&tocado==false){
			animacion.SetBool("atras",false);
			animacion.SetBool("parado",true);
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("puño",false);
			animacion.SetBool("kameja",false);
			animacion.SetBool("kit",false);
			animacion.SetBool("patada",true);
			if(dc<2){
			IAENEMY18.gpatada=true;
			}
			if(monogoku){
				cellposition.rigidbody2D.AddForce(new Vector2(500f,this.rigidbody2D.velocity.y));
			}

		
		}

			// The else-if chain advances at most one stage per touch point. Thresholds are 50000
			// for 1, 100000 for 3 and 150000 for 4, and stage 5 needs compradossj5.
			if(tocandosy&&fasesy==0&&kitotal>50000){
				fasesy=1;
				animacion.SetBool("atras",false);
				animacion.SetBool("parado",false);
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("puño",false);
				animacion.SetBool("kameja",false);
				animacion.SetBool("kit",false);
				animacion.SetBool("patada",false);
				animacion.SetBool("sy1",true);
			}



		else if(tocandosy&&fasesy==1&&kitotal>100000){
			fasesy=3;
			animacion.SetBool("atras",false);
			animacion.SetBool("parado",false);
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("puño",false);
			animacion.SetBool("kameja",false);
			animacion.SetBool("kit",false);
			animacion.SetBool("patada",false);
			animacion.SetBool("sy3",true);
		}
		else if(tocandosy&&fasesy==3&&kitotal>150000){
			fasesy=4;
			animacion.SetBool("atras",false);
			animacion.SetBool("parado",false);
			animacion.SetBool("gmove",false);
			animacion.SetBool("gsalta",false);
			animacion.SetBool("puño",false);
			animacion.SetBool("kameja",false);
			animacion.SetBool("kit",false);
			animacion.SetBool("patada",false);
			animacion.SetBool("sy4",true);
		}

			else if(tocandosy&&fasesy==4&&compradossj5){
				fasesy=5;
				animacion.SetBool("atras",false);
				animacion.SetBool("parado",false);
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("puño",false);
				animacion.SetBool("kameja",false);
				animacion.SetBool("kit",false);
				animacion.SetBool("patada",false);
				animacion.SetBool("sy5",true);
			}




	} 
			
				
	}



	/// <summary>
	/// Enemy projectiles are recognised by their clone names. All four handled names cost 2 life
	/// unless blocking, are destroyed even when blocked, push this object back by 100, and set
	/// IAENEMY18.nuevopoder.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){

		if(other.name=="poder18(Clone)"){
			if(!cubrir){
				vidagoku=vidagoku-2;
				animacion.SetBool("golpeado",true);
				
			}
			Destroy(other.gameObject);
			animacion.SetBool("gmove",false);
			IAENEMY18.nuevopoder=true;
			rigidbody2D.AddForce(new Vector2(-100,this.rigidbody2D.velocity.y));
			// The gate keeps at most one explosion alive. The Update reset destroys it and reopens
			// the gate.
			if(explosiondestruida){	
				explosion = Instantiate (explotar, new Vector2 (this.transform.position.x, this.transform.position.y),
				                  this.transform.rotation) as GameObject;	
			} 
			explosiondestruida=false;
			// tocado stays true until the next one-second reset, locking out attacks and movement.
			tocado=true;
			
		}

		if(other.name=="podercellk(Clone)"){
			if(!cubrir){
				vidagoku=vidagoku-2;
				animacion.SetBool("golpeado",true);
				
			}
			Destroy(other.gameObject);
			animacion.SetBool("gmove",false);
			IAENEMY18.nuevopoder=true;
			rigidbody2D.AddForce(new Vector2(-100,this.rigidbody2D.velocity.y));
			if(explosiondestruida){	
				explosion = Instantiate (explotar, new Vector2 (this.transform.position.x, this.transform.position.y),
				                         this.transform.rotation) as GameObject;	
			} 
			explosiondestruida=false;
			tocado=true;
			
		}


		if(other.name=="poderfreezer(Clone)"){
			if(!cubrir){
				vidagoku=vidagoku-2;
				animacion.SetBool("golpeado",true);
				
			}
			Destroy(other.gameObject);
			animacion.SetBool("gmove",false);
			IAENEMY18.nuevopoder=true;
			rigidbody2D.AddForce(new Vector2(-100,this.rigidbody2D.velocity.y));
			if(explosiondestruida){	
				explosion = Instantiate (explotar, new Vector2 (this.transform.position.x, this.transform.position.y),
				                         this.transform.rotation) as GameObject;	
			} 
			explosiondestruida=false;
			tocado=true;
			
		}


		if(other.name=="poderfreezer1(Clone)"){
			if(!cubrir){
				vidagoku=vidagoku-2;
				animacion.SetBool("golpeado",true);
				
			}
			Destroy(other.gameObject);
			animacion.SetBool("gmove",false);
			IAENEMY18.nuevopoder=true;
			rigidbody2D.AddForce(new Vector2(-100,this.rigidbody2D.velocity.y));
			if(explosiondestruida){	
				explosion = Instantiate (explotar, new Vector2 (this.transform.position.x, this.transform.position.y),
				                         this.transform.rotation) as GameObject;	
			} 
			explosiondestruida=false;
			tocado=true;
			
		}

		// The pickup does not reset tiempoes, so monogoku ends on the first frame with tiempoes at
		// 8 or more. Picked up right after the 32-second restart, it lasts about 8 seconds.
		if(other.name=="bola1(Clone)"){
			nesferas=nesferas+1;
			tesferas.cadena=nesferas;
			Destroy(other.gameObject);	
			animacion.SetBool("oz",true);
			monogoku=true;
		}

	}
}
