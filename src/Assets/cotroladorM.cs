/*
 * Drives the player fighter from on-screen buttons and keeps its life, ki and transformation
 * state. Each frame Update runs its timers, publishes its own and the "maji" object's positions in
 * static fields, applies melee hits flagged in static fields, then calls tocandopantalla.
 * tocandopantalla trims the life icons, handles defeat and maps every active touch or click onto
 * the button colliders. OnTriggerEnter2D applies projectile hits and sphere pickups. The ki pool
 * is shared through kitgoku.cadena, and IAENEMIMG's static flags are set to tell that class about
 * punches, kicks, charging and hits taken.
 */
using UnityEngine;

public class cotroladorM : MonoBehaviour {
	GameObject kamejai;
	GameObject kameja2;
	GameObject kameja3;
	GameObject s4;
	GameObject explosion;
	GameObject esferad;
	GameObject kameja10;
	GameObject kameja55;
	public GameObject kamejamono;
	public GameObject kpoder5;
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
	public GameObject botonkit;
	public GameObject botonpatada;
	public GameObject botonsy;
	BoxCollider2D ballaregion;
	BoxCollider2D presiono;
	BoxCollider2D presionob;
	BoxCollider2D presionocubrir;
	BoxCollider2D presionoup,presionopuño;
	BoxCollider2D presionopoder1,presionokit;
	BoxCollider2D presionopatada,presionosy;
	Animator animacion;
	/// <summary>
	/// Roughly one-second cycle. When it reaches 1 s, Update clears the action animations and the
	/// tocado, cubrir, podergk and enkit flags, so those states last until the next reset.
	/// </summary>
	float Tiempo;
	public GameObject quejido;
	public GameObject vida1,vida2,vida3,vida4,vida5;
	public GameObject vida6,vida7,vida8,vida9,vida10;
	public static int nesferas;
	public static int nivel=1;
	/// <summary>
	/// Transformation phase, advanced by the sy button in the order 0, 1, 3, 4, 5; it chooses which
	/// projectile prefab poder1 fires.
	/// </summary>
	private int fasesy;
	private int kit;
	private int poderkameja;
	/// <summary>
	/// Time since the last groan effect was spawned; the effect is destroyed once this reaches 0.5
	/// s.
	/// </summary>
	private float tiempoq;
	private bool enkit;
	/// <summary>
	/// Set by any hit and cleared by the Tiempo reset. While it is true, movement, punch, charge
	/// and kick input is ignored.
	/// </summary>
	private bool tocado;
	public static float x;
	public static float xc;
	public static float dc;
	public static float y;
	public static float yc;
	GameObject cellposition;
	bool explosiondestruida=true;
	int kigoku;
	/// <summary>
	/// Ki total used for the sj and phase thresholds. It changes only in Start and on the kit
	/// button, so spending ki through kitgoku.cadena does not lower it.
	/// </summary>
	int kitotal;
	/// <summary>
	/// Life starts at 500. Each of the ten icons stands for a 50-point band.
	/// </summary>
	int vidagoku=500;
	/// <summary>
	/// Set when a projectile is fired and cleared by the Tiempo reset, so at most one projectile
	/// goes out per cycle.
	/// </summary>
	bool podergk=false;
	bool quejidodestruido=true;
	public static bool cpuño;
	public static bool cpatada;
	GameObject iquejido;
	bool cubrir;
	bool compradossj5=false;
	float Tiempod;
	float tiempoes;
	/// <summary>
	/// Set by picking up a sphere and cleared once tiempoes reaches 8; it swaps in stronger melee
	/// pushes and the kamejamono projectile.
	/// </summary>
	bool monogoku;
	float valoresf;
	// Use this for initialization
	void Start () {
		// If the "gokussj5" purchase is owned, both the ki pool and kitotal start at 500000, which
		// is already above every ki threshold used below.
		AndroidPurchases.Load();
		if(AndroidPurchases.HasPurchased ("gokussj5")){
			compradossj5=true;
			kitotal=500000;
			kitgoku.cadena=kitotal;
		}
		presionosy = botonsy.GetComponent<BoxCollider2D>();
		presionopatada = botonpatada.GetComponent<BoxCollider2D>();
		presionocubrir = botoncubrir.GetComponent<BoxCollider2D>();
		presionokit = botonkit.GetComponent<BoxCollider2D>();
		presionopoder1 = botonpoder1.GetComponent<BoxCollider2D>();
		presionopuño = botonpuño.GetComponent<BoxCollider2D>();
		presiono = botonarriba.GetComponent<BoxCollider2D>();
        presionob = botonabajo.GetComponent<BoxCollider2D>();
		// Update reads this object's position every frame, so an object named "maji" must exist in
		// the scene.
		cellposition=GameObject.Find("maji");
		animacion = GetComponent<Animator>();
	}
	// Update is called once per frame
	void Update () {
		tiempoq=tiempoq+1f*Time.deltaTime;
		// Limits damage from melee flags. A hit only costs life while no groan effect is alive, so
		// a flag that stays set costs about one point every half second.
		if(tiempoq>=0.5f&&quejidodestruido==false){
			Destroy(iquejido);
			quejidodestruido=true;
			tiempoq=0f;
		}
		Tiempo=Tiempo+1f*Time.deltaTime;
		// The upper bound is never reached in practice, because Tiempo is set back to 0 as soon as
		// the reset runs.
		if (Tiempo >= 1f && Tiempo < 2f) {
			animacion.SetBool("cubrir", false);
			animacion.SetBool("gmove", false);
			animacion.SetBool("atras", false);
			animacion.SetBool("puño", false);
			animacion.SetBool("parado", true);
			animacion.SetBool("kameja", false);
			animacion.SetBool("kit", false);
			animacion.SetBool("patada", false);
			animacion.SetBool("golpeado", false);
			cpuño=false;
			cubrir=false;
			tocado=false;
			podergk=false;
			if(explosiondestruida==false){
				Destroy(explosion);
				explosiondestruida=true;
			}
			Tiempo = 0f;
			IAENEMIMG.gokukit=false;
			enkit=false;

		}
		// Refreshes the local ki copy before input is handled, so the poder1 checks see the
		// current pool.
		kigoku=kitgoku.cadena;
		x = this.transform.position.x;
		y=this.transform.position.y;
		xc = cellposition.transform.position.x;
		yc=cellposition.transform.position.y;
		// Horizontal gap to the enemy, used as melee range. For example, x 3 and xc 4.5 give dc
		// 1.5, which is under 2, so a punch or kick reaches.
		dc=xc-x;
		tocandopantalla ();
		tiempoes=tiempoes+1f*Time.deltaTime;
		// The sphere effect lasts only while tiempoes is below 8. A sphere picked up after that
		// point is switched off again on the next frame.
		if (tiempoes >= 8) {
			animacion.SetBool("oz", false);
			monogoku=false;
		}
		// Every 32 s a new sphere prefab spawns 1 unit ahead of and 5 units above the player, and
		// the cycle restarts, which also restores the 8 s window for the sphere effect.
		if (tiempoes >= 32) {
			esferad = (GameObject) Instantiate (esfera, new Vector2 (transform.position.x+1, transform.position.y + 5), this.transform.rotation);
			tiempoes = 0;
		}
		// cpatada and cpuño are static flags set elsewhere; blocking with cubrir skips the damage
		// entirely. The groan effect for a punch is placed 0.7 higher than the one for a kick.
		if(cpatada==true&&cubrir==false){
			tocado=true;
			animacion.SetBool("golpeado", true);
			if(quejidodestruido==true){
				vidagoku=vidagoku-1;
				iquejido=(GameObject) Instantiate(quejido, new Vector2(transform.position.x,transform.position.y),transform.rotation);
				tiempoq=0f;
				quejidodestruido=false;
			}
		}
		if(cpuño==true&&cubrir==false){
			tocado=true;
			animacion.SetBool("golpeado", true);
			if(quejidodestruido==true){
				vidagoku=vidagoku-1;
				iquejido=(GameObject) Instantiate(quejido, new Vector2(transform.position.x,transform.position.y+0.7f),transform.rotation);
				tiempoq=0f;
				quejidodestruido=false;
			}
		}
   	}
	/// <summary>
	/// Removes the life icons from the top down. For example, vidagoku 420 is below 450, so only
	/// vida10 goes; 180 is below every threshold from 450 to 200, so vida10 through vida5 go.
	/// </summary>
	public void tocandopantalla(){
		if( vidagoku<450 )
		{
			DestroyImmediate(vida10, true);
		}if( vidagoku<400 )
		{
			DestroyImmediate(vida9, true);

		}if(vidagoku<350)
		{
			DestroyImmediate(vida8, true);
		}if(vidagoku<300)
		{
			DestroyImmediate(vida7, true);

		}if(vidagoku<250)
		{
            DestroyImmediate(vida6, true);

		}if(vidagoku<200)
		{
			DestroyImmediate(vida5, true);

		}if( vidagoku<150 )
		{
			DestroyImmediate(vida4, true);
		}if( vidagoku<100)
		{
			DestroyImmediate(vida3, true);
		}if(vidagoku<50)
		{
			DestroyImmediate(vida2, true);
		}
		// Defeat begins only when life drops below zero, at -1. The pose is forced each frame, and
		// after 4 s of accumulated Tiempod scene index 2 is loaded.
		if( vidagoku< 0 )
		{
			DestroyImmediate(vida1, true);
			animacion.SetBool("cubrir", false);
			animacion.SetBool("gmove", false);
			animacion.SetBool("atras", false);
			animacion.SetBool("puño", false);
			animacion.SetBool("parado", true);
			animacion.SetBool("kameja", false);
			animacion.SetBool("kit", false);
			animacion.SetBool("patada", false);
			animacion.SetBool("golpeado", false);
			animacion.SetBool("derrotado", true);
			Tiempod=Tiempod+1f*Time.deltaTime;
			if(Tiempod>=4f)
				Application.LoadLevel(2);
		}



	// Counts touches that are still in progress. Input is handled when at least one is active, or
	// on the frame the mouse button goes down.
	int i = 0;
		foreach (Touch t in Input.touches)
		{
			if (t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled)
			{
				i++;
			}
		}
		// Each point from dedos.puntos is converted to world space and tested against every button
		// collider, so one pass can fire several buttons. Two fingers on the same button apply its
		// effect twice.
		if (i > 0 || Input.GetMouseButtonDown(0)) foreach (Vector3 toque in dedos.puntos ()) {
			Vector3 wp = Camera.main.ScreenToWorldPoint (toque);
			Vector2 touchPos = new Vector2 (wp.x, wp.y);
			bool arriba = presiono.OverlapPoint (touchPos);
			bool abajo = presionob.OverlapPoint (touchPos);
			bool cubrirx = presionocubrir.OverlapPoint (touchPos);
			bool puñox = presionopuño.OverlapPoint (touchPos);
			bool poder1 = presionopoder1.OverlapPoint (touchPos);
			bool kitx = presionokit.OverlapPoint (touchPos);
			bool patadax = presionopatada.OverlapPoint (touchPos);
			bool sy = presionosy.OverlapPoint (touchPos);
			if (arriba&&tocado==false) {
				animacion.SetBool("kameja", false);
				animacion.SetBool("gmove", true);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("atras", false);
				animacion.SetBool("parado", false);
				// This force is added on every frame the button is held, so the speed keeps
				// building while it is pressed.
				rigidbody2D.AddForce (new Vector2 (50f, 0));
			}
           	if (abajo&&tocado==false) {
				animacion.SetBool("kameja", false);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("atras", true);
				animacion.SetBool("parado", false);
				rigidbody2D.AddForce (new Vector2 (-15f, 0));
			}
			if (cubrirx) {
				animacion.SetBool("kameja", false);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("atras", false);
				animacion.SetBool("parado", true);
				animacion.SetBool("cubrir", true);
				cubrir=true;
			}
			// Pressing punch while already hit only keeps the hit animation going.
			if (puñox&&tocado==true) {
				animacion.SetBool("atras", false);
				animacion.SetBool("parado", true);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("kameja", false);
				animacion.SetBool("golpeado", true);
			}
			if (puñox&&tocado==false) {
				animacion.SetBool("atras", false);
				animacion.SetBool("parado", true);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", true);
				animacion.SetBool("kameja", false);
				// The enemy is flagged as punched only inside the 2-unit range. With the sphere
				// effect, the maji object is also pushed 500 along x whatever the distance.
				if(dc<2f)
					IAENEMIMG.gpuño=true;
				if(monogoku==true){
				cellposition.rigidbody2D.AddForce (new Vector2 (500f, rigidbody2D.velocity.y));
				}
			}
			// Firing needs strictly more than 1000 ki, so a pool of exactly 1000 cannot fire. It
			// also needs no charge in progress and no projectile yet this cycle. The 1000 is
			// subtracted from the shared pool before the prefab is spawned 2 units ahead.
			if (poder1 && fasesy == 0 && kigoku > 1000 && enkit == false && podergk == false) {
				kitgoku.cadena = kigoku - 1000;
				animacion.SetBool("atras", false);
				animacion.SetBool("parado", true);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("kameja", true);
				if(monogoku==true){
					kamejai=(GameObject)Instantiate(kamejamono,new Vector2(transform.position.x+2,transform.position.y), transform.rotation);
					kamejai.rigidbody2D.AddForce (new Vector2 (500f, rigidbody2D.velocity.y));
					poderkameja=0;
					podergk=true;
				}else{
					kamejai=(GameObject)Instantiate(kpoder,new Vector2(transform.position.x+2,transform.position.y), transform.rotation);
					kamejai.rigidbody2D.AddForce (new Vector2 (300f, rigidbody2D.velocity.y));
					poderkameja=0;
					podergk=true;
				}
			}
			// Phase 1 differs from phase 0 only in the kpoder1 prefab. Both phases swap to
			// kamejamono at force 500 while the sphere effect is active.
			if (poder1 && fasesy == 1 && kigoku > 1000 && enkit == false && podergk == false) {
				kitgoku.cadena = kigoku - 1000;
				animacion.SetBool("atras", false);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("kameja", true);
				if(monogoku==true){
					kamejai=(GameObject)Instantiate(kamejamono,new Vector2(transform.position.x+2,transform.position.y), transform.rotation);
					kamejai.rigidbody2D.AddForce (new Vector2 (500f, rigidbody2D.velocity.y));
					poderkameja=0;
					podergk=true;
				}else{
					kameja2=(GameObject)Instantiate(kpoder1,new Vector2(transform.position.x+2,transform.position.y), transform.rotation);
					kameja2.rigidbody2D.AddForce (new Vector2 (300f, rigidbody2D.velocity.y));
					poderkameja=0;
					podergk=true;
				}
			}
			// Phases 3, 4 and 5 each fire their own prefab at force 300 and have no sphere
			// variant.
			if (poder1 && fasesy == 3 && kigoku > 1000 && enkit == false && podergk == false) {
				animacion.SetBool("atras", false);
				kitgoku.cadena = kigoku - 1000;
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("kameja", true);
				kameja3=(GameObject)Instantiate(kpoder3,new Vector2(transform.position.x+2,transform.position.y), transform.rotation);
				kameja3.rigidbody2D.AddForce (new Vector2 (300f, rigidbody2D.velocity.y));
				poderkameja=0;
				podergk=true;
			}
			if (poder1 && fasesy == 4 && kigoku > 1000 && enkit == false && podergk == false) {
				kitgoku.cadena = kigoku - 1000;
				animacion.SetBool("atras", false);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("kameja", true);
				s4=(GameObject)Instantiate(kpoder4,new Vector2(transform.position.x+2,transform.position.y), transform.rotation);
				s4.rigidbody2D.AddForce (new Vector2 (300f, rigidbody2D.velocity.y));
				poderkameja=0;
				podergk=true;
			}
			if (poder1 && fasesy == 5 && kigoku > 1000 && enkit == false && podergk == false) {
				kitgoku.cadena = kigoku - 1000;
				animacion.SetBool("atras", false);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("kameja", true);
				kameja55=(GameObject)Instantiate(kpoder5,new Vector2(transform.position.x+2,transform.position.y), transform.rotation);
				kameja55.rigidbody2D.AddForce (new Vector2 (300f, rigidbody2D.velocity.y));
				poderkameja=0;
				podergk=true;
			}
			// Each frame the button is held adds 100 ki per point on it, marks the charge for
			// IAENEMIMG and blocks poder1 until the next reset.
			if (kitx&&tocado==false) {
				kit=kit+1;
				animacion.SetBool("atras", false);
				animacion.SetBool("parado", true);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("kameja", false);
				animacion.SetBool("kit", true);
				poderkameja=poderkameja+1;
				IAENEMIMG.gokukit=true;
				enkit=true;
				kigoku=kitgoku.cadena;
				kitgoku.cadena=kigoku+100;
				kitotal=kitgoku.cadena;
				// The checks run in ascending order, so the highest threshold crossed wins. For
				// example, 299,950 plus 100 gives 300,050, which sets 3. Totals of 50000 or less
				// leave ssj.sj unchanged.
				if(kitotal>50000){
				ssj.sj = 1;				
				}
				if(kitotal>300000){
				ssj.sj = 3;				
				}
				if(kitotal>500000){
				ssj.sj = 4;				
				}
			}
			if (patadax&&tocado==false) {
				animacion.SetBool("atras", false);
				animacion.SetBool("parado", true);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("kameja", false);
				animacion.SetBool("kit", false);
				animacion.SetBool("patada", true);
				if(dc<2f)
					IAENEMIMG.gpatada=true;
				if(monogoku==true){
				cellposition.rigidbody2D.AddForce (new Vector2 (500f, rigidbody2D.velocity.y));
				}
			}
			// The else-if chain advances at most one phase per point per frame. Each step after
			// the first needs more kitotal (more than 50000, 100000, then 150000), and phase 5
			// needs the purchase instead. With the purchase, holding the button moves through one
			// phase per frame.
			if(sy&&fasesy==0&&kitotal>50000){
				fasesy=1;
				animacion.SetBool("atras", false);
				animacion.SetBool("parado", false);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("kameja", false);
				animacion.SetBool("kit", false);
				animacion.SetBool("patada", false);
				animacion.SetBool("sy1", true);			
			}
			else if(sy&&fasesy==1&&kitotal>100000){
				fasesy=3;
				animacion.SetBool("atras", false);
				animacion.SetBool("parado", false);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("kameja", false);
				animacion.SetBool("kit", false);
				animacion.SetBool("patada", false);
				animacion.SetBool("sy3", true);			
			}
			else if(sy&&fasesy==3&&kitotal>150000){
				fasesy=4;
				animacion.SetBool("atras", false);
				animacion.SetBool("parado", false);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("kameja", false);
				animacion.SetBool("kit", false);
				animacion.SetBool("patada", false);
				animacion.SetBool("sy4", true);			
			}
			else if(sy&&fasesy==4&&compradossj5==true){
				fasesy=5;
				animacion.SetBool("atras", false);
				animacion.SetBool("parado", false);
				animacion.SetBool("gmove", false);
				animacion.SetBool("gsalta", false);
				animacion.SetBool("puño", false);
				animacion.SetBool("kameja", false);
				animacion.SetBool("kit", false);
				animacion.SetBool("patada", false);
				animacion.SetBool("sy5", true);			
			}
		}
	}
	/// <summary>
	/// Matches projectiles by clone name. Each of the three enemy projectile names costs 2 life
	/// unless blocking. The projectile is removed and the player knocked back either way, and
	/// tocado is set, which locks out input until the next Tiempo reset.
	/// </summary>
	void OnTriggerEnter2D( Collider2D other ){
		if (other.name == "podercellk(Clone)") {
			if(cubrir==false){
				vidagoku=vidagoku-2;
				animacion.SetBool("golpeado", true);
			}
			Destroy (other.gameObject);
			animacion.SetBool("gmove", false);
			IAENEMIMG.nuevopoder=true;
			rigidbody2D.AddForce (new Vector2 (-100f, rigidbody2D.velocity.y));
			// Only one explosion exists at a time; a new one is created only after the Tiempo
			// reset has destroyed the previous one.
			if(explosiondestruida==true){
				explosion=(GameObject)Instantiate(explotar, new Vector2(transform.position.x,transform.position.y),transform.rotation);
			}
			explosiondestruida=false;
			tocado=true;

		}
		if (other.name == "poderfreezer(Clone)") {
			if(cubrir==false){
				vidagoku=vidagoku-2;
				animacion.SetBool("golpeado", true);
			}
			Destroy (other.gameObject);
			animacion.SetBool("gmove", false);
			IAENEMIMG.nuevopoder=true;
			rigidbody2D.AddForce (new Vector2 (-100f, rigidbody2D.velocity.y));
			if(explosiondestruida==true){
				explosion=(GameObject)Instantiate(explotar, new Vector2(transform.position.x,transform.position.y),transform.rotation);
			}
			explosiondestruida=false;
			tocado=true;
		}
		if (other.name == "poderm1(Clone)") {
			if(cubrir==false){
				vidagoku=vidagoku-2;
				animacion.SetBool("golpeado", true);
			}
			Destroy (other.gameObject);
			animacion.SetBool("gmove", false);
			IAENEMIMG.nuevopoder=true;
			rigidbody2D.AddForce (new Vector2 (-100f, rigidbody2D.velocity.y));
			if(explosiondestruida==true){
				explosion=(GameObject)Instantiate(explotar, new Vector2(transform.position.x,transform.position.y),transform.rotation);
			}
			explosiondestruida=false;
			tocado=true;
		}
		// Picking up a sphere adds to the static count, mirrors it into tesferas.cadena and starts
		// the sphere effect, which is bounded by the tiempoes check in Update.
		if (other.name == "bola1(Clone)") {
			nesferas++;
			tesferas.cadena=nesferas;
			Destroy(other.gameObject);
			animacion.SetBool("oz", true);
			monogoku=true;
		}
	}
}
