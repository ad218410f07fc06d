/*
 * Starts loading the scene picked by MyDefine.mapID in the background (4 for map 1, 5 for map 2,
 * otherwise 4) but holds it back until OnClick lets the switch happen.
 */
using UnityEngine;
using System.Collections;

public class LoadingBplay : MonoBehaviour {

    private AsyncOperation op;
    private bool isOk = false;
    private int sceneIndex = 4;
    // Use this for initialization
    void Start() {
        if (MyDefine.mapID == 1)
        {
            sceneIndex = 4;
        }
        else if(MyDefine.mapID == 2)
        {
            sceneIndex = 5;
        }
        op = Application.LoadLevelAsync(sceneIndex);
        // While activation is off, Unity keeps isDone false, so StartLoading keeps waiting until
        // OnClick allows activation.
        op.allowSceneActivation = false;
        LoadGame();
    }

    void OnClick()
    {
        op.allowSceneActivation = true;
    }

    public void LoadGame()
    {
        StartCoroutine(StartLoading(sceneIndex));
    }

    IEnumerator StartLoading(int scene)
    {
        while (!op.isDone)
        {
            yield return new WaitForEndOfFrame();
        }
    }
}
