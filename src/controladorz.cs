/*
 * Drives a touch-controlled fighter. Each frame, Update copies this object's position and the
 * position of the object named "zakiro" into public statics. tocandopantalla then tests every
 * touch or click point against the button colliders to set Animator flags, push the rigidbody,
 * fire projectiles and charge the shared counter kitgoku.cadena. A one-second timer in Update
 * returns all flags to the idle pose and clears the per-cycle locks tocado, podergk, cubrir and
 * enkit. Damage from the static cpuño flag and from named projectile triggers lowers vidagoku,
 * which removes life icons and, below zero, loads another scene.
 */
using UnityEngine;
public class controladorz : MonoBehaviour
{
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
    /// <summary>
    /// Paired with explosion: true means no live explosion instance exists, so OnTriggerEnter2D
    /// spawns at most one until the reset in Update destroys it.
    /// </summary>
    bool explosiondestruida = true;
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
    private float Tiempo;
    public GameObject quejido;
    /// <summary>
    /// Starts at 500. Each 50 lost removes one icon, from vida10 down to vida2, and vida1 goes only
    /// once the value drops below 0.
    /// </summary>
    private int vidagoku = 500;
    /// <summary>
    /// Paired with iquejido: true lets the cpuño branch in Update subtract a point and spawn one
    /// hurt effect, then blocks it until the next reset.
    /// </summary>
    bool quejidodestruido = true;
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
    /// Either 0 or 1. It picks which prefab the power button fires (kpoder or kpoder1) and becomes
    /// 1 only through the sy button.
    /// </summary>
    int fasesy;
    int kit;
    int poderkameja;
    bool enkit;
    /// <summary>
    /// Set true by a projectile hit. While true, move, punch, kit and kick input is ignored until
    /// the one-second reset.
    /// </summary>
    bool tocado;
    /// <summary>
    /// Positions and the horizontal gap dc are rewritten at the start of every Update and exposed
    /// as public statics.
    /// </summary>
    public static float x = 0;
    public static float xc;
    public static float dc;
    public static float y;
    public static float yc;
    GameObject cellposition;
    int kigoku;
    int kitotal;
    /// <summary>
    /// Allows one projectile per reset cycle and also gates both power branches.
    /// </summary>
    bool podergk;
    public static bool cpuño;
    public static bool cpatada;
    GameObject iquejido;
    bool cubrir;
    float Tiempod;
    // Use this for initialization
    void Start()
    {
        // Caches the colliders that tocandopantalla hit-tests each frame. Each referenced button
        // needs a BoxCollider2D, or the later OverlapPoint calls throw.
        presionosy = botonsy.GetComponent<BoxCollider2D>();
        presionopatada = botonpatada.GetComponent<BoxCollider2D>();
        presionocubrir = botoncubrir.GetComponent<BoxCollider2D>();
        presionokit = botonkit.GetComponent<BoxCollider2D>();
        presionopoder1 = botonpoder1.GetComponent<BoxCollider2D>();
        presionopuño = botonpuño.GetComponent<BoxCollider2D>();
        presiono = botonarriba.GetComponent<BoxCollider2D>();
        presionob = botonabajo.GetComponent<BoxCollider2D>();

        // Looked up once by name. An object named "zakiro" must exist at start, because Update
        // reads its transform every frame.
        cellposition = GameObject.Find("zakiro");
        animacion = GetComponent<Animator>();
    }

