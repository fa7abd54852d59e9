// The start: the quiz scene wired as the editor would, then a second a line of input.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
// Creates a named object, which the stub constructor adds to the scene list. The parent is set
// through the transform. An object made inactive is left out of every Step and of the printed
// line, and so are its children.
GameObject Make(string name, GameObject parent = null, bool active = true) => new(name) { activeSelf = active, transform = { parent = parent?.transform } };
GameObject canvas = Make("ScoreCanvas");
// Each label is a child of the canvas, so the canvas's active state decides whether any label runs
// or prints.
Text Label(string name) => Make(name, canvas).AddComponent<Text>();
scoreHolder holder = canvas.AddComponent<scoreHolder>();
holder.scoreText = Label("Score");
holder.timeText = Label("Time");
holder.scoreText2 = Label("Score2");
holder.timeText2 = Label("Time2");
// Only two or more arguments turn the time limit on: the first is minutes and the second is
// seconds. A single argument is ignored, and a non-numeric one makes int.Parse throw.
if (args.Length > 1)
	(holder.useTimeLimit, holder.timeLimitMinutes, holder.timeLimiteSeconds) = (true, int.Parse(args[0]), int.Parse(args[1]));
GameObject quiz = Make("Quiz");
// The int is appended to the string, giving two inactive children such as Question1 and Question2.
GameObject[] Hidden(string name) => new[] { Make(name + 1, quiz, false), Make(name + 2, quiz, false) };
score points = quiz.AddComponent<score>();
showRandom questions = quiz.AddComponent<showRandom>();
questions.objects = Hidden("Question");
showTextMessage messages = quiz.AddComponent<showTextMessage>();
messages.texts = Hidden("Message");
Make("Ball").AddComponent<Text>().gameObject.AddComponent<changeText>();
GameObject menu = Make("Menu");
menu.AddComponent<disableButtons>();
// Quit starts inactive, but the final count checks only each button's enabled flag, not whether
// its object is active.
Button[] buttons = { Make("Play", menu).AddComponent<Button>(), Make("Quit", menu, false).AddComponent<Button>() };
GameObject head = Make("Head");
GameObject hud = Make("Hud");
hud.AddComponent<matchRotation>().rotationFollow = head;
GameObject panel = Make("Panel");
panel.AddComponent<uiMatching>().partnerUI = Make("Panel2", null, false);
// A zero-length frame runs every active behaviour's Start before any input is read.
MonoBehaviour.Step(0);
for (string line; (line = Console.ReadLine()) != null;) {
	// Unknown lines, including empty ones, map to null, but the loop still advances one frame. "T"
	// counts as a key press only during the next Step, which clears it at the end.
	Action command = line switch {
		"right" => points.AddPoints,
		"wrong" => points.SubtractPoints,
		"question" => questions.ShowRandom,
		"message" => messages.showText,
		"hide" => () => panel.SetActive(false),
		"show" => () => panel.SetActive(true),
		"turn" => () => head.transform.rotation = new(0, 1, 0, 0),
		"T" => () => Input.Press(KeyCode.T),
		"stop" => holder.StopInvoke,
		_ => null
	};
	command?.Invoke();
	// Each input line is one second of game time, so a one-second repeating invoke fires once per
	// line.
	MonoBehaviour.Step(1);
	// Prints, in creation order, each active object's text (or its name when it has no Text). It
	// then adds the scene build index, the hud rotation and the number of enabled buttons.
	Console.WriteLine(string.Join(" | ", GameObject.scene.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Text>()?.text ?? g.name)
		.Concat(new object[] { UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex, hud.transform.rotation, buttons.Count(b => b.enabled) })));
}
