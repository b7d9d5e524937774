// Each test runs the example's scene in a host of its own, with its own PlayerPrefs file and the
// scripts' statics as they are when the app starts.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class App : IDisposable
{
	/// <summary>
	/// Taken once, on first use of the class, so each test restores the values from before any test
	/// ran; const and readonly fields are left out because they cannot be reset.
	/// </summary>
	static readonly Dictionary<FieldInfo, object> statics = typeof(Save).Assembly.GetTypes()
		.Concat(typeof(OnePF.OpenIAB).Assembly.GetTypes())
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.ToDictionary(f => f, f => f.GetValue(null));

	protected readonly string prefsFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
	protected Host host;

	protected App()
	{
		foreach (var pair in statics) {
			pair.Key.SetValue(null, pair.Value);
		}
		Application.requestedLevel = null;
		Input.compass.rawVector = new Vector3();
		PlayerPrefs.path = prefsFile;
		host = new Host();
	}

	// Quits the app and starts it again: what was not written with PlayerPrefs.Save is lost.
	protected void Restart()
	{
		// Destroying the old objects first lets their scripts hear OnDestroy before the new host
		// starts.
		host.scene.objects.ForEach(UnityEngine.Object.Destroy);
		// The same file again, so the restarted app reads only what was saved.
		PlayerPrefs.path = prefsFile;
		host = new Host();
	}

	protected string Run(params string[] lines)
	{
		return string.Concat(lines.Select(host.Run));
	}

	protected GameObject this[string name]
	{
		get { return host.scene[name]; }
	}

	protected static readonly Color green = new Color(0.3f, 0.7f, 0.5f, 0);
	protected static readonly Color red = new Color(0.74f, 0.36f, 0.39f, 0);

	// Marks the bonnet red, writes a note and saves them under the name, as a person would.
	protected string SaveInspection(string name)
	{
		return Run("enter sedan_kapot", "click Zametka", "frames 10", "type Zametka note of " + name, "frames 1",
			"click save", "frames 1", "type save " + name, "click saveVvod", "frames 1");
	}

	protected string Note
	{
		get { return this["Zametka"].GetComponent<Zametka>().stringToEdit; }
	}

	public void Dispose()
	{
		// Every scene that a test loaded, its own host's or the program's, goes.
		var scene = (List<GameObject>)typeof(GameObject).GetField("scene", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
		// The scene list is readonly and so is not among the restored statics; it is emptied here
		// instead.
		scene.Clear();
		File.Delete(prefsFile);
	}
}
