/*
 * Runs a touch-controlled fighter and tracks its health. Each frame, Update advances several
 * timers, reads shared energy from kitgoku.cadena, and records its own and the "maji" object's
 * positions in static fields. It then calls tocandopantalla, which removes hearts, handles defeat
 * and turns screen touches into Animator bools, forces, spawned projectiles and static flags on
 * IAENEMIMG and ssj. Damage arrives two ways: through the static cpuño/cpatada flags that Update
 * checks, and through named projectile clones in OnTriggerEnter2D. A one-second reset clears most
 * animation bools and the tocado, cubrir, podergk and enkit locks, so most actions can fire again
 * each cycle. Start must cache the button colliders and cellposition before Update uses them.
 */
using UnityEngine;
using UnityEngine.UI;

//script para castigador2
public class cotrolador4 : MonoBehaviour {
	
	public static int nivel=1;
	
	//crear variables globales para los prefabs
	public GameObject kamejamono;
	private GameObject kamejai;
	private GameObject kameja2;
	private GameObject kameja3;
	private GameObject s4;
	private GameObject kameja10;
	private GameObject kameja55;
	public GameObject esfera;
	public  GameObject explotar;
	/// <summary>
	/// Static, so the count is shared by every instance and survives scene loads; it goes up by one
	/// per "bola1(Clone)" pickup and is copied into tesferas.cadena.
	/// </summary>
	public static int nesferas; //agregado global
	private GameObject explosion;
	private GameObject esferad; // esfera de polvo que aparece

	//variables globales para los botones de la pantalla
	public GameObject botoncubrir;
	public GameObject botonarriba;
	public GameObject botonabajo;
	public GameObject botonup;
	public GameObject botonpuño;
	public GameObject botonpoder1;
	public GameObject kpoder; //vege
	public GameObject kpoder1;//gk1
	public GameObject kpoder3;//gk3
	public GameObject kpoder4;//gk4
	public GameObject kpoder5;//goku5
	public GameObject botonkit;
	public GameObject botonpatada;
	public GameObject botonsy;
	
	//variables globales para region de los botones
	private BoxCollider2D ballaregion,presiono,presionob,presionocubrir,presionoup,presionopuño,presionopoder1,presionokit,presionopatada,presionosy;
	private Animator animacion;
	private float Tiempo;
	/// <summary>
	/// quejido is the hurt-effect prefab; vida1 to vida10 are the hearts that tocandopantalla
	/// removes one per 50 points of vidagoku lost.
	/// </summary>
	public GameObject quejido,vida1,vida2,vida3,vida4,vida5,vida6,vida7,vida8,vida9,vida10;
	private GameObject iquejido;
	/// <summary>
	/// True while no explosion instance is alive, so a hit spawns at most one explosion until the
	/// one-second reset destroys it.
	/// </summary>
	private bool explosiondestruida=true;
	/// <summary>
	/// Starts at 500; a melee hit costs 1 and an enemy projectile costs 2, each only while not
	/// covering.
	/// </summary>
	private int vidagoku=500;
	/// <summary>
	/// Stage number, set only by the sy button in the order 0, 1, 3, 4, 5; it picks which
	/// projectile prefab poder1 fires.
	/// </summary>
	private int fasesy;
	private int kit;
	private int poderkameja;
	private float tiempoq;
	/// <summary>
	/// While false a hurt effect is alive, and melee damage is ignored, so flag-based hits cost at
	/// most one point per 0.5 seconds.
	/// </summary>
	private bool quejidodestruido=true;
	private bool enkit;
	/// <summary>
	/// Set when hit; it blocks moving, punching, charging and kicking until the one-second reset
	/// clears it.
	/// </summary>
	private bool tocado;
	/// <summary>
	/// Set when a projectile is fired, so only one projectile goes out per one-second cycle.
	/// </summary>
	private bool podergk;
	private bool compradossj5;
	/// <summary>
	/// Refreshed every frame; dc is enemy x minus own x, so it is positive when the enemy is to the
	/// right.
	/// </summary>
	public static float x,xc,dc,y,yc;
	private GameObject cellposition;
	private int kigoku,kitotal;
	/// <summary>
	/// Set by other code to signal an enemy punch or kick landing on this character; Update reads
	/// them every frame and its one-second reset clears cpuño.
	/// </summary>
	public static bool cpuño,cpatada;
	private bool cubrir;
	private bool monogoku;
	/// <summary>
	/// Tiempod grows only while defeated; tiempoes drives the 8-second oz expiry and the 32-second
	/// sphere spawn.
	/// </summary>
	private float Tiempod,tiempoes;
	private float valoresf;


