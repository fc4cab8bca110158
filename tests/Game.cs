// The test helper: a player on its own PlayerPrefs file, driven by touches and frames, with the
// draw log, the output and the scene to read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ConsolePlayer;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

public class Game : IDisposable
{
	public readonly StringWriter Output = new StringWriter();
	public readonly Runner Runner;
	private readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");

	public Game(int level = 0, int width = 1024, int height = 768, Action before = null)
	{
		Runner = new Runner(Output, width, height, prefs);
		if (before != null) before();
		Runner.LoadLevel(level);
		Runner.Frame();
	}

	// An arena in free sparring, the human (UNI) against this regent, as the menu's Fight leaves it.
	public static Game Sparring(int level, RegentType enemy, Action more = null)
	{
		return new Game(level, before: () =>
		{
			EngineSetting.setFirstLaunch(false);
			EnginePrepare.setGameRegime(RegimeType.SPARRING_REGIME);
			EnginePrepare.setPlayerRegent(PlayerType.NUMBER_1_PLAYER, RegentType.HOMINID_REGENT);
			EnginePrepare.setPlayerPerson(PlayerType.NUMBER_1_PLAYER, PersonType.UNI_PERSON);
			EnginePrepare.setPlayerRegent(PlayerType.NUMBER_2_PLAYER, enemy);
			if (more != null) more();
		});
	}

	public void Dispose()
	{
		File.Delete(prefs);
	}

	public void Wait(int frames) { Runner.Frames(frames); }

	public List<DrawCall> Screen { get { return GUI.log; } }

	// The nth drawn call (from 0) whose texture or text holds this, or null.
	public DrawCall? Find(string what, string kind = null, int nth = 0)
	{
		foreach (DrawCall c in GUI.log)
		{
			if (kind != null && c.kind != kind) continue;
			if ((c.texture != null && c.texture.Contains(what)) || (c.text != null && c.text.Contains(what)))
			{
				if (nth-- == 0) return c;
			}
		}
		return null;
	}

	public bool Shows(string what, string kind = null) { return Find(what, kind).HasValue; }

	// Taps the middle of the first call that shows this; fails when nothing does.
	public void Tap(string what, int nth = 0, string kind = "Button")
	{
		DrawCall? c = Find(what, kind, nth);
		if (!c.HasValue) throw new Exception(what + " is not on the screen:\n" + string.Join("\n", GUI.log));
		Runner.Tap(c.Value.rect.x + c.Value.rect.width / 2, c.Value.rect.y + c.Value.rect.height / 2);
	}

	public string Text { get { return string.Join("\n", GUI.log); } }

	// Past the home page's intro, to the play page.
	public void Play()
	{
		Wait(60);
		Tap("menu_home_button_play");
		Wait(40);
	}

	public MenuInterface Menu { get { return Get<MenuInterface>(); } }

	public T Get<T>(string objectName = "0.General") where T : Component
	{
		return GameObject.Find(objectName).GetComponentInChildren<T>();
	}
}
