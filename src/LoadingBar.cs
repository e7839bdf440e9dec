/*
 * Starts loading the scene named in SceneName when continue is pressed. It hides the button, shows
 * the progress panel, and runs a coroutine that copies the async load's progress into the image
 * fill until loading finishes.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LoadingBar : MonoBehaviour {
    float value;
    public Image loadingSlider;
    public GameObject ContinueBtn;
    public GameObject ProgressBarPanel;
    public string SceneName;
    public void ContinueBtnPressed()
    {
        ContinueBtn.SetActive(false);
        ProgressBarPanel.SetActive(true);
        StartCoroutine(loadAsync(SceneName));
    }


    IEnumerator loadAsync(string levelName)
    {
        yield return new WaitForSeconds(.1f);
        AsyncOperation operation = SceneManager.LoadSceneAsync(levelName);

        while (!operation.isDone)
        {
            loadingSlider.fillAmount = operation.progress;
            // Yielding a bool resumes the coroutine on the next frame.
            yield return operation.isDone;
        }
                
    }
    
}
