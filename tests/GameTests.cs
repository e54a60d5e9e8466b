// Both games, played through the example's scenes as a player would: press a button,
// read the screen, let the waits pass. Each test starts from cleared progress.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
	// The scene as it opens with the pairs or countries that `scored` picks already scored.
	static Scene Open(string name, Func<int, List<string>, bool> scored = null)
	{
		// Set before DeleteAll so that PlayerPrefs switches to this game's file, and only this
		// game's progress is cleared.
		Application.productName = name;
		PlayerPrefs.DeleteAll();
		Scene scene = new Scene(name);
		if (scored == null)
			return scene;
		// The first scene serves only to read the word list, so that `scored` can pick items by
		// index and content.
		List<List<string>> words = scene.rhyme != null ? scene.rhyme.words : scene.quiz.words;
		for (int i = 0; i < words.Count; i++)
			if (scored(i, words[i]))
				PlayerPrefs.SetInt("spScore" + i, 5);
		// A second scene is built so that it opens with the scores just saved.
		return new Scene(name);
	}

	static string[] Lines(Scene scene)
	{
		return scene.Screen().Split(Environment.NewLine);
	}

	static string Shown(GameObject label)
	{
		return label.GetComponentInChildren<Text>().text;
	}

	// Both games open on a question not yet scored, with the score counting what is saved.
	[Fact]
	public void RhymeOpensOnAnUnscoredPairWithTheSavedScore()
	{
		Scene scene = Open("RhymePics", (i, pair) => i < 3);
		RhymePics game = scene.rhyme;
		Assert.Equal(366, game.words.Count);
		List<string> pair = game.words[game.globalNumber];
		string[] lines = Lines(scene);
		// Both lists are sorted before comparing, so the check holds whichever label shows which
		// word of the pair.
		Assert.Equal(new[] { pair[0], pair[1] }.OrderBy(w => w), new[] { Shown(game.word1), Shown(game.word2) }.OrderBy(w => w));
		Assert.Equal(new[] { "word1: " + Shown(game.word1), "word2: " + Shown(game.word2), "score: Your Score: 15" }, lines);
	}

	[Fact]
	public void QuizOpensOnACapitalWithItsCountryOnOneButton()
	{
		Scene scene = Open("wordsPics", (i, country) => i < 2);
		wordsPics quiz = scene.quiz;
		Assert.Equal(193, quiz.words.Count);
		// Two countries scored give 2 × 5 = 10, and 965 is 193 countries × 5.
		Assert.Contains("score: Your Score: 10 / 965", Lines(scene));
		for (int round = 0; round < 40; round++)
		{
			// Countries 0 and 1 are scored, so over forty new questions neither is asked again.
			Assert.True(quiz.numberz >= 2);
			Assert.Equal(quiz.words[quiz.numberz][1], Shown(quiz.picWord));
			Assert.Contains(quiz.words[quiz.numberz][0], new[] { Shown(quiz.button1), Shown(quiz.button2) });
			quiz.create();
		}
	}

	// Synonym and Antonym: with every pair of one kind scored, only pairs of the other kind show.
	[Theory]
	[InlineData("Synonym", "synonym", "Antonym")]
	[InlineData("Antonym", "Antonym", "Synonym")]
	public void RightAnswerSavesFiveAndWrongAnswerSavesNothing(string right, string kind, string wrong)
	{
		Scene scene = Open("RhymePics", (i, pair) => pair[2] != kind);
		RhymePics game = scene.rhyme;
		// `saved` is the score already held: five for each pair of the other kind. `ads` is kept
		// to check how the ad counter moves.
		int answered = game.globalNumber, ads = RhymePics.adNumber, saved = game.words.Count(pair => pair[2] != kind) * 5;
		Assert.Equal(kind, game.words[answered][2]);

		scene.buttons[right]();
		// The first three lines are word1, word2 and score; what follows is shown only until the
		// wait passes.
		Assert.Equal(new[] { "[success]", "sound: successSound" }, Lines(scene).Skip(3));
		Assert.Equal(5, PlayerPrefs.GetInt("spScore" + answered));
		// Lets the wait pass; after it, the screen is back to its three lines and the score
		// includes the new 5.
		Engine.RunCoroutines();
		string[] lines = Lines(scene);
		Assert.Equal(3, lines.Length);
		Assert.Equal("score: Your Score: " + (saved + 5), lines[2]);
		Assert.NotEqual(answered, game.globalNumber);
		Assert.Contains(Shown(game.word1), game.words[game.globalNumber]);
		// The counter moves up by one and wraps at 20, so 19 becomes 0.
		Assert.Equal((ads + 1) % 20, RhymePics.adNumber);

		int next = game.globalNumber;
		// Every pair of the other kind is scored, so the next pair is also of `kind`, and this
		// button is the wrong answer.
		scene.buttons[wrong]();
		Assert.Equal(new[] { "[fail]", "sound: failSound" }, Lines(scene).Skip(3));
		Assert.Equal(0, PlayerPrefs.GetInt("spScore" + next));
		Engine.RunCoroutines();
		Assert.Equal(3, Lines(scene).Length);
	}

	// The quiz's answer, and the ad counter that starts again at 20.
	[Fact]
	public void QuizRightCountrySavesFiveAndTheOtherSavesNothing()
	{
		Scene scene = Open("wordsPics");
		wordsPics quiz = scene.quiz;
		// Two answers take 18 to 20, which wraps to 0, as the final check shows.
		PlayerPrefs.SetInt("adNumber", 18);
		foreach (bool pickRight in new[] { true, false })
		{
			// Asks again until the buttons differ, so that the other button is really wrong.
			while (Shown(quiz.button1) == Shown(quiz.button2))
				quiz.create();
			int asked = quiz.numberz;
			string right = Shown(quiz.button1) == quiz.words[asked][0] ? "button1" : "button2";
			scene.buttons[pickRight ? right : right == "button1" ? "button2" : "button1"]();
			// The quiz screen has four lines before what the answer shows.
			Assert.Equal(pickRight ? new[] { "[success]", "sound: successSound" } : new[] { "[fail]", "sound: failSound" }, Lines(scene).Skip(4));
			Assert.Equal(pickRight ? 5 : 0, PlayerPrefs.GetInt("spScore" + asked));
			Engine.RunCoroutines();
			Assert.Equal(4, Lines(scene).Length);
			Assert.Equal(quiz.words[quiz.numberz][1], Shown(quiz.picWord));
			// Only the first, right answer saved anything, so the score stays at 5 after the wrong
			// one.
			Assert.Equal("Your Score: 5 / 965", Shown(quiz.score));
		}
		Assert.Equal(0, PlayerPrefs.GetInt("adNumber"));
	}

	// The rhyme game done: finalSuccess shows only once.
	[Fact]
	public void RhymeGameDoneShowsFinalSuccessOnce()
	{
		// Scoring pairs 0 to 362 leaves three unscored and gives no finalSuccess; scoring up to
		// 363 leaves two and shows it.
		Assert.DoesNotContain("[finalSuccess]", Lines(Open("RhymePics", (i, pair) => i < 363)));
		Scene scene = Open("RhymePics", (i, pair) => i < 364);
		Assert.Contains("[finalSuccess]", Lines(scene));
		// Hidden by hand; after another answer and the wait, it stays hidden.
		scene.rhyme.finalSuccess.SetActive(false);
		scene.buttons["Synonym"]();
		Engine.RunCoroutines();
		Assert.DoesNotContain("[finalSuccess]", Lines(scene));
	}

	[Fact]
	public void QuizAllScoredShowsFinalSuccess()
	{
		// One country left unscored is enough to keep finalSuccess hidden.
		Assert.DoesNotContain("[finalSuccess]", Lines(Open("wordsPics", (i, country) => i > 0)));
		Assert.Contains("[finalSuccess]", Lines(Open("wordsPics", (i, country) => true)));
	}

	// Below 1820 a pair already scored never shows again.
	[Fact]
	public void RhymeShowsOnlyUnscoredPairs()
	{
		// Pairs 3 to 365 are scored: 363 pairs give 1815, below 1820, so only pairs 0 to 2 may be
		// shown.
		RhymePics game = Open("RhymePics", (i, pair) => i > 2).rhyme;
		for (int round = 0; round < 40; round++)
		{
			Assert.True(game.globalNumber <= 2);
			game.create();
		}
	}

	[Fact]
	public void StoreButtonsOpenTheirPages()
	{
		Scene rhyme = Open("RhymePics");
		rhyme.buttons["rate"]();
		rhyme.buttons["more"]();
		Assert.Equal(new[] { "open: https://play.google.com/store/apps/details?id=com.DraviVex.RhymeTime", "open: https://play.google.com/store/apps/developer?id=Dizzy+Heights" }, Lines(rhyme).Skip(3));
		Scene quiz = Open("wordsPics");
		quiz.buttons["rate"]();
		Assert.Equal("open: https://play.google.com/store/apps/details?id=com.DraviVex.WorldCapitals", Lines(quiz).Last());
	}

	// reset in both games, and the quiz's replay.
	[Theory]
	[InlineData("RhymePics", "score: Your Score: 0")]
	[InlineData("wordsPics", "score: Your Score: 0 / 965")]
	public void ResetClearsProgressAndReloads(string name, string cleared)
	{
		Scene scene = Open(name, (i, pair) => i < 2);
		if (name == "wordsPics")
		{
			// Replay only asks for a reload; the scene is rebuilt by hand and still shows the
			// saved 10.
			scene.buttons["replay"]();
			Assert.True(Engine.reloadRequested);
			scene = new Scene(name);
			Assert.Contains("score: Your Score: 10 / 965", Lines(scene));
		}
		scene.buttons["reset"]();
		Assert.True(Engine.reloadRequested);
		// A fresh scene, as the host would build on reload, shows the cleared score.
		Assert.Contains(cleared, Lines(new Scene(name)));
	}

	[Theory]
	[InlineData("RhymePics")]
	[InlineData("wordsPics")]
	public void QuitEndsTheGame(string name)
	{
		Scene scene = Open(name);
		Assert.False(Engine.quitRequested);
		// Quit only sets the flag; the host is the one that ends its loop on it.
		scene.buttons["quit"]();
		Assert.True(Engine.quitRequested);
	}
}
