/*
 * Moves this object's x to follow target's x within one of two fixed ranges, and draws
 * fadeOutTexture over the whole screen with an alpha that OnGUI moves toward 0 or 1. SetShop
 * toggles between the shop range and the normal range, and the fede coroutines fade out, move this
 * object to x 129 or 0, then fade back in.
 */
using UnityEngine;
using System.Collections;

public class SmoothFollow2D : MonoBehaviour {

	public Transform target;

	private float smoothTime = 0.3f;
	private Transform thisTransform;
	private Vector2 velocity;
	
	/// <summary>
	/// Toggled by SetShop; selects which x range LateUpdate follows.
	/// </summary>
	private bool shop = false;
	
	private int posCenter = 0 ; 
	
	
	public Texture2D fadeOutTexture;
	public float fadeSpeed = 0.3f;
	public int drawDepth = -1000;
	
	
	private float alpha = 1.0f; //alpha value-- controls transparency of color between 0-1
	/// <summary>
	/// -1 fades the texture away and 1 fades it in; OnGUI applies it on each call.
	/// </summary>
	private int fadeDir = -1;

		
	public void Start () {		 				
		thisTransform = transform;
		// Starting at alpha 1 with fadeIn means the screen begins covered and then clears.
		alpha = 1;
		fadeIn();
	}
	
	public void LateUpdate () {
		
		 float targetscreenX = target.position.x ;
		
		if(shop) {

			// Fires only when this object sits exactly at 129, the x set by fedeOutAndIn and
			// fedeOutAndInThree; a target left of 110 is then moved to 118.
			if(target.position.x<110 && thisTransform.position.x == 129) {							
				posCenter = 118;
				
				Vector3 targetPosition = target.position;
				targetPosition.x = posCenter;
				target.position = targetPosition;
			}
					
			
			// Follows only strictly between 129 and 143; a target at 150 leaves this object where
			// it was.
			if(targetscreenX>129 && targetscreenX < 143 ) {
				Vector3 position = thisTransform.position;
				position.x = targetscreenX;
				thisTransform.position = position;
			}
		} else { 
			
			if(targetscreenX<105 && targetscreenX > 0 ) {
				Vector3 position = thisTransform.position;
				position.x = targetscreenX;
				thisTransform.position = position;
			}
		}		
	}
	
	public void SetShop () {
		if(shop)
			shop = false;
		else
			shop = true;
	}
	 
	public void OnGUI () {
		alpha += fadeDir*fadeSpeed*Time.deltaTime;
		// The clamp keeps alpha within 0 to 1, so calls after a full fade leave it at the end
		// value.
		alpha = Mathf.Clamp01(alpha);
		
		Color guiColor = GUI.color;
		guiColor.a = alpha;
		GUI.color = guiColor;
		GUI.depth = drawDepth;
		GUI.DrawTexture(new Rect(0 , 0 , Screen.width, Screen.height), fadeOutTexture);
	}
	
	public void fadeIn () {
		fadeDir = -1;
	}
	
	public void fadeOut () {
		fadeDir = 1;
	}
	
	public IEnumerator fedeOutAndIn() { 
		yield return new WaitForSeconds(3); 	
		fadeDir = 1;
		
		yield return new WaitForSeconds(3);
		Vector3 Position = transform.position;
		Position.x = 129;
		transform.position = Position;
		fadeDir = -1;
	}
	
	public IEnumerator fedeOutAndInTow()  { 
		fadeDir = 1;  
        yield return new WaitForSeconds(2); 
        Vector3 Position = transform.position;
		Position.x = 0;
		transform.position = Position;
		fadeDir = -1;
    	
	}
	
	public void fedeOutAndInThree() { 
		Vector3 Position = transform.position;
		Position.x = 129;
		transform.position = Position;
		fadeDir = -1;
    }
}
