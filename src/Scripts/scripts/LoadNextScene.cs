/*
 * Clicking this object's collider loads the scene named in scene.
 */
using UnityEngine;

public class LoadNextScene : MonoBehaviour {

	public string scene;
	void OnMouseDown () {
		Application.LoadLevel (scene);
		
	}
}
