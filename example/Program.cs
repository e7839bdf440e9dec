// Plays the engine's part: creates each script as a scene would, calls it as the engine does and prints what came of it.
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

var fade = new GameObject().AddComponent<CrossFade>();
fade.camera2 = new GameObject().AddComponent<Camera>();
fade.camera2.gameObject.SetActive(false);
Input.keyDown = "space";
fade.Update();
System.Console.WriteLine($"CrossFade: space pressed, menu camera active: {fade.camera2.gameObject.activeSelf}");

var splashScript = new GameObject().AddComponent<SplashScript_Legacy>();
var emitter = splashScript.gameObject.AddComponent<ParticleEmitter>();
emitter.maxEnergy = 1f;
// The first particle has energy 2, above maxEnergy 1. The second has 0.5, below it. The tests
// expect only the first to splash at (1, 2, 3) and to drop to energy 0.
emitter.particles = new[] { new Particle { position = new Vector3(1, 2, 3), energy = 2f }, new Particle { energy = 0.5f } };
splashScript.LateUpdate();
// Destroy only records each object and its delay in this static dictionary. Nothing here clears
// it, so it lists every splash made so far in the process.
foreach (var (splash, seconds) in Object.destroying)
	System.Console.WriteLine($"SplashScript_Legacy: splash at {((GameObject)splash).GetComponent<Transform>().position}, destroyed after {seconds} s");
System.Console.WriteLine($"SplashScript_Legacy: energies now {string.Join(", ", System.Array.ConvertAll(emitter.particles, p => p.energy))}");

var bar = new GameObject().AddComponent<LoadingBar>();
bar.loadingSlider = new GameObject().AddComponent<Image>();
bar.ContinueBtn = new GameObject();
bar.ProgressBarPanel = new GameObject();
bar.SceneName = "Level1";
bar.ContinueBtnPressed();
// StartCoroutine only stores the routine, so this loop plays the engine by calling MoveNext once
// per frame until the routine ends.
for (int frame = 1; bar.coroutines[0].MoveNext(); frame++)
{
	System.Console.WriteLine($"LoadingBar: frame {frame}, loading {SceneManager.loading ?? "nothing yet"}, bar at {bar.loadingSlider.fillAmount}");
	// The first frame only yields a wait, so operation is still null. After that, progress rises
	// by 0.25 each frame: 0.25, 0.5, 0.75, then 1.0, where isDone turns true and the next MoveNext
	// ends the routine.
	if (SceneManager.operation == null) continue;
	SceneManager.operation.progress += 0.25f;
	SceneManager.operation.isDone = SceneManager.operation.progress >= 1f;
}

var tutorial = new GameObject().AddComponent<WeaponsTutorials>();
tutorial.step1 = new GameObject();
tutorial.step2 = new GameObject();
// Step 1 switches from the first panel to the second. Step 2 closes the tutorial and stores 1
// under ShownWeaponTutorial.
tutorial.ShowNext(1);
tutorial.ShowNext(2);
System.Console.WriteLine($"WeaponsTutorials: open: {tutorial.gameObject.activeSelf}, ShownWeaponTutorial: {PlayerPrefs.GetInt("ShownWeaponTutorial")}");
