// Does the engine's part for the scene: calls the scripts' Awake, Start, Update and OnGUI, delivers
// touches and typed text, and loads the scene afresh when a script asks for a level.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// Keeps one live scene and the printout of the current command; Run is the only entry point, and
/// every effect of a command, level loads included, is reported through Print into that printout.
/// </summary>
public class Host
{
	public Scene scene { get; private set; }
	readonly StringBuilder output = new StringBuilder();

	public Host()
	{
		Load();
	}

	void Load()
	{
		// Old objects are destroyed before the new scene is built, and every Awake is sent before
		// any Start.
		if (scene != null) {
			scene.objects.ForEach(UnityEngine.Object.Destroy);
		}
		scene = Scene.Build();
		Send(scene.objects, "Awake");
		Send(scene.objects, "Start");
	}

	static void Send(IEnumerable<GameObject> objects, string message)
	{
		// Iterates a copy, so a script that adds or removes objects during the message does not
		// break the loop; inactive objects, such as pokupka after Build, get nothing.
		foreach (var obj in objects.ToList()) {
			if (obj.activeSelf) {
				obj.SendMessage(message);
			}
		}
	}

	// Runs one command line and returns what it prints.
	public string Run(string line)
	{
		output.Clear();
		// At most three words: command, object name and the rest, so "type save1 my car" passes
		// "my car" whole and "compass 1 2 3" gives ["compass", "1", "2 3"].
		var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
		// Counting before and after reports vibration once per command, however many times a
		// script vibrated.
		int vibrations = Handheld.vibrations;
		try {
			Do(words);
		} catch (TargetInvocationException e) {
			Print("error: " + e.InnerException.Message);
		} catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException) {
			Print("error: " + line);
		}
		if (Handheld.vibrations > vibrations) {
			Print("vibrate");
		}
		return output.ToString();
	}

	void Print(string text)
	{
		output.AppendLine(text);
	}

	void Do(string[] words)
	{
		if (words.Length == 0) {
			return;
		}
		switch (words[0]) {
		case "click": Touch(words[1], true, "OnMouseDown", "OnMouseUp"); break;
		case "down": Touch(words[1], true, "OnMouseDown"); break;
		case "up": Touch(words[1], false, "OnMouseUp"); break;
		case "enter": Touch(words[1], true, "OnMouseEnter"); break;
		case "exit": Touch(words[1], false, "OnMouseExit"); break;
		case "frames": Frames(int.Parse(words[1])); break;
		case "type": Type(words[1], words.Length > 2 ? words[2] : ""); break;
		case "compass": Compass(words[1] + " " + (words.Length > 2 ? words[2] : "")); break;
		case "show": Show(words[1]); break;
		case "prefs": Prefs(); break;
		default: Print("error: unknown command " + words[0]); break;
		}
	}

	// A new touch (down, enter) needs the object's sprite or label shown; a touch that ends (up, exit) does not.
	GameObject Active(string name, bool newTouch = true)
	{
		var obj = scene[name];
		if (obj == null) {
			Print("error: no object " + name);
		} else if (!obj.activeSelf) {
			Print("error: " + name + " is not active");
			return null;
		} else if (newTouch && ((obj.guiTexture != null && !obj.guiTexture.enabled) || (obj.guiText != null && !obj.guiText.enabled))) {
			Print("error: " + name + " is hidden");
			return null;
		}
		return obj;
	}

	void Touch(string name, bool newTouch, params string[] messages)
	{
		var obj = Active(name, newTouch);
		foreach (var message in messages) {
			if (obj != null) {
				obj.SendMessage(message);
				LoadRequested();
			}
		}
	}

	/// <summary>
	/// Each frame sends Update to every active object, then OnGUI, then loads any requested level,
	/// so with "frames 5" a load asked for in frame 2 leaves frames 3 to 5 to the new scene.
	/// </summary>
	void Frames(int count)
	{
		for (int i = 0; i < count; i++) {
			Send(scene.objects, "Update");
			Send(scene.objects, "OnGUI");
			LoadRequested();
		}
	}

	void LoadRequested()
	{
		if (Application.requestedLevel != null) {
			Print("level " + Application.requestedLevel);
			// Cleared before Load, so each request prints once; one made by Awake or Start of the
			// new scene waits for the next check.
			Application.requestedLevel = null;
			Load();
		}
	}

	// Typing reaches the text control that the object's script draws, in the GUI pass it makes.
	void Type(string name, string text)
	{
		var obj = Active(name);
		if (obj == null) {
			return;
		}
		GUI.typed = text;
		obj.SendMessage("OnGUI");
		// The text control clears GUI.typed when it takes it, so text still set means no control
		// was drawn; clearing it keeps it out of later frames.
		if (GUI.typed != null) {
			GUI.typed = null;
			Print("error: " + name + " shows no text field");
		}
	}

	void Compass(string xyz)
	{
		// Invariant culture parses "0.5" the same in every locale; "compass 1" fails on the empty
		// second part and "compass 1 2" on v[2], and Run reports both.
		var v = xyz.Split(' ').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
		Input.compass.rawVector = new Vector3(v[0], v[1], v[2]);
	}

	void Show(string name)
	{
		var obj = scene[name];
		if (obj == null) {
			Print("error: no object " + name);
			return;
		}
		var s = new StringBuilder(name + ": active=" + obj.activeSelf);
		if (obj.guiText != null) {
			s.Append(" text=\"" + obj.guiText.text + "\" color=" + obj.guiText.color + " enabled=" + obj.guiText.enabled);
		}
		if (obj.guiTexture != null) {
			var texture = obj.guiTexture.texture;
			s.Append(" texture=" + (texture == null ? "none" : texture.name) + " color=" + obj.guiTexture.color + " enabled=" + obj.guiTexture.enabled);
		}
		if (obj.renderer != null) {
			s.Append(" color=" + obj.renderer.material.color);
		}
		foreach (var script in obj.GetComponents<MonoBehaviour>()) {
			foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => f.FieldType == typeof(string))) {
				s.Append(" " + field.Name + "=\"" + field.GetValue(script) + "\"");
			}
		}
		s.Append(" position=" + obj.transform.position + " scale=" + obj.transform.localScale + " rotation=" + obj.transform.rotation.eulerAngles);
		Print(s.ToString());
	}

	void Prefs()
	{
		// Ordinal order by key keeps the listing the same from run to run.
		foreach (var pair in PlayerPrefs.entries.OrderBy(p => p.Key, StringComparer.Ordinal)) {
			Print(pair.Key + " = " + pair.Value);
		}
	}
}
