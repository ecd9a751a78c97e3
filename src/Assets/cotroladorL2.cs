using UnityEngine;
using UnityEngine.UI;

public class cotroladorL2 : MonoBehaviour{
	private GameObject kamejai;//poder de kameja para ataques
	private GameObject kameja2; // poder de kamejameha de fase dos de goku
	private GameObject kameja3; // poder de kamejameha de fase tres de goku
	private GameObject s4; // poder de kamejameha de fase cuatro de goku
	private GameObject explosion;
	private GameObject esferad; // esfera que se destruye
	private GameObject kameja10;
	private GameObject kameja55;

	//public para asignar recursos desde el editor de Unity 
	public GameObject kamejamono;// kamejameha
	public GameObject esfera;
	public GameObject explotar; //explosion
	public GameObject botoncubrir; //boton para cubrir
	public GameObject botonarriba; //boton para avanzar
	public GameObject botonabajo; // boton para retroceder
	public GameObject botonup; //boton para saltar
	public GameObject botonpuño; //boton para dar un puña
	public GameObject botonpoder1; //boton para usar el kamejameha
	public GameObject kpoder;// kamehame de la 1 fase de goku
	public GameObject kpoder1;// kamehame de la 2 fase de goku
	public GameObject kpoder3;// kamehame de la 3 fase
	public GameObject kpoder4; // kamehame de la 4 fase
	public GameObject kpoder5; // kamehame de la 5 fase
	public GameObject botonkit; // boton para coger ki
	public GameObject botonpatada; // boton para usar las patadas
	public GameObject botonsy; //boton para los saltos y
	public GameObject vida1; //icono de la vida 1 en pantalla
	public GameObject vida2;
	public GameObject vida3;
	public GameObject vida4;
	public GameObject vida5;
	public GameObject vida6;
	public GameObject vida7;
	public GameObject vida8;
	public GameObject vida9;
	public GameObject vida10;
	public static int nesferas;


	//variables que solo existiran en este script
	private BoxCollider2D ballaregion;
	private BoxCollider2D presiono; //variable para asignar un collidear a un boton de la pantalla 
	private BoxCollider2D presionob;//variable para asignar un collidear a un boton de la pantalla
	private BoxCollider2D presionocubrir;//variable para asignar un collidear al botocubrir 
	private BoxCollider2D presionoup; // boton para saltar
	private BoxCollider2D presionopuño; //boton para dar un puña
	private BoxCollider2D presionopoder1; //boton para usar el kameja
	private BoxCollider2D presionokit;// variable para asignar un collidear al botonkit
	private BoxCollider2D presionopatada;// variable para asignar un collidear al botonpatada
	private BoxCollider2D presionosy;// variable para asignar un collidear al botonsy
	private Animator animacion; //variable para animar los personajes

	private float Tiempo; //variable para controlar los tiempos de las animaciones 
	private int fasesy; // variable para controlar las fases del super saiyajin
	private int kit; // variable para controlar cuanto energia usa
	private int poderkameja; // variable para controlar cuandos kameja usa
	private float tiempoq; // tiempo de destruccion del quejido 
	private bool explosiondestruida = true; // bool para que las explosiones se destruyan
	private bool enkit;//para usar el kit
	private bool tocado; //para controlar si el personaje fue tocado
	private bool compradossj5;// para ver si el jugador compro el ssj5

	
	public static float x; 
	public static float xc;//coordenada x de freezer
	public static float dc;//distancia de freezer
	public static float y;
	public static float yc;

	
	private GameObject cellposition; //posicion de cell
	public GameObject quejido; // quejido de golpeo
	private int vidagoku=500; // vida del jugador defecto, 500
	private int kigoku;//ki del jugador
	private int kitotal;//total de ki
	private bool podergk;// verificarsi puede o no dar el poder
	public static bool cpuño; //si lo golpean
	public static bool cpatada; // si lo golpean
	private bool quejidodestruido = true;//verifica si debe destruir el quejido;
	private GameObject iquejido; // icono del quejido
	private bool cubrir;

	//variables de control de tiempos
	private float Tiempod; 
	private float tiempoes;
	private bool monogoku;
	private float valoresf;
	//variables para saber el nivel y evitar errores
	public static int nivel=1;

