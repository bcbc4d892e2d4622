/*
 * Destroys its GameObject once the attached ParticleSystem's duration has elapsed, so that
 * component must exist on the same object.
 */
using UnityEngine;

public class EffectSelfDestruct : MonoBehaviour {

	// Use this for initialization
	void Start () {
		ParticleSystem t = (ParticleSystem) gameObject.GetComponent("ParticleSystem");
		Destroy(gameObject,t.duration);
	}
}
