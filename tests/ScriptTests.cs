/*
 * Runs each script through Program.Main with a space-separated command and checks what it prints
 * after its last event. Tests run one at a time because Console, Input, Time, Screen and
 * PlayerPrefs are static and carry over from one run to the next. PlayerPrefs values set by a test
 * stay in memory for the Main it calls.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in and the console are shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ScriptTests
{
	// Runs the example as a user does, and returns what it prints from its last event on.
	private static string Run(string command)
	{
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		// The console is restored in finally, so a Main that throws does not leave later tests
		// writing into this buffer.
		Console.SetOut(output);
		try
		{
			Program.Main(command.Split(' '));
		}
		finally
		{
			Console.SetOut(console);
		}
		string printed = output.ToString();
		// Output is cut at the last "> " echo, so lines from Main, Start and earlier events are
		// dropped; "geçiş frame:1 frame:1.5" returns text from "> frame:1.5" on, and a command
		// with no event makes LastIndexOf return -1 and Substring throw.
		return printed.Substring(printed.LastIndexOf("> "));
	}

	/// <summary>
	/// A null scale means only the loaded level is checked; the scale and "yukleniyor: shown" are
	/// checked only when a scale is given.
	/// </summary>
	[Theory]
	[InlineData("yesil enter", "Scene_01", "1.1")]
	[InlineData("yeşil enter", "Scene_01", null)]
	[InlineData("paşa enter", "paşa", "1.1")]
	[InlineData("PAŞA up", "paşa", null)]
	[InlineData("engin enter", "engin", "1.2")]
	[InlineData("mübariz enter", "mübariz", "1.2")]
	[InlineData("timur enter", "timur", "1.2")]
	public void MenuButtonLoadsItsLevel(string command, string level, string scale)
	{
		string output = Run(command);
		// The newline makes the level name match up to the end of the line, so "paşa" does not
		// match a longer name that starts with it.
		Assert.Contains("level loaded: " + level + Environment.NewLine, output);
		if (scale != null)
		{
			Assert.Contains("scale (" + scale + ", " + scale + ", " + scale + ")", output);
			Assert.Contains("yukleniyor: shown", output);
		}
	}

	[Theory]
	[InlineData("yeşiltekrar", "Scene_01")]
	[InlineData("paşatekrar", "paşa")]
	[InlineData("enginalantekrar", "engin")]
	[InlineData("mübariztekrar", "mübariz")]
	[InlineData("timurtekrar", "timur")]
	public void PlayAgainLoadsTheLevelAgain(string script, string level)
	{
		Assert.Contains("level loaded: " + level + Environment.NewLine, Run(script + " enter"));
	}

	[Theory]
	[InlineData("geçiş frame:1 frame:1.5")]
	[InlineData("geridön up")]
	public void IntroAndBackMoveOnToUcak(string command)
	{
		Assert.Contains("level loaded: uçak", Run(command));
	}

	[Fact]
	public void FacebookButtonOpensThePage()
	{
		Assert.Contains("address opened: https://facebook.com/examplestudio", Run("FacebookLinkButton down"));
	}

	[Theory]
	[InlineData("LandscapeLockScreen", "LandscapeLeft")]
	[InlineData("rotation", "Portrait")]
	public void ScreenIsLockedAtStart(string script, string orientation)
	{
		// The trailing frame gives the script a Start and an Update before the last Show prints
		// the screen line.
		Assert.Contains("screen: " + orientation, Run(script + " frame:0.1"));
	}

	[Theory]
	[InlineData("PeriodicSoundPlayer")]
	[InlineData("PeriodicSoundPlayerTwo")]
	[InlineData("PeriodicSoundPlayerThree")]
	public void SoundIsPlayedOnceFiveSecondsRunOutThenCountedAgain(string script)
	{
		// The clip line must follow the final "> frame:0.1" echo, so it is printed during that
		// last frame, in the same output where saniye reads 4.9.
		string output = Run(script + " frame:3 frame:3 frame:0.1");
		Assert.Contains("clip played: ses1", output);
		Assert.Contains("saniye: 4.9", output);
	}

	[Fact]
	public void HitSavesABetterScoreAsTheHighScore()
	{
		// The high score is set directly in PlayerPrefs, and Main in the same process reads it;
		// the final GetInt also reads memory, so no Save is needed.
		PlayerPrefs.SetInt("YuksekSkor", 1);
		string output = Run("ScoreKeeper frame:2.5 trigger frame:0.5");
		Assert.Contains("gelensayi: \"3\"", output);
		Assert.Contains("skorugoster: \"20\"", output);
		Assert.Equal(2, PlayerPrefs.GetInt("YuksekSkor"));
	}

	[Fact]
	public void HitWithNoBetterScoreLeavesTheHighScore()
	{
		PlayerPrefs.SetInt("YuksekSkor", 2);
		Assert.Contains("skorugoster: \"20\"", Run("ScoreKeeper frame:2.5 trigger"));
		Assert.Equal(2, PlayerPrefs.GetInt("YuksekSkor"));
	}

	[Theory]
	[InlineData("begenekrani frame:1.5 frame:0.1")]
	[InlineData("begen2 enter")]
	[InlineData("cekilis frame:2 frame:2 frame:0.1")]
	public void LikeScreenAndDrawAreShown(string command)
	{
		// GameObject fields start hidden, so the absence of "hidden" means the script showed every
		// one of them.
		Assert.DoesNotContain("hidden", Run(command));
	}

	[Theory]
	[InlineData("begenkapat enter")]
	[InlineData("cekiliskapat enter")]
	[InlineData("cekiliskapat2 up")]
	public void LikeScreenAndDrawAreHiddenOffScreen(string command)
	{
		string output = Run(command);
		Assert.DoesNotContain("shown", output);
		// No field may print "at (0, 0, 0)", so each hidden part must also have been moved off the
		// origin.
		Assert.DoesNotContain("at (0, 0, 0)", output);
	}

	[Fact]
	public void LikeScreenIsHidden()
	{
		// Built by hand, the fields start active (activeSelf defaults to true), unlike Run, where
		// they start hidden, so the test proves that OnMouseEnter hides all four.
		begenkapat2 close = new GameObject().AddComponent<begenkapat2>();
		close.begen = new GameObject();
		close.cikis = new GameObject();
		close.facebook = new GameObject();
		close.karartma = new GameObject();
		close.OnMouseEnter();
		Assert.False(close.begen.activeSelf || close.cikis.activeSelf || close.facebook.activeSelf || close.karartma.activeSelf);
	}

	/// <summary>
	/// Each pair of frames sums to just under its limit: 1.75+0.25=2, 2.75+0.125=2.875,
	/// 0.75+0.125=0.875, 4.75+0.125=4.875; these fractions are exact in binary, so the sums carry
	/// no rounding error.
	/// </summary>
	[Theory]
	[InlineData("geçiş frame:1.75 frame:0.25", "level loaded")]
	[InlineData("cekilis frame:2.75 frame:0.125", "shown")]
	[InlineData("begenekrani frame:0.75 frame:0.125", "shown")]
	[InlineData("PeriodicSoundPlayer frame:4.75 frame:0.125", "clip played")]
	[InlineData("PeriodicSoundPlayerTwo frame:4.75 frame:0.125", "clip played")]
	[InlineData("PeriodicSoundPlayerThree frame:4.75 frame:0.125", "clip played")]
	public void CountdownThatHasNotRunOutDoesNothingYet(string command, string result)
	{
		Assert.DoesNotContain(result, Run(command));
	}

	[Fact]
	public void TouchMovesThePlayerBySpeedTimesItsMovement()
	{
		// A touch delta of (1, 2) must leave the position at (5, 10, 0), five times the delta on
		// each axis.
		Assert.Contains("hareket: position (5, 10, 0)", Run("hareket touch:1,2 frame:0.1"));
	}

	[Fact]
	public void EscapeQuitsTheGame()
	{
		// The key comes before the frame because the frame clears keysDown after Update.
		Assert.Contains("quit", Run("oyunukapat key:Escape frame:0.1"));
	}

	[Fact]
	public void FrameWithNoTouchOrKeyChangesNothing()
	{
		Assert.Contains("hareket: position (0, 0, 0)", Run("hareket frame:0.1"));
		Assert.DoesNotContain("quit", Run("oyunukapat frame:0.1"));
	}
}
