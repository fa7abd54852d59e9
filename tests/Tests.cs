// Plays the example and reads the last line it prints.
using System;
using System.IO;
using UnityEngine;
using Xunit;
public class Tests {
	/// <summary>
	/// The scene list and active scene are static, so each run clears the list and returns the
	/// scene index to 0 before playing.
	/// </summary>
	static string Play(string input, params string[] args) {
		GameObject.scene.Clear();
		UnityEngine.SceneManagement.SceneManager.LoadScene(0);
		StringWriter output = new();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		// Runs the example's top-level entry point from the assembly that holds score, passing
		// args as its single string[] parameter.
		typeof(score).Assembly.EntryPoint.Invoke(null, new object[] { args });
		// Output ends with a newline, so the last split element is empty and [^2] is the last
		// printed frame.
		return output.ToString().Split('\n')[^2];
	}
	[Fact]
	public void BallIsLabelledAndMenuButtonsDisabled() => Assert.Matches("⚽.*\\| 0$", Play("\n"));
	[Fact]
	public void HudFollowsHead() => Assert.Contains("y = 1", Play("turn\n"));
	[Fact]
	public void AnswersScore() => Assert.Equal(3, Play("right\nright\nwrong\n").Split("Score: 1 ").Length);
	[Fact]
	public void ClockCountsUp() => Assert.Contains("| 1:00 |", Play(new string('\n', 61)));
	[Fact]
	public void DebugKeyLoadsFinalSceneAndPausesClock() => Assert.Matches("\\| 0:01 \\|.*\\| 3 \\|", Play("\nT\n\n"));
	[Fact]
	public void StopStopsClock() => Assert.Contains("| 0:01 |", Play("\nstop\n\n"));
	[Fact]
	public void QuestionAndMessageShowOneEach() {
		string line = Play("question\nmessage\n");
		Assert.Equal(2, line.Split("Question").Length);
		Assert.Equal(2, line.Split("Message").Length);
	}
	[Fact]
	public void PartnerPanelHidesAndShows() {
		Assert.DoesNotContain("Panel2", Play("hide\n"));
		Assert.Contains("Panel2", Play("hide\nshow\n"));
		// Objects stay in the static list after Play returns. Find skips inactive ones, so this
		// finds Panel only while it is active.
		GameObject panel = GameObject.Find("Panel");
		panel.GetComponent<uiMatching>().disablePartnerOnDisable = false;
		panel.SetActive(false);
		Assert.NotNull(GameObject.Find("Panel2"));
	}
	[Fact]
	public void CountdownShowsEverySecondToZero() {
		// Arguments 0 and 2 set a two-second limit. After three frames the line is expected to
		// show 0:00 and build index 3.
		Assert.Matches("\\| 0:00 \\|.*\\| 3 \\|", Play("\n\n\n", "0", "2"));
		Assert.Contains("| 1:00 |", Play("\n\n", "1", "1"));
	}
	[Fact]
	public void ClockPausesInFinalScene() {
		Play("\n");
		scoreHolder holder = GameObject.Find("ScoreCanvas").GetComponent<scoreHolder>();
		holder.finalSceneIndex = 2;
		// The press stays set until the end of the following Step, so only that frame sees it.
		Input.Press(KeyCode.T);
		MonoBehaviour.Step(1);
		Assert.Equal(1, holder.seconds);
	}
}
