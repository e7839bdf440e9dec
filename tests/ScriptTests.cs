using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void CrossFadeShowsTheMenuCameraOnSpace()
	{
		var fade = new GameObject().AddComponent<CrossFade>();
		fade.camera2 = new GameObject().AddComponent<Camera>();
		fade.camera2.gameObject.SetActive(false);
		// Any key other than space must leave the menu camera inactive.
		Input.keyDown = "a";
		fade.Update();
		Assert.False(fade.camera2.gameObject.activeSelf);
		Input.keyDown = "space";
		fade.Update();
		Assert.True(fade.camera2.gameObject.activeSelf);
	}

	[Fact]
	public void SplashScriptSplashesEachFlaggedParticleOnce()
	{
		var splashScript = new GameObject().AddComponent<SplashScript_Legacy>();
		var emitter = splashScript.gameObject.AddComponent<ParticleEmitter>();
		emitter.maxEnergy = 1f;
		emitter.particles = new[] { new Particle { position = new Vector3(1, 2, 3), energy = 2f }, new Particle { energy = 0.5f } };
		// This dictionary is static and shared with other tests, so it is emptied first so that
		// only this test's splash is counted.
		Object.destroying.Clear();
		splashScript.LateUpdate();
		// The second LateUpdate checks that a particle already at energy 0 is not splashed again,
		// which is why exactly one destroy is expected.
		splashScript.LateUpdate();
		Assert.Equal(new[] { 0f, 0.5f }, System.Array.ConvertAll(emitter.particles, p => p.energy));
		var splash = Assert.Single(Object.destroying);
		Assert.Equal(new Vector3(1, 2, 3), ((GameObject)splash.Key).GetComponent<Transform>().position);
		// The splash is recorded for destruction after 0.5 seconds.
		Assert.Equal(0.5f, splash.Value);
	}

	[Fact]
	public void LoadingBarFollowsTheLoadUntilItIsDone()
	{
		var bar = new GameObject().AddComponent<LoadingBar>();
		bar.loadingSlider = new GameObject().AddComponent<Image>();
		bar.ContinueBtn = new GameObject();
		bar.ProgressBarPanel = new GameObject();
		bar.ProgressBarPanel.SetActive(false);
		bar.SceneName = "Level1";
		bar.ContinueBtnPressed();
		Assert.False(bar.ContinueBtn.activeSelf);
		Assert.True(bar.ProgressBarPanel.activeSelf);
		var routine = Assert.Single(bar.coroutines);
		// The first step only yields a wait. The second step starts LoadSceneAsync with the scene
		// name.
		Assert.True(routine.MoveNext());
		Assert.IsType<WaitForSeconds>(routine.Current);
		Assert.True(routine.MoveNext());
		Assert.Equal("Level1", SceneManager.loading);
		SceneManager.operation.progress = 0.5f;
		// The next step copies progress 0.5 into fillAmount. Once isDone is true, the routine
		// finishes.
		Assert.True(routine.MoveNext());
		Assert.Equal(0.5f, bar.loadingSlider.fillAmount);
		SceneManager.operation.isDone = true;
		Assert.False(routine.MoveNext());
	}

	[Fact]
	public void WeaponsTutorialsClosesAfterTheSecondStep()
	{
		var tutorial = new GameObject().AddComponent<WeaponsTutorials>();
		tutorial.step1 = new GameObject();
		tutorial.step2 = new GameObject();
		tutorial.step2.SetActive(false);
		// A step number other than 1 or 2 leaves both panels as they were.
		tutorial.ShowNext(3);
		Assert.True(tutorial.step1.activeSelf && !tutorial.step2.activeSelf);
		tutorial.ShowNext(1);
		Assert.True(!tutorial.step1.activeSelf && tutorial.step2.activeSelf);
		tutorial.ShowNext(2);
		// Step 2 hides the second panel and the tutorial's own object, and stores 1 under
		// ShownWeaponTutorial.
		Assert.False(tutorial.step2.activeSelf || tutorial.gameObject.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("ShownWeaponTutorial"));
	}
}
