/*
 * A player-controlled fighter. Each frame Update copies this object's position and the "bills"
 * object's position into static fields, then calls tocandopantalla to test touches or mouse clicks
 * against the button colliders. Update also runs a one-second timer that clears the action flags
 * and destroys spawned effects. Touch actions spend or add to the shared counter kitgoku.cadena
 * and set flags on IAENEMY and ssj. OnTriggerEnter2D applies damage from named enemy projectiles.
 * Start must run before Update so that the collider fields and cellposition are set.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
//El script ese incluye reglas a los enemigos ataques, movimientos, defeca de sonidos memoria y mucho más todo está explicado en El script
public class vegitob : MonoBehaviour {
//Ponemos aquí los objetos a controlar a modo de función, "Static" Significa Permenencia durante todo el juego
private GameObject kamejai;
private GameObject kameja2;
private GameObject kameja3;
private GameObject s4;
private GameObject explosion;
/// <summary>
/// x, y, xc, yc and dc are public static, so any class can read them without a reference to this
/// object. Update overwrites them every frame.
/// </summary>
public static float x=0;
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
//Reglas para disparos
private float Tiempo;
//Enemigo Tiene que quejarse :v
public GameObject quejido;
//Vidas y reglas como pantalla de derrota
private bool explosiondestruida=true;
/// <summary>
/// Health starts at 500 and is drawn as the ten vida icons, one per 50 points. A punch costs 1
/// point per timer window, and a projectile costs 2 unless cubrir is set.
/// </summary>
private int vidagoku=500;
private bool quejidodestruido=true;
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
private int fasesy;
//Reglas para modo ssj4
private int kit;
private int poderkameja;
private bool enkit;
private bool tocado;
public static float xc;
public static float dc;
//Posiciones del personaje!
public static float y;
public static float yc;
//aqui se guarda la regla actual de quien está mas cerca o es el objetivo a derrotar
private GameObject cellposition;
//aqui reglas de KL y TKL
private int kigoku;
private int kitotal;
//regla del poder del personaje ponemos demas reglas como de cada ataque etc...
private bool podergk;
public static bool cpuño;
public static bool cpatada;
private GameObject iquejido;
private bool cubrir;
private float Tiempod;
// Use this for initialization
void Start () {
presionosy=botonsy.GetComponent<BoxCollider2D>();
presionopatada=botonpatada.GetComponent<BoxCollider2D>();
presionocubrir=botoncubrir.GetComponent<BoxCollider2D>();
presionokit=botonkit.GetComponent<BoxCollider2D>();
presionopoder1=botonpoder1.GetComponent<BoxCollider2D>();
presionopuño=botonpuño.GetComponent<BoxCollider2D>();
presiono=botonarriba.GetComponent<BoxCollider2D>();
presionob=botonabajo.GetComponent<BoxCollider2D>();
// GameObject.Find returns null when no active object has this name. Update reads
// cellposition.transform on every frame.
cellposition=GameObject.Find("bills");
animacion=GetComponent<Animator>();
}
// Update is called once per frame
//El codigo es largo pero esta semi explicado
void Update () {
kigoku=kitgoku.cadena;
//posiciones del personaje
x=transform.position.x;
y=transform.position.y;
xc=cellposition.transform.position.x;
yc=cellposition.transform.position.y;
// dc is the enemy's x minus this object's x. A punch or kick reaches the enemy only when dc is
// below 2: with x=3 and xc=4.5, dc=1.5, so the hit counts. An enemy on the left gives a negative
// dc, which also passes.
dc=xc-x;
tocandopantalla();
//Las animaciones se segun el estado funcionan
Tiempo=Tiempo+1*Time.deltaTime;
if (Tiempo>=1&&Tiempo<2)
{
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
//Destruir la explosión ogolpeo despues de 1 tiempo
if (explosiondestruida==false)
{
Destroy(explosion);
explosiondestruida=true;
}
if (quejidodestruido==false)
{
Destroy(iquejido);
quejidodestruido=true;
}
Tiempo=0;
IAENEMY.gokukit=false;
enkit=false;
}
// While cpuño is set and the player is not covering, the quejidodestruido gate allows only one
// point of damage and one quejido, spawned 2 units to the left, until the timer resets both.
if (cpuño==true&&cubrir==false)
{
animacion.SetBool("golpeado",true);
if (quejidodestruido)
{
vidagoku=vidagoku-1;
iquejido=(GameObject)Instantiate(quejido,new Vector2(transform.position.x-2,transform.position.y),transform.rotation);
quejidodestruido=false;
}
}
}
//Solo hay unos codigos en la parte del tiempo, llama a las animaciones y desaparecen
public void tocandopantalla()
{
//Vida...
if (vidagoku<450)
{
Destroy(vida10);
}
if (vidagoku<400)
{
Destroy(vida9);
}
if (vidagoku<350)
{
Destroy(vida8);
}
if (vidagoku<300)
{
Destroy(vida7);
}
if (vidagoku<250)
{
Destroy(vida6);
}
if (vidagoku<200)
{
Destroy(vida5);
}
if (vidagoku<150)
{
Destroy(vida4);
}
if (vidagoku<100)
{
Destroy(vida3);
}
if (vidagoku<50)
{
Destroy(vida2);
}
// Below zero the defeat animation plays. Tiempod then counts seconds, and scene 2 loads once
// Tiempod is between 1 and 3 seconds.
if (vidagoku<0)
{
Destroy(vida1);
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
if (Tiempod>=1&&Tiempod<3)
{
Application.LoadLevel(2);
}
}
//codigo para funciones activas y que se ponen en la pantalla con dada cuando se presiona el boton puede variar por cel, IOS o PC
int fingers = 0;
foreach (Touch touch in Input.touches) {
if (touch.phase != TouchPhase.Canceled && touch.phase != TouchPhase.Ended)
{
fingers++;
}
}
if (fingers>0 ||Input.GetMouseButtonDown(0)) foreach (Vector3 toque in dedos.puntos ()) {
// The screen point becomes a world point, and z is dropped, so that each BoxCollider2D can test it
// with OverlapPoint.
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
// tocado is set by a projectile hit and blocks moving, punching, charging and kicking until the
// timer clears it.
if (tocandoarriba==true&&tocado==false)
{
animacion.SetBool("kameja",false);
animacion.SetBool("gmove",true);
animacion.SetBool("gsalta",false);
animacion.SetBool("atras",false);
animacion.SetBool("parado",false);
// The force is applied on every frame the button is held: 50 units forward, or 15 back for the
// lower button.
GetComponent<Rigidbody2D>().AddForce(new Vector2(50,0));
}
if (tocandoabajo==true&&tocado==false)
{
animacion.SetBool("kameja",false);
animacion.SetBool("gmove",false);
animacion.SetBool("gsalta",false);
animacion.SetBool("atras",true);
animacion.SetBool("parado",false);
GetComponent<Rigidbody2D>().AddForce(new Vector2(-15,0));
}
if (tocandocubrir==true)
{
animacion.SetBool("kameja",false);
animacion.SetBool("gmove",false);
animacion.SetBool("gsalta",false);
animacion.SetBool("atras",false);
animacion.SetBool("parado",true);
animacion.SetBool("cubrir",true);
cubrir=true;
}
if (tocandopuño==true&&tocado==false)
{
animacion.SetBool("atras",false);
animacion.SetBool("parado",true);
animacion.SetBool("gmove",false);
animacion.SetBool("gsalta",false);
animacion.SetBool("puño",true);
animacion.SetBool("kameja",false);
// The enemy is flagged as punched only within the dc range.
if (dc<2)
{
IAENEMY.gpuño=true;
}
}
// The blast costs 1000 from kitgoku.cadena and needs more than 1000, so exactly 1000 is not
// enough. It is refused while charging or while podergk is set. The timer clears podergk, so at
// most one blast fires per window.
if (tocandopoder1==true&&fasesy==0&&kigoku>1000&&enkit==false&&podergk==false)
{
kitgoku.cadena=kigoku-1000;
animacion.SetBool("atras",false);
animacion.SetBool("parado",true);
animacion.SetBool("gmove",false);
animacion.SetBool("gsalta",false);
animacion.SetBool("puño",false);
animacion.SetBool("kameja",true);
kamejai=(GameObject)Instantiate(kpoder,new Vector2(transform.position.x+2,transform.position.y+1),transform.rotation);
// The x force is 300. The y force is this body's current vertical velocity, passed as a force
// value.
kamejai.GetComponent<Rigidbody2D>().AddForce(new Vector2(300,GetComponent<Rigidbody2D>().velocity.y));
poderkameja=0;
podergk=true;
}
// The fasesy 1 variant spawns kpoder1 one unit ahead instead of two. It leaves parado unchanged.
if (tocandopoder1==true&&fasesy==1&&kigoku>1000&&enkit==false&&podergk==false)
{
kitgoku.cadena=kigoku-1000;
animacion.SetBool("atras",false);
animacion.SetBool("gmove",false);
animacion.SetBool("gsalta",false);
animacion.SetBool("puño",false);
animacion.SetBool("kameja",true);
kameja2=(GameObject)Instantiate(kpoder1,new Vector2(transform.position.x+1,transform.position.y+1),transform.rotation);
kameja2.GetComponent<Rigidbody2D>().AddForce(new Vector2(300,GetComponent<Rigidbody2D>().velocity.y));
poderkameja=0;
podergk=true;
}
if (tocandokit==true&&tocado==false)
{
// Each frame the charge button is held adds 100 to kitgoku.cadena and sets the charging flags read
// by the blast checks and IAENEMY.
kit=kit+1;
animacion.SetBool("atras",false);
animacion.SetBool("parado",true);
animacion.SetBool("gmove",false);
animacion.SetBool("gsalta",false);
animacion.SetBool("puño",false);
animacion.SetBool("kameja",false);
animacion.SetBool("kit",true);
poderkameja=poderkameja+1;
IAENEMY.gokukit=true;
enkit=true;
kigoku=kitgoku.cadena;
kitgoku.cadena=kigoku+100;
kitotal=kitgoku.cadena;
if (kitotal>50000)
{
ssj.sj=1;
}
if (kitotal>300000)
{
ssj.sj=3;
}
if (kitotal>500000)
{
ssj.sj=4;
}
}
if (tocandopatada==true&&tocado==false)
{
animacion.SetBool("atras",false);
animacion.SetBool("parado",true);
animacion.SetBool("gmove",false);
animacion.SetBool("gsalta",false);
animacion.SetBool("puño",false);
animacion.SetBool("kameja",false);
animacion.SetBool("kit",false);
animacion.SetBool("patada",true);
if (dc<2)
{
IAENEMY.gpatada=true;
}
}
// kitotal is assigned only while charging, so this form stays locked until a charge in this scene
// pushes the total past 50000. Nothing shown here sets fasesy back to 0.
if (tocandosy==true&&kitotal>50000)
{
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
}
}
/// <summary>
/// The five projectile names are handled the same way. Each hit costs 2 health unless the player is
/// covering, destroys the projectile, pushes this body back by 100, sets IAENEMY.nuevopoder, and
/// spawns an explosion only if none is pending. It also sets tocado, which blocks actions until the
/// timer resets.
/// </summary>
void OnTriggerEnter2D(Collider2D other)
{
if (other.name=="poderd(Clone)")
{
if (cubrir==false)
{
vidagoku=vidagoku-2;
animacion.SetBool("golpeado",true);
}
Destroy(other.gameObject);
animacion.SetBool("gmove",false);
IAENEMY.nuevopoder=true;
GetComponent<Rigidbody2D>().AddForce(new Vector2(-100,GetComponent<Rigidbody2D>().velocity.y));
if (explosiondestruida==true)
{
explosion=(GameObject)Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation);
}
explosiondestruida=false;
tocado=true;
}
if (other.name=="podercellk(Clone)")
{
if (cubrir==false)
{
vidagoku=vidagoku-2;
animacion.SetBool("golpeado",true);
}
Destroy(other.gameObject);
animacion.SetBool("gmove",false);
IAENEMY.nuevopoder=true;
GetComponent<Rigidbody2D>().AddForce(new Vector2(-100,GetComponent<Rigidbody2D>().velocity.y));
if (explosiondestruida==true)
{
explosion=(GameObject)Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation);
}
explosiondestruida=false;
tocado=true;
}
if (other.name=="poderfreezer(Clone)")
{
if (cubrir==false)
{
vidagoku=vidagoku-2;
animacion.SetBool("golpeado",true);
}
Destroy(other.gameObject);
animacion.SetBool("gmove",false);
IAENEMY.nuevopoder=true;
GetComponent<Rigidbody2D>().AddForce(new Vector2(-100,GetComponent<Rigidbody2D>().velocity.y));
if (explosiondestruida==true)
{
explosion=(GameObject)Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation);
}
explosiondestruida=false;
tocado=true;
}
if (other.name=="poderfreezer1(Clone)")
{
if (cubrir==false)
{
vidagoku=vidagoku-2;
animacion.SetBool("golpeado",true);
}
Destroy(other.gameObject);
animacion.SetBool("gmove",false);
IAENEMY.nuevopoder=true;
GetComponent<Rigidbody2D>().AddForce(new Vector2(-100,GetComponent<Rigidbody2D>().velocity.y));
if (explosiondestruida==true)
{
explosion=(GameObject)Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation);
}
explosiondestruida=false;
tocado=true;
}
if (other.name=="poder18(Clone)")
{
if (cubrir==false)
{
vidagoku=vidagoku-2;
animacion.SetBool("golpeado",true);
}
Destroy(other.gameObject);
animacion.SetBool("gmove",false);
IAENEMY.nuevopoder=true;
GetComponent<Rigidbody2D>().AddForce(new Vector2(-100,GetComponent<Rigidbody2D>().velocity.y));
if (explosiondestruida==true)
{
explosion=(GameObject)Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation);
}
explosiondestruida=false;
tocado=true;
}
}
}