	//void para cargar todas las propiedades y variables que se an dado a los objetos en la pantalla
	void Start () {
		//cargamos la compra del ssj5 con plugin
		AndroidPurchases.Load();
		
		
		//preguntamos si se compro el ssj5
		if(AndroidPurchases.HasPurchased("gokussj5"))
		{
			// Buying the upgrade sets ki to 500000. That already passes every phase-button limit,
			// so phases 1 to 4 can be reached without charging.
			compradossj5=true;
			kitotal=500000;
			kitgoku.cadena=kitotal;
		}

		//asignamos valores a variables de control
	
		presionosy = botonsy.GetComponent<BoxCollider2D>();
		// Each button object needs a BoxCollider2D, whose OverlapPoint is the hit test for
		// touches.
		presionopatada = botonpatada.GetComponent<BoxCollider2D>();
		presionocubrir = botoncubrir.GetComponent<BoxCollider2D>();
		presionokit = botonkit.GetComponent<BoxCollider2D>();
		presionopoder1 = botonpoder1.GetComponent<BoxCollider2D>();
		presionopuño=botonpuño.GetComponent<BoxCollider2D>();
		presiono = botonarriba.GetComponent<BoxCollider2D>();
		presionob = botonabajo.GetComponent<BoxCollider2D>();
		// An object named freezerM must exist when Start runs, because Update reads its position
		// every frame.
		cellposition = GameObject.Find ("freezerM");
		animacion = GetComponent<Animator>();
	}
	
	//void que actualiza cada frame que pase
	void Update ()
	{
	
		tiempoq=tiempoq+1*Time.deltaTime; // tiempos de quejido
		// The groan icon lives at least 0.5 s. tiempoq is reset only when an icon is removed or
		// spawned, so while quejidodestruido is true it just keeps growing.
		if(tiempoq>=0.5f)
		{
			if(!quejidodestruido)
			{
				Destroy(iquejido);
				quejidodestruido=true;
				tiempoq=0;
			}
		}
		//acumulador de tiempos de animaciones
		Tiempo=Tiempo+1*Time.deltaTime;
		//si llega al segundo uno se para la animacion
		if(Tiempo>=1&&Tiempo<2)
		{
			// Once per second every action flag is cleared and Tiempo restarts, so a press only
			// shows until the next tick, not a full second after it. This tick is also what allows
			// the power again (podergk) and ends cover and tocado.
			animacion.SetBool ("cubrir",false);
			animacion.SetBool ("gmove",false);
			animacion.SetBool ("atras",false);
			animacion.SetBool ("puño",false);
			animacion.SetBool ("parado",true);
			animacion.SetBool ("kameja",false);
			animacion.SetBool ("kit",false);
			animacion.SetBool ("patada",false);
			animacion.SetBool ("golpeado",false);
			cpuño=false;
			cubrir=false;
			tocado=false;
			podergk=false;
			
			//si no ha sido destruida se destruye y se pone en modo destruido
			if(!explosiondestruida)
			{
				Destroy(explosion);
				explosiondestruida=true;
			}
			
			Tiempo=0; // restablecemos los tiempos a cero
			// Charging also stops at the tick, so the enemy AI sees gokukit only until then.
			IAENEMYFR.gokukit=false;
			enkit=false;
		}

		kigoku=kitgoku.cadena;
		//se asginan variables a componentes para su posterior uso
		x=transform.position.x;
		y=transform.position.y;
		xc=cellposition.transform.position.x;
		yc=cellposition.transform.position.y;
		// Positive when freezerM is to the right of the player. These statics are refreshed every
		// frame for other scripts to read.
		dc=xc-x; // asignamos la distancia de cell a goku
		tocandopantalla();// llamamos al void para verificar si se preciona la pantalla y destruimos vidas
		
		//valores de poder de oz
		tiempoes=tiempoes+1*Time.deltaTime;
		// tiempoes is not reset when a ball is collected, so oz stays on only until the 8 s mark
		// of the current 32 s cycle. A ball taken after 8 s is cleared on the next frame.
		if(tiempoes>=8f)//tiempo del poder en pie
		{
			animacion.SetBool("oz",false);
			monogoku=false; //regresa los valores a normal
		}

		// Every 32 s a sphere appears 1 unit right of and 5 up from the player, and the cycle
		// starts again.
		if(tiempoes>=32f)//si a pasado el tiempo acumulado se instancia la esfera
		{
			esferad=(GameObject)Instantiate(esfera,new Vector2(transform.position.x+1,transform.position.y+5),transform.rotation);
			tiempoes=0; //acumulador de tiempo es a cero
		}
		
		//controladores de ataques
		//si le dan patada le restan vida
		if(cpatada && !cubrir)
		{	
			tocado=true;
			animacion.SetBool("golpeado",true);
			// A hit only costs life when no groan icon is showing, so constant contact drains 1
			// point about every 0.5 s instead of every frame.
			if(quejidodestruido==true)
			{
			vidagoku=vidagoku-1;
			iquejido=(GameObject)Instantiate(quejido,new Vector2(transform.position.x,transform.position.y),transform.rotation);
			tiempoq=0;
			quejidodestruido=false;
			}
		}
		
		//si le dan golpe de puño le restan vida
		if(cpuño && !cubrir)
		{
			tocado=true;
			animacion.SetBool("golpeado",true);
	
			if(quejidodestruido==true)
			{
				vidagoku=vidagoku-1;
				iquejido=(GameObject)Instantiate(quejido,new Vector2(transform.position.x,transform.position.y+0.7f),transform.rotation);
				tiempoq=0;
				quejidodestruido=false;
			}
		}
	}
	
