/*
 * Drives a computer-controlled opponent in a 2D fight. At start it finds the player's object, and
 * each frame it decides whether to block, fire, advance or strike while tracking its own health.
 * Health lives in vidacell, starting at 1000, and drops from melee flags set by other scripts and
 * from projectiles that enter its trigger. Each 100 points lost removes one life-bar object, and
 * below zero it plays a defeat state and loads a scene after three seconds. Three timers pace the
 * behaviour: a 0.5 s grunt timer, a 2 s projectile cooldown and a 1 s tick that clears animator
 * and shared flags and rerolls the plan. Static fields link it to other scripts: it publishes
 * positions, reads and clears kameja, gpuño, gpatada and golpemono, and sets cpuño on the player
 * controller chosen by instanciador.jugador.
 */
using UnityEngine;

public class IAENEMY : MonoBehaviour {
    /// <summary>
    /// Prefab spawned at the enemy's position on every projectile hit; the instance is kept in
    /// explosion and destroyed by the 1 s tick.
    /// </summary>
    public GameObject explotar;
    public GameObject balla;
    /// <summary>
    /// Projectile prefab fired from two units left of the enemy with a leftward force, both as a
    /// counter to kameja and as a timed attack.
    /// </summary>
    public GameObject podercellka;
    /// <summary>
    /// vida1 to vida10 are life-bar pieces removed one per 100 points of health lost; vida1 goes
    /// only once health falls below zero.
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
    private GameObject explosion;
    private GameObject poder;
    private GameObject ballacell;
    /// <summary>
    /// Set true by other scripts; Update treats it as a cue to roll between blocking,
    /// counter-firing or rolling again next frame.
    /// </summary>
    public static bool kameja;
    /// <summary>
    /// gpatada and gpuño are the player's kick and punch signals; while either is true and the
    /// enemy is not blocking, Update applies melee damage, and the 1 s tick clears both.
    /// </summary>
    public static bool gpatada;
    public static bool gpuño;
    /// <summary>
    /// x, y, xg, yg and dx are rewritten every frame with the enemy's and the player's positions so
    /// other scripts can read them; dx is positive when the enemy is to the player's right.
    /// </summary>
    public static float x;
    public static float xg;
    public static float dx;
    public static float y;
    public static float yg;
    private int minivel;
    /// <summary>
    /// Projectile cooldown shared by all instances: cleared when a projectile is fired and set back
    /// to true every 2 s by Update.
    /// </summary>
    public static bool nuevopoder = true;
    private float valor;
    public GameObject quejidocel;
    private GameObject iquejidocel;
    /// <summary>
    /// Gate for melee damage: while a grunt object is alive (false), further kick or punch frames
    /// deal no damage.
    /// </summary>
    private bool quejidodestruido = true;
    private bool explosiondestruida = true;
    /// <summary>
    /// Prefab shown as a grunt when a melee hit lands; the instance lives in iquejido for about
    /// half a second.
    /// </summary>
    public GameObject squejido;
    private GameObject iquejido;
    /// <summary>
    /// Health; starts at 1000, falls through melee, projectile and knockback damage, and is read by
    /// the life-bar thresholds in Update.
    /// </summary>
    int vidacell = 1000;


    Animator animacion;
    /// <summary>
    /// Set by a melee hit and cleared by the 1 s tick; while true, the punch animation flag is
    /// forced on every frame.
    /// </summary>
    private bool freezergolpeado;
    private bool nivelcargado;
    /// <summary>
    /// tiempoq is the grunt timer, Tiempo the 1 s tick, Tiempo1 the projectile cooldown, and
    /// Tiempod the time spent defeated.
    /// </summary>
    private float tiempoq;
    private float Tiempo;
    private float Tiempo1;
    /// <summary>
    /// valor1 is rolled once per tick and picks the plan for the next second: 0.3 or less fires,
    /// 0.4 or more moves and strikes, and values in between do neither.
    /// </summary>
    private float valor1;
    private float valor3;
    private float valor5;
    private float valor6;
    private float Tiempod;
    /// <summary>
    /// True from a successful block until the next 1 s tick; while set, melee flags and projectiles
    /// deal no damage.
    /// </summary>
    private bool cubrio;
    /// <summary>
    /// Limits the enemy to one strike per cycle; cleared by the grunt timer or by the 1 s tick.
    /// </summary>
    private bool tocadoenemy;

