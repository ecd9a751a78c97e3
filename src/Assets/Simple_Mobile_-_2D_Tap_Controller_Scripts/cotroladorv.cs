/*
 * Drives a touch-controlled 2D fighter. It reads on-screen button presses, pushes its body with
 * physics forces, sets Animator flags, spawns power projectiles and tracks health. Update runs
 * several timers, publishes positions through static fields and calls tocandopantalla for the life
 * icons and touch input. It then turns incoming punch and kick flags into damage. A one-second
 * timer returns the fighter to idle and clears the per-cycle flags that gate input. Energy is held
 * in kitgoku.cadena: charging adds 100, a power costs 1000, and the running total unlocks
 * transformation phases.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Expects an Animator and a Rigidbody2D on the same object, because Start fetches the Animator and
/// the input and trigger code push the body through rigidbody2D.
/// </summary>
public class cotroladorv : MonoBehaviour
{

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
	public static int nivel = 1;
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
	/// <summary>
	/// The Animator whose bool parameters select every pose; many branches clear the other movement
	/// flags before setting one, so that only one pose is requested at a time.
	/// </summary>
	private Animator animacion;
	/// <summary>
	/// Seconds since the last idle reset. Reaching 1 returns the fighter to idle and reopens
	/// firing, charging and movement.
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
	/// True when no explosion effect is alive. It stops a second explosion from spawning before the
	/// one-second reset destroys the first.
	/// </summary>
	private bool explosiondestruida = true;
	/// <summary>
	/// Health starts at 500. Each 50 lost removes one life icon, and dropping below 0 starts the
	/// defeat sequence.
	/// </summary>
	private int vidagoku = 500;
	/// <summary>
	/// True when no hurt effect is on screen. A punch or kick costs health only while this is true,
	/// which limits melee damage to about one point per half second.
	/// </summary>
	private bool quejidodestruido = true;
	public static int nesferas;
	/// <summary>
	/// Transformation phase, set only to 0, 1, 3, 4 or 5 by the sy button; it chooses which power
	/// prefab is fired.
	/// </summary>
	private int fasesy;
	private int kit;
	private int poderkameja;
	private float tiempoq;
	private bool enkit;
	/// <summary>
	/// Set when the fighter is hit. While it is true, moving, charging, punching and kicking are
	/// refused until the one-second reset clears it.
	/// </summary>
	private bool tocado;
	private bool compradossj5;
	/// <summary>
	/// Written every frame: x and y are this fighter's position, xc and yc are the frrezerm
	/// object's position, and dc is xc minus x.
	/// </summary>
	public static float x;
	public static float xc;
	public static float dc;
	public static float y;
	public static float yc;
	private GameObject cellposition;
	private int kigoku;
	private int kitotal;
	/// <summary>
	/// Set when a power is fired. It blocks another power until the one-second reset, so at most
	/// one fires per cycle.
	/// </summary>
	private bool podergk;
	/// <summary>
	/// Not set true in this class; when true, Update applies a hit unless the fighter is blocking.
	/// The one-second reset clears cpuño but not cpatada.
	/// </summary>
	public static bool cpuño;
	public static bool cpatada;
	private GameObject iquejido;
	/// <summary>
	/// True while the cover button is held within the current cycle. It cancels melee damage and
	/// projectile damage.
	/// </summary>
	private bool cubrir;
	private float Tiempod;
	/// <summary>
	/// Seconds in a 32-second cycle that spawns a sphere at its end and also bounds how long
	/// monogoku lasts.
	/// </summary>
	private float tiempoes;
	/// <summary>
	/// Set by picking up a sphere. It cleared again once tiempoes reaches 8, so a sphere picked up
	/// 3 seconds after the spawn reset lasts about 5 more seconds.
	/// </summary>
	private bool monogoku;
	private float valoresf;

	void Start()
	{
		// Caches the button colliders that tocandopantalla hit-tests every touch against.
		presionosy = botonsy.GetComponent<BoxCollider2D>();
		presionopatada = botonpatada.GetComponent<BoxCollider2D>();
		presionocubrir = botoncubrir.GetComponent<BoxCollider2D>();
		presionokit = botonkit.GetComponent<BoxCollider2D>();
		presionopoder1 = botonpoder1.GetComponent<BoxCollider2D>();
		presionopuño=botonpuño.GetComponent<BoxCollider2D>();
		presiono = botonarriba.GetComponent<BoxCollider2D>();
		presionob = botonabajo.GetComponent<BoxCollider2D>();
		// An object named frrezerm must exist when Start runs, because Update reads its transform
		// every frame.
		cellposition = GameObject.Find ("frrezerm");
		animacion=GetComponent<Animator>();
	}
	void Update()
	{
		// Counts up while a hurt effect is showing. After half a second the effect is removed,
		// which allows the next melee hit to cost health.
		tiempoq = tiempoq + 1f * Time.deltaTime;
		if (tiempoq >= 0.5f && quejidodestruido == false)
		{
			Destroy (this.iquejido);
			this.quejidodestruido = true;
			this.tiempoq = 0f;
		}
		this.Tiempo = this.Tiempo + 1f * Time.deltaTime;
		// The timer is reset to 0 inside this branch, so it normally fires once per second.
		// Example: at Tiempo 1.02 the poses and flags are cleared and counting restarts.
		if (Tiempo >= 1f && Tiempo < 2f) {
			this.animacion.SetBool ("cubrir", false);
			this.animacion.SetBool ("gmove", false);
			this.animacion.SetBool ("atras", false);
			this.animacion.SetBool ("puño", false);
			this.animacion.SetBool ("parado", true);
			this.animacion.SetBool ("kameja", false);
			this.animacion.SetBool ("kit", false);
			this.animacion.SetBool ("patada", false);
			this.animacion.SetBool ("golpeado", false);
			cpuño = false;
			this.cubrir = false;
			this.tocado = false;
			this.podergk = false;
			// The explosion spawned by a projectile hit lives until this reset, at most about one
			// second.
			if (this.explosiondestruida == false) {
				Destroy (this.explosion);
				this.explosiondestruida = true;
			}
			Tiempo = 0f;
			// Tells the enemy script that charging has ended and clears enkit, so a power can be
			// fired again.
			IAENEMYFR.gokukit = false;
			this.enkit = false;
		}
		// Refreshed before input handling so that the power checks compare against the current
		// shared energy.
		this.kigoku = kitgoku.cadena;
		x = this.transform.position.x;
		y = this.transform.position.y;
		xc = this.cellposition.transform.position.x;
		yc = this.cellposition.transform.position.y;
		// A positive dc means the frrezerm object is to the right. Example: x 3 and xc 4.5 give dc
		// 1.5, which is close enough for a punch or kick to register.
		dc = xc - x;
		// Runs after the positions and energy are refreshed, so the input handling sees this
		// frame's values.
		this.tocandopantalla ();
		this.tiempoes = this.tiempoes + 1f * Time.deltaTime;
		// Runs every frame while tiempoes is between 8 and 32, so the sphere effect never outlives
		// the eighth second of a cycle.
		if (this.tiempoes >= 8f) {
			this.animacion.SetBool ("oz", false);
			this.monogoku = false;
		}
		// Spawns a sphere 1 unit right of and 5 units above the fighter, then restarts the cycle.
		if (this.tiempoes >= 32f) {
			this.esferad = (GameObject)Instantiate (esfera, new Vector3 (this.transform.position.x+1f, this.transform.position.y+5f), this.transform.rotation);
			this.tiempoes = 0f;
		}
		// Damage is applied only when no hurt effect is alive. A kick flag that stays true
		// therefore costs one point, then another about every half second.
		if (cpatada == true && !cubrir) {
			this.tocado = true;
			this.animacion.SetBool ("golpeado", true);
			if (this.quejidodestruido == true) {
				this.vidagoku = this.vidagoku - 1;
				this.iquejido = (GameObject)Instantiate (quejido, new Vector3 (this.transform.position.x, this.transform.position.y), this.transform.rotation);
				this.tiempoq = 0f;
				this.quejidodestruido = false;
			}
		}
		// Same as the kick case, but the hurt effect appears 0.7 units higher.
		if (cpuño == true && !cubrir) {
			this.tocado = true;
			this.animacion.SetBool ("golpeado", true);
			if (quejidodestruido == true) {
				this.vidagoku = this.vidagoku - 1;
				this.iquejido = (GameObject)Instantiate (quejido, new Vector3 (this.transform.position.x, this.transform.position.y+.7f), this.transform.rotation);
				this.tiempoq = 0f;
				this.quejidodestruido = false;
			}
		}
	}
	/// <summary>
	/// Updates the life icons, runs the defeat sequence, then hit-tests every touch point against
	/// each button. More than one button may fire in one frame, and the branches run in source
	/// order.
	/// </summary>
	public void tocandopantalla()
	{
		// Thresholds step by 50 from 450 to 50. Example: health 320 removes vida10, vida9 and
		// vida8, while vida7 stays because 320 is not below 300.
		if (this.vidagoku < 450) {
			DestroyImmediate (this.vida10, true);
		}
		if (this.vidagoku < 400) {
			DestroyImmediate (this.vida9, true);
		}
		if (this.vidagoku < 350) {
			DestroyImmediate (this.vida8, true);
		}
		if(this.vidagoku < 300)
		{
			DestroyImmediate(this.vida7,true);
		}
		if(this.vidagoku < 250)
		{
			DestroyImmediate(this.vida6,true);
		}
		if(this.vidagoku < 200)
		{
			DestroyImmediate(this.vida5,true);
		}
		if(this.vidagoku < 150)
		{
			DestroyImmediate(this.vida4,true);
		}
		if(this.vidagoku < 100)
		{
			DestroyImmediate(this.vida3,true);
		}
		if(this.vidagoku < 50)
		{
			DestroyImmediate(this.vida2,true);
		}
		// Health below 0 keeps forcing the defeated pose every frame. Tiempod grows only inside
		// this branch, so the scene at build index 2 loads after 4 seconds of defeat.
		if(this.vidagoku < 0)
		{
			DestroyImmediate(this.vida1,true);
			this.animacion.SetBool ("cubrir", false);
			this.animacion.SetBool ("gmove", false);
			this.animacion.SetBool ("atras", false);
			this.animacion.SetBool ("puño", false);
			this.animacion.SetBool ("parado", true);
			this.animacion.SetBool ("kameja", false);
			this.animacion.SetBool ("kit", false);
			this.animacion.SetBool ("patada", false);
			this.animacion.SetBool ("golpeado", false);
			this.animacion.SetBool ("derrotado", true);
			this.Tiempod = this.Tiempod + 1f * Time.deltaTime;
			if (Tiempod >= 4f) {
				Application.LoadLevel(2);
			}
		}
		// Counts fingers that are still down. Ended and cancelled touches do not count, so a
		// release alone does not trigger buttons.
		int fingers=0;
		foreach(Touch t in Input.touches){
			if(t.phase!=TouchPhase.Ended && t.phase!=TouchPhase.Canceled)
			{
				fingers++;
			}
		}
		// The single | evaluates both sides. Input starts the loop when any finger is down or the
		// left mouse button was pressed this frame, and each point from dedos.puntos is then
		// tested.
		if(fingers>0 | Input.GetMouseButtonDown(0)) foreach (Vector3 toque in dedos.puntos ()) {
			// Screen points are converted to world space, because the button colliders live in the
			// world and OverlapPoint takes world coordinates.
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
			// The forward button pushes right with force 50 each frame it is touched. The backward
			// button pushes left with a weaker 15.
			if (tocandoarriba==true && !tocado)
			{

				this.animacion.SetBool("kameja",false);
				this.animacion.SetBool ("gmove", true);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool ("atras", false);
				this.animacion.SetBool ("parado", false);
				this.rigidbody2D.AddForce(new Vector2(50, 0));
			}
			if (tocandoabajo==true && !tocado)
			{

				this.animacion.SetBool("kameja",false);
				this.animacion.SetBool("gmove", false);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool("atras", true);
				this.animacion.SetBool("parado",false);
				this.rigidbody2D.AddForce(new Vector2(-15,0));
			}
			// Covering is allowed even while hit, and it lasts only until the next one-second
			// reset unless it is held.
			if (tocandocubrir==true)
			{
				this.animacion.SetBool("kameja",false);
				this.animacion.SetBool("gmove", false);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool("atras", false);
				this.animacion.SetBool("parado",true);
				this.animacion.SetBool ("cubrir", true);
				this.cubrir = true;
			}
			// A punch pressed while hit only replays the hit pose.
			if (tocandopuño == true  && tocado == true)
			{

				this.animacion.SetBool("atras",false);
				this.animacion.SetBool("parado",true);
				this.animacion.SetBool("gmove",false);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool ("puño", false);
				this.animacion.SetBool("kameja",false);
				this.animacion.SetBool("golpeado",true);
			}
			if (tocandopuño == true  && tocado == false)
			{

				this.animacion.SetBool("atras",false);
				this.animacion.SetBool("parado",true);
				this.animacion.SetBool("gmove",false);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool ("puño", true);
				this.animacion.SetBool("kameja",false);
				// The enemy is flagged as punched when dc is under 2. This includes every case
				// where the frrezerm object is to the left, since dc is then negative.
				if(dc<2f)
				{
					IAENEMYFR.gpuño=true;
				}
				// With the sphere effect active, the punch also pushes the frrezerm object right
				// with force 500.
				if(this.monogoku == true)
				{
					this.cellposition.rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));

				}
			}
			// Every power branch needs more than 1000 energy, no charging and no power already
			// fired this cycle. Each one deducts 1000 from the shared counter. Example: 1500
			// energy leaves 500 and blocks the next shot.
			if (tocandopoder1 == true  && this.fasesy == 0 && this.kigoku > 1000 && this.enkit == false && this.podergk == false)
			{
				kitgoku.cadena=this.kigoku-1000;
				this.animacion.SetBool("atras",false);
				this.animacion.SetBool("parado",true);
				this.animacion.SetBool("gmove",false);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool ("puño", false);
				this.animacion.SetBool("kameja",true);
				if(this.monogoku == true)
				{
					this.kamejai = (GameObject)Instantiate (kamejamono, new Vector3 (this.transform.position.x+2f, this.transform.position.y), this.transform.rotation);
					this.kamejai.rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
					this.poderkameja=0;
					this.podergk = true;
				}
				else
				{
					this.kamejai = (GameObject)Instantiate (kpoder, new Vector3 (this.transform.position.x+2f, this.transform.position.y), this.transform.rotation);
					this.kamejai.rigidbody2D.AddForce(new Vector2(300,rigidbody2D.velocity.y));
					this.poderkameja=0;
					this.podergk = true;
				}
			}
			// Phases 0 and 1 switch to the stronger kamejamono shot, pushed with 500 instead of
			// 300, while the sphere effect is active. Phases 3 to 5 always fire their own prefab.
			if (tocandopoder1 == true  && this.fasesy == 1 && this.kigoku > 1000 && this.enkit == false && this.podergk == false)
			{
				kitgoku.cadena=this.kigoku-1000;
				this.animacion.SetBool("atras",false);
				this.animacion.SetBool("gmove",false);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool ("puño", false);
				this.animacion.SetBool("kameja",true);
				if(this.monogoku == true)
				{
					this.kamejai = (GameObject)Instantiate (kamejamono, new Vector3 (this.transform.position.x+2f, this.transform.position.y), this.transform.rotation);
					this.kamejai.rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));
					this.poderkameja=0;
					this.podergk = true;
				}
				else
				{
					this.kameja2 = (GameObject)Instantiate (kpoder1, new Vector3 (this.transform.position.x+2f, this.transform.position.y), this.transform.rotation);
					this.kameja2.rigidbody2D.AddForce(new Vector2(300,rigidbody2D.velocity.y));
					this.poderkameja=0;
					this.podergk = true;
				}
			}
			//3fasess
			if (tocandopoder1 == true  && this.fasesy == 3 && this.kigoku > 1000 && this.enkit == false && this.podergk == false) {
				this.animacion.SetBool ("atras", false);
				kitgoku.cadena=this.kigoku-1000;
				this.animacion.SetBool ("gmove", false);
				this.animacion.SetBool ("gsalta", false);
				this.animacion.SetBool ("puño", false);
				this.animacion.SetBool ("kameja", true);
				// Every power spawns 2 units in front of the fighter. It keeps the fighter's
				// current vertical velocity as the vertical part of its force.
				this.kameja3 = (GameObject)Instantiate (kpoder3, new Vector3 (this.transform.position.x + 2f, this.transform.position.y), this.transform.rotation);
				this.kameja3.rigidbody2D.AddForce (new Vector2 (300, rigidbody2D.velocity.y));
				this.poderkameja=0;
				this.podergk = true;
			}
			//4fasess
			if (tocandopoder1 == true  && this.fasesy == 4 && this.kigoku > 1000 && this.enkit == false && this.podergk == false) {
				kitgoku.cadena=this.kigoku-1000;

				this.animacion.SetBool ("atras", false);
				this.animacion.SetBool ("gmove", false);
				this.animacion.SetBool ("gsalta", false);
				this.animacion.SetBool ("puño", false);
				this.animacion.SetBool ("kameja", true);
				this.s4 = (GameObject)Instantiate (kpoder4, new Vector3 (this.transform.position.x + 2f, this.transform.position.y), this.transform.rotation);
				this.s4.rigidbody2D.AddForce (new Vector2 (300, rigidbody2D.velocity.y));
				this.poderkameja = 0;
				this.podergk = true;
			}
			//5fasesuper
			if (tocandopoder1 == true  && this.fasesy == 5 && this.kigoku > 1000 && this.enkit == false && this.podergk == false) {
				kitgoku.cadena=this.kigoku-1000;

				this.animacion.SetBool ("atras", false);
				this.animacion.SetBool ("gmove", false);
				this.animacion.SetBool ("gsalta", false);
				this.animacion.SetBool ("puño", false);
				this.animacion.SetBool ("kameja", true);
				this.kameja55 = (GameObject)Instantiate (kpoder5, new Vector3 (this.transform.position.x + 2f, this.transform.position.y), this.transform.rotation);
				this.kameja55.rigidbody2D.AddForce (new Vector2 (300, rigidbody2D.velocity.y));
				this.poderkameja = 0;
				this.podergk = true;
			}

			// Charging can repeat every frame the button is held. Each time, it adds 100 energy
			// and marks enkit, which blocks powers until the next one-second reset.
			if (tocandokit == true && !tocado)
			{
				this.kit = this.kit + 1;
				this.animacion.SetBool("atras",false);
				this.animacion.SetBool("parado",true);
				this.animacion.SetBool("gmove",false);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool ("puño", false);
				this.animacion.SetBool("kameja",false);
				this.animacion.SetBool("kit",true);
				this.poderkameja=this.poderkameja+1;
				IAENEMYFR.gokukit = true;
				this.enkit = true;
				// The counter is re-read before adding so that a deduction earlier in this frame
				// is not overwritten.
				this.kigoku=kitgoku.cadena;
				kitgoku.cadena=this.kigoku+100;
				this.kitotal=kitgoku.cadena;
				// Checked in ascending order, so the last threshold passed wins. Example: a total
				// of 320000 sets ssj.sj to 1, then to 3.
				if(this.kitotal>50000)
				{ 
					ssj.sj=1;
				}
				if(this.kitotal>300000)
				{ 
					ssj.sj=3;
				}
				if(this.kitotal>500000)
				{ 
					ssj.sj=4;
				}
			}

			// Mirrors the punch: the enemy is flagged as kicked when dc is under 2, and the sphere
			// effect adds a push of 500.
			if (tocandopatada == true  && tocado == false)
			{

				this.animacion.SetBool("atras",false);
				this.animacion.SetBool("parado",true);
				this.animacion.SetBool("gmove",false);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool ("puño", false);
				this.animacion.SetBool("kameja",false);
				this.animacion.SetBool("kit",false);
				this.animacion.SetBool("patada",true);
				if(dc<2f)
				{
					IAENEMYFR.gpatada=true;
				}
				if(this.monogoku == true)
				{
					this.cellposition.rigidbody2D.AddForce(new Vector2(500,rigidbody2D.velocity.y));

				}
			}

			// Transformations advance one phase per matching touch: 0 to 1 above 50000 total
			// energy, 1 to 3 above 100000, 3 to 4 above 150000, and 4 to 5 only when compradossj5
			// is true. The else-if chain stops two steps from happening on one point.
			if((tocandosy==true) && (this.fasesy == 0) && (this.kitotal > 50000))
			{
				this.fasesy = 1;
				this.animacion.SetBool("atras",false);
				this.animacion.SetBool("parado",false);
				this.animacion.SetBool("gmove",false);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool ("puño", false);
				this.animacion.SetBool("kameja",false);
				this.animacion.SetBool("kit",false);
				this.animacion.SetBool("patada",false);
				this.animacion.SetBool("sy1",true);
			}
			else if((tocandosy==true) && (this.fasesy == 1) && (this.kitotal > 100000))
			{
				// Phase 2 is skipped; phase 1 moves straight to 3, matching the power branches
				// that test for 3.
				this.fasesy = 3;
				this.animacion.SetBool("atras",false);
				this.animacion.SetBool("parado",false);
				this.animacion.SetBool("gmove",false);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool ("puño", false);
				this.animacion.SetBool("kameja",false);
				this.animacion.SetBool("kit",false);
				this.animacion.SetBool("patada",false);
				this.animacion.SetBool("sy3",true);
			}
			else if((tocandosy==true) && (this.fasesy == 3 ) && (this.kitotal > 150000))
			{
				this.fasesy = 4;
				this.animacion.SetBool("atras",false);
				this.animacion.SetBool("parado",false);
				this.animacion.SetBool("gmove",false);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool ("puño", false);
				this.animacion.SetBool("kameja",false);
				this.animacion.SetBool("kit",false);
				this.animacion.SetBool("patada",false);
				this.animacion.SetBool("sy4",true);
			}
			else if((tocandosy==true) && (this.fasesy == 4 ) && this.compradossj5 == true )
			{
				// Unlike the other steps, this one does not depend on kitotal.
				this.fasesy = 5;
				this.animacion.SetBool("atras",false);
				this.animacion.SetBool("parado",false);
				this.animacion.SetBool("gmove",false);
				this.animacion.SetBool("gsalta",false);
				this.animacion.SetBool ("puño", false);
				this.animacion.SetBool("kameja",false);
				this.animacion.SetBool("kit",false);
				this.animacion.SetBool("patada",false);
				this.animacion.SetBool("sy5",true);
			}

		}
	}

	/// <summary>
	/// Reacts to spawned objects by their instance names, each ending in (Clone).
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		// Each enemy projectile costs 2 health unless covering, and it is destroyed either way. It
		// stops forward movement, knocks the fighter left with force 100, tells the enemy script
		// through IAENEMYFR.nuevopoder, and marks the fighter as hit.
		if (other.name == "poderg1(Clone)") {
			if (!cubrir) {
				this.vidagoku = this.vidagoku - 2;
				this.animacion.SetBool ("golpeado", true);
			}
			Destroy (other.gameObject);
			this.animacion.SetBool ("gmove", false);
			IAENEMYFR.nuevopoder=true;
			this.rigidbody2D.AddForce (new Vector2 (-100, rigidbody2D.velocity.y));
			// Only one explosion exists at a time; it is destroyed by the next one-second reset in
			// Update.
			if (this.explosiondestruida == true) {
				this.explosion = (GameObject)Instantiate (explotar, new Vector3 (this.transform.position.x, this.transform.position.y), this.transform.rotation);
			}
			this.explosiondestruida = false;
			this.tocado = true;
		}
		if (other.name == "poderg3(Clone)") {
			if (!cubrir) {
				this.vidagoku = this.vidagoku - 2;
				this.animacion.SetBool ("golpeado", true);
			}
			Destroy (other.gameObject);
			this.animacion.SetBool ("gmove", false);
			IAENEMYFR.nuevopoder=true;
			this.rigidbody2D.AddForce (new Vector2 (-100, rigidbody2D.velocity.y));
			if (this.explosiondestruida == true) {
				this.explosion = (GameObject)Instantiate (explotar, new Vector3 (this.transform.position.x, this.transform.position.y), this.transform.rotation);
			}
			this.explosiondestruida = false;
			this.tocado = true;
		}
		if(other.name =="podercellk(Clone)")
		{
			if (!cubrir) {
				this.vidagoku = this.vidagoku - 2;
				this.animacion.SetBool ("golpeado", true);
			}
			Destroy (other.gameObject);
			this.animacion.SetBool ("gmove", false);
			IAENEMYFR.nuevopoder=true;
			this.rigidbody2D.AddForce (new Vector2 (-100, rigidbody2D.velocity.y));
			if (this.explosiondestruida == true) {
				this.explosion = (GameObject)Instantiate (explotar, new Vector3 (this.transform.position.x, this.transform.position.y), this.transform.rotation);
			}
			this.explosiondestruida = false;
			this.tocado = true;
		}
		if (other.name == "poderfreezer(Clone)") {
			if (!cubrir) {
				this.vidagoku = this.vidagoku - 2;
				this.animacion.SetBool ("golpeado", true);
			}
			Destroy (other.gameObject);
			this.animacion.SetBool ("gmove", false);
			IAENEMYFR.nuevopoder=true;
			this.rigidbody2D.AddForce (new Vector2 (-100, rigidbody2D.velocity.y));
			if (this.explosiondestruida == true) {
				this.explosion = (GameObject)Instantiate (explotar, new Vector3 (this.transform.position.x, this.transform.position.y), this.transform.rotation);
			}
			this.explosiondestruida = false;
			this.tocado = true;
		}
		if (other.name == "poderfreezer1(Clone)") {
			if (!cubrir) {
				this.vidagoku = this.vidagoku - 2;
				this.animacion.SetBool ("golpeado", true);
			}
			Destroy (other.gameObject);
			this.animacion.SetBool ("gmove", false);
			IAENEMYFR.nuevopoder=true;
			this.rigidbody2D.AddForce (new Vector2 (-100, rigidbody2D.velocity.y));
			if (this.explosiondestruida == true) {
				this.explosion = (GameObject)Instantiate (explotar, new Vector3 (this.transform.position.x, this.transform.position.y), this.transform.rotation);
			}
			this.explosiondestruida = false;
			this.tocado = true;
		}
		// A sphere pickup adds to the shared sphere count, copies it to tesferas.cadena for
		// display, and turns on the sphere effect until tiempoes reaches 8.
		if (other.name == "bola1(Clone)") {
			nesferas=nesferas+1;
			tesferas.cadena=nesferas;
			Destroy (other.gameObject);
			this.animacion.SetBool ("oz", true);
			this.monogoku = true;
		}
	}
}
