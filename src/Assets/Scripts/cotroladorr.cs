/*
 * Drives a touch-controlled fighter by turning touches on on-screen button colliders into animator
 * flags, forces on its own Rigidbody2D, spawned projectiles and changes to the ki counter in
 * kitgoku.cadena, while it tracks health in vidagoku. Update runs several timers: it clears action
 * and hit state every second, removes the pain effect after half a second, ends the "oz" state at
 * 8 seconds and spawns a sphere every 32 seconds. Each frame it publishes its own position and the
 * horizontal distance to the object named "frrezerm" through static fields, then calls
 * tocandopantalla, then applies damage from the static punch and kick flags. OnTriggerEnter2D
 * handles projectile hits, matched by clone name, and sphere pickups. Static fields on IAENEMYFR,
 * ssj, kitgoku and tesferas carry state to and from other scripts.
 */
using UnityEngine;

public class cotroladorr : MonoBehaviour {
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
	BoxCollider2D ballaregion;
	BoxCollider2D presiono;
	BoxCollider2D presionob;
	BoxCollider2D presionocubrir;
	BoxCollider2D presionoup;
	BoxCollider2D presionopuño;
	BoxCollider2D presionopoder1;
	BoxCollider2D presionokit;
	BoxCollider2D presionopatada;
	BoxCollider2D presionosy;
	/// <summary>
	/// True when no explosion instance is live; a projectile hit spawns one only then, and the next
	/// one-second tick in Update destroys it.
	/// </summary>
	private bool explosiondestruida= true;
	private Animator animacion;
	float Tiempo;
	public static int nivel=1;
	/// <summary>
	/// Transformation stage, advanced by the sy button in the order 0, 1, 3, 4, 5; each power-shot
	/// branch matches exactly one of these values.
	/// </summary>
	int fasesy;
	int kit;
	int poderkameja;
	float tiempoq;
	/// <summary>
	/// Set by a kit press and cleared at the next one-second tick; while true, power shots are
	/// refused.
	/// </summary>
	bool enkit;
	/// <summary>
	/// Set by any hit; while true, movement, kit, kick and a normal punch are refused until Update
	/// clears it.
	/// </summary>
	bool tocado;
	/// <summary>
	/// Only read in this class; stage 5 needs it true.
	/// </summary>
	bool compradossj5;
	/// <summary>
	/// Health, starting at 500: a punch or kick flag costs 1 point per pain-effect cycle, and a
	/// projectile costs 2; below 0 the defeat sequence runs.
	/// </summary>
	private int vidagoku=500;
	/// <summary>
	/// True when no pain effect is live; it gates flag-based damage so it is counted once per
	/// effect lifetime.
	/// </summary>
	bool quejidodestruido = true;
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
	/// Spheres collected so far, copied into tesferas.cadena on each pickup.
	/// </summary>
	public static int nesferas;
	/// <summary>
	/// x, y, xc, yc and dc are rewritten every frame; dc = xc - x is positive when the tracked
	/// object is to the right.
	/// </summary>
	public static float x;
	public static float xc;
	public static float dc;
	public static float y;
	public static float yc;	
	/// <summary>
	/// Looked up once by name in Start and dereferenced every frame in Update, so the scene must
	/// contain an object with that name.
	/// </summary>
	GameObject cellposition;
	private int kigoku;
	/// <summary>
	/// Ki value right after the latest kit press; it stays 0 until the first press and drives the
	/// transformation thresholds.
	/// </summary>
	private int kitotal;
	private bool podergk;
	public static bool cpuño;
	public static bool cpatada;
	GameObject iquejido;
	/// <summary>
	/// Accumulates only while health is below 0, timing the scene reload.
	/// </summary>
	private float Tiempod;
	private float tiempoes;
	private bool cubrir;
	/// <summary>
	/// Set by a sphere pickup and cleared every frame once tiempoes reaches 8, so a pickup at
	/// tiempoes 5 lasts 3 seconds, and a pickup at 8 or later is cleared on the next frame.
	/// </summary>
	bool monogoku;
	private float valoresf;
	void Start () {
		// Each assigned button must carry a BoxCollider2D, because tocandopantalla calls
		// OverlapPoint on these every time it handles a touch.
		presionosy=botonsy.GetComponent<BoxCollider2D>();
		presionopatada=botonpatada.GetComponent<BoxCollider2D>();
		presionocubrir=botoncubrir.GetComponent<BoxCollider2D>();
		presionokit=botonkit.GetComponent<BoxCollider2D>();
		presionopoder1=botonpoder1.GetComponent<BoxCollider2D>();
		presionopuño=botonpuño.GetComponent<BoxCollider2D>();
		presiono=botonarriba.GetComponent<BoxCollider2D>();
		presionob=botonabajo.GetComponent<BoxCollider2D>();
		cellposition=GameObject.Find("frrezerm");
		animacion = GetComponent<Animator>();
		
	}
	
