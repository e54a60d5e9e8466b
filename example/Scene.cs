// Does Unity's part for the two games: builds a game's scene as the editor would have set it up,
// calls Main() and Start() on its scripts, and shows the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stands in for one loaded game scene, with buttons holding what the host may press, by name.
/// </summary>
public class Scene
{
	/// <summary>
	/// Program looks each trimmed input line up here and calls the action found; any other line
	/// just lists these keys.
	/// </summary>
	public readonly Dictionary<string, Action> buttons = new Dictionary<string, Action>();
	public readonly RhymePics rhyme;
	public readonly wordsPics quiz;
	/// <summary>
	/// Overlays carry no Text, so Screen would miss them; this list lets it show each active one as
	/// [name].
	/// </summary>
	readonly List<GameObject> overlays = new List<GameObject>();

	public Scene(string name)
	{
		// Reset runs first, so no objects, events or pending coroutines from an earlier scene
		// survive a reload.
		Engine.Reset();
		Application.productName = name;
		new GameObject("Main Camera").tag = "MainCamera";
		AudioClip successSound = new AudioClip { name = "successSound" };
		AudioClip failSound = new AudioClip { name = "failSound" };
		if (name == "RhymePics")
		{
			rhyme = new GameObject("RhymePics").AddComponent<RhymePics>();
			rhyme.word1 = Label("word1");
			rhyme.word2 = Label("word2");
			rhyme.score = Label("score");
			rhyme.success = Overlay("success");
			rhyme.fail = Overlay("fail");
			rhyme.finalSuccess = Overlay("finalSuccess");
			rhyme.inter = Overlay("inter");
			rhyme.successSound = successSound;
			rhyme.failSound = failSound;
			buttons["Synonym"] = rhyme.Synonym;
			buttons["Antonym"] = rhyme.Antonym;
			buttons["rate"] = rhyme.rate;
			buttons["more"] = rhyme.more;
			buttons["reset"] = rhyme.reset;
			buttons["quit"] = rhyme.quit;
			// Main and then Start run only after every field and button is wired, so both see the
			// labels, overlays and sounds.
			rhyme.Main();
			rhyme.Start();
		}
		else if (name == "wordsPics")
		{
			GameObject holder = new GameObject("wordsPics");
			quiz = holder.AddComponent<wordsPics>();
			quiz.picWord = Label("picWord");
			quiz.score = Label("score");
			quiz.finalSuccess = Overlay("finalSuccess");
			// Both buttons share this one success overlay and this one fail overlay.
			GameObject success = Overlay("success"), fail = Overlay("fail");
			List<buttonz> countries = new List<buttonz>();
			foreach (string button in new[] { "button1", "button2" })
			{
				buttonz country = new GameObject(button).AddComponent<buttonz>();
				// The label is parented to the button, so Screen prints it under the button's
				// name, such as "button1: ...".
				Label("Text").transform.SetParent(country.transform);
				country.pic = country.Namesobj = holder;
				country.success = success;
				country.fail = fail;
				country.successSound = successSound;
				country.failSound = failSound;
				buttons[button] = country.thisButton;
				countries.Add(country);
			}
			quiz.button1 = countries[0].gameObject;
			quiz.button2 = countries[1].gameObject;
			buttons["rate"] = quiz.rate;
			buttons["reset"] = quiz.reset;
			buttons["quit"] = quiz.quit;
			buttons["replay"] = quiz.replay;
			quiz.Main();
			// Each button's Main runs after the quiz's Main and before its Start.
			countries.ForEach(country => country.Main());
			quiz.Start();
		}
		else
			throw new ArgumentException("No scene " + name + "; the scenes are RhymePics and wordsPics.");
	}

	static GameObject Label(string name)
	{
		GameObject label = new GameObject(name);
		label.AddComponent<Text>();
		return label;
	}

	GameObject Overlay(string name)
	{
		GameObject overlay = new GameObject(name);
		// Overlays start hidden; they appear on screen only once a script activates them.
		overlay.SetActive(false);
		overlays.Add(overlay);
		return overlay;
	}

	// Each shown text, each shown overlay, then what was heard or opened since the last screen.
	public string Screen()
	{
		// A text with a parent is named after that parent, so button labels read as their buttons.
		List<string> lines = Engine.objects.Where(o => o.activeSelf && o.GetComponent<Text>() != null)
			.Select(o => (o.transform.parent ?? o.transform).gameObject.name + ": " + o.GetComponent<Text>().text)
			.Concat(overlays.Where(o => o.activeSelf).Select(o => "[" + o.name + "]"))
			.Concat(Engine.events).ToList();
		// Clearing here means each screen shows only the events since the previous one.
		Engine.events.Clear();
		return string.Join(Environment.NewLine, lines);
	}
}
