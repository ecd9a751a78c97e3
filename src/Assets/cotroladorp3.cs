/*
 * Runs the player fighter. Each frame it ticks timers that return the animator to idle, clear hit
 * effects and drop a collectible sphere. It publishes its own position and the "cell" opponent's
 * position through static fields, then hit-tests screen touches against button colliders to move,
 * guard, punch, kick, charge ki, fire a projectile or transform. Health starts at 500: melee hits
 * reported through the static cpuño/cpatada flags cost 1, and enemy projectiles that enter the
 * trigger cost 2. Every 50 points lost removes a life icon, and dropping below zero plays the
 * defeat animation and loads scene 2 after 4 seconds. Much of this state is shared through statics
 * on IAENEMY, kitgoku, ssj, tesferas and instanciador.
 */
using UnityEngine;

public class cotroladorp3 : MonoBehaviour
{
    public static int nivel = 1;
    public GameObject kpoder5;
    public GameObject kamejamono;
    public GameObject esfera;
    public GameObject explotar;
    /// <summary>
    /// Button objects whose BoxCollider2D, cached in Start, is the touch area for each action.
    /// </summary>
    public GameObject botoncubrir;
    /// <summary>
    /// botonarriba feeds presiono, which tocandopantalla reads as ladoderecho (move right);
    /// botonabajo feeds presionob, read as ladoizquierdo (move left).
    /// </summary>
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

