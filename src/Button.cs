/*
 * A click on this object's collider starts a coroutine that plays attack then idle, and 0.4
 * seconds later spawns a self-destroying effect beside the animated object.
 */
using UnityEngine;
using System.Collections;

public class Button : MonoBehaviour {

	public Transform effectToPlay;
	public Transform objectToAnimate;

	void OnMouseDown(){
		StartCoroutine(PlayEffect());
	}

	IEnumerator PlayEffect() {
 		objectToAnimate.animation.Play("attack");
       objectToAnimate.animation.PlayQueued("idle");
		yield return new WaitForSeconds(0.4f);
		float distance = -10;
		Vector3 effectPos = objectToAnimate.TransformPoint(objectToAnimate.forward * distance);
		effectPos.y += 1.2f;
		effectPos.x += -1.5f;
		Transform effect = Instantiate(effectToPlay, effectPos, Quaternion.identity) as Transform;
		// The added component destroys the spawned effect once its particle duration has elapsed.
		effect.gameObject.AddComponent<EffectSelfDestruct>();
	}
}
