/*
 * Drives a touch-controlled fighter in Unity. Each frame, Update copies the shared energy value
 * kitgoku.cadena and publishes this object's position and an opponent object's position in static
 * fields. It then calls tocandopantalla, which removes life icons as health drops, handles defeat,
 * and maps touch or click points onto button colliders to set Animator flags, push the body, spawn
 * projectiles and set flags on IAENEMYFR. A timer in Update clears the action state about once per
 * second. OnTriggerEnter2D applies damage from incoming projectiles that it matches by name. Start
 * must run first, because it caches the colliders and the opponent object.
 */
using UnityEngine;
using UnityEngine.UI;

public class controladorg2f : MonoBehaviour {
    private GameObject kamejai; 
	private GameObject kameja2;
	private GameObject kameja3;
	private GameObject s4;
	public GameObject explotar;
	private GameObject explosion;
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
	BoxCollider2D presiono,presionob;
	BoxCollider2D presionocubrir;
	BoxCollider2D presionoup;
	BoxCollider2D presionopuño;
	BoxCollider2D presionopoder1;
	BoxCollider2D presionokit;
	BoxCollider2D presionopatada;
	BoxCollider2D presionosy;
    Animator animacion;
	/// <summary>
	/// Set every frame to this object's world x, so other scripts can read it without a reference
	/// to this object.
	/// </summary>
	static public float x=0;
    /// <summary>
    /// Counts seconds upward; reaching 1 triggers the reset block in Update, which sets it back to
    /// 0.
    /// </summary>
    float Tiempo;
    /// <summary>
    /// Grows only once health is below zero; scene 2 loads while its value is between 1 and 3.
    /// </summary>
    float Tiempod;
    /// <summary>
    /// True when no explosion instance is pending; a projectile hit sets it false, and the timer
    /// reset destroys the instance and sets it true again.
    /// </summary>
    private bool explosiondestruida = true;
    /// <summary>
    /// Starts at 500 and is lowered by 1 per registered punch and by 2 per projectile hit taken
    /// without covering.
    /// </summary>
    private int vidagoku=500;
    /// <summary>
    /// Gates the quejido instance the same way explosiondestruida gates the explosion, so punch
    /// damage is applied once per reset cycle.
    /// </summary>
    private bool quejidodestruido= true;
	public GameObject quejido;
    /// <summary>
    /// Life icons; each of vida10 down to vida2 is removed when health falls below the next lower
    /// multiple of 50, from 450 down to 50, and vida1 when health goes below 0.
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
	/// Selects which projectile prefab the poder1 button fires: 0 uses kpoder and 1 uses kpoder1.
	/// The sy button sets it to 1, and nothing in this class resets it.
	/// </summary>
	int fasesy;
	int kit;
	int poderkameja=0;
	/// <summary>
	/// Set by the kit button; it blocks poder1 until the timer reset clears it.
	/// </summary>
	bool enkit;
	/// <summary>
	/// Set by a projectile hit; it blocks forward, back, punch, kit and kick input until the timer
	/// reset.
	/// </summary>
	bool tocado=false;
	/// <summary>
	/// xc and yc hold the opponent's position, and dc is the horizontal gap xc - x that decides
	/// whether punches and kicks reach.
	/// </summary>
	public static float xc,dc,y,yc;
	GameObject cellposition;
	int kigoku;
	/// <summary>
	/// The energy total after the latest kit press; the transformation thresholds and the sy button
	/// test it.
	/// </summary>
	int kitotal;
	/// <summary>
	/// Allows one projectile per reset cycle.
	/// </summary>
	bool podergk=false;
	public static bool cpuño,cpatada;
	GameObject iquejido;
	/// <summary>
	/// While true, punches and projectile hits do no damage; the timer reset clears it.
	/// </summary>
	bool cubrir=false;

	/// <summary>
	/// Caches the collider of each button. GameObject.Find returns null when no "frrezerm" object
	/// exists, and Update would then fail when it reads cellposition.
	/// </summary>
	void Start (){

		presionosy=botonsy.GetComponent<BoxCollider2D>();
		presionopatada = botonpatada.GetComponent<BoxCollider2D>();
		presionocubrir =botoncubrir.GetComponent<BoxCollider2D>();
		presionokit = botonkit.GetComponent<BoxCollider2D>();
		presionopoder1 = botonpoder1.GetComponent<BoxCollider2D>();
		presionopuño = botonpuño.GetComponent<BoxCollider2D>();
		presiono=botonarriba.GetComponent<BoxCollider2D>();
		presionob=botonabajo.GetComponent<BoxCollider2D>();
		cellposition = GameObject.Find ("frrezerm");
		animacion = GetComponent<Animator>();	}