	//void para el manejo de vidas y ataques desde los botones de la pantalla
	public void tocandopantalla()
	{
		//si fue destruida una de las vidas se destruye el icono de ella
		if(vidagoku<450)
		{
			// One icon goes per 50 points from the 500 start: at 449 vida10 goes, at 399 vida9,
			// and so on down to vida1 at -1. A projectile costs 2 and a melee hit 1, so 26
			// projectile hits (500-52=448) remove the first icon.
			DestroyImmediate(vida10,true);
		}
		
		if(vidagoku<400)
		{
			DestroyImmediate(vida9,true);
		}
		
		if(vidagoku<350)
		{
			DestroyImmediate(vida8,true);
		}
		
		if(vidagoku<300)
		{
			DestroyImmediate(vida7,true);
		}
		
		if(vidagoku<250)
		{
			DestroyImmediate(vida6,true);
		}
		
		if(vidagoku<200)
		{
			DestroyImmediate(vida5,true);
		}
		
		if(vidagoku<150)
		{
			DestroyImmediate(vida4,true);
		}
		
		if(vidagoku<100)
		{
			DestroyImmediate(vida3,true);
		}
		
		if(vidagoku<50)
		{
			DestroyImmediate(vida2,true);
		}
		
		if(vidagoku<0)//si las vidas de goku llegan a cero se pierde el juego
		{
			DestroyImmediate(vida1,true);
			animacion.SetBool ("cubrir",false);
			animacion.SetBool ("gmove",false);
			animacion.SetBool ("atras",false);
			animacion.SetBool ("puño",false);
			animacion.SetBool ("parado",true);
			animacion.SetBool ("kameja",false);
			animacion.SetBool ("kit",false);
			animacion.SetBool ("patada",false);//se para los ataques del personaje y se pone en modo derrotado
			animacion.SetBool ("golpeado",false);
			animacion.SetBool("derrotado",true);
			// Tiempod only grows while life is below 0. After 4 s of defeat, scene index 2 is
			// loaded.
			Tiempod=Tiempod+1*Time.deltaTime;
			if(Tiempod>=4)// si el tiempo de derrotado llega a 4 segundos se pierde
			{
				//salta a la escena de game over
				Application.LoadLevel(2);
			}
		}
		
		
		//verificamos si se preciona la pantalla 
		int i = 0;
		// Counts only touches still in progress, so canceled or ended touches do not trigger
		// buttons.
		foreach (Touch t in Input.touches) {
			if (t.phase != TouchPhase.Canceled && t.phase != TouchPhase.Ended)
				i++;
		}
		
		//manejadores de eventos para los onclick y ontouch
		if (i > 0 | Input.GetMouseButtonDown (0)) foreach (Vector3 toque in dedos.puntos ()) {
			//se les asigna las coordenadas de los botones
			Vector3 pos = Camera.main.ScreenToWorldPoint (toque);
			// Every point is tested against every button, so with several fingers several buttons
			// can act in the same frame.
			Vector2 point = new Vector2 (pos.x, pos.y);
			bool tocandoarriba = presiono.OverlapPoint (point);
			bool tocandoabajo = presionob.OverlapPoint (point);
			bool tocandocubrir = presionocubrir.OverlapPoint (point);
			bool tocandopuño=presionopuño.OverlapPoint(point);
			bool tocandopoder1=presionopoder1.OverlapPoint (point);
			bool tocandokit=presionokit.OverlapPoint (point);
			bool tocandopatada=presionopatada.OverlapPoint (point);
			bool tocandosy= presionosy.OverlapPoint (point);
			
			//si se preciona el boton que mueve el personaje para derecha y no esta tocado
			if(tocandoarriba&&!tocado)
			{
				// Force is added on every frame the button is held, 50 forward against 15
				// backward, so speed keeps building while it is held.
				animacion.SetBool ("kameja",false);
				animacion.SetBool ("gmove",true);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("atras",false);
				animacion.SetBool ("parado",false);
				//le damos arranque a el personaje como aceleracion propia para hacerlo mas real
				rigidbody2D.AddForce(new Vector2(50f,0));
			}
			
			//si se preciona el boton que mueve el personaje para izquierda, el boton es abajo
			if(tocandoabajo&&!tocado)
			{
				animacion.SetBool ("kameja",false);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("atras",true);
				animacion.SetBool ("parado",false);
				//le damos la aceleracion propia para hacerlo mas real
				rigidbody2D.AddForce(new Vector2(-15f,0));
			}
			
			
			//si se preciona el boton que cubre al personaje
			if(tocandocubrir)
			{
				animacion.SetBool ("kameja",false);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("atras",false);
				animacion.SetBool ("parado",true);
				animacion.SetBool ("cubrir",true);
				// cubrir blocks life loss from melee and from projectiles until the next
				// one-second tick clears it.
				cubrir=true;
			}
			
			//si se preciona el boton de puño pero el personaje ya fue tocado
			if(tocandopuño && tocado)
			{
				// While tocado, a punch does not interrupt the hit animation; it just keeps
				// golpeado set.
				animacion.SetBool ("atras",false);
				animacion.SetBool ("parado",true);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",false);
				animacion.SetBool ("kameja",false);
				//lo devolvela tocado al estado de golpeado 
				animacion.SetBool ("golpeado",true);
			}
			
			//si se preciona el boton para dar puño y no esta tocado
			if(tocandopuño && !tocado)
			{
				animacion.SetBool ("atras",false);
				animacion.SetBool ("parado",true);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",true);
				animacion.SetBool ("kameja",false);
				
				//verificamos si freezer esta dentro del rango se le pone en bool p: true
				if(dc<2)
				{
					// dc<2 also holds for any negative dc, so an enemy behind the player counts as
					// in range.
					IAENEMYFR.gpuño=true;
				}
				
				if(monogoku)
				{
					// In oz the punch also pushes the enemy body with a force of 500 toward +x.
					cellposition.rigidbody2D.AddForce(new Vector2(500f,rigidbody2D.velocity.y));
				}
			}
			
			//si se preciona el boton de poder en la fase normal y hay ki suficiente
			if (tocandopoder1 && fasesy==0 && kigoku>1000 &&!enkit && !podergk)
			{
				// Needs strictly more than 1000 ki, so exactly 1000 is not enough. enkit blocks
				// firing in a tick where ki was charged, and podergk allows one shot per tick.
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool ("atras",false);
				animacion.SetBool ("parado",true);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",false);//cambia las propiedades en el animator para el cambio de animacion
				animacion.SetBool ("kameja",true);
				//si oz es activado el kameja es diferente
				if(monogoku)
				{
				// Only phases 0 and 1 have an oz blast, pushed with 500 instead of 300.
				kamejai=(GameObject)Instantiate(kamejamono,new Vector2(transform.position.x+2,transform.position.y),transform.rotation);
				kamejai.rigidbody2D.AddForce(new Vector2(500f,rigidbody2D.velocity.y));//le damos movimiento
				poderkameja=0;//controlamos los kameja
				podergk=true;
				}else{
				kamejai=(GameObject)Instantiate(kpoder,new Vector2(transform.position.x+2,transform.position.y),transform.rotation);
				kamejai.rigidbody2D.AddForce(new Vector2(300f,rigidbody2D.velocity.y));//le damos movimiento
				poderkameja=0;//controlamos los cintrol de kameja
				podergk=true;
				}
			}
			//super saiyajin fase 1 entonces el kameja es otro tipo
			if(tocandopoder1 && fasesy==1  && kigoku>1000 &&!enkit && !podergk)
			{
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool ("atras",false);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",false);
				animacion.SetBool ("kameja",true);//cambia las propiedades en el animator
				//si es oz el kameja es diferente
				if(monogoku)
				{
				kamejai=(GameObject)Instantiate(kamejamono,new Vector2(transform.position.x+2,transform.position.y),transform.rotation);
				kamejai.rigidbody2D.AddForce(new Vector2(500f,rigidbody2D.velocity.y));//le damos movimiento
				poderkameja=0;
				podergk=true;
				}else{
				kameja2=(GameObject)Instantiate(kpoder1,new Vector2(transform.position.x+2,transform.position.y),transform.rotation);
				kameja2.rigidbody2D.AddForce(new Vector2(300f,rigidbody2D.velocity.y));//le damos movimiento
				poderkameja=0;
				podergk=true;
				}
			}
			//si estamos en super saiyajin de la tercera en adelante no hay kameja de oz
			if(tocandopoder1 && fasesy==3 && kigoku>1000 &&!enkit && !podergk)
			{
				// fasesy goes 0, 1, 3, 4, 5; no shown code sets phase 2.
				animacion.SetBool ("atras",false);
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",false);
				animacion.SetBool ("kameja",true);//animaciones
				kameja3=(GameObject)Instantiate(kpoder3,new Vector2(transform.position.x+2,transform.position.y),transform.rotation);
				kameja3.rigidbody2D.AddForce(new Vector2(300f,rigidbody2D.velocity.y));//le damos movimiento
				poderkameja=0;
				podergk=true;
			}
			
			//kameja de la super saiyajin 4
			if(tocandopoder1 && fasesy==4 && kigoku>1000 &&!enkit && !podergk)
			{
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool ("atras",false);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",false);
				animacion.SetBool ("kameja",true);//cambio de animaciones
				s4=(GameObject)Instantiate(kpoder4,new Vector2(transform.position.x+2,transform.position.y),transform.rotation);
				s4.rigidbody2D.AddForce(new Vector2(300f,rigidbody2D.velocity.y));//le damos movimiento
				poderkameja=0;
				podergk=true;
			}
			
			//kameja de la super saiyajin 5
			if(tocandopoder1 && fasesy==5 && kigoku>1000 &&!enkit && !podergk)
			{
				kitgoku.cadena=kigoku-1000;
				animacion.SetBool ("atras",false);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",false);
				animacion.SetBool ("kameja",true);//cambiode animaciones
				kameja55=(GameObject)Instantiate(kpoder5,new Vector2(transform.position.x+2,transform.position.y),transform.rotation);
				kameja55.rigidbody2D.AddForce(new Vector2(300f,rigidbody2D.velocity.y));//le damos movimiento
				poderkameja=0;
				podergk=true;
			}
			
			//si se preciona en boton de kit y no esta tocado
			if(tocandokit&& !tocado)
			{
				// Each frame held adds 100 ki. cadena is read again first, so a power spent
				// earlier in this frame is not overwritten.
				kit=kit+1; // acumulador de carga de ki
				animacion.SetBool ("atras",false);
				animacion.SetBool ("parado",true);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",false);
				animacion.SetBool ("kameja",false);
				animacion.SetBool ("kit",true);//cambio de animaciones
				poderkameja=poderkameja+1;//ay un punto de poder de kameja mas
				IAENEMYFR.gokukit=true;//cell sabe que goku esta usando ki
				enkit=true;//bool para evitar disparar poderes
				kigoku=kitgoku.cadena;
				kitgoku.cadena=kigoku+100;//le da el vluor de ki al total de ki
				kitotal=kitgoku.cadena;
				
				//ssj segun el total de energia kit
				if(kitotal>50000)
				{
					// Checked in rising order so the highest passed threshold wins: above 500000
					// ends as 4. These limits differ from the phase-button limits below (50000,
					// 100000, 150000).
					ssj.sj=1;
				}
				if(kitotal>300000)
				{
					ssj.sj=3;
				}
				if(kitotal>500000)
				{
					ssj.sj=4;
				}
			}
			
			//si se preciona el boton de patada y no esta tocado
			if (tocandopatada && !tocado)
			{
				animacion.SetBool ("atras",false);
				animacion.SetBool ("parado",true);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",false);
				animacion.SetBool ("kameja",false);
				animacion.SetBool ("kit",false);
				animacion.SetBool ("patada",true);//cabio a patada
				
				//verificamos si freezer esta dentro del rango se le pone en bool p: true
				if(dc<2)
				{
					IAENEMYFR.gpatada=true;
				}
				
				if(monogoku)
				{
					cellposition.rigidbody2D.AddForce(new Vector2(500f,rigidbody2D.velocity.y));
				}
			}
			
			
			//si se preciona el boton para cambio de fase de goku 
			if(tocandosy &&fasesy==0&& kitotal>50000)
			{
				// The else-if chain gives only one step per touch point per frame. A held button
				// steps again on the following frames while kitotal is high enough.
				fasesy=1;
				animacion.SetBool ("atras",false);
				animacion.SetBool ("parado",false);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",false);
				animacion.SetBool ("kameja",false);
				animacion.SetBool ("kit",false);
				animacion.SetBool ("patada",false);//le cambiamos de propiedad la animacion a sy1
				animacion.SetBool ("sy1",true);
				
			}
			else if(tocandosy &&fasesy==1&& kitotal>100000)
			{
				//le cambiamos su propiedad a la animacion sy3
				fasesy=3;
				animacion.SetBool ("atras",false);
				animacion.SetBool ("parado",false);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",false);
				animacion.SetBool ("kameja",false);
				animacion.SetBool ("kit",false);
				animacion.SetBool ("patada",false);
				animacion.SetBool ("sy3",true);
				
			}
			else if(tocandosy && fasesy==3&& kitotal>150000)
			{
				//le cambiamos su propiedad a la animacion sy4
				fasesy=4;
				animacion.SetBool ("atras",false);
				animacion.SetBool ("parado",false);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",false);
				animacion.SetBool ("kameja",false);
				animacion.SetBool ("kit",false);
				animacion.SetBool ("patada",false);
				animacion.SetBool ("sy4",true);
				
				
			}
			
			else if(tocandosy && fasesy==4&& compradossj5)
			{
				//lecambiamos su propiedad a la animacion sy5
				fasesy=5;
				// Phase 5 needs only the purchase, with no ki limit.
				animacion.SetBool ("atras",false);
				animacion.SetBool ("parado",false);
				animacion.SetBool ("gmove",false);
				animacion.SetBool ("gsalta",false);
				animacion.SetBool ("puño",false);
				animacion.SetBool ("kameja",false);
				animacion.SetBool ("kit",false);
				animacion.SetBool ("patada",false);
				animacion.SetBool ("sy5",true);
				
			}
		}
		
	}
	
