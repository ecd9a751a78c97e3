/*
 * Runs a touch-controlled fighter. Start caches the button colliders, the Animator and the
 * opponent found by name. Each Update publishes both positions through static fields, then
 * tocandopantalla redraws the life icons and hit-tests touches, and then a reset runs about once a
 * second. Touches set Animator bools, push the Rigidbody2D, spend or charge the shared
 * kitgoku.cadena energy and raise static flags on IAENEMY18, while OnTriggerEnter2D applies
 * projectile hits. Flags such as tocado, enkit, podergk and cubrir stay set until the next reset
 * clears them, so most actions are limited per cycle.
 */
using UnityEngine;

public class controladorg8 : MonoBehaviour {

	GameObject kamejai;
	GameObject kameja2;
	GameObject kameja3;
	GameObject s4;
	GameObject explosion;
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
	Animator animacion;
	/// <summary>
	/// Seconds since the last reset; Update zeroes it once it reaches 1.
	/// </summary>
	float Tiempo;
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
	/// 0 until the sy button is pressed with kitotal above 50000, then 1, which switches the power
	/// button from the kpoder projectile to kpoder1.
	/// </summary>
	int fasesy=0;
	int kit=0;
	int poderkameja=0;
	/// <summary>
	/// True while no hit explosion is alive; a hit spawns one only while this is true, and the
	/// reset destroys it and sets this back.
	/// </summary>
	bool explosiondestruida=true;
	/// <summary>
	/// Life starts at 500; a punch costs 1, a projectile hit 2, and every 50 lost removes one life
	/// icon.
	/// </summary>
	int vidagoku=500;
	bool enkit;
	/// <summary>
	/// Plays the same role for the pain effect, which also caps punch damage at 1 per reset cycle.
	/// </summary>
	bool quejidodestruido=true;
	/// <summary>
	/// Set by a projectile hit; blocks moving, punching, kicking and charging, but not covering,
	/// until the reset.
	/// </summary>
	bool tocado;
	/// <summary>
	/// x, y, xc and yc are rewritten from this object and the opponent every frame, and dc is their
	/// horizontal gap, kept static so other code can read them without a reference.
	/// </summary>
	public static float x=0;
	public static float xc;
	public static float dc;
	public static float y;
	public static float yc;
	GameObject cellposition;
	int kigoku;
	/// <summary>
	/// Energy after the last charge press; only the kit branch updates it, so the sy button does
	/// nothing until a charge has pushed it past 50000.
	/// </summary>
	int kitotal;
	bool podergk;
	/// <summary>
	/// While true and not covering, Update applies punch damage; this class only ever clears it, in
	/// the reset.
	/// </summary>
	public static bool cpuño;
	public static bool cpatada;
	GameObject iquejido;
	bool cubrir;
	/// <summary>
	/// Seconds since life fell below zero, used to delay the scene change.
	/// </summary>
	float Tiempod;