	// Update is called once per frame
	void Update () {
		// The pain effect is removed on the first frame after 0.5 s; because this runs before the
		// damage checks below, a flag that stays true spawns a new effect in that same frame.
		tiempoq=tiempoq+ 1* Time.deltaTime;
		if(tiempoq >= 0.5f){
			if(quejidodestruido == false){
			Destroy(iquejido);
			quejidodestruido=true;
			tiempoq=0;
			}
		}
		// Once Tiempo reaches 1 s, every action and hit flag is cleared so the animator returns to
		// idle and attacks, shots and kit become available again.
		Tiempo=Tiempo + 1 * Time.deltaTime;
			if (Tiempo >= 1f && Tiempo< 2f) {//anim
				animacion.SetBool("cubrir", false);
				animacion.SetBool("gmove", false);
				animacion.SetBool("atras", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("parado",true);
				animacion.SetBool("kameja",false);
				animacion.SetBool("kit",false);
				animacion.SetBool("patada",false);
				animacion.SetBool("golpeado",false);
				cpuño=false;
				cubrir=false;
				tocado=false;
				podergk=false;
				// The explosion is removed here, so its lifetime is anywhere from 0 to 1 s
				// depending on when in the cycle the hit landed.
				if(explosiondestruida == false){
					Destroy(explosion);
					explosiondestruida=true;
				}
				Tiempo=0;
				IAENEMYFR.gokukit=false;
				enkit=false;
			}
		// Refreshed before tocandopantalla, which checks and spends ki through this copy.
		kigoku=kitgoku.cadena;
		x=transform.position.x;
		y=transform.position.y;
		xc=cellposition.transform.position.x;
		yc=cellposition.transform.position.y;
		// Example: own x 3, tracked x 4.5 gives dc 1.5, which is under 2, so a punch or kick
		// counts as landing.
		dc=xc-x;
		//Controles
		tocandopantalla();
		tiempoes=tiempoes + 1 * Time.deltaTime;
		if (tiempoes >= 8f) {//anim
			animacion.SetBool("oz", false);
			monogoku=false;
		}
		// The sphere spawns 1 unit right and 5 units up; resetting to 0 restarts the 32 s cycle,
		// and the 8 s "oz" cutoff applies again in each cycle.
		if(tiempoes >= 32f){//tiempo de atk
			esferad=(GameObject) Instantiate(esfera,new Vector2(this.transform.position.x + 1, this.transform.position.y +5),this.transform.rotation);
			tiempoes=0;
		}
		// Covering blocks the damage but not the reaction; while cpatada stays true and cubrir is
		// false, one point is lost about every 0.5 s as the pain effect is removed and re-spawned.
		if (cpatada==true&& cubrir==false){
			tocado = true;
			animacion.SetBool("golpeado",true);
			if(quejidodestruido == true){
			vidagoku=vidagoku - 1 ;
			iquejido=(GameObject) Instantiate(quejido,new Vector2(this.transform.position.x , this.transform.position.y),this.transform.rotation);
			tiempoq=0;
			quejidodestruido=false;
			}
		}
		if (cpuño==true&& cubrir==false){
			tocado = true;
			animacion.SetBool("golpeado",true);
			if(quejidodestruido == true){
				vidagoku=vidagoku - 1 ;
				// Same as the kick case, except the effect appears 0.7 units higher.
				iquejido=(GameObject) Instantiate(quejido,new Vector2(this.transform.position.x , this.transform.position.y +0.7f),this.transform.rotation);
				tiempoq=0;
				quejidodestruido=false;
			}
		}
	}
	/// <summary>
	/// Called from Update every frame: it first updates the health icons and defeat state, then
	/// reads touch and mouse input and maps each point onto the buttons.
	/// </summary>
	public void tocandopantalla(){
		//vida
		if(vidagoku < 450){
			DestroyImmediate(vida10,true);
		}
		if(vidagoku < 400){
			DestroyImmediate(vida9,true);
		}
		if(vidagoku < 350){
			DestroyImmediate(vida8,true);
		}
		if(vidagoku < 300){
			DestroyImmediate(vida7,true);
		}
		if(vidagoku < 250){
			DestroyImmediate(vida6,true);
		}
		if(vidagoku < 200){
			DestroyImmediate(vida5,true);
		}
		if(vidagoku < 150){
			DestroyImmediate(vida4,true);
		}
		if(vidagoku < 100){
			DestroyImmediate(vida3,true);
		}
		if(vidagoku < 50){
			DestroyImmediate(vida2,true);
		}
		// Starting from 500, this needs more than 500 points of damage; the defeat pose is forced
		// every frame, and Tiempod loads the scene at build index 2 after 4 seconds.
		if(vidagoku < 0){
			DestroyImmediate(vida1,true);
			animacion.SetBool("cubrir", false);
			animacion.SetBool("gmove", false);
			animacion.SetBool("atras", false);
			animacion.SetBool("puño", false);
			animacion.SetBool("parado",true);
			animacion.SetBool("kameja",false);
			animacion.SetBool("kit",false);
			animacion.SetBool("patada",false);
			animacion.SetBool("golpeado",false);
			animacion.SetBool("derrotado", true);
			Tiempod=Tiempod+ 1 * Time.deltaTime;
			if (Tiempod >= 4f) {// reload
				Application.LoadLevel(2);
			}
		}
		// Only touches still in progress are counted; a left mouse press in this frame also enters
		// the loop below.
		int nTouches= 0;
		foreach (Touch touch in Input.touches) {
			if (touch.phase!=TouchPhase.Canceled && touch.phase!=TouchPhase.Ended){
				nTouches++;
			}
		}
		// Each point from dedos.puntos is treated as a screen position and converted to world
		// space before the collider tests.
		if ((nTouches>0) || Input.GetMouseButtonDown(0)) foreach (Vector3 toque in dedos.puntos ()) {
			Vector3 pos =Camera.main.ScreenToWorldPoint(toque);
			Vector2 vtouch = new Vector2(pos.x,pos.y);
			// The tests are independent, so one point inside overlapping colliders, or several
			// fingers, can trigger several actions in the same frame.
			bool tocandoarriba =  presiono.OverlapPoint(vtouch);
			bool tocandoabajo=  presionob.OverlapPoint(vtouch);
			bool tocandocubrir=  presionocubrir.OverlapPoint(vtouch);
			bool tocandopuño=  presionopuño.OverlapPoint(vtouch);
			bool tocandopoder1 =  presionopoder1.OverlapPoint(vtouch);
			bool tocandokit =  presionokit.OverlapPoint(vtouch);
			bool tocandopatada =  presionopatada.OverlapPoint(vtouch);
			bool tocandosy =  presionosy.OverlapPoint(vtouch);
			//mover
			if (tocandoarriba && tocado == false) {//anim
				animacion.SetBool("kameja", false);
				animacion.SetBool("gmove", true);
			    animacion.SetBool("gsalta", false);
				animacion.SetBool("atras", false);
				animacion.SetBool("parado",false);
				// The force is added on every frame the button is held, 50 forward versus 15
				// backward, so speed builds up while holding.
				rigidbody2D.AddForce(new Vector2(50, 0));
			}
			if (tocandoabajo && tocado == false) {//anim
				animacion.SetBool("kameja", false);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("atras", true);
				animacion.SetBool("parado",false);
				rigidbody2D.AddForce(new Vector2(-15, 0));
			}
			//cubrirse
			if (tocandocubrir) {//anim
				animacion.SetBool("kameja", false);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("atras", false);
				animacion.SetBool("parado",true);
				animacion.SetBool("cubrir",true);
				cubrir=true;
			}
			//atacar
			if (tocandopuño && tocado == true) {//anim
				animacion.SetBool("atras", false);
				animacion.SetBool("parado",true);
				animacion.SetBool("gmove", false);
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",false);
			    animacion.SetBool("kameja",false);
			    animacion.SetBool("golpeado",true);
			}
			if (tocandopuño && tocado == false) {//anim
				animacion.SetBool("atras", false);
				animacion.SetBool("parado",true);
				animacion.SetBool("gmove", false); 
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",true);
			    animacion.SetBool("kameja",false);
				// Only the upper bound is checked, so an enemy behind also counts: dc -3 is less
				// than 2.
				if(dc<2){
				IAENEMYFR.gpuño=true;
				}
				if(monogoku == true){
				// The y component comes from this object's own vertical velocity, not from the
				// pushed object's.
				cellposition.rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
				}
			}
			//poderg
			if (tocandopoder1 && fasesy== 0&& kigoku > 1000 && enkit == false && podergk == false) {//anim
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool("atras", false);
				animacion.SetBool("parado",true);
				animacion.SetBool("gmove", false);
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",false);
			    animacion.SetBool("kameja",true);
				if(monogoku == true){
				kamejai=(GameObject) Instantiate(kamejamono,new Vector2(this.transform.position.x+2, this.transform.position.y),this.transform.rotation);
				kamejai.rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
				poderkameja=0;
				podergk=true;
				}else{
					kamejai=(GameObject) Instantiate(kpoder,new Vector2(this.transform.position.x+2, this.transform.position.y),this.transform.rotation);
					kamejai.rigidbody2D.AddForce(new Vector2(300, rigidbody2D.velocity.y));
					poderkameja=0;
					podergk=true;
				}
			}
			// Same as stage 0 but fires kpoder1 and leaves "parado" as it was.
			if (tocandopoder1 && fasesy== 1 && kigoku > 1000 && enkit == false && podergk == false) {//anim
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool("atras", false);
				animacion.SetBool("gmove", false); 
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",false);
			    animacion.SetBool("kameja",true);
				if(monogoku == true){
				kamejai=(GameObject) Instantiate(kamejamono,new Vector2(this.transform.position.x+2, this.transform.position.y),this.transform.rotation);
				kamejai.rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
				poderkameja=0;
				podergk=true;
				}else{
					kameja2=(GameObject) Instantiate(kpoder1,new Vector2(this.transform.position.x+2, this.transform.position.y),this.transform.rotation);
					kameja2.rigidbody2D.AddForce(new Vector2(300, rigidbody2D.velocity.y));
					poderkameja=0;
					podergk=true;
				}
			}
			// Stages 3 to 5 ignore monogoku and always fire their own prefab.
			if (tocandopoder1 && fasesy== 3 &&kigoku > 1000 && enkit == false && podergk == false) {//anim
				animacion.SetBool("atras", false);
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool("gmove", false);
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",false);
			    animacion.SetBool("kameja",true);
				kameja3=(GameObject) Instantiate(kpoder3,new Vector2(this.transform.position.x+2, this.transform.position.y),this.transform.rotation);
				kameja3.rigidbody2D.AddForce(new Vector2(300, rigidbody2D.velocity.y));
				poderkameja=0;
				podergk=true;
			}
			if(tocandopoder1 && fasesy== 4 &&kigoku > 1000 && enkit == false && podergk == false){//anim
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool("atras", false);
				animacion.SetBool("gmove", false); 
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",false);
			    animacion.SetBool("kameja",true);
				s4=(GameObject) Instantiate(kpoder4,new Vector2(this.transform.position.x+2, this.transform.position.y),this.transform.rotation);
				s4.rigidbody2D.AddForce(new Vector2(300, rigidbody2D.velocity.y));
				poderkameja=0;
				podergk=true;
			}
			if(tocandopoder1 && fasesy== 5 && kigoku > 1000 && enkit == false && podergk == false){//anim
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool("atras", false);
				animacion.SetBool("gmove", false);
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",false);
			    animacion.SetBool("kameja",true);
	        	kameja55=(GameObject) Instantiate(kpoder5,new Vector2(this.transform.position.x+2, this.transform.position.y),this.transform.rotation);
				kameja55.rigidbody2D.AddForce(new Vector2(300, rigidbody2D.velocity.y));
				poderkameja=0;
				podergk=true;
			}
			//kit
			if (tocandokit && tocado==false) {//anim
				kit=kit + 1;
				animacion.SetBool("atras", false);
				animacion.SetBool("parado",true);
				animacion.SetBool("gmove", false);
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",false);
			    animacion.SetBool("kameja",false);
			    animacion.SetBool("kit",true);
				poderkameja=poderkameja + 1;
				IAENEMYFR.gokukit=true;
				enkit=true;
				kigoku=kitgoku.cadena;
				kitgoku.cadena = kigoku + 100;
				kitotal= kitgoku.cadena;
				//animaciones potenciales
				if(kitotal>50000){
                    ssj.sj=1;
				}
				if(kitotal>300000){
                    ssj.sj=3;
				}
				if(kitotal>500000){
                    ssj.sj=4;;
				}
			}
			//patada
			if (tocandopatada && tocado==false) {//anim
				animacion.SetBool("atras", false);
				animacion.SetBool("parado",true);
			    animacion.SetBool("gmove", false);
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",false);
			    animacion.SetBool("kameja",false);
			    animacion.SetBool("kit",false);
			    animacion.SetBool("patada",true);
				// Same range rule as the punch: any dc below 2, including negative values.
				if(dc<2){
				IAENEMYFR.gpatada=true;
				}
				if(monogoku == true){
				cellposition.rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
				}
			}
			//super yamcha
			if (tocandosy && fasesy== 0 && kitotal>50000) {//anim
                fasesy=1;
				animacion.SetBool("atras", false);
				animacion.SetBool("parado",false);
			    animacion.SetBool("gmove", false);
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",false);
			    animacion.SetBool("kameja",false);
			    animacion.SetBool("kit",false);
			    animacion.SetBool("patada",false);
			    animacion.SetBool("sy1",true);
			}
			else if (tocandosy && fasesy== 1 && kitotal>100000) {//anim
                fasesy=3;
				animacion.SetBool("atras", false);
				animacion.SetBool("parado",false);
			    animacion.SetBool("gmove", false);
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",false);
			    animacion.SetBool("kameja",false);
			    animacion.SetBool("kit",false);
			    animacion.SetBool("patada",false);
			    animacion.SetBool("sy3",true);

			}
			else if (tocandosy && fasesy== 3 && kitotal>150000) {//anim
                fasesy=4;
				animacion.SetBool("atras", false);
				animacion.SetBool("parado",false);
			    animacion.SetBool("gmove", false);
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",false);
			    animacion.SetBool("kameja",false);
			    animacion.SetBool("kit",false);
			    animacion.SetBool("patada",false);
				animacion.SetBool("sy4",true);
			}
			else if (tocandosy && fasesy== 4 && compradossj5 == true) {//anim
                fasesy=5;
				animacion.SetBool("atras", false);
				animacion.SetBool("parado",false);
			    animacion.SetBool("gmove", false);
			    animacion.SetBool("gsalta", false);
			    animacion.SetBool("puño",false);
			    animacion.SetBool("kameja",false);
			    animacion.SetBool("kit",false);
			    animacion.SetBool("patada",false);
				animacion.SetBool("sy5",true);
			}
		}
	}
	//Collision
	void OnTriggerEnter2D(Collider2D other){
		// Names are matched exactly, so only instances of this prefab with Unity's default
		// "(Clone)" suffix are handled.
		if (other.name == "poderg1(Clone)"){
			// Covering cancels only the damage and hit pose; the knockback, enemy notice and
			// explosion below still happen.
			if(cubrir==false){
				//vida
				vidagoku = vidagoku - 2;
				//animacion
				animacion.SetBool("golpeado",true);
			}
			// The projectile is removed whether or not the hit was blocked.
			Destroy(other.gameObject);
			animacion.SetBool("gmove", false);
			//Ia
			IAENEMYFR.nuevopoder=true;
			//fisica
			rigidbody2D.AddForce(new Vector2(-100, rigidbody2D.velocity.y));
			//animacion
			if(explosiondestruida == true){
				// At most one explosion is live at a time; further hits before the tick reuse the
				// existing one.
				explosion=(GameObject) Instantiate(explotar,new Vector2(this.transform.position.x, this.transform.position.y),this.transform.rotation);
			}
			explosiondestruida=false;
			tocado = true;
		}
		// Handled the same way as the projectile above.
		if (other.name == "poderg3(Clone)"){
			if(cubrir==false){
				//vida
				vidagoku = vidagoku - 2;
				//animacion
				animacion.SetBool("golpeado",true);
			}
			Destroy(other.gameObject);
			animacion.SetBool("gmove", false);
			//Ia
			IAENEMYFR.nuevopoder=true;
			//fisica
			rigidbody2D.AddForce(new Vector2(-100, rigidbody2D.velocity.y));
			//animacion
			if(explosiondestruida == true){
				explosion=(GameObject) Instantiate(explotar,new Vector2(this.transform.position.x, this.transform.position.y),this.transform.rotation);
			}
			explosiondestruida=false;
			tocado = true;
		}
		// Same handling as the projectiles above.
		if (other.name == "podercellk(Clone)"){
			if(cubrir==false){
				//vida
				vidagoku = vidagoku - 2;
				//animacion
				animacion.SetBool("golpeado",true);
			}
			Destroy(other.gameObject);
			animacion.SetBool("gmove", false);
			//Ia
			IAENEMYFR.nuevopoder=true;
			//fisica
			rigidbody2D.AddForce(new Vector2(-100, rigidbody2D.velocity.y));
			//animacion
			if(explosiondestruida == true){
				explosion=(GameObject) Instantiate(explotar,new Vector2(this.transform.position.x, this.transform.position.y),this.transform.rotation);
			}
			explosiondestruida=false;
			tocado = true;
		}
		// Same handling as the projectiles above.
		if (other.name == "poderfreezer(Clone)"){
			if(cubrir==false){
				//vida
				vidagoku = vidagoku - 2;
				//animacion
				animacion.SetBool("golpeado",true);
			}
			Destroy(other.gameObject);
			animacion.SetBool("gmove", false);
			//Ia
			IAENEMYFR.nuevopoder=true;
			//fisica
			rigidbody2D.AddForce(new Vector2(-100, rigidbody2D.velocity.y));
			//animacion
			if(explosiondestruida == true){
				explosion=(GameObject) Instantiate(explotar,new Vector2(this.transform.position.x, this.transform.position.y),this.transform.rotation);
			}
			explosiondestruida=false;
			tocado = true;
		}
		// Same handling as the projectiles above.
		if (other.name == "poderfreezer1(Clone)"){
			if(cubrir==false){
				//vida
				vidagoku = vidagoku - 2;
				//animacion
				animacion.SetBool("golpeado",true);
			}
			Destroy(other.gameObject);
			animacion.SetBool("gmove", false);
			//Ia
			IAENEMYFR.nuevopoder=true;
			//fisica
			rigidbody2D.AddForce(new Vector2(-100, rigidbody2D.velocity.y));
			//animacion
			if(explosiondestruida == true){
				explosion=(GameObject) Instantiate(explotar,new Vector2(this.transform.position.x, this.transform.position.y),this.transform.rotation);
			}
			explosiondestruida=false;
			tocado = true;
		}
		// A sphere pickup raises the shared count, starts the "oz" state and enables the stronger
		// punch, kick and stage 0 or 1 shot until tiempoes reaches 8.
		if (other.name == "bola1(Clone)"){
			nesferas++;
			tesferas.cadena=nesferas;
			Destroy(other.gameObject);
			animacion.SetBool("oz", true);
			monogoku=true;
		}
	}
}
