// The start, doing Unity's part: one scene from the arguments, a frame for each typed line.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Example {
	public static void Main(string[] args) {
		var scene = new GameObject();
		var text = scene.AddComponent<Text>();
		// At least four arguments are needed, since args[0] to args[3] are all read before the
		// loop starts.
		scene.AddComponent<AnimateText>().textToWrite = args[0];
		var field = scene.AddComponent<InputField>();
		field.isFocused = true;
		var submit = scene.AddComponent<SubmitInput>();
		submit.InputField = field;
		submit.correctAnswer = args[1];
		submit.nextLevel = args[2];
		submit.trapLevel = args[3];
		scene.AddComponent<LoadNextScene>().scene = args[2];
		scene.AddComponent<Quit>();
		string line;
		while ((line = Console.ReadLine()) != null) {
			if (line == "click") {
				scene.SendMessage("OnMouseDown");
			} else if (line != "escape") {
				// Any other line becomes the field's text and is then sent as a Return press, so
				// typing hello sets the text to hello and the key to return in the same frame.
				field.text = line;
				line = "return";
			}
			Input.key = line;
			scene.SendMessage("Update");
			scene.SendMessage("OnGUI");
			Console.WriteLine(text.text);
			// The loop ends after the first frame that sets the quit flag or a loaded level.
			if (Application.quit || Application.loadedLevel != null) {
				Console.WriteLine(Application.quit ? "Quit" : "Loaded " + Application.loadedLevel);
				return;
			}
		}
	}
}
