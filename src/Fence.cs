/*
 * Stretches this object's UITexture over its parent, with each edge pushed 5 units outward.
 */
using UnityEngine;

public class Fence : MonoBehaviour {
	void Start()
	{
		UITexture spr = this.GetComponent<UITexture>();
		spr.SetAnchor(this.transform.parent.gameObject, -5, -5, 5, 5);
	}
}