    GameObject kamejai;
    GameObject kameja2;
    GameObject kameja3;
    GameObject s4;
    GameObject explosion;
    GameObject esferad;
    GameObject kameja10;
    GameObject kameja55;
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
    /// <summary>
    /// Prefab spawned at the character when a melee hit lands; while it lives, further melee hits
    /// do no damage.
    /// </summary>
    public GameObject quejido;
    /// <summary>
    /// Life icons; tocandopantalla removes vida10 first and vida1 last as vidagoku falls.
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
    /// True when no explosion instance exists, so a second projectile hit does not spawn a second
    /// explosion before the reset window destroys the first.
    /// </summary>
    private bool explosiondestruida = true;
    /// <summary>
    /// Health. The damage paths are 1 per melee window and 2 per projectile.
    /// </summary>
    private int vidagoku = 500;
    /// <summary>
    /// Gate for melee damage: false from a hit until 0.5 s later, limiting melee loss to one point
    /// per half second.
    /// </summary>
    private bool quejidodestruido = true;
    /// <summary>
    /// Count of collected spheres, copied to tesferas.cadena on each pickup.
    /// </summary>
    public static int nesferas;
    /// <summary>
    /// Transformation stage. It takes the values 0, 1, 3, 4 and 5 in that order, and it selects
    /// which projectile prefab poder1 fires.
    /// </summary>
    private int fasesy;
    private int kit;
    private int poderkameja;
    private float tiempoq;
    private bool enkit;
    /// <summary>
    /// Set while being hit; blocks moving, charging, kicking and normal punching until the reset
    /// window clears it.
    /// </summary>
    private bool tocado;
    /// <summary>
    /// Static copies of both fighters' positions for other scripts; dc = xc - x is positive when
    /// cell stands to the right.
    /// </summary>
    public static float x;
    public static float xc;
    public static float dc;
    public static float y;
    public static float yc;
    GameObject cellposition;
    /// <summary>
    /// Per-frame copy of the shared ki value kitgoku.cadena.
    /// </summary>
    int kigoku;
    private bool compradossj5;
    /// <summary>
    /// Ki total recorded on the last charge touch. Firing does not lower it, so transformation
    /// thresholds compare against the highest charged total.
    /// </summary>
    private int kitotal;
    /// <summary>
    /// Set by a shot and cleared by the reset window, allowing at most one projectile per window.
    /// </summary>
    private bool podergk;
    /// <summary>
    /// Static flags raised elsewhere when the enemy punches or kicks; the reset window clears cpuño
    /// here.
    /// </summary>
    public static bool cpuño;
    public static bool cpatada;
    GameObject iquejido;
    /// <summary>
    /// Guard flag; while true, melee and projectile hits cost no health.
    /// </summary>
    private bool cubrir;
    /// <summary>
    /// Seconds spent in the defeated state, counted toward the 4 s scene change.
    /// </summary>
    private float Tiempod;
    /// <summary>
    /// Sphere cycle timer: monkey form ends at 8 s and a new sphere drops at 32 s, after which the
    /// timer restarts.
    /// </summary>
    private float tiempoes;
    /// <summary>
    /// Monkey form, entered by picking up a sphere; it swaps the projectile prefab and makes melee
    /// push cell away.
    /// </summary>
    private bool monogoku;
    private float valoresf;
    // Use this for initialization
    void Start()
    {
        // Caches every touch collider once; tocandopantalla calls OverlapPoint on these each
        // frame, so Start must run first.
        presionosy = botonsy.GetComponent<BoxCollider2D>();
        presionopatada = botonpatada.GetComponent<BoxCollider2D>();
        presionocubrir = botoncubrir.GetComponent<BoxCollider2D>();
        presionokit = botonkit.GetComponent<BoxCollider2D>();
        presionopoder1 = botonpoder1.GetComponent<BoxCollider2D>();
        presionopuño = botonpuño.GetComponent<BoxCollider2D>();
        presiono = botonarriba.GetComponent<BoxCollider2D>();
        presionob = botonabajo.GetComponent<BoxCollider2D>();
        // GameObject.Find returns null if no object is named "cell", and Update reads its
        // transform every frame.
        cellposition = GameObject.Find("cell");
        animacion = this.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {
        // Seconds since the last melee hit. After 0.5 s the groan effect is destroyed and melee
        // damage is re-enabled.
        tiempoq = tiempoq + 1f * Time.deltaTime;
        if (tiempoq >= 0.5f && quejidodestruido == false)
        {
            Destroy(iquejido);
            quejidodestruido = true;
            tiempoq = 0;
        }
        // Once Tiempo passes 1 s it is zeroed, so roughly every second all action flags fall back
        // to idle. This ends a punch, guard, hit stun, charge and the one-shot limit, and destroys
        // any explosion.
        Tiempo = Tiempo + 1 * Time.deltaTime;
        if (Tiempo >= 1f && Tiempo < 2f)
        {
            animacion.SetBool("cubrir", false);
            animacion.SetBool("gmove", false);
            animacion.SetBool("atras", false);
            animacion.SetBool("puño", false);
            animacion.SetBool("parado", true);
            animacion.SetBool("kameja", false);
            animacion.SetBool("kit", false);
            animacion.SetBool("patada", false);
            animacion.SetBool("golpeado", false);
            cpuño = false;
            cubrir = false;
            tocado = false;
            podergk = false;
            if (explosiondestruida == false)
            {
                Destroy(explosion);
                explosiondestruida = true;
            }
            Tiempo = 0;
            // Tells the enemy AI that charging has stopped; the kit touch sets it again.
            IAENEMY.gokukit = false;
            enkit = false;
        }
        kigoku = kitgoku.cadena;
        x = transform.position.x;
        y = transform.position.y;
        xc = cellposition.transform.position.x;
        yc = cellposition.transform.position.y;
        // Example: x = 3 and xc = 4.5 give dc = 1.5, under the 2 used by punch and kick, so the
        // strike is reported to IAENEMY.
        dc = xc - x;
        // Called after the positions are refreshed, so touch handling sees the current dc.
        tocandopantalla();
        tiempoes = tiempoes + 1f * Time.deltaTime;
        // From 8 s until the next sphere drops, monkey form is switched off every frame. A sphere
        // picked up 3 s after it drops therefore gives about 5 s of form.
        if (tiempoes >= 8f)
        {
            animacion.SetBool("oz", false);
            monogoku = false;
        }
        // Drops a sphere 1 unit right and 5 units above the character and restarts the cycle.
        if (tiempoes >= 32)
        {
            esferad = (GameObject)Instantiate(esfera, new Vector2(transform.position.x + 1, transform.position.y + 5), transform.rotation);
            tiempoes = 0;
        }
        // Enemy kick: stun always applies, but health drops by 1 only if no groan effect is alive.
        // Guarding skips the whole block.
        if (cpatada == true && cubrir == false)
        {
            tocado = true;
            animacion.SetBool("golpeado", true);
            if (quejidodestruido == true)
            {
                vidagoku = vidagoku - 1;
                iquejido = (GameObject)Instantiate(quejido, new Vector2(transform.position.x, transform.position.y), transform.rotation);
                tiempoq = 0;
                quejidodestruido = false;
            }
        }
        // Same as the kick path, with the groan spawned 0.7 units higher.
        if (cpuño == true && cubrir == false)
        {
            tocado = true;
            animacion.SetBool("golpeado", true);
            if (quejidodestruido == true)
            {
                vidagoku = vidagoku - 1;
                iquejido = (GameObject)Instantiate(quejido, new Vector2(transform.position.x, transform.position.y + 0.7f), transform.rotation);
                tiempoq = 0;
                quejidodestruido = false;
            }
        }
    }
    public void tocandopantalla()
    {
        // Icons go at thresholds 50 apart. Example: vidagoku 340 is under 450, 400 and 350, so
        // vida10, vida9 and vida8 are removed. The checks repeat every frame on already removed
        // icons.
        if (vidagoku < 450)
        {
            DestroyImmediate(vida10, true);
        }
        if (vidagoku < 400)
        {
            DestroyImmediate(vida9, true);
        }
        if (vidagoku < 350)
        {
            DestroyImmediate(vida8, true);
        }
        if (vidagoku < 300)
        {
            DestroyImmediate(vida7, true);
        }
        if (vidagoku < 250)
        {
            DestroyImmediate(vida6, true);
        }
        if (vidagoku < 200)
        {
            DestroyImmediate(vida5, true);
        }
        if (vidagoku < 150)
        {
            DestroyImmediate(vida4, true);
        }
        if (vidagoku < 100)
        {
            DestroyImmediate(vida3, true);
        }
        if (vidagoku < 50)
        {
            DestroyImmediate(vida2, true);
        }
        // Strictly below zero, so health exactly 0 is still alive. Tiempod grows only on frames
        // spent here; at 4 s it sets instanciador.jugador to 1 and loads scene index 2.
        if (vidagoku < 0)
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
            Tiempod = Tiempod + 1 * Time.deltaTime;
            if (Tiempod >= 4)
            {
                instanciador.jugador = 1;
                Application.LoadLevel(2);
            }
        }
        // Counts touches that are still down; the touch loop runs only if there is one or the
        // mouse button went down this frame.
        var toques = 0;
        foreach (Touch touch in Input.touches)
        {
            if (touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled)
            {
                toques++;
            }
        }
        if (toques > 0 | Input.GetMouseButtonDown(0))
        foreach (Vector3 toque in dedos.puntos ())
        {

            // ScreenToWorldPoint uses the main camera; z is dropped because OverlapPoint works in
            // 2D.
            Vector3 wp = Camera.main.ScreenToWorldPoint(toque);
            Vector2 touchPos = new Vector2(wp.x, wp.y);
            bool ladoderecho = presiono.OverlapPoint(touchPos);
            bool ladoizquierdo = presionob.OverlapPoint(touchPos);
            bool ladocubrir = presionocubrir.OverlapPoint(touchPos);
            bool ladopuño = presionopuño.OverlapPoint(touchPos);
            bool ladopoder1 = presionopoder1.OverlapPoint(touchPos);
            bool ladokit = presionokit.OverlapPoint(touchPos);
            bool ladopatada = presionopatada.OverlapPoint(touchPos);
            bool ladosy = presionosy.OverlapPoint(touchPos);
            //pone los boleanos para mover el personaje
            if (ladoderecho == true && tocado == false)
            {
                animacion.SetBool("kameja", false);
                animacion.SetBool("gmove", true);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("atras", false);
                animacion.SetBool("parado", false);
                rigidbody2D.AddForce(new Vector2(50, 0));
            }
            if (ladoizquierdo == true && tocado == false)
            {
                animacion.SetBool("kameja", false);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("atras", true);
                animacion.SetBool("parado", false);
                rigidbody2D.AddForce(new Vector2(-15, 0));
            }
            // Guard is not blocked by tocado, so it can be raised while stunned.
            if (ladocubrir == true)
            {
                animacion.SetBool("kameja", false);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("atras", false);
                animacion.SetBool("parado", true);
                animacion.SetBool("cubrir", true);
                cubrir = true;
            }
            //pone las animaciones de los poderes de golpes
            if (ladopuño == true && tocado == true)
            {
                animacion.SetBool("atras", false);
                animacion.SetBool("parado", true);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("puño", false);
                animacion.SetBool("kameja", false);
                animacion.SetBool("golpeado", true);
            }
            // The punch reaches IAENEMY only when dc < 2, which also holds when cell is on the
            // left (dc negative). In monkey form the punch also shoves cell with +500 horizontal
            // force.
            if (ladopuño == true && tocado == false)
            {
                animacion.SetBool("atras", false);
                animacion.SetBool("parado", true);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("puño", true);
                animacion.SetBool("kameja", false);
                if (dc < 2)
                {
                    IAENEMY.gpuño = true;
                }
                if (monogoku == true)
                {
                    cellposition.rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
                }

            }
            // Firing needs more than 1000 ki (exactly 1000 is not enough), no active charge and no
            // shot yet in this window. It deducts 1000 from kitgoku.cadena, so 1500 becomes 500.
            // Stages 0 and 1 use kamejamono at force 500 in monkey form; otherwise they use their
            // own prefab at 300.
            if (ladopoder1 == true && fasesy == 0 && kigoku > 1000 && enkit == false && podergk==false)
            {
                kitgoku.cadena = kigoku - 1000;
                animacion.SetBool("atras", false);
                animacion.SetBool("parado", true);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("puño", false);
                animacion.SetBool("kameja", true);
                if (monogoku == true)
                {
                    kamejai = (GameObject)Instantiate(kamejamono, new Vector2(transform.position.x + 2, transform.position.y), transform.rotation);
                    kamejai.rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
                    poderkameja = 0;
                    podergk = true;
                }
                else
                {
                    kamejai = (GameObject)Instantiate(kpoder, new Vector2(transform.position.x + 2, transform.position.y), transform.rotation);
                    kamejai.rigidbody2D.AddForce(new Vector2(300, rigidbody2D.velocity.y));
                    poderkameja = 0;
                    podergk = true;
                }
            }
            if (ladopoder1 == true && fasesy == 1 && kigoku > 1000 && enkit == false && podergk == false)
            {

                kitgoku.cadena = kigoku - 1000;
                animacion.SetBool("atras", false);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("puño", false);
                animacion.SetBool("kameja", true);
                if (monogoku == true)
                {
                    kamejai = (GameObject)Instantiate(kamejamono, new Vector2(transform.position.x + 2, transform.position.y), transform.rotation);
                    kamejai.rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
                    poderkameja = 0;
                    podergk = true;
                }
                else
                {
                    kameja2 = (GameObject)Instantiate(kpoder1, new Vector2(transform.position.x + 2, transform.position.y), transform.rotation);
                    kameja2.rigidbody2D.AddForce(new Vector2(300, rigidbody2D.velocity.y));
                    poderkameja = 0;
                    podergk = true;
                }
               }
            // Stages 3, 4 and 5 fire their own prefab at force 300 whether or not monkey form is
            // active.
            if (ladopoder1 == true && fasesy == 3 && kigoku > 1000 && enkit == false && podergk == false)
            {
                   animacion.SetBool("atras", false);
                kitgoku.cadena = kigoku - 1000;
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("puño", false);
                animacion.SetBool("kameja", true);
                kameja3 = (GameObject)Instantiate(kpoder3, new Vector2(transform.position.x + 2, transform.position.y), transform.rotation);
                kameja3.rigidbody2D.AddForce(new Vector2(300, rigidbody2D.velocity.y));
                poderkameja = 0;
                podergk = true;
            }
            if (ladopoder1 == true && fasesy == 4 && kigoku > 1000 && enkit == false && podergk == false)
            {
                kitgoku.cadena = kigoku - 1000;
                animacion.SetBool("atras", false);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("puño", false);
                animacion.SetBool("kameja", true);
                s4 = (GameObject)Instantiate(kpoder4, new Vector2(transform.position.x + 2, transform.position.y), transform.rotation);
                s4.rigidbody2D.AddForce(new Vector2(300, rigidbody2D.velocity.y));
                poderkameja = 0;
                podergk = true;
            }
            if (ladopoder1 == true && fasesy == 5 && kigoku > 1000 && enkit == false && podergk == false)
            {
                kitgoku.cadena = kigoku - 1000;
                animacion.SetBool("atras", false);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("puño", false);
                animacion.SetBool("kameja", true);
                kameja55 = (GameObject)Instantiate(kpoder5, new Vector2(transform.position.x + 2, transform.position.y), transform.rotation);
                kameja55.rigidbody2D.AddForce(new Vector2(300, rigidbody2D.velocity.y));
                poderkameja = 0;
                podergk = true;
            }
            // Each frame the charge button is held adds 100 to shared ki and sets enkit, which
            // blocks firing until the reset window. It also signals the enemy AI through
            // IAENEMY.gokukit.
            if (ladokit == true && tocado == false)
            {
                kit = kit + 1;
                animacion.SetBool("atras", false);
                animacion.SetBool("parado", true);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("puño", false);
                animacion.SetBool("kameja", false);
                animacion.SetBool("kit", true);
                poderkameja++;
                IAENEMY.gokukit = true;
                enkit = true;
                kigoku = kitgoku.cadena;
                kitgoku.cadena = kigoku + 100;
                kitotal = kitgoku.cadena;
                // The thresholds are checked in ascending order, so the highest one passed wins.
                // Example: a total of 320000 sets ssj.sj to 1 and then to 3.
                if (kitotal > 50000)
                {
                    ssj.sj = 1;
                }
                if (kitotal > 300000)
                {
                    ssj.sj = 3;
                }
                if (kitotal > 500000)
                {
                    ssj.sj = 4;
                }
            }
            // Kick mirrors punch: it reports IAENEMY.gpatada within dc < 2 and pushes cell in
            // monkey form.
            if (ladopatada == true && tocado == false)
            {
                animacion.SetBool("atras", false);
                animacion.SetBool("parado", true);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("puño", false);
                animacion.SetBool("kameja", false);
                animacion.SetBool("kit", false);
                animacion.SetBool("patada", true);
                if (dc < 2)
                {
                    IAENEMY.gpatada = true;
                }
                if (monogoku == true)
                {
                    cellposition.rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
                }
            }
            // The else-if chain advances at most one stage per touch point per frame. Stage needs:
            // 1 above 50000, 3 above 100000, 4 above 150000, 5 needs compradossj5. Holding the
            // button can climb several stages on consecutive frames.
            if (ladosy == true && fasesy == 0 && kitotal > 50000)
            {
                fasesy = 1;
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
            else if (ladosy == true && fasesy == 1 && kitotal > 100000)
            {
                fasesy = 3;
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
            else if (ladosy == true && fasesy == 3 && kitotal > 150000)
            {
                fasesy = 4;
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
            else if (ladosy == true && fasesy == 4 && compradossj5 == true)
            {
                fasesy = 5;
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
    /// Enemy projectiles are matched by their instantiated clone names. Each hit costs 2 health
    /// unless guarding, destroys the projectile, tells IAENEMY a new shot may be made, knocks the
    /// character back by -100, spawns one explosion and stuns until the reset window.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.name == "podercellk(Clone)")
        {
            if (cubrir == false)
            {
                vidagoku = vidagoku - 2;
                animacion.SetBool("golpeado", true);
            }
            Destroy(other.gameObject);
            animacion.SetBool("gmove", false);
            IAENEMY.nuevopoder = true;
            rigidbody2D.AddForce(new Vector2(-100, rigidbody2D.velocity.y));
            if (explosiondestruida == true)
            {
                explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            }
            explosiondestruida = false;
            tocado = true;
        }
        if (other.name == "poderfreezer(Clone)")
        {
            if (cubrir == false)
            {
                vidagoku = vidagoku - 2;
                animacion.SetBool("golpeado", true);
            }
            Destroy(other.gameObject);
            animacion.SetBool("gmove", false);
            IAENEMY.nuevopoder = true;
            rigidbody2D.AddForce(new Vector2(-100, rigidbody2D.velocity.y));
            if (explosiondestruida == true)
            {
                explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            }
            explosiondestruida = false;
            tocado = true;
        }
        if (other.name == "poderfreezer1(Clone)")
        {
            if (cubrir == false)
            {
                vidagoku = vidagoku - 2;
                animacion.SetBool("golpeado", true);
            }
            Destroy(other.gameObject);
            animacion.SetBool("gmove", false);
            IAENEMY.nuevopoder = true;
            rigidbody2D.AddForce(new Vector2(-100, rigidbody2D.velocity.y));
            if (explosiondestruida == true)
            {
                explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            }
            explosiondestruida = false;
            tocado = true;
        }
        // Picking up a sphere raises the shared count, destroys the sphere and enters monkey form
        // until tiempoes reaches 8 s.
        if (other.name == "bola1(Clone)")
        {
            nesferas++;
            tesferas.cadena = nesferas;
            Destroy(other.gameObject);
            animacion.SetBool("oz", true);
            monogoku = true;
        }
    }

}