	// Use this for initialization
	void Start () {
		presionosy = botonsy.GetComponent<BoxCollider2D> ();
		presionopatada = botonpatada.GetComponent<BoxCollider2D> ();
		presionocubrir = botoncubrir.GetComponent<BoxCollider2D> ();
		presionokit = botonkit.GetComponent<BoxCollider2D> ();
		presionopoder1 = botonpoder1.GetComponent<BoxCollider2D> ();
		presionopuño = botonpuño.GetComponent<BoxCollider2D> ();
		presiono = botonarriba.GetComponent<BoxCollider2D> ();
		presionob = botonabajo.GetComponent<BoxCollider2D> ();
		// The object named n18 must exist when Start runs, because Update reads its position every
		// frame.
		cellposition = GameObject.Find ("n18");
		animacion = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
		kigoku = kitgoku.cadena;
		x = transform.position.x;
		y = transform.position.y;
		xc = cellposition.transform.position.x;
		yc = cellposition.transform.position.y;
		// Punches and kicks only register when dc is below 2: opponent at 5.5 and player at 4
		// gives 1.5, a hit; a negative gap also passes.
		dc = xc - x;
		// Input runs before the reset, so anything set in the frame the reset fires is cleared in
		// that same frame.
		tocandopantalla ();

		Tiempo=Tiempo+1.0f*Time.deltaTime;
		// The reset fires as soon as Tiempo reaches 1, whenever an action began: a punch started
		// at 0.9 s is cleared 0.1 s later.
		if (Tiempo>=1.0f)
			if (Tiempo<2.0f) {
				animacion.SetBool("cubrir",false);
				animacion.SetBool ("gmove", false);
				animacion.SetBool ("atras", false);
				animacion.SetBool ("puño", false);
				animacion.SetBool ("parado", true);
				animacion.SetBool ("kameja", false);
				animacion.SetBool ("kit", false);
				animacion.SetBool ("patada", false);	
				animacion.SetBool ("golpeado", false);	
				cpuño=false;
				cubrir=false;
				tocado=false;
				podergk=false;
				// Destroying the spawned effects frees their guard flags so the next hit or punch
				// can spawn a new one.
				if(!explosiondestruida)
				{
					Destroy (explosion);
					explosiondestruida=true;
				}
				if(!quejidodestruido)
				{
					Destroy (iquejido);
					quejidodestruido=true;
				}
				Tiempo=0;
				IAENEMY18.gokukit=false;
				enkit=false;
			}
		// The pain effect lives until the reset, so the guard limits a raised punch flag to 1 life
		// per cycle.
		if (cpuño && !cubrir) {
			animacion.SetBool("golpeado",true);
			if(quejidodestruido)
			{
				vidagoku=vidagoku-1;
				iquejido=Instantiate(quejido,new Vector2(transform.position.x,transform.position.y),transform.rotation) as GameObject;
				quejidodestruido=false;
			}
		}
		}
	public void tocandopantalla(){
		// The checks are cumulative: at 340 life the first three pass and vida10, vida9 and vida8
		// are destroyed.
		if (vidagoku<450)
			Destroy (vida10);
		if (vidagoku<400)
			Destroy (vida9);
		if (vidagoku<350)
			Destroy (vida8);
		if (vidagoku<300)
			Destroy (vida7);
		if (vidagoku<250)
			Destroy (vida6);
		if (vidagoku<200)
			Destroy (vida5);
		if (vidagoku<150)
			Destroy (vida4);
		if (vidagoku<100)
			Destroy (vida3);
		if (vidagoku<50)
			Destroy (vida2);
		// Below zero the Animator is forced into the defeated pose, and scene index 2 is loaded
		// once Tiempod has counted one second.
		if (vidagoku<0) {
			Destroy(vida1);
			animacion.SetBool("cubrir",false);
			animacion.SetBool ("gmove", false);
			animacion.SetBool ("atras", false);
			animacion.SetBool ("puño", false);
			animacion.SetBool ("parado", true);
			animacion.SetBool ("kameja", false);
			animacion.SetBool ("kit", false);
			animacion.SetBool ("patada", false);	
			animacion.SetBool ("golpeado", false);	
			animacion.SetBool("derrotado",true);
			Tiempod=Tiempod+1.0f*Time.deltaTime;
			if(Tiempod>=1 && Tiempod<3)
			{
				Application.LoadLevel(2);
			}
		}
		// Counts touches that are neither ended nor canceled; with a mouse press this frame it
		// gates the hit-testing.
		int a = 0;
		
		
		//Detectas cada Toque
		foreach (Touch touch in Input.touches)
		{
			//Si el toque no ha terminado ni ha sido cancelado sumamos 1
			if (touch.phase != TouchPhase.Ended)
				if (touch.phase != TouchPhase.Canceled)
					a++;
		}
		
		if (a>0 || Input.GetMouseButtonDown(0))
		foreach (Vector3 toque in dedos.puntos ())
		{
			// Each point is turned from screen to world space so it can be tested against the
			// button colliders.
			Vector3 p = Camera.main.ScreenToWorldPoint(toque);
			Vector2 pos = new Vector2(p.x,p.y);
			
			bool presionarriba = presiono.OverlapPoint (pos);
			bool presionabajo = presionob.OverlapPoint (pos);
			bool presionandocubrir = presionocubrir.OverlapPoint (pos);
			bool presionandopuño = presionopuño.OverlapPoint (pos);
			bool presionandopoder = presionopoder1.OverlapPoint (pos);
			bool presionandokit = presionokit.OverlapPoint (pos);
			bool presionandopatada = presionopatada.OverlapPoint (pos);
			bool presionandosy = presionosy.OverlapPoint (pos);
			
			// Several fingers can match different buttons in one frame, and every matching block
			// runs in turn.
			if (presionarriba && !tocado) {
				animacion.SetBool("kameja",false);
				animacion.SetBool ("gmove", true);
				animacion.SetBool ("gsalta", false);
				animacion.SetBool ("atras", false);
				animacion.SetBool ("parado", false);
				// Forward force is 50 and backward 15, applied on every frame the button stays
				// touched.
				GetComponent<Rigidbody2D> ().AddForce (new Vector2 (50f, 0));
			}
			if (presionabajo && !tocado) {
				animacion.SetBool("kameja",false);
				animacion.SetBool ("gmove", false);
				animacion.SetBool ("gsalta", false);
				animacion.SetBool ("atras", true);
				animacion.SetBool ("parado", false);
				GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-15f, 0));
			}
			// Covering is not gated by tocado, so the player can block right after a hit; cubrir
			// cancels damage from punches and projectiles until the reset.
			if (presionandocubrir) {
				animacion.SetBool("kameja",false);
				animacion.SetBool ("gmove", false);
				animacion.SetBool ("gsalta", false);
				animacion.SetBool ("atras", false);
				animacion.SetBool ("parado", true);
				animacion.SetBool ("cubrir", true);
				cubrir=true;
			}
			if (presionandopuño && !tocado) {
				animacion.SetBool ("atras", false);
				animacion.SetBool ("parado", true);
				animacion.SetBool ("gmove", false);
				animacion.SetBool ("gsalta", false);
				animacion.SetBool ("puño", true);
				animacion.SetBool("kameja",false);
				if(dc<2)
					IAENEMY18.gpuño=true;

			}
			// A shot needs more than 1000 energy, no charging and no shot yet this cycle; 1000 is
			// taken, so with 1500 energy one shot leaves 500 and the next press fails.
			if (presionandopoder && fasesy==0 && kigoku>1000 && !enkit && !podergk) {
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool ("atras", false);
				animacion.SetBool ("parado", true);
				animacion.SetBool ("gmove", false);
				animacion.SetBool ("gsalta", false);
				animacion.SetBool ("puño", false);
				animacion.SetBool("kameja",true);
				// Spawns 2 units ahead and pushes with 300 horizontally plus this body's vertical
				// velocity.
				kamejai=Instantiate(kpoder,new Vector2(transform.position.x+2f,transform.position.y),transform.rotation) as GameObject;
				kamejai.GetComponent<Rigidbody2D> ().AddForce( new Vector2 (300f, GetComponent<Rigidbody2D> ().velocity.y));
				poderkameja=0;
				podergk=true;
			}
			if (presionandopoder && fasesy==1 && kigoku>1000 && !enkit && !podergk) {
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool ("atras", false);
				animacion.SetBool ("gmove", false);
				animacion.SetBool ("gsalta", false);
				animacion.SetBool ("puño", false);
				animacion.SetBool("kameja",true);
				kameja2=Instantiate(kpoder1,new Vector2(transform.position.x+1f,transform.position.y),transform.rotation) as GameObject;
				kameja2.GetComponent<Rigidbody2D> ().AddForce( new Vector2 (300f, GetComponent<Rigidbody2D> ().velocity.y));
				poderkameja=0;
				podergk=true;
			}
			// Each frame the button is touched adds 100 energy and sets enkit, which locks out
			// firing until the reset.
			if (presionandokit && !tocado) {
				kit=kit+1;
				animacion.SetBool ("atras", false);
				animacion.SetBool ("parado", true);
				animacion.SetBool ("gmove", false);
				animacion.SetBool ("gsalta", false);
				animacion.SetBool ("puño", false);
				animacion.SetBool("kameja",false);
				animacion.SetBool ("kit", true);
				poderkameja=poderkameja+1;
				IAENEMY18.gokukit=true;
				enkit=true;
				// Re-read because a shot earlier in this loop may have lowered the shared value.
				kigoku=kitgoku.cadena;
				kitgoku.cadena=kigoku+100;
				kitotal=kitgoku.cadena;
				// Checked in rising order so the highest passed threshold wins: 320000 sets ssj.sj
				// to 1, then 3.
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
			if (presionandopatada && !tocado) {
				animacion.SetBool ("atras", false);
				animacion.SetBool ("parado", true);
				animacion.SetBool ("gmove", false);
				animacion.SetBool ("gsalta", false);
				animacion.SetBool ("puño", false);
				animacion.SetBool("kameja",false);
				animacion.SetBool ("kit", false);
				animacion.SetBool ("patada", true);
				if(dc<2)
					IAENEMY18.gpatada=true;

			}
			if (presionandosy) {
				if(kitotal>50000){
					fasesy=1;
					animacion.SetBool ("atras", false);
					animacion.SetBool ("parado", false);
					animacion.SetBool ("gmove", false);
					animacion.SetBool ("gsalta", false);
					animacion.SetBool ("puño", false);
					animacion.SetBool("kameja",false);
					animacion.SetBool ("kit", false);
					animacion.SetBool ("patada", false);
					animacion.SetBool("sy1",true);
				}
				
			}
		}
	}
	/// <summary>
	/// Only the listed projectile clone names count; any other trigger is ignored. A hit knocks
	/// this body back, removes the projectile and sets tocado.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other){
		if (other.name == "podercellk(Clone)") {
			if(!cubrir){
				vidagoku=vidagoku-2;
				animacion.SetBool("golpeado",true);
			}
			Destroy (other.gameObject);
			animacion.SetBool ("gmove", false);
			IAENEMY18.nuevopoder=true;
			GetComponent<Rigidbody2D> ().AddForce( new Vector2 (-100f, GetComponent<Rigidbody2D> ().velocity.y));
			// At most one explosion exists at a time; the flag goes false either way and only the
			// reset clears it.
			if (explosiondestruida) {
				explosion=Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation) as GameObject;
			}
			explosiondestruida=false;
			tocado=true;
		}
		if (other.name == "poder18(Clone)") {
			if(!cubrir){
				vidagoku=vidagoku-2;
				animacion.SetBool("golpeado",true);
			}
			Destroy (other.gameObject);
			animacion.SetBool ("gmove", false);
			IAENEMY18.nuevopoder=true;
			GetComponent<Rigidbody2D> ().AddForce( new Vector2 (-100f, GetComponent<Rigidbody2D> ().velocity.y));
			if (explosiondestruida) {
				explosion=Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation) as GameObject;
			}
			explosiondestruida=false;
			tocado=true;
		}
	}
}
