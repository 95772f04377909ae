/*
 * While the input field has focus and holds text, holding Return loads nextLevel if the lowercased
 * text equals correctAnswer, and trapLevel otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class SubmitInput : MonoBehaviour {

	public InputField InputField;
	public string nextLevel;
	public string trapLevel;
	public string correctAnswer;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnGUI() {
		if (InputField.isFocused && InputField.text != string.Empty && Input.GetKey(KeyCode.Return)) {
			// correctAnswer must itself be lowercase to ever match.
			if (InputField.text.ToLower() == correctAnswer) {
				Application.LoadLevel (nextLevel);
			} else {
				Application.LoadLevel (trapLevel);
			}
		}
	}
}