    void Start () {


        animacion = GetComponent<Animator>();
        // The player object is found by name from instanciador.jugador; gokuposition is assigned
        // only for the listed values, and Update reads its position every frame.
        if (instanciador.jugador == 1)
        {
            gokuposition = GameObject.Find("goku");
        }
        if (instanciador.jugador == 2)
        {
            gokuposition = GameObject.Find("gohan");
        }
        if (instanciador.jugador == 3)
        {
            gokuposition = GameObject.Find("trunks");
        }
        if (instanciador.jugador == 7)
        {
            gokuposition = GameObject.Find("gotenk");
        }
        if (instanciador.jugador == 8)
        {
            gokuposition = GameObject.Find("vegeta");
        }
        if (instanciador.jugador == 9)
        {
            gokuposition = GameObject.Find("pn");
        }
        if (instanciador.jugador == 10)
        {
            gokuposition = GameObject.Find("picolo");
        }
        if (instanciador.jugador == 11)
        {
            gokuposition = GameObject.Find("kigoku");
        }
        if (instanciador.jugador == 12)
        {
            gokuposition = GameObject.Find("roshi");
        }
        if (instanciador.jugador == 15)
        {
            gokuposition = GameObject.Find("vegito");
        }
        if (instanciador.jugador == 16)
        {
            gokuposition = GameObject.Find("gohanef");
        }
        if (instanciador.jugador == 20)
        {
            gokuposition = GameObject.Find("kigoku");
        }
        if (instanciador.jugador == 21)
        {
            gokuposition = GameObject.Find("gohanef");
        }
        if (instanciador.jugador == 22)
        {
            gokuposition = GameObject.Find("vegito");
        }

    }