	void Update (){
		// Refreshed every frame, because other scripts and the kit and poder1 buttons change the
		// shared value.
		kigoku=kitgoku.cadena;
		x= gameObject.transform.position.x;
		y= gameObject.transform.position.y;
		xc= cellposition.transform.position.x;
		yc= cellposition.transform.position.y;
		// For example, opponent at x 3.5 and player at x 2 gives dc 1.5, which is under 2, so a
		// punch or kick is passed to the opponent.
		dc=xc-x;
		tocandopantalla ();
		Tiempo+=1*Time.deltaTime;
		// Resets every action flag to the idle pose and clears the per-cycle locks, so each action
		// or hit reaction lasts until the next roughly one-second reset.
		if (Tiempo>=1 && Tiempo<2) {
			animacion.SetBool ("cubrir", false);
			animacion.SetBool ("gmove", false);
			animacion.SetBool ("atras", false);
			animacion.SetBool ("puño", false);
			animacion.SetBool ("parado", true);
			animacion.SetBool ("kameja", false);
			animacion.SetBool ("kit", false);
			animacion.SetBool ("patada", false);
			animacion.SetBool ("golpeado",false);
			cpuño = false;
			cubrir=false;
			tocado=false;
			podergk=false;
			// Removing the last hit's effects re-arms the guards, so the next hit can spawn new
			// ones.
			if (explosiondestruida==false) {
				Destroy (explosion);
				explosiondestruida = true;
			}
			if (quejidodestruido==false) {
				Destroy (iquejido);
				quejidodestruido = true;
			} 
			Tiempo=0;
			// Tells the opponent AI that charging has ended.
			IAENEMYFR.gokukit = false;
			enkit = false;
		}
        // cpuño is a static set from outside this class. Damage and the quejido effect are applied
        // only while quejidodestruido is true, so a punch costs 1 health per reset cycle however
        // long cpuño stays set.
        if (cpuño == true&&!cubrir)
        {
            animacion.SetBool("golpeado", true);
            if (quejidodestruido == true)
            {
                vidagoku = vidagoku - 1;
				iquejido=Instantiate(quejido,new Vector2(transform.position.x,transform.position.y),transform.rotation) as GameObject;
				quejidodestruido =false;
            }
        } 
	}
	public void tocandopantalla(){
        // Thresholds are checked from highest to lowest without else, so every icon at or above
        // the current level is removed. For example, health 360 removes vida10 and vida9.
        if (vidagoku<450) {
            Destroy(vida10);
        }
        if (vidagoku < 400) {
            Destroy(vida9);
        }
        if (vidagoku < 350) {
            Destroy(vida8);
        }
        if (vidagoku < 300) {
            Destroy(vida7);
        }
        if (vidagoku < 250) {
            Destroy(vida6);
        }
        if (vidagoku < 200) {
            Destroy(vida5);
        }
        if (vidagoku < 150) {
            Destroy(vida4);
        }
        if (vidagoku < 100) {
            Destroy(vida3);
        }
        if (vidagoku < 50) {
            Destroy(vida2);
        }
        // Defeat forces the idle-plus-defeated pose every frame and starts Tiempod, so the scene
        // change waits about one second.
        if (vidagoku < 0) {
            Destroy(vida1);
            animacion.SetBool("cubrir", false);
            animacion.SetBool("gmove", false);
            animacion.SetBool("atras", false);
            animacion.SetBool("puño", false);
            animacion.SetBool("parado", true);
            animacion.SetBool("kameja", false);
            animacion.SetBool("kit", false);
            animacion.SetBool("patada", false);
            animacion.SetBool("golpeado",false);
            animacion.SetBool("derrotado",true);
            Tiempod += 1 * Time.deltaTime;
            if (Tiempod >= 1 && Tiempod < 3) {
                Application.LoadLevel(2);
            }
        }
    
		// Counts touches still in progress; a mouse press in this frame also lets the button
		// checks run.
		int i=0;
		foreach (Touch touch in Input.touches) {
			if((touch.phase != TouchPhase.Ended) && (touch.phase != TouchPhase.Canceled)){
				i++;
			}
		}
		// Each point from dedos.puntos() is converted to world space and tested against every
		// button, so one point overlapping several colliders fires all of them.
		if (i > 0 || Input.GetMouseButtonDown (0)) foreach (Vector3 toque in dedos.puntos ()) {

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
                if (tocandoarriba == true&&tocado==false)
                {
				    animacion.SetBool ("kameja", false);
				    animacion.SetBool ("gmove", true);
				    animacion.SetBool ("gsalta", false);
				    animacion.SetBool ("atras", false);
                	animacion.SetBool ("parado", false);
				    // Forward push of 50; the back button pushes only 15 the other way.
				    GetComponent<Rigidbody2D>().AddForce(new Vector2(50, 0));//para q avance
                }
                if (tocandoabajo == true&&tocado==false)
                {
				    animacion.SetBool ("kameja", false);
				    animacion.SetBool ("gmove", false);
				    animacion.SetBool ("gsalta", false);
                	animacion.SetBool ("atras", true);
                    animacion.SetBool("parado", false);
				    GetComponent<Rigidbody2D>().AddForce(new Vector2(-15, 0));//para q retroceda
                }
				// Covering is the only action not blocked by tocado, so it works right after being
				// hit.
				if (tocandocubrir == true) {
					animacion.SetBool ("kameja", false);
					animacion.SetBool ("gmove", false);
					animacion.SetBool ("gsalta", false);
					animacion.SetBool ("atras", false);
					animacion.SetBool ("parado", true);
					animacion.SetBool ("cubrir", true);
					cubrir =true;
				}
				if (tocandopuño == true&&tocado==false) {
					animacion.SetBool ("atras", false);
					animacion.SetBool ("parado", true);
					animacion.SetBool ("gmove", false);
					animacion.SetBool ("gsalta", false);
					animacion.SetBool ("puño", true);
					animacion.SetBool ("kameja", false);
					// The hit reaches the opponent only when the gap is under 2 units.
					if (dc<2) {
						IAENEMYFR.gpuño =true;
					}
				}
				// Costs 1000 energy and needs strictly more than 1000. For example, 1500 leaves
				// 500. The projectile spawns 2 units ahead and is pushed forward by a force of
				// 300.
				if (tocandopoder1 == true && fasesy==0 && kigoku>1000 && !enkit && !podergk ) {
					kitgoku.cadena= kigoku-1000;
					animacion.SetBool ("atras", false);
					animacion.SetBool ("parado", true);
					animacion.SetBool ("gmove", false);
					animacion.SetBool ("gsalta", false);
					animacion.SetBool ("puño", false);
					animacion.SetBool ("kameja", true);
							kamejai = Instantiate (kpoder, new Vector2 (transform.position.x + 2, transform.position.y), transform.rotation) as GameObject;
							kamejai.GetComponent<Rigidbody2D>().AddForce (new Vector2 (300, GetComponent<Rigidbody2D>().velocity.y));//para q avance
							poderkameja = 0;
					podergk =true;
						}
				// Variant used after the sy button has been pressed: it fires kpoder1 from 1 unit
				// ahead.
				if (tocandopoder1 == true && fasesy==1 && kigoku>1000 && !enkit && !podergk) {
					kitgoku.cadena= kigoku-1000;
					animacion.SetBool ("atras", false);
					animacion.SetBool ("gmove", false);
					animacion.SetBool ("gsalta", false);
					animacion.SetBool ("puño", false);
					animacion.SetBool ("kameja", true);
							kameja2 = Instantiate (kpoder1, new Vector2 (transform.position.x + 1, transform.position.y), transform.rotation) as GameObject;
							kameja2.GetComponent<Rigidbody2D>().AddForce (new Vector2 (300, GetComponent<Rigidbody2D>().velocity.y));//para q avance
							poderkameja = 0;
					podergk=true;
					}
				// Adds 100 energy on each frame the button is overlapped. The ssj.sj checks run in
				// rising order, so the highest matching tier wins. For example, 300100 gives tier
				// 3 and 50100 gives tier 1.
				if (tocandokit == true && tocado==false) {
					kit = kit + 1;
					animacion.SetBool ("atras", false);
					animacion.SetBool ("parado", true);
					animacion.SetBool ("gmove", false);
					animacion.SetBool ("gsalta", false);
					animacion.SetBool ("puño", false);
					animacion.SetBool ("kameja", false);
					animacion.SetBool ("kit", true);
					poderkameja =  poderkameja +1;
					IAENEMYFR.gokukit = true;
					enkit = true;
					kigoku=kitgoku.cadena;
					kitgoku.cadena=kigoku+100;
					kitotal=kitgoku.cadena;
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
				// Same reach rule as the punch, reported through IAENEMYFR.gpatada.
				if (tocandopatada == true && tocado==false) {
					animacion.SetBool ("atras", false);
					animacion.SetBool ("parado", true);
					animacion.SetBool ("gmove", false);
					animacion.SetBool ("gsalta", false);
					animacion.SetBool ("puño", false);
					animacion.SetBool ("kameja", false);
					animacion.SetBool ("kit", false);
					animacion.SetBool ("patada", true);
					if (dc<2) {
						IAENEMYFR.gpatada=true;
					}
            }
            // Available once kitotal has passed 50000; it switches poder1 to the kpoder1
            // projectile for the rest of the object's life.
            if (tocandosy == true&&kitotal>50000)
            {
                fasesy = 1;
					animacion.SetBool ("atras", false);
					animacion.SetBool ("parado", false);
					animacion.SetBool ("gmove", false);
					animacion.SetBool ("gsalta", false);
					animacion.SetBool ("puño", false);
					animacion.SetBool ("kameja", false);
					animacion.SetBool ("kit", false);
					animacion.SetBool ("patada", false);
					animacion.SetBool ("sy", true);
			}
		}
	}
    /// <summary>
    /// Each projectile name below is handled in the same way, and other colliders are ignored.
    /// </summary>
    void  OnTriggerEnter2D(Collider2D other) {
		if (other.name == "poderg1(Clone)") {
            if (cubrir == false)
            {
                // Covering prevents only the damage; knockback, the explosion and the tocado lock
                // still apply.
                vidagoku = vidagoku - 2;
                animacion.SetBool ("golpeado",true);
            }
			Destroy(other.gameObject);
			animacion.SetBool ("gmove", false);
			// Tells the opponent AI that its projectile landed.
			IAENEMYFR.nuevopoder = true;
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-100, GetComponent<Rigidbody2D>().velocity.y));
            // At most one explosion exists at a time, because the flag stays false until the timer
            // reset destroys it.
            if (explosiondestruida == true)
            {
				explosion = Instantiate (explotar, new Vector2 (transform.position.x, transform.position.y), transform.rotation) as GameObject;
            }
            explosiondestruida = false;
			// Locks most input until the next timer reset.
			tocado = true;
        }
		if (other.name == "poderg3(Clone)") {
            if (cubrir == false)
            {
                vidagoku = vidagoku - 2;
                animacion.SetBool ("golpeado",true);
            }
			Destroy(other.gameObject);
			animacion.SetBool ("gmove", false);
			IAENEMYFR.nuevopoder = true;
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-100, GetComponent<Rigidbody2D>().velocity.y));
            if (explosiondestruida == true)
            {
				explosion = Instantiate (explotar, new Vector2 (transform.position.x, transform.position.y), transform.rotation) as GameObject;
            }
            explosiondestruida = false;
			tocado = true;
        }
		// Same handling as above, for the projectile named podercellk.
		if (other.name == "podercellk(Clone)") {
            if (cubrir == false)
            {
                vidagoku = vidagoku - 2;
                animacion.SetBool ("golpeado",true);
            }
			Destroy(other.gameObject);
			animacion.SetBool ("gmove", false);
			IAENEMYFR.nuevopoder = true;

			GetComponent<Rigidbody2D>().AddForce(new Vector2(-100, GetComponent<Rigidbody2D>().velocity.y));
            if (explosiondestruida == true)
            {
				explosion = Instantiate (explotar, new Vector2 (transform.position.x, transform.position.y), transform.rotation) as GameObject;
            }
            explosiondestruida = false;
			tocado = true;
        }
		if (other.name == "poderfreezer(Clone)") {
            if (cubrir == false)
            {
                vidagoku = vidagoku - 2;
                animacion.SetBool ("golpeado",true);
            }
			Destroy(other.gameObject);
			animacion.SetBool ("gmove", false);
			IAENEMYFR.nuevopoder = true;
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-100, GetComponent<Rigidbody2D>().velocity.y));
            if (explosiondestruida == true)
            {
				explosion = Instantiate (explotar, new Vector2 (transform.position.x, transform.position.y), transform.rotation) as GameObject;
            }
            explosiondestruida = false;
			tocado = true;
        }
		// Same handling as above, for the projectile named poderfreezer1.
		if (other.name == "poderfreezer1(Clone)") {
            if (cubrir == false)
            {
                vidagoku = vidagoku - 2;
                animacion.SetBool ("golpeado",true);
            }
			Destroy(other.gameObject);
			animacion.SetBool ("gmove", false);
			IAENEMYFR.nuevopoder = true;
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-100, GetComponent<Rigidbody2D>().velocity.y));
            if (explosiondestruida == true)
            {
				explosion = Instantiate (explotar, new Vector2 (transform.position.x, transform.position.y), transform.rotation) as GameObject;
            }
            explosiondestruida = false;
			tocado = true;
        }
    }
}