	void Start () {
		 presionosy=botonsy.GetComponent<BoxCollider2D>();
		presionopatada=botonpatada.GetComponent<BoxCollider2D>();
		presionocubrir=botoncubrir.GetComponent<BoxCollider2D>();
		presionokit=botonkit.GetComponent<BoxCollider2D>();
		presionopoder1=botonpoder1.GetComponent<BoxCollider2D>();
		presionopuño=botonpuño.GetComponent<BoxCollider2D>();
		presiono =botonarriba.GetComponent<BoxCollider2D>();
		presionob =botonabajo.GetComponent<BoxCollider2D>();
		cellposition=GameObject.Find("maji");
		animacion=GetComponent<Animator>();
		
	}
	


	void Update ()
	{
		// Hurt effect lifetime: after 0.5 seconds it is destroyed and the next melee hit can deal
		// damage again.
		tiempoq=tiempoq+1f*Time.deltaTime;
		if (tiempoq>=0.5f & quejidodestruido==false)
		{
			Destroy(iquejido);
			quejidodestruido=true;
			tiempoq=0;
		}

		Tiempo = Tiempo + 1f * Time.deltaTime;
		// Once per second this block returns the Animator to the standing pose and releases the
		// hit, cover, projectile and charge locks.
		if (Tiempo >= 1 & Tiempo < 2) {
			animacion.SetBool ("cubrir", false);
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
			if (explosiondestruida==false)
			{
				Destroy(explosion);
				explosiondestruida=true;
			}
			Tiempo=0;
			IAENEMIMG.gokukit=false;
			enkit=false;
		}
		// Snapshot of shared energy, taken before input is handled; the projectile checks compare
		// and subtract against it.
		kigoku=kitgoku.cadena;
		x=transform.position.x;
		y=transform.position.y;
		xc=cellposition.gameObject.transform.position.x;
		yc=cellposition.gameObject.transform.position.y;
		// Example: own x = 3 and enemy x = 4.5 give dc = 1.5, under the 2 that punches and kicks
		// need to reach the enemy.
		dc=xc-x;
		tocandopantalla();//las esferas aparecen cada cierto tiempo
		tiempoes=tiempoes+1f*Time.deltaTime;
		// Every frame past 8 seconds clears oz, so a sphere picked up 3 seconds after it spawned
		// keeps monogoku for about 5 more seconds, while one picked up later loses it on the next
		// frame.
		if (tiempoes>=8f){
			animacion.SetBool("oz",false);
			monogoku=false;
		}
		if (tiempoes>=32f)
		{
			// A new sphere appears 1 unit right and 5 units above the character, and the cycle
			// restarts from zero.
			esferad=Instantiate(esfera,new Vector2(transform.position.x+1,transform.position.y+5),transform.rotation) as GameObject;
			tiempoes=0;
		}
	//recibe daño por las patadas del enemigo
		if (cpatada==true & cubrir==false)
		{
			tocado=true;
			animacion.SetBool("golpeado",true);
			if (quejidodestruido==true)
			{
				vidagoku=vidagoku-1;
				iquejido=Instantiate(quejido,new Vector2(transform.position.x,transform.position.y),transform.rotation) as GameObject;
				tiempoq=0;
				quejidodestruido=false;
			}
		}
		
		if (cpuño==true & cubrir==false)
		{
			tocado=true;
			animacion.SetBool("golpeado",true);
			if (quejidodestruido==true)
			{
				vidagoku=vidagoku-1;
				// The punch hurt effect spawns 0.7 units higher than the kick one.
				iquejido=Instantiate(quejido,new Vector2(transform.position.x,transform.position.y+0.7f),transform.rotation) as GameObject;
				tiempoq=0;
				quejidodestruido=false;
			}

		}






	}
	//funcion que elimina los corazones de los personajes
	public void tocandopantalla(){
		// Thresholds step by 50. For example, at vidagoku = 430 only vida10 is gone, and at 180
		// vida10 through vida5 are gone.
		if (vidagoku<450){
			DestroyImmediate(vida10,true);

		}
		if (vidagoku<400){
			DestroyImmediate(vida9,true);
			
		}
		if (vidagoku<350){
			DestroyImmediate(vida8,true);
			
		}
		if (vidagoku<300){
			DestroyImmediate(vida7,true);
			
		}
		if (vidagoku<250){
			DestroyImmediate(vida6,true);
			
		}
		if (vidagoku<200){
			DestroyImmediate(vida5,true);
			
		}
		if (vidagoku<150){
			DestroyImmediate(vida4,true);
			
		}
		if (vidagoku<100){
			DestroyImmediate(vida3,true);
			
		}
		if (vidagoku<50){
			DestroyImmediate(vida2,true);
			
		}
		// Below zero, the defeat pose is forced every frame; Tiempod adds up frame time and after
		// 4 seconds scene index 2 is loaded.
		if (vidagoku<0)
		{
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
			Tiempod=Tiempod+1*Time.deltaTime;
			if (Tiempod>=4)
			{
				Application.LoadLevel(2);
			}
		}
		// Touches that are cancelled or ended are not counted; a mouse click also opens the input
		// loop.
		int validTouches = 0;
		foreach (Touch touch in Input.touches) {
			if (touch.phase != TouchPhase.Canceled & touch.phase != TouchPhase.Ended){
				validTouches++;
			}			
		}
		
		if (validTouches > 0 || Input.GetMouseButtonDown(0)) foreach (Vector3 toque in dedos.puntos ()) {
			// Screen points go through the main camera to world space, and z is dropped so the 2D
			// button colliders can test them.
			Vector3 wp = Camera.main.ScreenToWorldPoint(toque);    
			Vector2 touchPos = new Vector2(wp.x, wp.y);        
			bool tocandoarriba=presiono.OverlapPoint(touchPos);        
			bool tocandoabajo=presionob.OverlapPoint(touchPos);   
			bool tocandocubrir=presionocubrir.OverlapPoint(touchPos);
			bool tocandopuño=presionopuño.OverlapPoint(touchPos);  
			bool tocandopoder1=presionopoder1.OverlapPoint(touchPos);            
			bool tocandokit=presionokit.OverlapPoint(touchPos);
			bool tocandopatada=presionopatada.OverlapPoint(touchPos);  
			bool tocandosy=presionosy.OverlapPoint(touchPos);        
		
			//ataques del personaje
			//mover a la derecha 
			if (tocandoarriba & tocado==false) {			  
				animacion.SetBool("kameja",false);				
				animacion.SetBool("gmove",true);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("atras",false);
				animacion.SetBool("parado",false);
				// The force is applied on every frame the button is held, so speed builds up;
				// forward pushes 50 against 15 backward.
				GetComponent<Rigidbody2D>().AddForce(new Vector2(50,0));	
			}	
			//mover a la izquierda
			if (tocandoabajo & tocado==false) {				
				animacion.SetBool("kameja",false);				
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("atras",true);
				animacion.SetBool("parado",false);
				GetComponent<Rigidbody2D>().AddForce(new Vector2(-15,0));
			}

			// Covering is allowed even while tocado is set, and cubrir blocks all damage until the
			// one-second reset.
			if (tocandocubrir){
				animacion.SetBool("kameja",false);				
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("atras",false);
				animacion.SetBool("parado",true);
				animacion.SetBool("cubrir",true);
				cubrir=true;
				
			}

			// A punch pressed while being hit only shows the hit reaction.
			if (tocandopuño & tocado==true) {
				animacion.SetBool("atras",false);
				animacion.SetBool("parado",true);
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("puño",false);
				animacion.SetBool("kameja",false);
				animacion.SetBool("golpeado",true);
			}
			if (tocandopuño & tocado==false) {
				animacion.SetBool("atras",false);
				animacion.SetBool("parado",true);
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("puño",true);
				animacion.SetBool("kameja",false);
				// The enemy registers the punch only within 2 units; with monogoku the enemy body
				// is also pushed with 500 along x, while the y component passes this body's
				// vertical velocity as a force.
				if (dc<2f){
				IAENEMIMG.gpuño=true;
				}
				if (monogoku==true)
					cellposition.GetComponent<Rigidbody2D>().AddForce(new Vector2(500,GetComponent<Rigidbody2D>().velocity.y));
			}
			//para el kameja
			if (tocandopoder1 & fasesy==0 & kigoku>1000 & enkit==false & podergk==false) {
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool("atras",false);
				animacion.SetBool("parado",true);
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("puño",false);
				animacion.SetBool("kameja",true);
				//usar poder con gok
				if (monogoku==true)
				{
					kamejai=Instantiate(kamejamono,new Vector2(transform.position.x+2,transform.position.y),transform.rotation) as GameObject;
					kamejai.GetComponent<Rigidbody2D>().AddForce(new Vector2(500,GetComponent<Rigidbody2D>().velocity.y));
					poderkameja=0;
					podergk=true;
				}else{
					kamejai=Instantiate(kpoder,new Vector2(transform.position.x+2,transform.position.y),transform.rotation) as GameObject;
					kamejai.GetComponent<Rigidbody2D>().AddForce(new Vector2(300,GetComponent<Rigidbody2D>().velocity.y));
					poderkameja=0;
					podergk=true;
				}
			}
			// Stage 1 matches stage 0 but uses kpoder1 when monogoku is false.
			if (tocandopoder1 & fasesy==1 & kigoku>1000 & enkit==false & podergk==false){
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool("atras",false);
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("puño",false);
				animacion.SetBool("kameja",true);
				if (monogoku==true)
				{
					//usar poder con gok
					kamejai=Instantiate(kamejamono,new Vector2(transform.position.x+2,transform.position.y),transform.rotation) as GameObject;
					kamejai.GetComponent<Rigidbody2D>().AddForce(new Vector2(500,GetComponent<Rigidbody2D>().velocity.y));
					poderkameja=0;
					podergk=true;
				}else{
					kameja2=Instantiate(kpoder1,new Vector2(transform.position.x+2,transform.position.y),transform.rotation) as GameObject;
					kameja2.GetComponent<Rigidbody2D>().AddForce(new Vector2(300,GetComponent<Rigidbody2D>().velocity.y));
					poderkameja=0;
					podergk=true;
				}				
			}
			
			// Stages 3, 4 and 5 have no monogoku variant and always fire their own prefab.
			if (tocandopoder1 & fasesy==3 & kigoku>1000 & enkit==false & podergk==false)
			{
				animacion.SetBool("atras",false);
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("puño",false);
				animacion.SetBool("kameja",true);
				kameja3=Instantiate(kpoder3,new Vector2(transform.position.x+2,transform.position.y),transform.rotation) as GameObject;
				kameja3.GetComponent<Rigidbody2D>().AddForce(new Vector2(300,GetComponent<Rigidbody2D>().velocity.y));
				poderkameja=0;
				podergk=true;			
			}

			if (tocandopoder1 & fasesy==4 & kigoku>1000 & enkit==false & podergk==false)
			{
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool("atras",false);
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("puño",false);
				animacion.SetBool("kameja",true);
				s4=Instantiate(kpoder4,new Vector2(transform.position.x+2,transform.position.y),transform.rotation) as GameObject;
				s4.GetComponent<Rigidbody2D>().AddForce(new Vector2(300,GetComponent<Rigidbody2D>().velocity.y));
				poderkameja=0;
				podergk=true;			
			}
			if (tocandopoder1 & fasesy==5 & kigoku>1000 & enkit==false & podergk==false)
			{
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool("atras",false);
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("puño",false);
				animacion.SetBool("kameja",true);
				kameja55=Instantiate(kpoder5,new Vector2(transform.position.x+2,transform.position.y),transform.rotation) as GameObject;
				kameja55.GetComponent<Rigidbody2D>().AddForce(new Vector2(300,GetComponent<Rigidbody2D>().velocity.y));
				poderkameja=0;
				podergk=true;			
			}
			//para la esfera de kit
			if (tocandokit & tocado==false) {
				kit=kit+1;
				animacion.SetBool("atras",false);
				animacion.SetBool("parado",true);
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("puño",false);
				animacion.SetBool("kameja",false);
				animacion.SetBool("kit",true);
				poderkameja=poderkameja+1;
				IAENEMIMG.gokukit=true;
				enkit=true;
				kigoku=kitgoku.cadena;
				kitgoku.cadena=kigoku+100;
				kitotal=kitgoku.cadena;
				if (kitotal>50000){
					ssj.sj=1;
				}
				if (kitotal>300000){
					ssj.sj=3;
				}
				if (kitotal>500000){
					ssj.sj=4;
				}
			}
			//para patada de caracter
			if (tocandopatada & tocado==false) {
				animacion.SetBool("atras",false);
				animacion.SetBool("parado",true);
				animacion.SetBool("gmove",false);
				animacion.SetBool("gsalta",false);
				animacion.SetBool("puño",false);
				animacion.SetBool("kameja",false);
				animacion.SetBool("kit",false);
				animacion.SetBool("patada",true);
				if (dc<2f){
				IAENEMIMG.gpatada=true;
				}
				if (monogoku==true)
					cellposition.GetComponent<Rigidbody2D>().AddForce(new Vector2(500,GetComponent<Rigidbody2D>().velocity.y));
			}
			
			//SUPER SAYAJIN
			if (tocandosy & fasesy==0 & kitotal>50000){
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
			else if (tocandosy & fasesy==1 & kitotal>100000){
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
			else if (tocandosy & fasesy==3 & kitotal>150000){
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
			else if (tocandosy & fasesy==4 & compradossj5==true){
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
	//COLISIONES CON EL ENEMIGO

	void OnTriggerEnter2D(Collider2D other){
		//colision del golpe con el poder del enemigo****************************
		if (other.name=="poderm1(Clone)"){
			if (cubrir==false)
			{
			vidagoku=vidagoku-2;
			animacion.SetBool("golpeado",true);
			}
			Destroy(other.gameObject);
			animacion.SetBool("gmove",false);
			IAENEMIMG.nuevopoder=true;
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-100,GetComponent<Rigidbody2D>().velocity.y));
			if (explosiondestruida==true){
				explosion=Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation) as GameObject;
			}
			explosiondestruida=false;
			tocado=true;
		}

		
		if (other.name=="podercellk(Clone)"){
			if (cubrir==false)
			{
				vidagoku=vidagoku-2;
				animacion.SetBool("golpeado",true);
			}
			Destroy(other.gameObject);
			animacion.SetBool("gmove",false);
			IAENEMIMG.nuevopoder=true;
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-100,GetComponent<Rigidbody2D>().velocity.y));
			if (explosiondestruida==true){
				explosion=Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation) as GameObject;
			}
			explosiondestruida=false;
			tocado=true;
		}
		
		if (other.name=="poderfreezer(Clone)"){
			if (cubrir==false)
			{
				vidagoku=vidagoku-2;
				animacion.SetBool("golpeado",true);
			}
			Destroy(other.gameObject);
			animacion.SetBool("gmove",false);
			IAENEMIMG.nuevopoder=true;
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-100,GetComponent<Rigidbody2D>().velocity.y));
			if (explosiondestruida==true){
				explosion=Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation) as GameObject;
			}
			explosiondestruida=false;
			tocado=true;
		}
		
		if (other.name=="poderfreezer1(Clone)"){
			if (cubrir==false)
			{
				vidagoku=vidagoku-2;
				animacion.SetBool("golpeado",true);
			}
			Destroy(other.gameObject);
			animacion.SetBool("gmove",false);
			IAENEMIMG.nuevopoder=true;
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-100,GetComponent<Rigidbody2D>().velocity.y));
			if (explosiondestruida==true){
				explosion=Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation) as GameObject;
			}
			explosiondestruida=false;
			tocado=true;
		}
			

//recibe los poderes de oz	
		if (other.name=="bola1(Clone)"){
			nesferas=nesferas+1;
			tesferas.cadena=nesferas;
			Destroy(other.gameObject);
			animacion.SetBool("oz",true);
			monogoku=true;
		}
	
		
	}
}