    // Update is called once per frame
    void Update()
    {
        // Grunt timer: it restarts at zero each time a grunt spawns, so about half a second later
        // the grunt is destroyed, melee damage is allowed again and the enemy may strike again.
        tiempoq = tiempoq + 1f * Time.deltaTime;
        if (tiempoq >= 0.5f)
        {
            if (!quejidodestruido)
            {
                Destroy(iquejido);
                quejidodestruido = true;
                tiempoq = 0;
                tocadoenemy = false;
            }
        }
        // Projectile cooldown: every 2 s nuevopoder is restored, so after firing, this code fires
        // again only once the next restore has happened.
        Tiempo1 = Tiempo1 + 1f * Time.deltaTime;
        if (Tiempo1 >= 2f)
        {
            nuevopoder = true;
            Tiempo1 = 0;
        }
        Tiempo = Tiempo + 1f * Time.deltaTime;
        // Runs once per second because Tiempo is zeroed inside: it clears every animator action
        // flag, rerolls valor1, and releases the block, hit, strike and knockback states so the
        // next second starts fresh.
        if (Tiempo >= 1f && Tiempo < 2f)
        {
            animacion.SetBool("salta", false);
            animacion.SetBool("golpeado", false);
            animacion.SetBool("cubre", false);
            animacion.SetBool("patada", false);
            animacion.SetBool("kameja", false);
            animacion.SetBool("adelante", false);
            animacion.SetBool("puño", false);
            animacion.SetBool("golpeadopuño", false);
            valor1 = Random.value;
            // Removes the explosion instance stored by the most recent projectile hit.
            Destroy(explosion);
            Tiempo = 0;
            kameja = false;
            cubrio = false;
            // Clears the punch flag on the listed player controllers, undoing the cpuño set by the
            // strike code further down.
            cotroladorgohan.cpuño = false;
            cotroladorgohan2L.cpuño = false;
            cotroladorL2.cpuño = false;
            cotroladorGO3.cpuño = false;
            cotroladorv2.cpuño = false;
            cotroladorp3.cpuño = false;
            cotroladork3.cpuño = false;
            cotroladorrr3.cpuño = false;
            controladorgc.cpuño = false;
            controladord.cpuño = false;
            controladorz.cpuño = false;
            vegitob.cpuño = false;
            gpuño = false;

            gpatada = false;
            freezergolpeado = false;
            tocadoenemy = false;
            kamejacolision = false;
        }
        // Each threshold removes one more life-bar piece; for example, at vidacell 780 the checks
        // below 1000, 900 and 800 pass, so vida10, vida9 and vida8 are gone. Destroy is repeated
        // every frame once health is past a threshold.
        if (vidacell < 1000)
        {
            Destroy(vida10);
        }
        if (vidacell < 900)
        {
            Destroy(vida9);
        }
        if (vidacell < 800)
        {
            Destroy(vida8);
        }
        if (vidacell < 700)
        {
            Destroy(vida7);
        }
        if (vidacell < 600)
        {
            // Once health is under 600, the animator's sy flag is set and stays set.
            animacion.SetBool("sy", true);
            Destroy(vida6);
        }
        if (vidacell < 500)
        {
            Destroy(vida5);
        }
        if (vidacell < 400)
        {
            Destroy(vida4);
        }
        if (vidacell < 300)
        {
            Destroy(vida3);
        }
        if (vidacell < 200)
        {
            Destroy(vida2);
        }
        // Defeat starts only below zero, so a vidacell of exactly 0 keeps the fight going.
        if (vidacell < 0)
        {
            if (nivelcargado = true)
            {
                nivelcargado = false;
            }

            Destroy(vida1);
            animacion.SetBool("salta", false);
            animacion.SetBool("golpeado", false);
            animacion.SetBool("cubre", false);
            animacion.SetBool("kameja", false);
            animacion.SetBool("derrotado", true);
            // Tiempod counts up only while defeated; after 3 s, the scene to load is picked by
            // instanciador.jugador.
            Tiempod = Tiempod + 1f * Time.deltaTime;
            if (Tiempod >= 3f)
            {
                if (instanciador.jugador == 1)
                {
                    Application.LoadLevel(13);
                }
                if (instanciador.jugador == 2)
                {
                    Application.LoadLevel(14);
                }
                if (instanciador.jugador == 3)
                {
                    Application.LoadLevel(15);
                }
                if (instanciador.jugador == 7)
                {
                    Application.LoadLevel(20);
                }
                if (instanciador.jugador == 8)
                {
                    Application.LoadLevel(24);
                }
                if (instanciador.jugador == 9)
                {
                    Application.LoadLevel(28);
                }
                if (instanciador.jugador == 10)
                {
                    Application.LoadLevel(32);
                }
                if (instanciador.jugador == 11)
                {
                    Application.LoadLevel(36);
                }
                if (instanciador.jugador == 12)
                {
                    Application.LoadLevel(40);
                }
                if (instanciador.jugador == 15)
                {
                    Application.LoadLevel(46);
                }
                if (instanciador.jugador == 16)
                {
                    Application.LoadLevel(50);
                }
                if (instanciador.jugador == 20)
                {
                    Application.LoadLevel(3);
                }
                if (instanciador.jugador == 21)
                {
                    Application.LoadLevel(3);
                }
                if (instanciador.jugador == 22)
                {
                    Application.LoadLevel(3);
                }

            }
        }
        // Positions are refreshed here, before the combat checks, so dx matches this frame; for
        // example, the enemy at x 5 and the player at x 2 give dx 3, far enough for the enemy to
        // advance.
        x = transform.position.x;
        y = transform.position.y;
        xg = gokuposition.transform.position.x;
        yg = gokuposition.transform.position.y;
        dx = x - xg;

        // Keeps the punch animation flag on for the rest of the tick after a melee hit.
        if (freezergolpeado == true)
        {
            animacion.SetBool("puño", true);
        }
        //GOLPEADO
        if (gpuño == true && cubrio == false)
        {
            // Damage applies only when no grunt is alive, so a held flag costs 20 once per half
            // second; if golpemono is set, 40 more is taken and the flag consumed, so 1000 becomes
            // 940.
            animacion.SetBool("golpeadopuño", true);
            freezergolpeado = true;
            if (quejidodestruido == true)
            {
                if (golpemono == true)
                {
                    vidacell = vidacell - 40;
                    golpemono = false;
                }
                vidacell = vidacell - 20;
                // Punch grunts appear 0.7 units above the enemy, while kick grunts appear at its
                // centre.
                iquejido = (GameObject)Instantiate(squejido, new Vector2(transform.position.x, transform.position.y + 0.7f), transform.rotation);
                tiempoq = 0;
                quejidodestruido = false;
            }

        }
        if (gpatada == true && cubrio == false)
        {
            animacion.SetBool("golpeado", true);
            freezergolpeado = true;
            if (quejidodestruido == true)
            {
                if (golpemono == true)
                {
                    vidacell = vidacell - 40;
                    golpemono = false;
                }
                vidacell = vidacell - 20;
                iquejido = (GameObject)Instantiate(squejido, new Vector2(transform.position.x, transform.position.y), transform.rotation);
                tiempoq = 0;
                quejidodestruido = false;
            }

        }
        //DEFENSA
        if (kameja == true)
        {
            // kameja is rerolled every frame it stays true: 0.5 or less blocks and clears it, 0.8
            // or more counter-fires if the cooldown allows, and anything else leaves kameja set so
            // the roll repeats next frame.
            valor = Random.value;
            if (valor <= 0.5f)
            {
                animacion.SetBool("cubre", true);
                kameja = false;
                cubrio = true;

            }
            if (valor >= 0.8f && nuevopoder == true)
            {
                valor6 = Random.value;
                if (valor6 < 0.5)
                {
                    poder = (GameObject)Instantiate(podercellka, new Vector2(transform.position.x - 2, transform.position.y), transform.rotation);
                    // The projectile starts two units to the left and is pushed left with force
                    // 300; its vertical force is taken from the enemy's own current vertical
                    // velocity.
                    poder.rigidbody2D.AddForce(new Vector2(-300f, rigidbody2D.velocity.y));
                    // Firing also clears gokukit and starts the projectile cooldown.
                    gokukit = false;
                    nuevopoder = false;
                }
                if (valor6 > 0.5)
                {
                    poder = (GameObject)Instantiate(podercellka, new Vector2(transform.position.x - 2, transform.position.y), transform.rotation);
                    poder.rigidbody2D.AddForce(new Vector2(-300f, rigidbody2D.velocity.y));
                    gokukit = false;
                    nuevopoder = false;
                }
            }
        }
        //PODER
        if (valor1 <= 0.3f && nuevopoder == true)
        {
            // Timed attack: with valor1 at 0.3 or less, the enemy fires once, and it fires again
            // if the 2 s cooldown restores nuevopoder while valor1 is still in that range.
            animacion.SetBool("kameja", true);
            valor6 = Random.value;
            if (valor6 < 0.5)
            {
                poder = (GameObject)Instantiate(podercellka, new Vector2(transform.position.x - 2, transform.position.y), transform.rotation);
                poder.rigidbody2D.AddForce(new Vector2(-300f, rigidbody2D.velocity.y));
                gokukit = false;
                nuevopoder = false;
            }
            if (valor6 > 0.5)
            {
                poder = (GameObject)Instantiate(podercellka, new Vector2(transform.position.x - 2, transform.position.y), transform.rotation);
                poder.rigidbody2D.AddForce(new Vector2(-300f, rigidbody2D.velocity.y));
                gokukit = false;
                nuevopoder = false;
            }

        }
        //IZQ Y DER

        if (valor1 >= 0.4)
        {
            // Advance roll: each frame with dx above 2 there is a 20% chance of a leftward push of
            // 100, so the approach happens in small repeated shoves rather than one step.
            valor3 = Random.value;
            if (dx > 2 && valor3 > 0.8)
            {
                animacion.SetBool("adelante", true);
                rigidbody2D.AddForce(new Vector2(-100, rigidbody2D.velocity.y));
            }
            // kamejacolision is raised by a projectile hit; here it costs 2 more health, even
            // after a block, and adds a second rightward push of 500. It is handled only while
            // valor1 is 0.4 or more; otherwise the 1 s tick clears it.
            if (kamejacolision == true)
            {
                animacion.SetBool("adelante", false);
                animacion.SetBool("golpeado", true);
                vidacell = vidacell - 2;
                rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
                kamejacolision = false;
            }
            // Strikes only at close range and while the player is not striking: valor5 below 0.2
            // punches, 0.2 to 0.4 kicks, and higher does nothing this frame; tocadoenemy holds it
            // to one strike until the grunt timer or the tick clears it.
            if (dx < 2 && gpatada == false && gpuño == false)
            {
                valor5 = Random.value;
                if (valor5 < 0.2 && tocadoenemy == false)
                {
                    tocadoenemy = true;
                    animacion.SetBool("adelante", false);
                    animacion.SetBool("puño", true);
                    
                    // The strike is delivered by setting cpuño on the player controller chosen by
                    // instanciador.jugador; the 1 s tick clears these flags again.
                    if (instanciador.jugador == 2)
                    {
                        cotroladorgohan.cpuño = true;
                    }
                    if (instanciador.jugador== 1)
                    {
                        cotrolador.cpuño = true;
                    }
                    if (instanciador.jugador ==3)
                    {
                        cotroladorgohan.cpuño = true;
                    }
                    if (instanciador.jugador ==7)
                    {
                        cotroladorGO3.cpuño = true;
                    }
                    if (instanciador.jugador ==8)
                    {
                        cotroladorv2.cpuño = true;
                    }
                    if (instanciador.jugador ==9)
                    {
                        cotroladorp3.cpuño = true;
                    }
                    if (instanciador.jugador ==10)
                    {
                        cotroladorpi3.cpuño = true;
                    }
                    if (instanciador.jugador ==11)
                    {
                        cotroladork3.cpuño = true;
                    }
                    if (instanciador.jugador == 12)
                    {
                        cotroladorrr3.cpuño = true;
                    }
                    if (instanciador.jugador == 15)
                    {
                        cotroladorgohan.cpuño = true;
                    }
                    if (instanciador.jugador == 16)
                    {
                        controladorgc.cpuño = true;
                    }
                    if (instanciador.jugador == 20)
                    {
                        controladord.cpuño = true;
                    }
                    if (instanciador.jugador == 21)
                    {
                        controladorz.cpuño = true;
                    }
                    if (instanciador.jugador == 22)
                    {
                        vegitob.cpuño = true;
                    }
                }
                // Kick branch; it sets the same cpuño flag on the player's controller as the punch
                // branch does.
                if (valor5 > 0.2 && valor5 < 0.4 && tocadoenemy == false)
                {
                    tocadoenemy = true;
                    animacion.SetBool("adelante", false);
                    animacion.SetBool("patada", true);
                    if (instanciador.jugador == 2)
                    {
                        cotroladorgohan.cpuño = true;
                    }
                    if (instanciador.jugador == 1)
                    {
                        cotrolador.cpuño = true;
                    }
                    if (instanciador.jugador == 3)
                    {
                        cotroladorgohan.cpuño = true;
                    }
                    if (instanciador.jugador == 7)
                    {
                        cotroladorGO3.cpuño = true;
                    }
                    if (instanciador.jugador == 8)
                    {
                        cotroladorv2.cpuño = true;
                    }
                    if (instanciador.jugador == 9)
                    {
                        cotroladorp3.cpuño = true;
                    }
                    if (instanciador.jugador == 10)
                    {
                        cotroladorpi3.cpuño = true;
                    }
                    if (instanciador.jugador == 11)
                    {
                        cotroladork3.cpuño = true;
                    }
                    if (instanciador.jugador == 12)
                    {
                        cotroladorrr3.cpuño = true;
                    }
                    if (instanciador.jugador == 15)
                    {
                        cotroladorgohan.cpuño = true;
                    }
                    if (instanciador.jugador == 16)
                    {
                        controladorgc.cpuño = true;
                    }
                    if (instanciador.jugador == 20)
                    {
                        controladord.cpuño = true;
                    }
                    if (instanciador.jugador == 21)
                    {
                        controladorz.cpuño = true;
                    }
                    if (instanciador.jugador == 22)
                    {
                        vegitob.cpuño = true;
                    }
                }
            }
        }

    }
    /// <summary>
    /// Static flag cleared whenever this enemy fires a projectile.
    /// </summary>
    public static bool gokukit;
    /// <summary>
    /// Hand-off from OnTriggerEnter2D to Update's movement block, which applies the extra damage
    /// and push once.
    /// </summary>
    bool kamejacolision;
    /// <summary>
    /// The player object found in Start; its position feeds xg, yg and dx.
    /// </summary>
    GameObject gokuposition;
    int jugador;
    /// <summary>
    /// Static bonus set by other scripts; the next melee hit that lands deals 40 extra and clears
    /// it.
    /// </summary>
    public static bool golpemono;
    /// <summary>
    /// Handles projectiles entering the enemy's trigger, matched by their instantiated name, which
    /// Unity suffixes with "(Clone)". Each match destroys the projectile, deals damage unless the
    /// enemy is blocking, spawns an explosion, pushes the enemy right and raises kamejacolision. A
    /// block prevents only the damage and the hit animation; the explosion, the knockback and the
    /// follow-up 2-point loss in Update still happen.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
    {
        // Damage per name: 40 here and for kameja2, kameja7 and kameja10; 60 for ssy3poder and
        // kameja11; 100 for poderssy4; and 20 for the rest. For example, an unblocked kameja1 hit
        // costs 20, plus 2 when Update handles kamejacolision, for 22 in all.
        if (other.name == "kameja1000(Clone)")
        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 40;
                animacion.SetBool("golpeado", true);
            }