	//manejador de los triggers entonces si les golpean le quitan vida
	//por ejemplo si golpean con los poderes
	void OnTriggerEnter2D (Collider2D other)
	{
		//manejador de poder normal de freezer
		if(other.name=="poderg1(Clone)")
		{
			// Matched by name, including the (Clone) suffix Unity adds to instantiated copies, so
			// renaming the prefab stops the match. Cover only skips the life loss; the projectile
			// is still removed, the player pushed back and the enemy told to fire again.
			if(!cubrir)
			{ //si no esta cubierto le resta vida
				vidagoku=vidagoku-2;//restamos vidas aqui
				animacion.SetBool ("golpeado",true);
				
			}
			Destroy(other.gameObject); //destruimos el bullet
			animacion.SetBool ("gmove",false);
			IAENEMYFR.nuevopoder=true; //creamos en cell un nuevo poder
			rigidbody2D.AddForce(new Vector2(-100f,rigidbody2D.velocity.y));//le damos para atras
			
			// At most one explosion exists at a time. A new one is made only after the last one
			// was removed at the one-second tick.
			if(explosiondestruida)
			{ // si la explosion fue destruida la crea y le ponemos el bool en falso
			explosion=(GameObject)Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation);
			}
			explosiondestruida=false;
			
			tocado=true; // le ponemos tocado
			
		}
		//otro poder de freezer con el mismo procedimiento
		if(other.name=="poderg3(Clone)")
		{
			if(!cubrir)
			{
				vidagoku=vidagoku-2;//restamos vidas aqui
				animacion.SetBool ("golpeado",true);
			}
			Destroy(other.gameObject); //destruimos el poder
			animacion.SetBool ("gmove",false);
			IAENEMYFR.nuevopoder=true; //creamos en cell un nuevo poder
			rigidbody2D.AddForce(new Vector2(-100f,rigidbody2D.velocity.y));
			
			if(explosiondestruida)
			{ // si la explosion fue destruida la crea al otro poder
				explosion=(GameObject)Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation);
			}
			explosiondestruida=false;
			
