// The start: does the engine's part for the scene, one line of standard input a frame.
using UnityEngine;
using UnityEngine.UI;

// Drives the character script frame by frame from standard input: each line sets the horizontal
// axis, may fire a gate trigger or a collision, runs one Update, then prints position, score and
// best.
var character = new CharacterController { skorObje = new Text(), sonucSkor = new Text(), bestSkor = new Text(), oyunPaneli = new GameObject(), olumPaneli = new GameObject(), carpmaObj = new GameObject(), pause = new GameObject(), play = new GameObject(), karakter = new GameObject(), sesler = new[] { new AudioClip(), new AudioClip() } };
// The character gets an object, which the stub's transform and GetComponent need, shared with the
// audio source it can look up.
new GameObject(new AudioSource(), character);
var gate = new Collider2D();
new GameObject(gate) { tag = "gecis" };
character.SendMessage("Start");
string line;
while (Time.timeScale > 0 && (line = Console.ReadLine()) != null) {
    // Lines g, x and any others leave the axis at zero for that frame.
    Input.axis = line == "a" ? -1 : line == "d" ? 1 : 0;
    if (line == "g") character.SendMessage("OnTriggerEnter2D", gate);
    if (line == "x") character.SendMessage("OnCollisionEnter2D", new Collision2D());
    character.SendMessage("Update");
    var over = character.olumPaneli.activeSelf;
    Console.WriteLine($"x {character.transform.position.x:0.00} score {(over ? character.sonucSkor : character.skorObje).text} best {character.bestSkor.text}{(over ? " game over" : "")}{(character.bestSkor.color == Color.yellow ? " new best" : "")}");
}
