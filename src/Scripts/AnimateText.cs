/*
 * Reveals textToWrite on this object's Text component one character per frame, keeping textCounter
 * as the index of the next character and currentText as the text shown so far.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class AnimateText : MonoBehaviour {

	public string textToWrite;
	public float letterPause;
	public string currentText;
	int textCounter;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// The reveal stops once the texts match; for "Hi", frame one shows "H", frame two shows
		// "Hi", then nothing more is written.
		if (textToWrite != currentText) {
			WriteText();
		}

	}

	void WriteText() {
		Text writer = (Text)GetComponent("Text");
		// Stops reading past the last character when currentText never comes to match.
		if (textCounter >= textToWrite.Length) {
			return;
		}
		Debug.LogWarning(string.Format("textCounter:{0}, currentText: {1}", textCounter, currentText));
		var symbol = textToWrite[textCounter];
		currentText += symbol;
		writer.text = currentText;
		textCounter++;
	}
	/// <summary>
	/// Does the same one-character step, then waits letterPause seconds when run as a coroutine.
	/// </summary>
	IEnumerator Wait() {
		if (textCounter >= textToWrite.Length) {
			yield break;
		}
		Text text = (Text)this.GetComponent("Text");
		Debug.LogWarning(string.Format("textCounter:{0}, currentText: {1}", textCounter, currentText));
		var symbol = textToWrite[textCounter];
		currentText += symbol;
		text.text = currentText;
		textCounter++;
		yield return new WaitForSeconds (letterPause);
	}
}