			tocado=true; //// le ponemos tocado a true
		}
		
		//y con el mismo procedimiento para cell
		if(other.name=="podercellk(Clone)")
		{
			if(!cubrir)
			{
				vidagoku=vidagoku-2;//restamos vidas aqui
				animacion.SetBool ("golpeado",true);
			}
			Destroy(other.gameObject); //destruimos el poder paraque no sea mas
			animacion.SetBool ("gmove",false);
			IAENEMYFR.nuevopoder=true; //creamos en cell un nuevo poder
			rigidbody2D.AddForce(new Vector2(-100f,rigidbody2D.velocity.y));
			
			if(explosiondestruida)
			{ // si la explosion fue destruida la crea
				explosion=(GameObject)Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation);
			}
			explosiondestruida=false;
			
			tocado=true;
		}
		
		///el mismo procedimiento para los poderes de freezer
		if(other.name=="poderfreezer(Clone)")
		{
			if(!cubrir)
			{
				vidagoku=vidagoku-2;//restamos vidas aqui
				animacion.SetBool ("golpeado",true);
			}
			Destroy(other.gameObject); //destruimos el poder
			animacion.SetBool ("gmove",false);
			IAENEMYFR.nuevopoder=true; //creamos en cell un nuevo poder
			rigidbody2D.AddForce(new Vector2(-100f,rigidbody2D.velocity.y));
			
			if(explosiondestruida)
			{
				explosion=(GameObject)Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation);
			}
			explosiondestruida=false;
			
			tocado=true;
		}
		
		
		if(other.name=="poderfreezer1(Clone)")
		{
			if(!cubrir)
			{
				vidagoku=vidagoku-2;//restamos vidas aqui
				animacion.SetBool ("golpeado",true);
			}
			Destroy(other.gameObject); //destruimos el poder
			animacion.SetBool ("gmove",false);
			IAENEMYFR.nuevopoder=true; //creamos en cell un nuevo poder
			rigidbody2D.AddForce(new Vector2(-100f,rigidbody2D.velocity.y));
			
			if(explosiondestruida)
			{
				explosion=(GameObject)Instantiate(explotar,new Vector2(transform.position.x,transform.position.y),transform.rotation);
			}
			explosiondestruida=false;
			
			tocado=true;
		}
		
		//si recoge la bola 
		if(other.name=="bola1(Clone)")
		{
			// nesferas is static, so the count is shared by all instances and survives scene
			// loads.
			nesferas++; //aumentamos el acumulador de esferas recolectadas
			tesferas.cadena=nesferas; //se lo asignamos a la parte que carga el texto
			Destroy(other.gameObject);//destruimos el objeto
			animacion.SetBool ("oz",true);//activamos el poder de oz
			monogoku=true;
		}
		
	}
	
}