    void Update()
    {
        // Takes a fresh copy of the shared counter before input handling. The power branches test
        // this copy and deduct from it.
        kigoku = kitgoku.cadena;
        x = transform.position.x;
        y = transform.position.y;
        xc = cellposition.transform.position.x;
        yc = cellposition.transform.position.y;
        // Signed gap, positive when zakiro is to the right. Punch and kick flag IAENEMY only when
        // dc < 2. For example, x=3 and xc=4.5 give 1.5, which counts, while xc=6 gives 3, which
        // does not. Any negative gap also counts.
        dc = xc - x;

        tocandopantalla();

        // Accumulates seconds. When it lands in [1,2), all pose flags and locks reset and it
        // restarts at 0, giving about one reset per second.
        Tiempo = Tiempo + 1 * Time.deltaTime;
        if (Tiempo >= 1 && Tiempo < 2)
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
            // Removes the explosion from the last projectile hit and the hurt effect, then re-arms
            // their flags so the next hit can spawn new ones.
            if (explosiondestruida == false)
            {
                Destroy(explosion);
                explosiondestruida = true;
            }
            if (quejidodestruido == false)
            {
                Destroy(iquejido);
                quejidodestruido = true;
            }
            Tiempo = 0;
            // Ends the charging state both locally and in the shared IAENEMY flag that the kit
            // button sets.
            IAENEMY.gokukit = false;
            enkit = false;
        }
        // While cpuño stays true and cover is off, the hurt pose is held. quejidodestruido limits
        // damage to 1 point and one hurt effect, spawned 2 units left, per reset cycle.
        if (cpuño == true && cubrir == false)
        {
            animacion.SetBool("golpeado", true);
            if (quejidodestruido == true)
            {
                vidagoku = vidagoku - 1;
                iquejido = (GameObject)Instantiate(quejido, new Vector2(transform.position.x - 2, transform.position.y), transform.rotation);
                quejidodestruido = false;
            }
        }
    }
    public void tocandopantalla()
    {
        // Thresholds are rechecked every frame. For example, vidagoku 330 is below 450, 400 and
        // 350, so vida10, vida9 and vida8 are destroyed.
        if (vidagoku < 450)
        {
            Destroy(vida10);
        }
        if (vidagoku < 400)
        {
            Destroy(vida9);
        }
        if (vidagoku < 350)
        {
            Destroy(vida8);
        }
        if (vidagoku < 300)
        {
            Destroy(vida7);
        }
        if (vidagoku < 250)
        {
            Destroy(vida6);
        }
        if (vidagoku < 200)
        {
            Destroy(vida5);
        }
        if (vidagoku < 150)
        {
            Destroy(vida4);
        }
        if (vidagoku < 100)
        {
            Destroy(vida3);
        }
        if (vidagoku < 50)
        {
            Destroy(vida2);
        }
        // Below zero, the idle pose is forced with derrotado on. Tiempod accumulates frame time,
        // so build index 2 loads only after about a second of the defeat pose.
        if (vidagoku < 0)
        {
            Destroy(vida1);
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
            if (Tiempod >= 1 && Tiempod < 3)
            {

                Application.LoadLevel(2);
            }
        }

        // Counts fingers still on the screen. Input runs only when one is down or the left mouse
        // button went down this frame, so holding a finger repeats an action every frame.
        int tocando = 0;
        foreach (Touch touch in Input.touches)
        {
            if (touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled)
            {
                tocando++;
            }
        }
        if (tocando > 0 | Input.GetMouseButtonDown(0))
        foreach (Vector3 toque in dedos.puntos ())
        {
            Vector3 wp = Camera.main.ScreenToWorldPoint(toque);
            Vector2 touchPos = new Vector2(wp.x, wp.y);

            bool presionarriba = presiono.OverlapPoint(touchPos);
            bool presionarabajo = presionob.OverlapPoint(touchPos);
            bool presionarcubrir = presionocubrir.OverlapPoint(touchPos);
            bool presionarpuño = presionopuño.OverlapPoint(touchPos);
            bool presionarpoder = presionopoder1.OverlapPoint(touchPos);
            bool presionarkit = presionokit.OverlapPoint(touchPos);
            bool presionarpatada = presionopatada.OverlapPoint(touchPos);
            bool presionarsy = presionosy.OverlapPoint(touchPos);

            // Forward pushes with 50 units of force and backward with only 15. Both are ignored
            // while tocado is set.
            if (presionarriba && tocado == false)
            {
                animacion.SetBool("kameja", false);
                animacion.SetBool("gmove", true);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("atras", false);
                animacion.SetBool("parado", false);

                rigidbody2D.AddForce(new Vector2(50, 0));

            }
            if (presionarabajo && tocado == false)
            {
                animacion.SetBool("kameja", false);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("atras", true);
                animacion.SetBool("parado", false);

                rigidbody2D.AddForce(new Vector2(-15, 0));

            }
            // Cover is not gated by tocado, so it works even right after a hit. cubrir stays true
            // until the next reset and blocks damage from cpuño and projectiles.
            if (presionarcubrir)
            {
                animacion.SetBool("kameja", false);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("atras", false);
                animacion.SetBool("parado", true);
                animacion.SetBool("cubrir", true);
                cubrir = true;
            }
            if (presionarpuño && tocado == false)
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
            }
            // Costs 1000 and needs more than 1000. For example, kigoku 1200 leaves 200, while
            // exactly 1000 fires nothing. It is blocked while charging (enkit) and after one shot
            // in the current cycle (podergk).
            if (presionarpoder && fasesy == 0 && kigoku > 1000 && enkit == false && podergk == false)
            {
                kitgoku.cadena = kigoku - 1000;
                animacion.SetBool("atras", false);
                animacion.SetBool("parado", true);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("puño", false);
                animacion.SetBool("kameja", true);
                // Spawned 2 units right and 1 up, then pushed with 300 horizontal force. The
                // vertical component reuses this body's current vertical velocity as a force
                // value.
                kamejai = (GameObject)Instantiate(kpoder, new Vector2(transform.position.x + 2, transform.position.y + 1), transform.rotation);
                kamejai.rigidbody2D.AddForce(new Vector2(300, rigidbody2D.velocity.y));
                poderkameja = 0;
                podergk = true;
            }
            // The fasesy 1 variant spawns kpoder1 only 1 unit right and leaves parado untouched.
            if (presionarpoder && fasesy == 1 && kigoku > 1000 && enkit == false && podergk == false)
            {
                kitgoku.cadena = kigoku - 1000;
                animacion.SetBool("atras", false);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("puño", false);
                animacion.SetBool("kameja", true);
                kameja2 = (GameObject)Instantiate(kpoder1, new Vector2(transform.position.x + 1, transform.position.y + 1), transform.rotation);
                kameja2.rigidbody2D.AddForce(new Vector2(300, rigidbody2D.velocity.y));
                poderkameja = 0;
                podergk = true;
            }
            // Each frame the button is held adds 100 to the shared counter, so 50000 takes 500
            // held frames from zero. kitotal is refreshed only here, so the sy button sees the
            // value from the last charge.
            if (presionarkit && tocado == false)
            {
                kit = kit + 1;
                animacion.SetBool("atras", false);
                animacion.SetBool("parado", true);
                animacion.SetBool("gmove", false);
                animacion.SetBool("gsalta", false);
                animacion.SetBool("puño", false);
                animacion.SetBool("kameja", false);
                animacion.SetBool("kit", true);
                poderkameja = poderkameja + 1;
                IAENEMY.gokukit = true;
                enkit = true;
                kigoku = kitgoku.cadena;
                kitgoku.cadena = kigoku + 100;
                kitotal = kitgoku.cadena;
                // Checked in ascending order, so the highest passed threshold wins. For example,
                // 320000 sets 1, then 3, and ends at 3. No value here maps to 2.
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
            if (presionarpatada && tocado == false)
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
            }
            // Requires kitotal above 50000 and is not blocked by tocado. Once set, fasesy stays 1
            // for this instance, switching the power button to kpoder1.
            if (presionarsy && kitotal > 50000)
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
                animacion.SetBool("sy", true);
            }
        }
    }
    /// <summary>
    /// Matches projectiles by their instantiated clone name, so any other name is ignored. All four
    /// branches do the same work: 2 damage unless covering, the projectile is destroyed even when
    /// blocked, a -100 horizontal push, and tocado is set to lock input until the reset.
    /// </summary>
    void OnTriggerEnter2D(Collider2D other)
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
            // Keeps a single explosion instance alive at a time. The one-second reset in Update
            // removes it and re-arms explosiondestruida.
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
        if (other.name == "poder18(Clone)")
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
    }
}
