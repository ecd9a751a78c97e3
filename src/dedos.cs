using UnityEngine;
using System.Collections.Generic;

// Los puntos de pantalla que el jugador toca en este cuadro: cada dedo que sigue en la pantalla o, sin dedos,
// el ratón. Los controladores miran sus botones en cada uno, y un dedo mantiene un botón mientras otro pulsa otro.
public class dedos
{
	public static List<Vector3> puntos ()
	{
		List<Vector3> puntos = new List<Vector3> ();
		foreach (Touch touch in Input.touches) {
			if (touch.phase != TouchPhase.Ended && touch.phase != TouchPhase.Canceled)
				puntos.Add (touch.position);
		}
		// With no finger still down the mouse position stands in as the one point, so the list is
		// never empty.
		if (puntos.Count == 0)
			puntos.Add (Input.mousePosition);
		return puntos;
	}
}
