/*
 * Runs the loading scene without the engine: builds the bar and play button, sends them Start,
 * steps fixed frames until the play button's collider turns on, then clicks it.
 */
using UnityEngine;

// Does the engine's part for the loading scene.
public static class Program
{
    public static void Main(string[] args)
    {
        // A missing argument gives map 0; a non-numeric one makes int.Parse throw.
        MyDefine.mapID = args.Length > 0 ? int.Parse(args[0]) : 0;
        LoadingProgress progress = OpenLoadingScene();
        // Made after OpenLoadingScene, which empties GameObject.all, so the tagged object is not
        // wiped.
        new GameObject("Ad") { tag = "Ad" }.AddComponent<GoogleMobileAdsDemoScript>();
        for (int frame = 0; frame < 60 && !progress.bPlay.GetComponent<BoxCollider>().enabled; frame++)
        {
            Frame(progress);
            System.Console.WriteLine(progress.percentageValue.text);
        }
        progress.bPlay.SendMessage("OnClick");
        System.Console.WriteLine("Scene " + Application.loadedLevel + " loaded");
    }

    public static LoadingProgress OpenLoadingScene()
    {
        GameObject.all.Clear();
        GameObject bar = new("Bar");
        bar.AddComponent<UISlider>();
        LoadingProgress progress = bar.AddComponent<LoadingProgress>();
        progress.percentageValue = bar.AddComponent<UILabel>();
        GameObject play = progress.bPlay = new("Play");
        play.AddComponent<BoxCollider>().enabled = false;
        play.AddComponent<LoadingBplay>();
        // The nested initializer sets the parent of the constructor's Transform, letting the play
        // button's FindChild reach this object.
        new GameObject("Background") { transform = { parent = play.transform } }.AddComponent<UISprite>().enabled = false;
        bar.SendMessage("Start");
        play.SendMessage("Start");
        return progress;
    }

    public static void Frame(LoadingProgress progress)
    {
        Time.deltaTime = 0.1f;
        progress.gameObject.SendMessage("Update");
        MonoBehaviour.ResumeCoroutines();
    }
}
