/*
 * Makes this collider solid once a layer-10 object leaves it; SetisTrigger reopens it.
 */
using UnityEngine;

public class ShopBorderLeft : MonoBehaviour {

	public void OnTriggerExit (Collider other) {
		if(other.gameObject.layer == 10)
			collider.isTrigger = false;
	}
	
	public void SetisTrigger() {
		collider.isTrigger = true;
	}
}
