/*
 * Keeps its GameObject across scene loads, but only in development builds.
 */
using UnityEngine;

public class DebugManager : MonoBehaviour {
	
	void Awake () {
		// デバッガブルビルドできたらなくならない
		if (Debug.isDebugBuild) {
			DontDestroyOnLoad(gameObject);
		}
	}
	
	void OnGUI () {
	
	}
}
