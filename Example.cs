// Does the engine's part: a car carrying a cow hits each object named on the command line.
using UnityEngine;

static class Example {
	static void Main(string[] hits) {
		new GameObject("Crash").AddComponent<AudioSource>();
		new GameObject("Cow").AddComponent<AudioSource>();
		DamageManager car = new GameObject("Car").AddComponent<DamageManager>();
		car.healthbar = new GameObject("Health");
		car.healthbar.AddComponent<UnityEngine.UI.Image>();
		car.gameplayscript = new GameObject("Gameplay");
		car.cow = true;
		car.gameObject.SendMessage("Start");
		foreach (string hit in hits)
			car.gameObject.SendMessage("OnTriggerEnter", new GameObject(hit) { tag = hit }.AddComponent<Collider>());
	}
}
