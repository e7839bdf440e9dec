/*
 * Steps through a two-page weapons tutorial. ShowNext(1) swaps page one for page two, and
 * ShowNext(2) hides the whole tutorial and stores a PlayerPrefs flag marking it shown.
 */
using UnityEngine;

public class WeaponsTutorials : MonoBehaviour {
    int val = 0;
    public GameObject step1;
    public GameObject step2;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Values other than 1 and 2 change nothing.
    /// </summary>
    public void ShowNext(int val)
    {
        switch(val)
        {
            case 1: step1.SetActive(false);
                    step2.SetActive(true);
                    break;
            case 2: step2.SetActive(false);
                    gameObject.SetActive(false);
                    PlayerPrefs.SetInt("ShownWeaponTutorial", 1);
                    break;
        }
    }

}
