/*
 * Loads build scene 1 in the background and fills an image and a percent label every frame until
 * loading is done.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class SceneLoading : MonoBehaviour
{
    private int sceneID = 1;

    public Image loadingImg;
    public Text progressText;

    void Start()
    {
        StartCoroutine(AsyncLoad());
    }

    private IEnumerator AsyncLoad()
    {
        AsyncOperation operation = SceneManager.LoadSceneAsync(sceneID);
        while(!operation.isDone)
        {
            // Unity's loading progress stops at 0.9, so this rescales it to 0–1. For example, 0.45
            // becomes 0.5 and shows as 50%.
            float progress = operation.progress / 0.9f;

            loadingImg.fillAmount = progress;

            progressText.text = string.Format("{0:0}%", progress * 100);

            yield return null;
        }
    }

}
