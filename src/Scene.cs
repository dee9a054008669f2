// The host: builds the scene and runs a frame a line
using UnityEngine;

// Builds the boss, with animator, controller and walk script, and a camera following it, then runs
// one frame per console line, printing position, yaw and animator parameters.
var boss = new GameObject ("The_Boss");
var anime = boss.AddComponent<Animator> ();
boss.AddComponent<CharacterController> ();
boss.AddComponent<walk> ();
var camera = new GameObject ("Camera");
camera.transform.position = new Vector3 (0, 2, -5);
camera.AddComponent<FollowCamera> ().target = boss;
boss.SendMessage ("Start");
camera.SendMessage ("Start");
while (Console.ReadLine () is string line) {
	// The previous line's words let GetKeyDown report only keys absent last frame.
	Input.lastWords = Input.words;
	Input.words = line.Split (' ');
	boss.SendMessage ("Update");
	camera.SendMessage ("Update");
	Console.WriteLine ($"The_Boss {boss.transform.position} turn {boss.transform.eulerAngles.y:0.##} camera {camera.transform.position} " + string.Join (" ", anime.parameters.Select (p => $"{p.Key}={p.Value:0.##}")));
}