            // The explosion is stored so that the 1 s tick can destroy it; a later hit before the
            // tick replaces the stored reference.
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            // Knockback of 500 to the right, away from the player, while the vertical component
            // reuses the enemy's current vertical velocity.
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }

        if (other.name == "poderkig(Clone)")

        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 20;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
        if (other.name == "pikameja(Clone)")
        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 20;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
        if (other.name == "poderp(Clone)")

        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 20;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
        if (other.name == "podervegeta(Clone)")

        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 20;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
        if (other.name == "podervegeta1(Clone)")

        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 20;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }

        if (other.name == "podervegeta2(Clone)")

        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 20;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
        if (other.name == "kameja1(Clone)")

        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 20;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
        if (other.name == "kameja2(Clone)")

        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 40;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
        if (other.name == "ssy3poder(Clone)")

        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 60;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
        if (other.name == "poderssy4(Clone)")

        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 100;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
       
        if (other.name == "kameja5(Clone)")
        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 20;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
        if (other.name == "kameja6(Clone)")
        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 20;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
        if (other.name == "kameja7(Clone)")
        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 40;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(500, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
        // This name and the next one push with 800 instead of 500.
        if (other.name == "kameja10(Clone)")

        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 40;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(800, rigidbody2D.velocity.y));
            kamejacolision = true;
        }
        if (other.name == "kameja11(Clone)")
        {
            Destroy(other.gameObject);
            if (cubrio == false)
            {


                vidacell = vidacell - 60;
                animacion.SetBool("golpeado", true);
            }
            explosion = (GameObject)Instantiate(explotar, new Vector2(transform.position.x, transform.position.y), transform.rotation);
            rigidbody2D.AddForce(new Vector2(800, rigidbody2D.velocity.y));
            kamejacolision = true;
        }

    }

}
